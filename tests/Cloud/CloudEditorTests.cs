using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DevComponents.Tree;
using JYDBSync;
using JYModel.SensorLogic;
using JYModel.SensorLogic.Copr;
using JYProvider.apisvr;
using JYTests.Provider;
using JYUtil.Sys;
using Newtonsoft.Json;
using QuaviTix.Custum;
using Xunit;

namespace JYTests.Cloud
{
    /// <summary>
    /// 云端规则编辑(FrmAutoLogic/FrmAutoTiming 及端口选择框)：规则按窗体的方式建好，经 CDBEquipLogic 存到 stubs/WebApiSim 再读回
    /// </summary>
    public class CloudEditorTests : TempDirTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own simulator process
        /// and its own copy of data.json.
        /// </summary>
        readonly Process sim;

        public CloudEditorTests()
        {
            int port = ApiClientTests.FreePort();
            // The simulator writes to its data file, so it gets a copy in the temporary directory
            // and the shared file stays unchanged.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"), Path.Combine(Dir, "data.json"));
            sim = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebApiSim.exe"), port, Path.Combine(Dir, "data.json")))
            { UseShellExecute = false, RedirectStandardOutput = true });
            CSysConfig.APIUrl = "http://127.0.0.1:" + port + "/";
            // Waits up to 100 × 100 ms = 10 s for the port to accept connections. If it never
            // does, the loop just ends and the later calls fail.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // The forms read from the CDBSync caches, so login and DBSync must run before any form
            // is built.
            CDBSync.LoginUser = apiuser.Login("admin", "admin");
            CDBSync.DBSync();
        }

        public override void Dispose()
        {
            // Kill throws if the process has already exited; errors are ignored so base.Dispose
            // always runs.
            try { sim.Kill(); sim.WaitForExit(5000); } catch (Exception) { }
            base.Dispose();
        }

        /// <summary>
        /// Models are compared by their JSON text, so every serialized field must match.
        /// </summary>
        static string Json(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        static object Call(object target, string name, params object[] args)
        {
            // Picks the non-public instance method by name and argument count; Single throws if
            // none or several match.
            return target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        /// <summary>
        /// 保存时的取模型：从根节点遍历树，返回错误码
        /// </summary>
        static int TreeToModel(FrmAutoLogic frm, CUserEquipLogicModel model)
        {
            Node root = (Node)typeof(FrmAutoLogic).GetField("nodeRoot", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            // UpdateModel may replace fParam through a ref parameter; reflection writes it back
            // into args, so it is read from args[2].
            object[] args = { "", root, model.fParam };
            int ret = (int)Call(frm, "UpdateModel", args);
            model.fParam = (CEquipLogicParam)args[2];
            return ret;
        }

        [Fact]
        public void AutoLogic_RuleWithTwoConditions_ComesBackFromServerAsBuilt()
        {
            CUserEquipLogicModel rule = new CUserEquipLogicModel();
            rule.fParam.LogicOpr = new COprLogic { fID = "opr1" };
            rule.fParam.LogicOpr.oprdo.fEquipID = "1";
            rule.fParam.LogicOpr.oprdo.fUNID = "JY0001";
            rule.fParam.LogicOpr.oprdo.oprinfo.oprdo = "1022222222222220";
            rule.fParam.LogicOpr.oprMsg.msg = "水位高";
            rule.fParam.LogicOpr.oprSMS.sms = "请排水";
            rule.fParam.LogicDI.Add(new CLogicDI { fID = "di1", fParentID = "opr1", fEquipID = "1", fUNID = "JY0001", io = 2, mathmode = 1, holdingtime = 5 });
            rule.fParam.LogicAI.Add(new CLogicAI { fID = "ai1", fParentID = "di1", fEquipID = "2", fUNID = "JY0002", io = 6, mathmode = 2, mathvalue = 30.5, holdingtime = 3 });

            FrmAutoLogic frm = new FrmAutoLogic();
            frm.EventCommand("Refrush");
            Call(frm, "ShowLogicModel", rule);
            CUserEquipLogicModel built = new CUserEquipLogicModel();
            Assert.Equal(0, TreeToModel(frm, built));
            // The tree built from the rule must give back exactly the same parameters.
            Assert.Equal(Json(rule.fParam), Json(built.fParam));
            Assert.Equal("OK", frm.DBSaveNew(built));

            // 刷新后从服务器读回，选中后树再取出的规则不变
            frm.EventCommand("Refrush");
            CUserEquipLogicModel back = Assert.Single(CDBEquipLogic.EquipLogicModel_Get());
            Assert.Equal(built.fID, back.fID);
            // The rule is stored under the logged-in user, which the simulator reports as "1".
            Assert.Equal("1", back.fUserID);
            Assert.Equal(Json(rule.fParam), Json(back.fParam));
            // Setting SelID loads that rule into the tree, which is then read back again.
            frm.SelID = back.fID;
            CUserEquipLogicModel again = new CUserEquipLogicModel();
            Assert.Equal(0, TreeToModel(frm, again));
            Assert.Equal(Json(rule.fParam), Json(again.fParam));

            frm.EventCommand("Delete");
            Assert.Empty(CDBEquipLogic.EquipLogicModel_Get());
            frm.Dispose();
        }

        /// <summary>
        /// 执行 act，期间出现的提示框都按确定关掉；返回提示框个数
        /// </summary>
        static int AnswerBoxes(Action act)
        {
            int boxes = 0;
            // The timer runs on the UI thread while the modal box is open and clicks its first
            // button. Boxes that open after act returns are not counted.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                { boxes++; f.Controls.OfType<System.Windows.Forms.Button>().First().PerformClick(); }
            };
            t.Start();
            act();
            t.Stop();
            return boxes;
        }

        static bool Enabled(object frm, string field)
        {
            object o = frm.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            return (bool)o.GetType().GetProperty("Enabled").GetValue(o);
        }

        [Fact]
        public void AutoLogic_ChildWithoutDevice_RuleNotSaved_EditorStaysEditable()
        {
            CUserEquipLogicModel rule = new CUserEquipLogicModel();
            rule.fParam.LogicOpr.fID = "opr1";
            rule.fParam.LogicOpr.oprdo.fEquipID = "1";
            rule.fParam.LogicDI.Add(new CLogicDI { fID = "di1", fParentID = "opr1", fEquipID = "1" });
            rule.fParam.LogicDO.Add(new CLogicDO { fID = "do1", fParentID = "di1", fEquipID = "" });

            FrmAutoLogic frm = new FrmAutoLogic();
            Call(frm, "ShowLogicModel", rule);
            // A DO child with an empty fEquipID makes the tree walk return error code 3.
            Assert.Equal(3, TreeToModel(frm, new CUserEquipLogicModel()));

            // 新建后保存：提示一次，不存，树和保存键仍可用，改好即可再存
            frm.EventCommand("Refrush");
            frm.EventCommand("New");
            Call(frm, "ShowLogicModel", rule);
            // Exactly one prompt is expected, and nothing may be stored.
            Assert.Equal(1, AnswerBoxes(() => frm.EventCommand("Save")));
            Assert.Empty(CDBEquipLogic.EquipLogicModel_Get());
            Assert.True(Enabled(frm, "btnSave"));
            Assert.True(Enabled(frm, "TreeGXMain"));
            frm.Dispose();
        }

        [Fact]
        public void AutoTiming_SaveWithoutDevice_SaysSoAndStaysEditable()
        {
            FrmAutoTiming frm = new FrmAutoTiming();
            frm.Show();
            frm.EventCommand("New");
            Assert.Equal(1, AnswerBoxes(() => frm.EventCommand("Save")));
            Assert.Empty(CDBEquipLogic.EquipTimingModel_Get());
            Assert.True(Enabled(frm, "btnSave"));
            Assert.True(Enabled(frm, "panelExEdit"));
            frm.Dispose();
        }

        [Fact]
        public void AutoTiming_RulesOfAMissingDevice_AllListed()
        {
            // 17 条定时规则的设备已不在设备表中：刷新时排序不出错，全部列出
            FrmAutoTiming frm = new FrmAutoTiming();
            // Seventeen rules all point at device "9", which is not in the device table. The
            // refresh must still sort and list every one.
            for (int i = 0; i < 17; i++)
            {
                CUserEquipTimingModel rule = new CUserEquipTimingModel();
                rule.fTiming.fTiming.fEquipID = "9";
                rule.fTiming.fTiming.fRemark = "r" + i;
                Assert.Equal("OK", frm.DBSaveNew(rule));
            }
            frm.EventCommand("Refrush");
            System.Data.DataTable dt = (System.Data.DataTable)typeof(FrmAutoTiming).GetField("dtTimingInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            Assert.Equal(17, dt.Rows.Count);
            frm.Dispose();
        }

        /// <summary>
        /// 端口选择框在显示前收到已存的动作(与 FrmAutoTiming 一样)，确定时取回
        /// </summary>
        static COprDOInfo Pick(DevComponents.DotNetBar.OfficeForm frm, COprDOInfo opr, string equipID)
        {
            FrmSelectIO16 frm16 = frm as FrmSelectIO16;
            FrmSelectIO frm32 = frm as FrmSelectIO;
            // The picker must be one of the two forms; anything else makes frm32 null here.
            if (frm16 != null) frm16.ShowModel(opr, equipID); else frm32.ShowModel(opr, equipID);
            frm.Show();
            COprDOInfo re = frm16 != null ? frm16.GetModel() : frm32.GetModel();
            frm.Dispose();
            return re;
        }

        /// <summary>
        /// 定时规则带着选择框的动作存到服务器，读回后在窗体和选择框里再打开，动作不变
        /// </summary>
        static COprDOInfo TimingRoundTrip(string equipID, COprDOInfo action, Func<DevComponents.DotNetBar.OfficeForm> picker)
        {
            COprDOInfo chosen = Pick(picker(), action, equipID);
            FrmAutoTiming frm = new FrmAutoTiming();
            frm.Show();
            CUserEquipTimingModel rule = new CUserEquipTimingModel();
            rule.fTiming.fTiming.fEquipID = equipID;
            rule.fTiming.fTiming.fWorkMode = 2;
            rule.fTiming.fTiming.fRemark = "早班";
            rule.fTiming.fTiming.fDOTime[0] = 30615;
            rule.fTiming.fTiming.oprinfo[0] = chosen;
            Call(frm, "ShowTimingModel", rule);
            // "" is passed as the record ID for a new rule. On edit, back.fID is passed and the
            // form writes it into the timing body.
            CUserEquipTimingModel built = (CUserEquipTimingModel)Call(frm, "UpdateModel", "");
            Assert.Equal("OK", frm.DBSaveNew(built));

            frm.EventCommand("Refrush");
            CUserEquipTimingModel back = Assert.Single(CDBEquipLogic.EquipTimingModel_Get());
            // The stored timing must match what the form built, field for field.
            Assert.Equal(Json(built.fTiming), Json(back.fTiming));
            frm.SelID = back.fID;
            // 编辑时窗体把记录ID也写进定时体
            back.fTiming.fTiming.fID = back.fID;
            Assert.Equal(Json(back.fTiming), Json(((CUserEquipTimingModel)Call(frm, "UpdateModel", back.fID)).fTiming));
            COprDOInfo reopened = Pick(picker(), back.fTiming.fTiming.oprinfo[0], equipID);
            Assert.Equal(Json(chosen), Json(reopened));
            frm.EventCommand("Delete");
            Assert.Empty(CDBEquipLogic.EquipTimingModel_Get());
            frm.Dispose();
            return chosen;
        }

        [Fact]
        public void AutoTiming_SelectIO16Action_PatternPulseAndAOComeBack()
        {
            COprDOInfo action = new COprDOInfo { oprdo = "1022222222222201", openone_io = 3, openone_time = 20, closeone_io = 16, closeone_time = 5 };
            action.CheckValid();
            action.w_aosel[0] = 1;
            action.w_aoval[0] = 4000;
            action.w_aoval[3] = 12.5;
            action.regstart[1] = 100;
            action.reginfo = new[] { "", "1_2", "", "" };
            Assert.Equal(Json(action), Json(TimingRoundTrip("1", action, () => new FrmSelectIO16())));
        }

        [Fact]
        public void SelectIO_DeviceNamesFewerOutputsThanStates_EveryStateComesBack()
        {
            // 设备表只给前 8 路输出起了名：其余各路的状态照样显示、照样取回
            foreach (string equipID in new[] { "1", "2" })
            {
                JYModel.sys_EquipInfoModel equip = CDBEquipInfo.GetEquipInfoModel(equipID);
                // The pattern has one state per named output: 2 + (n − 3) + 1 = n characters. The
                // names are then cut to 8, so states 9 to n must still come back.
                string oprdo = "10" + new string('2', equip.fDOName.Length - 3) + "1";
                equip.fDOName = equip.fDOName.Take(8).ToArray();
                COprDOInfo action = new COprDOInfo { oprdo = oprdo };
                DevComponents.DotNetBar.OfficeForm picker = equipID == "1" ? (DevComponents.DotNetBar.OfficeForm)new FrmSelectIO16() : new FrmSelectIO();
                Assert.Equal(oprdo, Pick(picker, action, equipID).oprdo);
            }
        }

        [Fact]
        public void AutoTiming_SelectIOAction_PatternAndPulseComeBack()
        {
            // 2 + 29 + 1 = 32 states. Pulse channels 32 and 1 test both ends of the range.
            COprDOInfo action = new COprDOInfo { oprdo = "10" + new string('2', 29) + "1", openone_io = 32, openone_time = 20, closeone_io = 1, closeone_time = 5 };
            COprDOInfo picked = TimingRoundTrip("2", action, () => new FrmSelectIO());
            Assert.Equal(action.oprdo, picked.oprdo);
            Assert.Equal(new[] { 32, 20, 1, 5 }, new[] { picked.openone_io, picked.openone_time, picked.closeone_io, picked.closeone_time });
        }
    }
}
