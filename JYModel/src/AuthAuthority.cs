namespace JYModel
{
    /// <summary>
    /// 操作权限
    /// </summary>
    public enum AuthAuthority
    {
        /// <summary>
        /// 只读
        /// </summary>
        Read = 0,
        /// <summary>
        /// 操作
        /// </summary>
        Opr = 1,
        /// <summary>
        /// 编辑修改
        /// </summary>
        Edit = 2,
        /// <summary>
        /// 删除
        /// </summary>
        Delete = 3,
        /// <summary>
        /// 系统管理
        /// </summary>
        ADMIN = 4,
        只读 = Read,
        操作 = Opr,
        编辑 = Edit,
        管理 = ADMIN,
        DoOpr = Opr,
        cmdCtrl = Opr,
        LogicSetting = Edit,
        EditSave = Edit
    }
}
