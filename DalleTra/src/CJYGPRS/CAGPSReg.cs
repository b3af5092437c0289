using System;
using DalleTra.DALRENORGateway;

namespace DalleTra.CJYGPRS
{
    /// <summary>
    /// 组包结构体 组包类，解包流程通过静态方法组包
    /// </summary>
    public class CAGPSReg
    {
        /// <summary>
        /// GPS注册ID
        /// </summary>
        public string teamsn = "";
        /// <summary>
        /// 经度
        /// </summary>
        public string lon = "";
        /// <summary>
        /// 纬度
        /// </summary>
        public string lat = "";

        /// <summary>
        /// NMEA源文
        /// </summary>
        public string strinfo = "";

        /// <summary>
        /// 相应时间
        /// </summary>
        public DateTime time = DateTime.Now;
        public CAGPSReg()
        { }
    }

}
