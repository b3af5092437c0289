/*
 * Reads and writes the sensor_info table, where each row describes one sensor and its group, link
 * settings, scaling, alarm limits and images. Every method opens a CDBHelp in a using block and
 * returns what the helper returns. GetModels turns rows into sys_SensorInfoModel objects through
 * ReadDataRow. AddModel and the model form of UpdateModel send the same column set, and
 * UpdateModel adds fID to it. The key-based UpdateModel changes only the columns it is given.
 * Deletes run either by sensor id or by group id.
 */
using System;
using System.Collections.Generic;
using System.Data;

using JYModel;
using JYUtil;
using JYDBUtility;
using JYModel.Sensor;

namespace JYDAL
{
    /// <summary>
    /// 类名：sys_SensorInfoServices
    /// 描述：
    /// 
    /// 时间：2016/5/9 16:15:26
    /// </summary>
    public class sys_SensorInfoServices
    {
        /// <summary>
        /// 取值方法。。
        /// </summary>
        /// <returns></returns>
        public List<sys_SensorInfoModel> GetModels(string wherestr = null)
        {
            List<sys_SensorInfoModel> list = new List<sys_SensorInfoModel>();
            using (CDBHelp DBHelp = new CDBHelp())
            {

                // The filter text goes straight to the helper; null means no caller filter.
                DataTable ds = DBHelp.SelectDataTableExec("sensor_info", "", wherestr);
                // A failed read, if it yields null, and an empty result both return an empty list.
                if (ds == null)
                {
                    return list;
                }


                foreach (DataRow dr in ds.Rows)
                {
                    // Each row gets a fresh model built with the argument 0 before ReadDataRow
                    // fills it.
                    sys_SensorInfoModel model = new sys_SensorInfoModel(0);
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
        public string AddModel(sys_SensorInfoModel model)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {

                // Parameter names must equal sensor_info column names. The Int16 entries (link
                // mode, address, sensor mode, sensor address and the two flags) must fit that
                // type. fParam receives the text built by fParamToString, so the model's parameter
                // set is stored in one column. No fID is sent, so the key comes from the table.
                CDbInParam[] dbpars = new CDbInParam[] { 
                     new CDbInParam(DbType.Int32, model.fGroupID , "fGroupID"),
                     new CDbInParam(DbType.String, model.fTeam , "fTeam"),

                    new CDbInParam(DbType.String, model.fName , "fName"),
                
                    new CDbInParam(DbType.Int16, model.fLinkMode , "fLinkMode"),
                    new CDbInParam(DbType.String, model.fLinkInfo , "fLinkInfo"),
                    new CDbInParam(DbType.Int16, model.fAddr , "fAddr"),
                
                    new CDbInParam(DbType.Int16, model.fSensorMode , "fSensorMode"),
                    new CDbInParam(DbType.Int16, model.fSensorAddr , "fSensorAddr"),
 
                    new CDbInParam(DbType.Int16, model.fIsDOTiming , "fIsDOTiming"),
                   
                    new CDbInParam(DbType.Int16, model.fIsAlarmEn , "fIsAlarmEn"),
                    new CDbInParam(DbType.String, model.fRemark , "fRemark"),
                    new CDbInParam(DbType.String, model.fUNIT , "fUNIT"),

                    new CDbInParam(DbType.Double, model.fX0 , "fX0"),
                    new CDbInParam(DbType.Double, model.fX1 , "fX1"),
                    
                    new CDbInParam(DbType.Double, model.fAlarmL , "fAlarmL"),
                    new CDbInParam(DbType.Double, model.fAlarmH , "fAlarmH"),


                    new CDbInParam(DbType.String, model.fImgON , "fImgON"),
                    new CDbInParam(DbType.String, model.fImgOFF , "fImgOFF"),

                    new CDbInParam(DbType.String, model.fImgOFFLine , "fImgOFFLine"),

                    new CDbInParam(DbType.String, model.fParamToString() , "fParam")              
                };


                // The helper's string result is passed back unchanged to the caller.
                return DBHelp.InsertDataExec("sensor_info", dbpars);
            }

        }

        /// <summary>
        /// 修改模型
        /// </summary>
        /// <param name="fID"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public string UpdateModel(string fID, sys_SensorInfoModel model)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {


                // This is the insert list plus fID at the front. A column added to one list has to
                // be added to the other, or inserts and updates will differ.
                CDbInParam[] dbpars = new CDbInParam[] { 
                    new CDbInParam(DbType.Int32, model.fID , "fID"),
                    new CDbInParam(DbType.Int32, model.fGroupID , "fGroupID"),
                    new CDbInParam(DbType.String, model.fTeam , "fTeam"),

                    new CDbInParam(DbType.String, model.fName , "fName"),
                
                    new CDbInParam(DbType.Int16, model.fLinkMode , "fLinkMode"),
                    new CDbInParam(DbType.String, model.fLinkInfo , "fLinkInfo"),
                    new CDbInParam(DbType.Int16, model.fAddr , "fAddr"),
                
                    new CDbInParam(DbType.Int16, model.fSensorMode , "fSensorMode"),
                    new CDbInParam(DbType.Int16, model.fSensorAddr , "fSensorAddr"),
 
                    new CDbInParam(DbType.Int16, model.fIsDOTiming , "fIsDOTiming"),
                   
                    new CDbInParam(DbType.Int16, model.fIsAlarmEn , "fIsAlarmEn"),
                    new CDbInParam(DbType.String, model.fRemark , "fRemark"),
                    new CDbInParam(DbType.String, model.fUNIT , "fUNIT"),

                    new CDbInParam(DbType.Double, model.fX0 , "fX0"),
                    new CDbInParam(DbType.Double, model.fX1 , "fX1"),
                    
                    new CDbInParam(DbType.Double, model.fAlarmL , "fAlarmL"),
                    new CDbInParam(DbType.Double, model.fAlarmH , "fAlarmH"),


                    new CDbInParam(DbType.String, model.fImgON , "fImgON"),
                    new CDbInParam(DbType.String, model.fImgOFF , "fImgOFF"),
                    new CDbInParam(DbType.String, model.fImgOFFLine , "fImgOFFLine"),

                    new CDbInParam(DbType.String, model.fParamToString() , "fParam")              
                };

                long id;
                // The row is picked by the fID argument, not by model.fID. Text that does not
                // parse, such as "x7", becomes " fID = NULL " and changes no row.
                return DBHelp.UpdateDataExec("sensor_info", dbpars, string.Format(" fID = {0} ", long.TryParse(fID, out id) ? id.ToString() : "NULL"));
            }

        }

        /// <summary>
        /// 修改模型
        /// </summary>
        /// <param name="fID"></param>
        /// <param name="paramval"></param>
        /// <returns></returns>
        public string UpdateModel(string fID, List<JYAPIModel.msgAPI.jsonparam> paramval)
        {
            // Null or empty input returns "" before any helper is created.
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

                    // Each entry becomes a String-typed parameter named after its own name field.
                    // For example, {name:"fAlarmH", value:"80"} sets only fAlarmH. The database
                    // then has to accept the string for numeric columns.
                    dbpars[i] = new CDbInParam(DbType.String, paramval[i].value, paramval[i].name);

                }

                long id;
                // The same parse-or-NULL key rule is used as in the other update.
                return DBHelp.UpdateDataExec("sensor_info", dbpars, string.Format(" fID = {0} ", long.TryParse(fID, out id) ? id.ToString() : "NULL"));
            }

        }

        /// <summary>
        /// 删除设备 一个
        /// </summary>
        /// <param name="fID"></param>
        /// <returns></returns>
        public string DeleteModel(string fID)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {
                long id;
                // This removes the single sensor whose fID matches the parsed id.
                return DBHelp.DeleteDataExec("sensor_info", string.Format(" {0} = {1} ", "fID", long.TryParse(fID, out id) ? id.ToString() : "NULL"));
            }


        }
        /// <summary>
        /// 删除设备组一个
        /// </summary>
        /// <param name="fID"></param>
        /// <returns></returns>
        public string DeleteGroupModel(string fID)
        {
            // Despite the method's name, this deletes from sensor_info and not from sensor_group.
            // It matches on fGroupID, so the argument is a group id and every sensor in that group
            // is removed. The group row itself stays in place.
            using (CDBHelp DBHelp = new CDBHelp())
            {
                long id;
                // A group id that does not parse becomes NULL, so no sensors are deleted.
                return DBHelp.DeleteDataExec("sensor_info", string.Format(" {0} = {1} ", "fGroupID", long.TryParse(fID, out id) ? id.ToString() : "NULL"));
            }

        }


    }

}
