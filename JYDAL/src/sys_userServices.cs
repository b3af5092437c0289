/*
 * Manages user accounts in the user_users table. GetModels reads every user with no filter and
 * builds each model through ReadDataRow. AddModel inserts all profile columns, the string fID
 * included, while UpdateModel changes only the role, the password and the description. DeleteModel
 * removes the user's rows in equip_info first and then the user row. Keys are strings, so each
 * condition quotes the id and doubles its single quotes. Each method opens its own CDBHelp in a
 * using block.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JYModel;
using JYUtil;
using JYDBUtility;

namespace JYDAL
{
    /// <summary>
    /// 类名：sys_userServices
    /// 描述：
    /// 
    /// 时间：2016/4/23 17:29:33
    /// </summary>
    public class sys_userServices
    {
        /// <summary>
        /// 取值方法。。
        /// </summary>
        /// <returns></returns>
        public List<sys_userModel> GetModels(){
            List<sys_userModel> list=new List<sys_userModel>();
            using (CDBHelp DBHelp = new CDBHelp())
            {

                // No filter argument is passed, so every row in user_users is loaded.
                DataTable ds= DBHelp.SelectDataTableExec("user_users", "");
                // If the helper returns null, the result is the same empty list as for a table
                // with no users.
                if (ds == null)
                {
                    return list;
                }
               

                foreach (DataRow dr in ds.Rows)
                {
                    sys_userModel model=new sys_userModel();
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
        public string AddModel(sys_userModel model)
        {
            using (CDBHelp DBHelp = new CDBHelp())
            {
                // The caller supplies fID, so uniqueness of the user id rests on the caller and
                // the table. fRoleID is the only Int32 column; the rest are strings.
                CDbInParam[] dbpars=new CDbInParam[]{ 
                      new CDbInParam(DbType.String, model.fID , "fID"),
                      new CDbInParam(DbType.Int32, model.fRoleID , "fRoleID"),
                      new CDbInParam(DbType.String, model.fName , "fName"),
                      new CDbInParam(DbType.String, model.fPassword , "fPassword"),
                      new CDbInParam(DbType.String, model.fDescription , "fDescription"),
                      new CDbInParam(DbType.String, model.fQQ , "fQQ"),
                      new CDbInParam(DbType.String, model.fEMail , "fEMail"),
                      new CDbInParam(DbType.String, model.fWeiXin , "fWeiXin"),
                      new CDbInParam(DbType.String, model.fPhone , "fPhone")
                                  
                };
                // The helper's insert result goes back to the caller as it is.
                return DBHelp.InsertDataExec("user_users", dbpars);
            }

        }

        /// <summary>
        /// 修改模型
        /// </summary>
        /// <param name="fID">要更新用户的ID</param>
        /// <param name="fRoleID"></param>
        /// <param name="fPassword"></param>
        /// <param name="fDescription"></param>
        /// <returns></returns>
        public string UpdateModel(string fID, int fRoleID, string fPassword, string fDescription)
        {            
            using (CDBHelp DBHelp = new CDBHelp())
            {
                // Name, contact fields and fID are left unchanged. The password is sent as it is
                // given.
                CDbInParam[] dbpars = new CDbInParam[]{ 
                      new CDbInParam(DbType.Int32, fRoleID , "fRoleID"),

                      new CDbInParam(DbType.String, fPassword , "fPassword"),
                      new CDbInParam(DbType.String, fDescription , "fDescription")
                                  
                };
                // The id is quoted, and a quote inside it is doubled: a'b becomes " fID = 'a''b'
                // ". A null id becomes '' and matches only an empty key.
                return DBHelp.UpdateDataExec("user_users", dbpars,string.Format(" fID = '{0}' ",(fID ?? "").Replace("'", "''")));
            }

        }

        /// <summary>
        /// 删除用户一个
        /// </summary>
        /// <param name="fID"></param>
        /// <returns></returns>
        public string DeleteModel(string fID)
        {
            // Both deletes use the same helper instance. The equipment rows are removed before the
            // user row, and nothing checks whether that first delete succeeded.
            using (CDBHelp DBHelp = new CDBHelp())
            {
                //第一点，删除用户时，同时应该删除他所属于的设备。
                DBHelp.DeleteDataExec("equip_info", string.Format(" fUserID = '{0}' ", (fID ?? "").Replace("'", "''")));


                // Only the result of the user-row delete is returned; the equip_info delete's
                // result is discarded.
                return DBHelp.DeleteDataExec("user_users", string.Format(" fID = '{0}' ", (fID ?? "").Replace("'", "''")));
            }
        

        }


     

      
    }
   
}
