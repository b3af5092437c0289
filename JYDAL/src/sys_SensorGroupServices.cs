/*
 * Reads and writes rows of the sensor_group table. Each method opens its own CDBHelp in a using
 * block, so the helper is disposed on every return path, early returns included. Reads turn each
 * returned DataRow into a sys_SensorGroupModel through ReadDataRow. Writes build an array of
 * CDbInParam, each holding a column type, a value and a column name, and return the helper's
 * string result unchanged. No state is kept between calls, so the methods need no particular call
 * order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JYModel;
using JYUtil;
using JYDBUtility;
using JYModel.SensorLogic;
using JYModel.Sensor;

namespace JYDAL
{
   /// <summary>
    /// 类名：sys_SensorGroupServices
    /// 描述：
    /// 
    /// 时间：2016/5/9 17:35:32
    /// </summary>
    public class sys_SensorGroupServices
    {
        /// <summary>
        /// 取值方法。。
        /// </summary>
        /// <returns></returns>
        public List<sys_SensorGroupModel> GetModels(string wherestr=null)
        {
            List < sys_SensorGroupModel > list = new List<sys_SensorGroupModel>();
            using (CDBHelp DBHelp = new CDBHelp())
            {

                // The caller's filter is passed through unmodified, and the default null is handed
                // on as it is.
                DataTable ds = DBHelp.SelectDataTableExec("sensor_group", "", wherestr);
                // A null table and a table with no rows both end as an empty list, so a caller
                // cannot tell the two apart from the result.
                if (ds == null)
                {
                    return list;
                }


                foreach (DataRow dr in ds.Rows)
                {
                    sys_SensorGroupModel model = new sys_SensorGroupModel();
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
        public string AddModel(sys_SensorGroupModel model)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {
                // The model's fID is not sent on insert, so the key is left to the table. Each
                // parameter name must match a sensor_group column name.
                CDbInParam[] dbpars = new CDbInParam[] { 
                      new CDbInParam(DbType.String, model.fName, "fName"),
                      new CDbInParam(DbType.String, model.fRemark, "fRemark"),
                      new CDbInParam(DbType.Int32, model.fScreenStyle, "fScreenStyle"),
                                  
                };


                return DBHelp.InsertDataExec("sensor_group", dbpars);
            }
        }

        /// <summary>
        /// 修改模型
        /// </summary>
        /// <param name="fID"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public string UpdateModel(string fID, sys_SensorGroupModel model)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {

                // Unlike the insert, this also writes model.fID. The row to change is chosen by
                // the separate fID argument, so the two ids can differ.
                CDbInParam[] dbpars = new CDbInParam[] { 
                      new CDbInParam(DbType.Int32, model.fID, "fID"),
                      new CDbInParam(DbType.String, model.fName, "fName"),
                      new CDbInParam(DbType.String, model.fRemark, "fRemark"),
                      new CDbInParam(DbType.Int32, model.fScreenStyle, "fScreenStyle"),
                                  
                };

                long id;
                // The key is parsed to a long before it enters the condition. "12" gives " fID =
                // 12 ", while "12a" or null gives " fID = NULL ", which matches no row under SQL
                // comparison rules.
                return DBHelp.UpdateDataExec("sensor_group", dbpars, string.Format(" fID = {0} ", long.TryParse(fID, out id) ? id.ToString() : "NULL"));
            }

        }

        /// <summary>
        /// 修改内容（按照 Key）。
        /// </summary>
        /// <param name="fID"></param>
        /// <param name="paramval"></param>
        /// <returns></returns>
        public string UpdateModel(string fID, List<JYAPIModel.msgAPI.jsonparam> paramval)
        {
            // A null list or an empty list returns an empty string without opening a helper.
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

                    // Every value is sent with the String type, and each name is used as the
                    // column name. The caller therefore decides which columns change, and the
                    // names must be real sensor_group columns.
                    dbpars[i] = new CDbInParam(DbType.String, paramval[i].value, paramval[i].name);

                }

                long id;
                return DBHelp.UpdateDataExec("sensor_group", dbpars, string.Format(" fID = {0} ", long.TryParse(fID, out id) ? id.ToString() : "NULL"));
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
                long id;
                // The same long-parse rule applies as in UpdateModel: an id that does not parse
                // becomes NULL and deletes nothing.
                return DBHelp.DeleteDataExec("sensor_group", string.Format(" {0} = {1} ", "fID", long.TryParse(fID, out id) ? id.ToString() : "NULL"));
            }


        }



    }


}
