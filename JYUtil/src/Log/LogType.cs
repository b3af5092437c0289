namespace JYUtil.Log
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogType
    {
        /// 最低⾊信息，程序猿⽤来分析程序状态
        debug,
        ///运⾏时信息，这个等级⽤来记录程序运⾏正常时需要记录的信息
        info,
        //潜在错误（警告）信息，这个等级通常⽤来记录记录⼀些不符合规范（不规范）的内容，
        warn,
        //错误信息， 记录软件运⾏中出现的错误
        error,
        //致命错误，程序遇到问题后⽴刻退出，保存现场
        fatal,
        //	冗长的调试
        verbose,
        Info, Error, Warn, ErrorMsg, InfoMsg, DebugMsg, DebugInfo, OprInfo, Sys, User, Usr,
        报警日志, 本地软件启动退出, 系统登录注销, 调度日志,
    }
}
