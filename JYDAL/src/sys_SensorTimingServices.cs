/*
 * Handles sensor timing entries in the sensor_param table, which is shared with the logic entries.
 * Every read is limited to fType 'CSensorTimingModel', and DeleteModelID adds the same limit. Keys
 * are strings made from "timig" plus IdGenerator.Gen(), so conditions quote the key and double any
 * single quotes. Each method creates its own CDBHelp in a using block and passes back the helper's
 * string result. Because the table is shared, the key-based DeleteModel and the updates can reach
 * any sensor_param row that has that fID, whatever its type.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JYModel;
using JYUtil;
using JYUtil.Methord;
using JYDBUtility;
using JYModel.SensorLogic;

namespace JYDAL
{
    /// <summary>
    /// 类名：sys_SensorTimingServices
    /// 描述：
    /// 
    /// 时间：2016/5/10 10:07:48
    /// </summary>
    public class sys_SensorTimingServices
    {
        /// <summary>
        /// 取值方法。。
        /// </summary>
        /// <returns></returns>
        public List<CSensorTimingModel> GetModels(string wherestr = null)
        {
            List<CSensorTimingModel> list = new List<CSensorTimingModel>();
            // An empty or null filter leaves only the type condition. Otherwise the caller's text
            // follows " AND ", for example " fType='CSensorTimingModel' AND fFlag='5' ".
            if (wherestr == null || wherestr == "")
            {
                wherestr = " fType='CSensorTimingModel' ";
            }
            else
            {
                wherestr = " fType='CSensorTimingModel' AND " + wherestr;
            }
            using (CDBHelp DBHelp = new CDBHelp())
            {

                DataTable ds = DBHelp.SelectDataTableExec("sensor_param", "",wherestr);
                // A null table gives the caller an empty list, exactly as a table with no rows
                // does.
                if (ds == null)
                {
                    return list;
                }


                foreach (DataRow dr in ds.Rows)
                {
                    // Each row becomes a new CSensorTimingModel that ReadDataRow fills from its
                    // columns.
                    CSensorTimingModel model = new CSensorTimingModel();
                    model.ReadDataRow(dr);
                    list.Add(model);
                }
         
            }
            return list;
        }



        /// <summary>
        /// 增加模型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string AddModel(CSensorTimingModel model)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {

                // The id prefix "timig" keeps timing keys apart from the "logic" keys in the same
                // table, provided Gen() values do not repeat. model.fType has to be
                // 'CSensorTimingModel' for GetModels to find the row again.
                CDbInParam[] dbpars = new CDbInParam[] {
                    new CDbInParam(DbType.String, ("timig" + IdGenerator.Gen()) , "fID"),
                    new CDbInParam(DbType.String, model.fType , "fType"),
                    new CDbInParam(DbType.String, model.fFlag , "fFlag"),
                    new CDbInParam(DbType.String, model.fParamToString() , "fParam")              
                };


                // The insert result is returned as the helper gives it.
                return DBHelp.InsertDataExec("sensor_param", dbpars);
            }

        }

        /// <summary>
        /// 修改模型 
        /// </summary>
        /// <param name="fID"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public string UpdateModel(string fID, CSensorTimingModel model)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {

                // Only fType, fFlag and fParam are set; the key column is never rewritten.
                CDbInParam[] dbpars = new CDbInParam[] { 
                    new CDbInParam(DbType.String, model.fType , "fType"),
                    new CDbInParam(DbType.String, model.fFlag , "fFlag"),
                    new CDbInParam(DbType.String, model.fParamToString() , "fParam")              
                };


                // The key is made safe for the quoted literal: null becomes '' and x'y becomes
                // 'x''y'.
                return DBHelp.UpdateDataExec("sensor_param", dbpars, string.Format(" fID = '{0}' ", (fID ?? "").Replace("'", "''")));
            }

        }
        /// <summary>
        /// 修改内容（按照 Key）
        /// </summary>
        /// <param name="fID"></param>
        /// <param name="paramval"></param>
        /// <returns></returns>
        public string UpdateModel(string fID, List<JYAPIModel.msgAPI.jsonparam> paramval)
        {
            // The method returns "" for a null list or an empty list, before any database work.
            if (paramval == null)
            {
                return "";
            }
            if (paramval.Count < 1)
            {
                return "";
            }
            using (CDBHelp DBHelp = new CDBHelp())
            {

                CDbInParam[] dbpars = new CDbInParam[paramval.Count];
                for (int i = 0; i < dbpars.Length; i++)
                {

                    // Values go in as strings through ToString(), and each entry's name selects
                    // the column to change.
                    dbpars[i] = new CDbInParam(DbType.String, paramval[i].value.ToString(), paramval[i].name);

                }

                return DBHelp.UpdateDataExec("sensor_param", dbpars, string.Format(" fID = '{0}' ", (fID ?? "").Replace("'", "''")));
            }

        }
        /// <summary>
        /// 删除设备一个
        /// </summary>
        /// <param name="fID"></param>
        /// <returns></returns>
        public string DeleteModel(string fID)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {
                // This deletes by exact fID, with the same quoting as the updates.
                return DBHelp.DeleteDataExec("sensor_param", string.Format(" fID = '{0}' ", (fID ?? "").Replace("'", "''")));
            }


        }

        /// <summary>
        /// 删除设备一个
        /// </summary>
        /// <param name="fID"></param>
        /// <returns></returns>
        public string DeleteModelID(string fID)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {
                // This removes every timing row whose fFlag equals the argument. Logic rows that
                // share the flag are kept because of the fType condition.
                return DBHelp.DeleteDataExec("sensor_param", string.Format(" fType='CSensorTimingModel' AND fFlag = '{0}' ", (fID ?? "").Replace("'", "''")));
            }


        }



    }
}
