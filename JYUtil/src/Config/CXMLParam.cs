/*
 * Keeps string settings in an XML file under the application base directory: a root element named
 * JYParam holds named groups, and each group holds one child element per key, with the value as
 * its text. getParam reads one group into a dictionary, and setParam replaces one group with
 * exactly the given keys. SaveParam chains getParam, DicUnion and setParam, so only the keys
 * passed in change. Every method swallows exceptions, so a failure shows up only as false, an
 * empty or partial dictionary, or an unchanged file.
 */
namespace JYUtil.Config
{
    public static class CXMLParam
    {
        /// <summary>
        /// 检测文件是否存在不存在创建目录
        /// </summary>
        public static bool CheckFile(string uri)
        {
            try
            {
                // Returns true only for an existing file. For a missing file it creates the parent
                // folder so a later write can succeed, but still returns false; any exception also
                // gives false.
                if (!System.IO.File.Exists(uri))
                {
                    string _dir = System.IO.Path.GetDirectoryName(uri);
                    if (!System.IO.Directory.Exists(_dir)) System.IO.Directory.CreateDirectory(_dir);

                    return false;
                }
                return true;
            }
            catch (System.Exception)
            {

            }
            return false;
        }
        /// <summary>
        /// 采用元素形式读取配置参数
        /// </summary>
        /// <param name="filename">参数文件</param>
        /// <param name="xmlnodename">节点名称</param>
        public static System.Collections.Generic.Dictionary<string, string> getParam(string filename, string xmlnodename)
        {
            System.Collections.Generic.Dictionary<string, string> _dicparam = new System.Collections.Generic.Dictionary<string, string>();
            try
            {
                // The filename is appended to the base directory as given, so it is read as
                // relative to that directory.
                string _filepath = System.AppDomain.CurrentDomain.BaseDirectory + filename;
                if(!System.IO.File.Exists(_filepath))
                {
                    return _dicparam;
                }
                System.Xml.XmlDocument _doc = new System.Xml.XmlDocument();
                _doc.XmlResolver = null;
                _doc.Load(_filepath);
                System.Xml.XmlNode _xmlRoot = _doc.DocumentElement;
                // If the root has any other name, an empty dictionary comes back, not an error.
                if (_xmlRoot.Name.Trim().Equals("JYParam"))
                {
                    foreach (System.Xml.XmlNode xm in _xmlRoot.ChildNodes)
                    {
                        if (xm.Name == xmlnodename)
                        {
                            foreach (System.Xml.XmlNode xm2 in xm.ChildNodes)
                            {
                                // Each child of every matching group becomes a key, and a repeated
                                // name keeps its last value, so <port>1</port><port>2</port> gives
                                // port=2.
                                _dicparam[xm2.Name] = xm2.InnerText;
                            }
                        }
                    }
                }
            }
            catch(System.Exception )
            {
            }
            // If an exception occurs partway through, the entries gathered so far are returned.
            return _dicparam;
        }
        public static void DicUnion(ref System.Collections.Generic.Dictionary<string,string> dicsrc,System.Collections.Generic.Dictionary<string,string> dicnew)
        {
            // Keys in dicnew overwrite or add to dicsrc, and keys found only in dicsrc are kept.
            foreach(string key in dicnew.Keys)
            {
                dicsrc[key] = dicnew[key];
            }
            return;
        }
        /// <summary>
        /// 合并方式 新参数下拆 现有参数不动，比如接口不通， 我只下传一个 host端口，只对这一个参数重新赋值。其它参数不变
        /// </summary>
        public static void SaveParam(string filename,string xmlnodename,System.Collections.Generic.Dictionary<string,string> dicparam)
        {
            // Example: stored host=a, port=1 merged with dicparam port=2 gives host=a, port=2, and
            // setParam writes that as the whole group. A missing file makes the merge just
            // dicparam.
            System.Collections.Generic.Dictionary<string, string> dic = getParam(filename,xmlnodename);
            DicUnion(ref dic,dicparam);
            setParam(filename, xmlnodename, dic);
        }
        /// <summary>
        /// 采用元素形式设置配置参数
        /// </summary>
        public static void setParam(string filename, string xmlnodename, System.Collections.Generic.Dictionary<string, string> dicparam)
        {
            string _filepath = System.AppDomain.CurrentDomain.BaseDirectory + filename;
            try
            {
                System.Xml.XmlDocument _doc = new System.Xml.XmlDocument();
                _doc.XmlResolver = null;
                // A new file is built in memory with a GBK declaration, the JYParam root and this
                // one group, then saved. The folder must exist before the save.
                if (!System.IO.File.Exists(_filepath))
                {
                    string _dir = System.IO.Path.GetDirectoryName(_filepath);
                    if (!System.IO.Directory.Exists(_dir)) System.IO.Directory.CreateDirectory(_dir);
                    System.Xml.XmlDeclaration _xmldecl=_doc.CreateXmlDeclaration("1.0", "GBK", null);
                    _doc.AppendChild(_xmldecl);
                    System.Xml.XmlElement _xe1 = _doc.CreateElement("", "JYParam", "");
                    System.Xml.XmlElement _xe2 = _doc.CreateElement("", xmlnodename, "");
                    foreach (string key in dicparam.Keys)
                    {
                        System.Xml.XmlNode _xn3 = _doc.CreateNode(System.Xml.XmlNodeType.Element, key, null);
                        _xn3.InnerText = dicparam[key];
                        _xe2.AppendChild(_xn3);
                    }
                    _xe1.AppendChild(_xe2);
                    _doc.AppendChild(_xe1);
                    _doc.Save(_filepath);
                    return;
                }
                _doc.Load(_filepath);
                System.Xml.XmlNode _xmlRoot = _doc.DocumentElement;
                bool _ishave = false;
                if (_xmlRoot.Name.Trim().Equals("JYParam"))
                {
                    foreach (System.Xml.XmlNode xm in _xmlRoot.ChildNodes)
                    {
                        if (xm.Name == xmlnodename)
                        {
                            _ishave = true;
                            // Removes the group's children and attributes so it ends up with
                            // exactly the keys in dicparam. Every group with this name is
                            // rewritten the same way.
                            xm.RemoveAll();
                            foreach (string key in dicparam.Keys)
                            {
                                // Each key must be a valid XML element name; an invalid one
                                // throws, and the save is skipped.
                                System.Xml.XmlNode _xn3 = _doc.CreateNode(System.Xml.XmlNodeType.Element, key, null);
                                _xn3.InnerText = dicparam[key];
                                xm.AppendChild(_xn3);
                            }
                        }
                    }
                }
                // This runs when no group matched or the root is not JYParam. The new group is
                // then added under whatever the root element is.
                if (!_ishave)
                {
                    System.Xml.XmlElement _xe2 = _doc.CreateElement("", xmlnodename, "");
                    foreach (string key in dicparam.Keys)
                    {
                        System.Xml.XmlNode _xn3 = _doc.CreateNode(System.Xml.XmlNodeType.Element, key, null);
                        _xn3.InnerText = dicparam[key];
                        _xe2.AppendChild(_xn3);
                    }
                    _xmlRoot.AppendChild(_xe2);
                    _doc.AppendChild(_xmlRoot);
                }
                _doc.Save(_filepath);
                _doc = null;
            }
            catch (System.Exception )
            {
                // A failed save leaves the file where it is, with every other group.
            }
        }
    }
}
