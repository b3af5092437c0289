/*
 * Holds one user's permissions on one device as four integer flags, plus contact details.
 * ReadDataRow fills the fields from a row, turns read access on whenever any flag is set, and
 * builds the composite fID. GetAuthority then maps a requested AuthorityType onto those flags,
 * treating any nonzero value as granted.
 */
using System.Data;
using JYUtil.Util;


namespace JYModel
{
    /// <summary>
    /// 用户权限列表
    /// </summary>
    public class sys_UserAuthorityModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public string fID { get; set; }

        /// <summary>
        /// 唯一编号
        /// </summary>
        public string fUNID { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string fEquipID { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string fUserID { get; set; }

        /// <summary>
        /// 发送口令
        /// </summary>
        public int fOpr { get; set; }

        /// <summary>
        /// 读取数据
        /// </summary>
        public int fRead { get; set; }

        /// <summary>
        /// 编辑权限
        /// </summary>
        public int fEdit { get; set; }

        /// <summary>
        /// 删除权限
        /// </summary>
        public int fDelete { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string fUserName { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string fPhone { get; set; }

        public sys_UserAuthorityModel()
        {
            // A new object grants everything. ReadDataRow replaces all four flags.
            fOpr = 1;
            fRead = 1;
            fEdit = 1;
            fDelete = 1;
        }


        #region 数据库操作，属性赋值
        /// <summary>
        /// 读取数据表行记录
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            this.fEquipID = Util.ToString(dr["fEquipID"]);
            this.fUserID = Util.ToString(dr["fUserID"]);
            this.fOpr = Util.ToInt16(dr["fOpr"], 0);
            // The fRead value taken from the row is provisional. The step below sets it to 1
            // whenever any of the four flags is nonzero, and to 0 only when all four are 0. For
            // example, fRead 0 with fOpr 1 becomes 1, and fRead 5 also becomes 1.
            this.fRead = Util.ToInt16(dr["fRead"], 0);
            this.fEdit = Util.ToInt16(dr["fEdit"], 0);
            this.fDelete = Util.ToInt16(dr["fDelete"], 0);
            this.fUserName = Util.ToString(dr["fUserName"]);
            this.fPhone = Util.ToString(dr["fPhone"]);
            this.fUNID = Util.ToString(dr["fUNID"]);
            //只要有一个权限就可以阅读
            if (fRead == 0 && fOpr == 0 && fEdit == 0 && fDelete == 0)
                fRead = 0;
            else
                fRead = 1;


           // fID is not read from a column. It joins the device and user IDs with an underscore,
           // so E1 and u7 give E1_u7.
           fID = fEquipID + "_" + fUserID;
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <param name="authoritytype"></param>
        /// <returns></returns>
        public bool GetAuthority(JYUtil.Helper.AuthorityType authoritytype)
        {
            // Edit passes when either fEdit or fDelete is nonzero, so delete permission implies
            // edit. Read relies on the adjustment made in ReadDataRow. Any other AuthorityType
            // value falls through to false.
            if (authoritytype == JYUtil.Helper.AuthorityType.Read)
                return this.fRead == 0 ? false : true;
            else if (authoritytype == JYUtil.Helper.AuthorityType.Opr)
                return fOpr == 0 ? false : true;
            else if (authoritytype == JYUtil.Helper.AuthorityType.Edit)
                return fEdit == 0 && fDelete == 0 ? false : true;
            else if (authoritytype == JYUtil.Helper.AuthorityType.Delete)
                return fDelete == 0 ? false : true;

            return false;
        }

        #endregion

    }
}
