/*
 * Stores configuration as JSON text in files named after a key under a Config folder relative to
 * the working directory. Get<T> returns the deserialized file or, when nothing could be read,
 * writes the supplied default as indented JSON and returns that default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace JYUtil
{
    public class CfgHelper
    {
        public static string GetCfgInfo(string fname)
        {
            try
            {
                return System.IO.File.ReadAllText("./Config/" + fname + ".json");
            }
            catch (System.Exception)
            {
            }
            // Any exception while reading, such as a missing file, yields the empty string, and
            // Get<T> treats that the same as an empty file.
            return "";
        }
        public static void SaveCfgInfo(string fname, string cfginfo)
        {
            if (!System.IO.Directory.Exists("Config"))
            {
                System.IO.Directory.CreateDirectory("Config");
            }
            System.IO.File.WriteAllText("./Config/" + fname + ".json", cfginfo);
        }
        public static void Set(string fname, object cfginfo)
        {
            SaveCfgInfo(fname, JsonConvert.SerializeObject(cfginfo, Formatting.Indented));
        }
        public static T Get<T>(string fileName, T t)
        {
            string info = GetCfgInfo(fileName);
            if (info == "")
            {
                if (t == null)
                {
                    t = default(T);
                }
                SaveCfgInfo(fileName, JsonConvert.SerializeObject(t, Formatting.Indented));
                return t;
            }
            // Existing content is deserialized without being rewritten.
            return JsonConvert.DeserializeObject<T>(info);
        }

    }
}
