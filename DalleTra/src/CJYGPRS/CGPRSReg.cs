using System;

namespace DalleTra.CJYGPRS
{
    /// <summary>
    /// 组包结构体 组包类，解包流程通过静态方法组包
    /// </summary>
    public class CGPRSReg
    {
        /// <summary>
        /// GPRS注册ID
        /// </summary>
        public string teamsn = "";
        /// <summary>
        /// 信号强度
        /// </summary>
       public int CSQ = 0;
        /// <summary>
        /// 服务号码
        /// </summary>
        public string sca = "";
        /// <summary>
        /// 基站区域编码
        /// </summary>
        public int lac = 0;
        /// <summary>
        /// 基站编号
        /// </summary>
        public int ci = 0;

        /// <summary>
        /// CREG源文本
        /// </summary>
        public string strinfo = "";

        /// <summary>
        /// 相应时间
        /// </summary>
        public DateTime time = DateTime.Now;
        public CGPRSReg()
        { }
    }
}
