using System.Linq;
using DevComponents.Tree;
using JYDAL;
using JYDBSync;
using JYModel;
using JYModel.Sensor;
using JYModel.SensorLogic;
using JYTests.Data;
using Newtonsoft.Json;
using QuaviTix.CControl;
using QuaviTix.Custum;
using Xunit;

namespace JYTests.Editors
{
    /// <summary>
    /// 站点规则编辑(FrmAutoOpr)与定时编辑(FrmTiming)：规则经节点控件、规则模型和 DAL 存取
    /// </summary>
    public class RuleEditorTests : DbTest
    {
        const int Group = 1;
        readonly int m_do, m_di, m_ai;

        /// <summary>
        /// The three sensors, built with 0, 1 and 4, are loaded by Initdb into CDBSync.m_SensorInfo
        /// in insertion order, which the indices below rely on.
        /// </summary>
        public RuleEditorTests()
        {
            sys_SensorInfoServices dal = new sys_SensorInfoServices();
            dal.AddModel(new sys_SensorInfoModel(0) { fGroupID = Group, fName = "水泵" });
            dal.AddModel(new sys_SensorInfoModel(1) { fGroupID = Group, fName = "门磁" });
            dal.AddModel(new sys_SensorInfoModel(4) { fGroupID = Group, fName = "温度" });
            CDBSync.Initdb("init");
            m_do = CDBSync.m_SensorInfo[0].fID;
            m_di = CDBSync.m_SensorInfo[1].fID;
            m_ai = CDBSync.m_SensorInfo[2].fID;
            // A current user is set in the static CDBSync.m_user before any control or form runs.
            CDBSync.m_user = new sys_userModel { fName = "admin", fRoleID = 0 };
        }

        /// <summary>
        /// Models are compared through their serialized JSON.
        /// </summary>
        static string Json(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        [Fact]
        public void AutoOprRule_RoundTripsThroughControlsAndDal()
        {
            // 与 FrmAutoOpr 保存时一样：各节点控件 GetModel，填 fParentID，存为一条 CSensorLogicModel
            CSensorOpr opr = new CSensorOpr();
            opr.ShowModel(Group, new COprLogic { sensorid = m_do.ToString(), oprmode = 1, oprmode2 = 2 });
            CDICondition di = new CDICondition();
            di.ShowModel(Group, new CBasicLogic { sensorid = m_di, oprmode = 1, oprtime = 3 });
            CAICondition ai = new CAICondition();
            ai.ShowModel(Group, new CBasicLogic { sensorid = m_ai, oprmode = 0, oprvalue = 30.5 });
            CTimeCondition time = new CTimeCondition();
            CTimingLogic timing = new CTimingLogic();
            // Clearing one weekday flag and one date flag checks that a false value survives
            // storage.
            timing.fWeek[0] = false;
            timing.fdate[0] = false;
            time.ShowModel(timing);

            CSensorLogicModel model = new CSensorLogicModel { fFlag = Group.ToString() };
            model.fParam.opr = opr.GetModel("opr1");
            CBasicLogic bdi = di.GetModel("di1");
            // fParentID links the tree: di sits under opr, and both ai and the time condition sit
            // under di.
            bdi.fParentID = "opr1";
            CBasicLogic bai = ai.GetModel("ai1");
            bai.fParentID = "di1";
            CTimingLogic btime = time.GetModel("time1");
            btime.fParentID = "di1";
            model.fParam.listBasic.Add(bdi);
            model.fParam.listBasic.Add(bai);
            model.fParam.listTiming.Add(btime);
            Assert.Equal("OK", new sys_SensorLogicServices().AddModel(model));

            CSensorLogicModel back = new sys_SensorLogicServices().GetModels("fFlag='1'").Single();
            // The whole parameter block must come back unchanged after storage.
            Assert.Equal(Json(model.fParam), Json(back.fParam));
            Assert.Equal(m_do.ToString(), back.fParam.opr.sensorid);
            // logictype is filled in by the AI control's GetModel.
            Assert.Equal("ai", back.fParam.listBasic[1].logictype);
            Assert.False(back.fParam.listTiming[0].fWeek[0]);

            // 重新打开：控件展示读回的规则，再取出来不变
            CSensorOpr opr2 = new CSensorOpr();
            opr2.ShowModel(Group, back.fParam.opr);
            CAICondition ai2 = new CAICondition();
            ai2.ShowModel(Group, back.fParam.listBasic[1]);
            CTimeCondition time2 = new CTimeCondition();
            time2.ShowModel(back.fParam.listTiming[0]);
            Assert.Equal(Json(back.fParam.opr), Json(opr2.GetModel("opr1")));
            Assert.Equal(Json(back.fParam.listBasic[1]), Json(ai2.GetModel("ai1")));
            CTimingLogic time3 = time2.GetModel("time1");
            // fParentID was set by the caller, not by GetModel, so it is set again before
            // comparing.
            time3.fParentID = "di1";
            Assert.Equal(Json(back.fParam.listTiming[0]), Json(time3));
        }

        static string[] Sensors(CLogicControl control)
        {
            // Reads the private combo box cbxSensor by reflection, so this helper depends on that
            // field name.
            var cbx = (System.Windows.Forms.ComboBox)control.GetType().GetField("cbxSensor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control);
            return cbx.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void Conditions_ListDISensorsForDI_AnalogModes2To5ForAI()
        {
            // A fourth sensor, built with 2, joins the group, and Initdb reloads the static list.
            new sys_SensorInfoServices().AddModel(new sys_SensorInfoModel(2) { fGroupID = Group, fName = "压力" });
            CDBSync.Initdb("init");
            CDICondition di = new CDICondition();
            di.ShowModel(Group, new CBasicLogic());
            CAICondition ai = new CAICondition();
            ai.ShowModel(Group, new CBasicLogic());
            // The DI list holds only the sensor built with 1. The AI list holds those built with 4
            // and 2, in insertion order. The pump built with 0 is in neither.
            Assert.Equal(new[] { "门磁" }, Sensors(di));
            Assert.Equal(new[] { "温度", "压力" }, Sensors(ai));
        }

        [Fact]
        public void FrmAutoOpr_Save_KeepsNestedConditionsUnderTheirParents()
        {
            FrmAutoOpr frm = new FrmAutoOpr { fGroupID = Group };
            frm.EventCommand("New");
            // The root node is private, so it is taken by reflection.
            Node root = (Node)typeof(FrmAutoOpr).GetField("nodeRoot", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
            (root.HostedControl as CSensorOpr).ShowModel(Group, new COprLogic { sensorid = m_do.ToString(), oprmode = 1 });

            // 菜单新建的节点没有 TagString，与 FrmAutoOpr.CreateNode 一样
            CDICondition di = new CDICondition();
            di.ShowModel(Group, new CBasicLogic { sensorid = m_di, oprmode = 1 });
            Node ndi = new Node { DataKeyString = "DIEvent", HostedControl = di };
            // Nodes added by hand have no TagString, so Save must still assign ids and parent
            // links.
            root.Nodes.Add(ndi);
            CAICondition ai = new CAICondition();
            ai.ShowModel(Group, new CBasicLogic { sensorid = m_ai, oprmode = 1, oprvalue = 30 });
            ndi.Nodes.Add(new Node { DataKeyString = "AIEvent", HostedControl = ai });

            frm.EventCommand("Save");

            fSensorLogicParam p = new sys_SensorLogicServices().GetModels("fFlag='1'").Single().fParam;
            CBasicLogic sdi = p.listBasic.Single(m => m.logictype == "di");
            CBasicLogic sai = p.listBasic.Single(m => m.logictype == "ai");
            Assert.Equal(m_do.ToString(), p.opr.sensorid);
            // Each condition's fParentID must equal its parent's fID, and the DI condition's fID
            // must not be empty.
            Assert.Equal(p.opr.fID, sdi.fParentID);
            Assert.NotEqual("", sdi.fID);
            Assert.Equal(sdi.fID, sai.fParentID);
            Assert.Equal(30, sai.oprvalue);
            frm.Dispose();
        }

        [Fact]
        public void FrmTiming_RefreshKeepsDuplicateRecords_SaveMergesThemIntoOne()
        {
            string sensor = m_do.ToString();
            sys_SensorTimingServices dal = new sys_SensorTimingServices();
            foreach (string remark in new[] { "早", "晚" })
            {
                CSensorTimingModel t = new CSensorTimingModel { fFlag = sensor };
                t.fParam.listTiming.Add(new sys_SensorTimingModel { fID = remark, fRemark = remark, fWorkMode = 2 });
                Assert.Equal("OK", dal.AddModel(t));
            }

            FrmTiming frm = new FrmTiming { fSensorID = sensor, fName = "水泵" };
            frm.EventCommand("Refrush");
            // Refrush leaves both duplicate rows for the sensor in place.
            Assert.Equal(2, dal.GetModels(string.Format("fFlag='{0}'", sensor)).Count);

            frm.EventCommand("New");
            frm.EventCommand("Save");

            // Save merges them into one row: the two old records in their original order, then the
            // new one.
            CSensorTimingModel saved = dal.GetModels(string.Format("fFlag='{0}'", sensor)).Single();
            Assert.Equal(3, saved.fParam.listTiming.Count);
            Assert.Equal(new[] { "早", "晚" }, saved.fParam.listTiming.Take(2).Select(m => m.fRemark));
            // The merged records keep their fWorkMode.
            Assert.Equal(2, saved.fParam.listTiming[1].fWorkMode);
            frm.Dispose();
        }
    }
}
