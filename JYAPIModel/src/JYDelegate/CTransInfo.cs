/*
 * Holds a parse key and a string-to-string map of parsed fields that starts empty.
 */
using System.Collections.Generic;

namespace JYAPIModel.JYDelegate
{
    /// <summary>
    /// 解析信息
    /// </summary>
    public class CTransInfo
    {
        public string fid { get; set; }//解析关键字
        public Dictionary<string, string> finfo = new Dictionary<string, string>();
    }
}
