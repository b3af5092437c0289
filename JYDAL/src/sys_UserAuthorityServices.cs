/*
 * Per-user, per-equipment authority flags are read, set and cleared in user_authority through
 * CDBHelp. Each row's fID is the equipment ID and user ID joined by an underscore, so a given pair
 * always maps to the same fID. Both the single and the batch write go through the helper's replace
 * calls using that key. Clearing deletes by equipment ID.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections.Generic;
using JYModel;
using System.Data.OleDb;

namespace JYDAL
{
    public class sys_UserAuthorityServices
    {
        /// <summary>
        /// The three tables are comma-joined with wherestr as the only condition, so callers supply
        /// the join and must escape any values in it; with no condition, every combination of rows
        /// comes back.
        /// </summary>
        public List<sys_UserAuthorityModel> GetModels(string wherestr = null)
        {
            List<sys_UserAuthorityModel> devs = new List<sys_UserAuthorityModel>();

            using (CDBHelp h = new CDBHelp())
            {
                DataTable dt = h.SelectDataTableExec("user_authority A,user_users B,equip_info C",
                 "A.*,B.fName AS fUserName,B.fPhone AS fPhone, C.fUNID AS fUNID ", wherestr, null);
                if (dt == null)
                {
                    return devs;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    sys_UserAuthorityModel model = new sys_UserAuthorityModel();
                    model.ReadDataRow(dr);
                    // Rows with all four flags zero are skipped, so a pair with no rights shows as
                    // absent; fOpr=0 with fRead=1 is kept.
                    if(model.fDelete != 0 || model.fEdit != 0 || model.fOpr != 0 || model.fRead != 0)
                    {
                        devs.Add(model);
                    }
                }
            }
            return devs;
        }
        /// <summary>
        /// 修改用户权限
        /// </summary>
        public string ModifyAuthority(string fEquipID, string fUserID, int fOpr,int fRead, int fEdit, int fDelete)
        {
            using (CDBHelp h = new CDBHelp())
            {

                // fID is built the same way as in the batch: equipment E1 and user U7 give E1_U7.
                JYDBUtility.CDbInParam[] paras ={ 
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,fEquipID + "_" + fUserID,"fID"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,fEquipID ,"fEquipID"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,fUserID ,"fUserID"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int16 ,fOpr,"fOpr"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int16 ,fRead,"fRead"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int16 ,fEdit,"fEdit"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int16 ,fDelete,"fDelete")
            };
                return h.ReplaceDataExec("user_authority", paras);
            }
        }
        public string UpdateAuthority(List<sys_UserAuthorityModel> models)
        {
            // These name-only parameters give the table schema and its column types, matching the
            // single-row call.
            JYDBUtility.CDbInParam[] paras =
                {
                    new JYDBUtility.CDbInParam(System.Data.DbType.String,"fID"),
                    new JYDBUtility.CDbInParam(System.Data.DbType.String ,"fEquipID"),
                    new JYDBUtility.CDbInParam(System.Data.DbType.String ,"fUserID"),
                    new JYDBUtility.CDbInParam(System.Data.DbType.Int16 ,"fOpr"),
                    new JYDBUtility.CDbInParam(System.Data.DbType.Int16 ,"fRead"),
                    new JYDBUtility.CDbInParam(System.Data.DbType.Int16 ,"fEdit"),
                    new JYDBUtility.CDbInParam(System.Data.DbType.Int16 ,"fDelete")
                };
            try
            {
                //每次复制新的新datatable
                DataTable table = JYDBUtility.CDbInParam.CreateDataTable(paras);
                // A null list throws here and ends in the Error result below.
                foreach (sys_UserAuthorityModel model in models)
                {
                    DataRow datarow = table.NewRow();
                    datarow["fID"] = model.fEquipID + "_" + model.fUserID;
                    datarow["fEquipID"] = model.fEquipID;
                    datarow["fUserID"] = model.fUserID;
                    datarow["fOpr"] = model.fOpr;
                    datarow["fRead"] = model.fRead;
                    datarow["fEdit"] = model.fEdit;
                    datarow["fDelete"] = model.fDelete;
                    table.Rows.Add(datarow);

                }
                using (CDBHelp h = new CDBHelp())
                {
                    return h.ReplaceDataTabel("user_authority", table, paras);
                }
            }
            catch (Exception)
            {
                
            }
            // Any exception, whether thrown while building rows or while writing, is discarded and
            // reported only as Error; success returns the helper's string from inside the using.
            return "Error";
        }
        /// <summary>
        /// Deletes every authority row for the equipment, with equipid escaped before it is quoted
        /// into the condition; nothing is returned.
        /// </summary>
        public void ClearAuthority(string equipid)
        {
            using (CDBHelp h = new CDBHelp())
            {
                h.DeleteDataExec("user_authority", $"fEquipID = '{SqlText.Escape(equipid)}'");
            }
        }
    }
}
