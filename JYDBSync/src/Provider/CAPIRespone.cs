using JYAPIModel.msgAPI;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace JYProvider.apisvr
{
    /// <summary>
    /// Web API 请求与应答：请求、应答都是 jsonmsg（msgtype/msginfo/msgtoken）的 JSON，
    /// POST 到 CSysConfig.APIUrl + 路径；应答 msgtype 为 "ok" 时 msginfo 是结果，"error" 时是错误说明。
    /// </summary>
    public static class CAPIRespone
    {
        /// <summary>
        /// In milliseconds; 10000 gives 10 s for each of GetRequestStream and GetResponse.
        /// </summary>
        public static int Timeout = 10000;

        /// <summary>
        /// 应答内容转对象；空、null 或非法内容返回 default(T)
        /// </summary>
        public static T GetObject<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
                return default(T);
            try
            {
                // Invalid JSON throws and is caught, so a bad answer and an empty one both give
                // default(T).
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        /// 发送请求；成功返回应答的 msginfo，errtext 时错误应答也返回其 msginfo、连接失败返回“服务器无法连接”，其余返回 null
        /// </summary>
        internal static string Post(string path, string msgtype, string msginfo, string token, bool errtext = false)
        {
            try
            {
                // The trailing slash is trimmed, so APIUrl with or without one gives a single
                // slash before path.
                HttpWebRequest rq = (HttpWebRequest)WebRequest.Create(JYUtil.Sys.CSysConfig.APIUrl.TrimEnd('/') + "/" + path);
                rq.Method = "POST";
                rq.ContentType = "application/json; charset=utf-8";
                rq.Timeout = Timeout;
                // Null msginfo and token are sent as "".
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new jsonmsg(msgtype, msginfo ?? "", token ?? "")));
                using (Stream s = rq.GetRequestStream())
                    s.Write(body, 0, body.Length);
                string answer;
                using (WebResponse rs = rq.GetResponse())
                using (StreamReader sr = new StreamReader(rs.GetResponseStream(), Encoding.UTF8))
                    answer = sr.ReadToEnd();
                jsonmsg msg = GetObject<jsonmsg>(answer);
                // An answer that is not a jsonmsg gives null, even when errtext is set.
                if (msg == null)
                    return null;
                // With errtext, msginfo is returned whatever msgtype is, so callers tell success
                // from failure by its content.
                return msg.msgtype == "ok" || errtext ? msg.msginfo : null;
            }
            catch (Exception)
            {
                // Timeouts and HTTP error statuses thrown by GetResponse also end here.
                return errtext ? "服务器无法连接" : null;
            }
        }
    }
}
