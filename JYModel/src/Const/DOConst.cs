namespace JYModel.Const
{
    /// <summary>
    /// One shared prefix, so every place that builds output channel names uses the same text.
    /// </summary>
    public static class DOConst
    {
        /// <summary>
        /// 输出通道名前缀
        /// </summary>
        public const string DOLOGIC_HEADER = "DO";
    }
}
