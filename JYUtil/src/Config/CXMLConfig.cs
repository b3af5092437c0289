using System.Collections.Generic;

namespace JYUtil.Config
{
    /// <summary>
    /// CXMLParam 的实例形式：一个文件中的一个参数组
    /// </summary>
    public class CXMLConfig
    {
        readonly string m_uri;
        readonly string m_group;

        public CXMLConfig(string relUri, string groupName)
        {
            m_uri = relUri;
            m_group = groupName;
        }

        /// <summary>
        /// Each call saves one key through CXMLParam.SaveParam.
        /// </summary>
        public void setParam(string key, string value)
        {
            CXMLParam.SaveParam(m_uri, m_group, new Dictionary<string, string> { { key, value } });
        }

        /// <summary>
        /// Returns the whole group as read by CXMLParam.getParam.
        /// </summary>
        public Dictionary<string, string> getParams(string[] keys)
        {
            return CXMLParam.getParam(m_uri, m_group);
        }
    }
}
