/*
 * Both ReplaceDataExec overloads return an empty string at once and touch neither the models nor
 * the database.
 */
using System.Data.Common;
using System.Collections.Generic;
using JYModel;
using System.Data.OleDb;

namespace JYDAL
{
    public class sys_EquipNowServices
    {
        public string ReplaceDataExec(sys_EquipNowModel model)
        {
            return "";
        }
        public string ReplaceDataExec(List<sys_EquipNowModel> models)
        {
            return "";
        }
    }
}
