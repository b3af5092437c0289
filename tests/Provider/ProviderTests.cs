using JYAPIModel.Equip;
using JYAPIModel.msgAPI;
using JYDBSync;
using JYModel;
using JYModel.SensorLogic;
using JYProvider.apisvr;
using JYUtil.Sys;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace JYTests.Provider
{
    /// <summary>
    /// JYProvider 客户端对测试自己的 HttpListener
    /// </summary>
    public class ApiClientTests
    {
        /// <summary>
        /// Binding port 0 lets the OS pick an unused loopback port. The listener is stopped before
        /// returning, so the caller can bind that port itself.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void Request_CarriesEnvelope_AnswerBecomesList()
        {
            int port = FreePort();
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            string path = null, body = null;
            // This thread serves exactly one request. GetContext blocks until the client call
            // below arrives.
            Thread t = new Thread(() =>
            {
                HttpListenerContext ctx = http.GetContext();
                path = ctx.Request.Url.AbsolutePath;
                using (StreamReader sr = new StreamReader(ctx.Request.InputStream)) body = sr.ReadToEnd();
                // The list travels as a JSON string inside a jsonmsg envelope whose first value is
                // "ok". GetObject has to deserialize that inner string into the list.
                byte[] a = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new jsonmsg("ok", "[{\"fEquipType\":\"T16\",\"fDONum\":16}]")));
                ctx.Response.OutputStream.Write(a, 0, a.Length);
                ctx.Response.Close();
            });
            t.Start();
            // The base URL has no trailing slash here. The path asserted below shows the client
            // still produces a single "/" before "api".
            CSysConfig.APIUrl = "http://127.0.0.1:" + port;
            try
            {
                List<sys_EquipTypeModel> list = CAPIRespone.GetObject<List<sys_EquipTypeModel>>(apiequip.GetEquipType("tok1"));
                // Joining before the asserts makes the path and body written on the server thread
                // visible here. The 5 s bound stops a lost request from hanging the test.
                t.Join(5000);
                Assert.Equal("/api/equip/GetEquipType", path);
                jsonmsg rq = JsonConvert.DeserializeObject<jsonmsg>(body);
                Assert.Equal("GetEquipType", rq.msgtype);
                Assert.Equal("tok1", rq.msgtoken);
                Assert.Equal("T16", Assert.Single(list).fEquipType);
                Assert.Equal(16, list[0].fDONum);
            }
            finally { http.Close(); }
        }

        [Fact]
        public void RefusedConnection_GivesNull_RuleEditGivesReason()
        {
            // Nothing listens on a fresh free port, so every call below gets a refused connection.
            CSysConfig.APIUrl = "http://127.0.0.1:" + FreePort() + "/";
            Assert.Null(apiequip.GetAllEquipByUser("tok"));
            // Unlike the other calls, the logic editor call returns readable text instead of null,
            // because the editor shows it to the user.
            Assert.Equal("服务器无法连接", apilogic.EquipLogicEdit("Add", "{}", "tok"));//编辑器显示的说明
            Assert.Null(apilogic.EquipTimingEdit("Get", "", "tok"));
            Assert.Null(apiuser.Login("admin", "admin"));
            // Passing the null answer on to GetObject must also give null rather than throw.
            Assert.Null(CAPIRespone.GetObject<List<sys_EquipInfoModel>>(apiequip.GetAllEquipByUser("tok")));
        }

        [Fact]
        public void GetObject_EmptyOrInvalid_GivesDefault()
        {
            // Empty text, a plain message that is not JSON, and truncated JSON all give
            // default(T): null for the list and 0 for int, with no exception.
            Assert.Null(CAPIRespone.GetObject<List<sys_EquipInfoModel>>(""));
            Assert.Null(CAPIRespone.GetObject<List<sys_EquipInfoModel>>("未登录或登录已失效"));
            Assert.Equal(0, CAPIRespone.GetObject<int>("{"));
        }
    }

    /// <summary>
    /// JYProvider / CDBSync / CDBEquipLogic 对 stubs/WebApiSim（以 mono 启动，回环端口，临时数据文件）
    /// </summary>
    public class WebApiSimTests : TempDirTest
    {
        readonly Process sim;

        public WebApiSimTests()
        {
            int port = ApiClientTests.FreePort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebApiSim.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"), Path.Combine(Dir, "data.json"));
            sim = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, port, Path.Combine(Dir, "data.json")))
            { UseShellExecute = false, RedirectStandardOutput = true });
            CSysConfig.APIUrl = "http://127.0.0.1:" + port + "/";
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            CDBSync.LoginUser = null;
        }

        public override void Dispose()
        {
            try { sim.Kill(); sim.WaitForExit(5000); } catch (Exception) { }
            base.Dispose();
        }

        [Fact]
        public void Login_ShippedAdmin_WrongPasswordRefused()
        {
            msgUser u = apiuser.Login("admin", "admin");
            Assert.Equal("1", u.usrid);
            Assert.Equal("admin", u.usrname);
            Assert.False(string.IsNullOrEmpty(u.usrtoken));
            Assert.NotEqual(u.usrtoken, apiuser.Login("admin", "admin").usrtoken);
            Assert.Null(apiuser.Login("admin", "wrong"));
        }

        [Fact]
        public void CloudLogin_SignsInAndSyncs_WrongPasswordRefused()
        {
            CDBSync.sel_equip_id = "";
            Assert.False(JYCloud.FrmLogin.SignIn("admin", "wrong"));
            Assert.Null(CDBSync.LoginUser);
            Assert.True(JYCloud.FrmLogin.SignIn(" admin ", "admin"));
            Assert.Equal("admin", CDBSync.LoginUser.usrname);
            Assert.Contains("一号泵房", CDBSync.m_SensorGroup);
            Assert.Equal("JY0001", CDBSync.sel_equip_unid);
        }

        [Fact]
        public void DBSync_FillsRegistry_SelEquipIDPicksTypeAndRights()
        {
            CDBSync.LoginUser = apiuser.Login("admin", "admin");
            CDBSync.sel_equip_id = "";
            CDBSync.DBSync();
            Assert.Equal(2, CDBSync.m_equiptype.Count);
            Assert.Equal(2, CDBSync.m_equiptypestyle.Count);
            Assert.Equal(new[] { "JY0001", "JY0002" }, CDBSync.m_equipinfos.Select(m => m.fUNID));
            Assert.Equal(2, CDBSync.m_UserAuthoritys.Count);
            Assert.Contains("一号泵房", CDBSync.m_SensorGroup);
            Assert.Contains("二号配电房", CDBSync.m_SensorGroup);
            Assert.Equal("JY0001", CDBSync.sel_equip_unid);
            Assert.Equal(16, CDBSync.sel_equiptype.fDONum);
            Assert.Equal(16, CDBSync.sel_InfoModel.fDOName.Length);
            Assert.Equal("1", CDBSync.sel_UserAuthority.fEquipID);

            CDBSync.SelEquipID("2");
            Assert.Equal(32, CDBSync.sel_equiptype.fDONum);
            Assert.Equal("2", CDBSync.sel_UserAuthority.fEquipID);

            // 令牌代表用户：oper 只有 2 号设备的只读/操作权限
            string oper = apiuser.Login("oper", "oper").usrtoken;
            sys_UserAuthorityModel a = Assert.Single(CAPIRespone.GetObject<List<sys_UserAuthorityModel>>(apiequip.GetUserAuthority(oper)));
            Assert.False(a.GetAuthority(JYUtil.Helper.AuthorityType.Edit));
            Assert.Equal("JY0002", Assert.Single(CAPIRespone.GetObject<List<sys_EquipInfoModel>>(apiequip.GetAllEquipByUser(oper))).fUNID);

            // 重新同步（oper 登录）：已选的 2 号设备在新列表中重新选中，权限随之更新
            Assert.True(CDBSync.sel_UserAuthority.GetAuthority(JYUtil.Helper.AuthorityType.Edit));
            CDBSync.LoginUser = apiuser.Login("oper", "oper");
            CDBSync.DBSync();
            Assert.Same(CDBSync.m_equipinfos.Single(), CDBSync.sel_InfoModel);
            Assert.False(CDBSync.sel_UserAuthority.GetAuthority(JYUtil.Helper.AuthorityType.Edit));
        }

        [Fact]
        public void EquipLogic_LogicAndTimingRules_AddGetEditDel()
        {
            CDBSync.LoginUser = apiuser.Login("admin", "admin");

            CUserEquipLogicModel logic = new CUserEquipLogicModel { fID = "logic1" };
            logic.fParam.LogicDO.Add(new CLogicDO { fEquipID = "1", io = 3 });
            Assert.Equal("OK", CDBEquipLogic.EquipLogicModel_Add(logic));
            CUserEquipLogicModel got = Assert.Single(CDBEquipLogic.EquipLogicModel_Get());
            Assert.Equal("1", got.fUserID);
            Assert.Equal(3, got.fParam.LogicDO[0].io);
            got.fType = "T2";
            got.fParam.LogicDO[0].io = 5;
            Assert.Equal("OK", CDBEquipLogic.EquipLogicModel_Edit(got));
            got = Assert.Single(CDBEquipLogic.EquipLogicModel_Get());
            Assert.Equal("T2", got.fType);
            Assert.Equal(5, got.fParam.LogicDO[0].io);
            Assert.Equal("OK", CDBEquipLogic.EquipLogicModel_Del("logic1"));
            Assert.Empty(CDBEquipLogic.EquipLogicModel_Get());
            Assert.NotEqual("OK", CDBEquipLogic.EquipLogicModel_Del("logic1"));

            CUserEquipTimingModel timing = new CUserEquipTimingModel { fID = "timing1" };
            timing.fTiming.fTiming.fEquipID = "2";
            Assert.Equal("OK", CDBEquipLogic.EquipTimingModel_Add(timing));
            CUserEquipTimingModel tg = Assert.Single(CDBEquipLogic.EquipTimingModel_Get());
            Assert.Equal("2", tg.fTiming.fTiming.fEquipID);
            tg.fTiming.fTiming.fWorkMode = 1;
            Assert.Equal("OK", CDBEquipLogic.EquipTimingModel_Edit(tg));
            Assert.Equal(1, Assert.Single(CDBEquipLogic.EquipTimingModel_Get()).fTiming.fTiming.fWorkMode);
            Assert.Equal("OK", CDBEquipLogic.EquipTimingModel_Del("timing1"));
            Assert.Empty(CDBEquipLogic.EquipTimingModel_Get());
        }

        [Fact]
        public void UnknownToken_Refused()
        {
            CDBSync.LoginUser = new msgUser("1", "not-a-token", "admin", "", "", "", 0);
            Assert.Null(CDBEquipLogic.EquipLogicModel_Get());
            string re = CDBEquipLogic.EquipLogicModel_Add(new CUserEquipLogicModel { fID = "x" });
            Assert.False(string.IsNullOrEmpty(re));
            Assert.NotEqual("OK", re);
            Assert.Null(CDBSync.SyncEquipInfoNow());
        }

        [Fact]
        public void SyncEquipInfoNow_ReturnsDeviceStates()
        {
            CDBSync.LoginUser = apiuser.Login("admin", "admin");
            List<msg_EquipNowModel> now = CDBSync.SyncEquipInfoNow();
            Assert.Equal(2, now.Count);
            msg_EquipNowModel m = now.First(n => n.SN == "JY0001");
            Assert.Equal(1, m.IsOnline);
            sys_EquipNowModel state = null;
            m.Update(ref state);
            Assert.True(state.IsOnline);
            Assert.Equal(5, state.regdo[0]);
            Assert.Equal(16, state.donum);
        }
    }
}
