// Stand-in for the product's web API server, which is not in the project: it serves the calls that
// JYProvider.apisvr (JYDBSync/src/Provider) makes, computed from its own store, a JSON data file
// (data.json beside the program, or the path given as the second argument) loaded at start and saved
// on every change. Sign-in hands out a fresh token that names the user until the program stops.
// Wire: POST http://127.0.0.1:PORT/api/<area>/<call>; request and answer are both a jsonmsg
// {"msgtype","msginfo","msgtoken"}; the answer's msgtype is "ok" (msginfo = result) or "error"
// (msginfo = reason).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace WebApiSim
{
    static class Program
    {
        static readonly object sync = new object();
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>(); // token -> 用户 fID
        static JObject db;
        static string file;

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            db = JObject.Parse(File.ReadAllText(file));
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            Console.WriteLine("WebApiSim listening on http://127.0.0.1:{0}/, data {1}", port, file);
            while (true)
            {
                HttpListenerContext ctx = http.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            string type = "ok", info;
            try
            {
                JObject rq;
                using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    rq = JObject.Parse(sr.ReadToEnd());
                lock (sync)
                    info = Answer(ctx.Request.Url.AbsolutePath.Trim('/'), (string)rq["msgtype"] ?? "", (string)rq["msginfo"] ?? "", (string)rq["msgtoken"] ?? "");
            }
            catch (Exception e)
            {
                type = "error";
                info = e.Message;
            }
            Console.WriteLine("{0} {1} -> {2}", ctx.Request.Url.AbsolutePath, type, type == "ok" ? info.Length + " chars" : info);
            byte[] body = Encoding.UTF8.GetBytes(new JObject { ["msgtype"] = type, ["msginfo"] = info, ["msgtoken"] = "" }.ToString(Formatting.None));
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        static JArray Arr(string name) => (JArray)db[name];

        // jsonparam 列表 [{"name","value"}] -> 字典
        static Dictionary<string, string> Params(string info) =>
            JArray.Parse(info).ToDictionary(p => (string)p["name"], p => (string)p["value"]);

        static string Answer(string path, string type, string info, string token)
        {
            if (path == "api/user/Login")
            {
                Dictionary<string, string> ps = Params(info);
                JToken u = Arr("users").FirstOrDefault(x => (string)x["fName"] == ps["fName"] && (string)x["fPassword"] == ps["fPassword"]);
                if (u == null)
                    throw new Exception("用户名或密码错误");
                string t = Guid.NewGuid().ToString("N");
                tokens[t] = (string)u["fID"];
                return new JObject { ["usrid"] = u["fID"], ["usrtoken"] = t, ["usrname"] = u["fName"], ["QQ"] = u["fQQ"], ["WX"] = u["fWeiXin"], ["Phone"] = u["fPhone"], ["Authority"] = u["fRoleID"] }.ToString(Formatting.None);
            }
            string uid;
            if (!tokens.TryGetValue(token, out uid))
                throw new Exception("未登录或登录已失效");
            List<JToken> rights = Arr("authority").Where(a => (string)a["fUserID"] == uid).ToList();
            List<JToken> mine = Arr("equips").Where(e => rights.Any(a => (string)a["fEquipID"] == (string)e["fID"])).ToList();
            switch (path)
            {
                case "api/equip/GetEquipType": return Arr("equiptypes").ToString(Formatting.None);
                case "api/equip/GetEquipTypeStyle": return Arr("equiptypestyles").ToString(Formatting.None);
                case "api/equip/GetAllEquipByUser": return new JArray(mine).ToString(Formatting.None);
                case "api/equip/GetUserAuthority": return new JArray(rights).ToString(Formatting.None);
                case "api/opr/GetAllNowInfo":
                    return new JArray(Arr("equipnow").Where(n => mine.Any(e => (string)e["fUNID"] == (string)n["SN"]))).ToString(Formatting.None);
                case "api/logic/EquipLogicEdit": return Rules(Arr("logics"), "fParam", "fLogic", type, info, uid);
                case "api/logic/EquipTimingEdit": return Rules(Arr("timings"), "fTiming", "fTiming", type, info, uid);
            }
            throw new Exception("未知调用 " + path);
        }

        // 用户的逻辑/定时规则；Edit 的名值对中 wire 名的值是 JSON，写入 field
        static string Rules(JArray list, string field, string wire, string op, string info, string uid)
        {
            Func<string, JToken> find = id => list.FirstOrDefault(r => (string)r["fID"] == id && (string)r["fUserID"] == uid) ?? throw new Exception("规则不存在");
            switch (op)
            {
                case "Get":
                    return new JArray(list.Where(r => (string)r["fUserID"] == uid)).ToString(Formatting.None);
                case "Add":
                    JObject add = JObject.Parse(info);
                    add["fUserID"] = uid;
                    if (string.IsNullOrEmpty((string)add["fID"]))
                        add["fID"] = Guid.NewGuid().ToString("N");
                    list.Add(add);
                    break;
                case "Edit":
                    Dictionary<string, string> ps = Params(info);
                    JToken rule = find(ps["fID"]);
                    foreach (KeyValuePair<string, string> p in ps)
                        rule[p.Key == wire ? field : p.Key] = p.Key == wire ? JToken.Parse(p.Value) : p.Value;
                    break;
                case "Del":
                    find(info).Remove();
                    break;
                default:
                    throw new Exception("未知操作 " + op);
            }
            File.WriteAllText(file, db.ToString(Formatting.Indented));
            return "OK";
        }
    }
}
