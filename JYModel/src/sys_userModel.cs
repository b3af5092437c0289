/*
 * Holds a user account row and a role-based permission check. ReadDataRow copies the columns
 * through Util converters, trims the name, and parses the fParam JSON column into CUserParam,
 * using a fresh object when the column is empty. CheckAuthority compares the role number against
 * an AuthAuthority level.
 */
using JYUtil.Util;
using System;
using System.Data;

namespace JYModel
{
    public class sys_userModel
    {
        public string fID { get; set; }
        public int fRoleID { get; set; }
        public string fName { get; set; }
        public string fPassword { get; set; }
        public string fDescription { get; set; }
        public string fQQ { get; set; }
        public string fEMail { get; set; }
        public string fWeiXin { get; set; }
        public string fPhone { get; set; }
        public string fAPIToken { get; set; }
        public string fPost { get; set; }
        //token时间
        public DateTime fAPITokenTime { get; set; }
        //推送 ID
        public string fPushID { get; set; }
        //手机ID
        public string fMoblieID { get; set; }
        //最大允许登录设备数量， 如果手机和PC软件是同一个账户是算一台
        public int fMaxEquipNum {get;set;}

        //以下为用户可配置参数
        public CUserParam fParam { get; set; }


        /// <summary>
        /// New users default to role 4. ReadDataRow overwrites it from the fRoleID column.
        /// </summary>
        public sys_userModel()
        {
            //默认会员等级
            fRoleID = 4;

        }
        #region 数据库操作，属性赋值
        /// <summary>
        /// 读取数据表行记录
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            this.fID = Util.ToString(dr["fID"]);
            this.fRoleID = Util.ToInt16(dr["fRoleID"], 0);
            this.fName = Util.ToString(dr["fName"]).Trim();
            this.fPassword = Util.ToString(dr["fPassword"]);
            this.fDescription = Util.ToString(dr["fDescription"]);
            this.fQQ = Util.ToString(dr["fQQ"]);
            this.fEMail = Util.ToString(dr["fEMail"]);
            this.fWeiXin = Util.ToString(dr["fWeiXin"]);
            this.fPhone = Util.ToString(dr["fPhone"]);
            this.fAPIToken = Util.ToString(dr["fAPIToken"]);
            this.fPost = Util.ToString(dr["fPost"]);
            this.fAPITokenTime = Util.ToDateTime(dr["fAPITokenTime"]);
            this.fMaxEquipNum = Util.ToInt16(dr["fMaxEquipNum"], 0);
            // Only an exactly empty string gets the default object, and a DBNull value also
            // converts to an empty string here. Any other text, including whitespace, goes to the
            // JSON parser.
            if (dr["fParam"].ToString()== "")
                this.fParam  = new CUserParam();
            else
                this.fParam = Newtonsoft.Json.JsonConvert.DeserializeObject<CUserParam>(dr["fParam"].ToString());


        }
        #endregion

        /// <summary>
        /// 按角色判断权限：角色 0 管理员拥有全部权限，角色号每大 1 少一级（默认 4 只读）
        /// </summary>
        public bool CheckAuthority(AuthAuthority authority)
        {
            // Passes when the role number plus the enum value of the requested authority does not
            // exceed the value of ADMIN. Each step up in fRoleID therefore removes the authorities
            // whose value sits at the current limit.
            return fRoleID + (int)authority <= (int)AuthAuthority.ADMIN;
        }
    }
}
