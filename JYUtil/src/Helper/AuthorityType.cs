namespace JYUtil.Helper
{
    /// <summary>
    /// Explicit values 0 to 3 keep each member's number independent of declaration order.
    /// </summary>
    public enum AuthorityType //权限类型
    {
        Read = 0, //读取
        Opr = 1, //操作
        Edit = 2, //编辑
        Delete = 3 //删除
    }
}
