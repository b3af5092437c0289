using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using EquipServer;
using JYDAL;
using JYDBSync;
using JYDelegate.SysEvent;
using JYEquipAlarm;
using JYLogicDO;
using JYModel;
using JYModel.Sensor;
using JYModel.SensorLogic;
using JYTests.Device;
using JYTimingDO;
using JYUtil.Log;
using Xunit;

namespace JYTests.Services
{
    /// <summary>
    /// 报警、定时、逻辑服务：经 DAL 存配置、Initdb 后调用各服务自己的 SyncEquipInfo/Deal*，设备为回环上的 DeviceSim
    /// </summary>
    public class ServiceTests : DeviceTestBase
    {
        readonly List<string> m_lines = new List<string>();

        public ServiceTests()
        {
            // Alarm and event lines are collected with a "type:" prefix. The lock is there because
            // services may raise them from other threads.
            CSysEvent.AlarminfoShowThread = (info, type, infotype) => { lock (m_lines) m_lines.Add(type + ":" + info); };
            CSysEvent.SysEventShowThread = (info, type) => { lock (m_lines) m_lines.Add(type + ":" + info); };
        }

        public override void Dispose()
        {
            // Both static delegates are reset so later tests do not write into this instance's
            // list.
            CSysEvent.AlarminfoShowThread = null;
            CSysEvent.SysEventShowThread = null;
            base.Dispose();
        }

        static sys_SensorInfoModel Save(string sn, int mode, int addr, string name, Action<sys_SensorInfoModel> set = null)
        {
            sys_SensorInfoModel s = new sys_SensorInfoModel(mode) { fName = name, fLinkInfo = sn, fSensorAddr = addr };
            set?.Invoke(s);
            Assert.Equal("OK", new sys_SensorInfoServices().AddModel(s));
            // The saved row is read back to learn the fID assigned by the store. This relies on
            // the new row coming last.
            return new sys_SensorInfoServices().GetModels().Last();
        }

        List<string> Lines(string part)
        {
            lock (m_lines) return m_lines.Where(l => l.Contains(part)).ToList();
        }

        /// <summary>
        /// 上线提示的延时与本测试无关：跑一轮后让它到期
        /// </summary>
        static void Alarm()
        {
            CAlarmService.SyncEquipInfo();
            CAlarmService.DealAlarm();
            // Setting KeepTime one second in the past expires the pending online notices, so the
            // second DealAlarm pass settles them.
            foreach (var a in CAlarmService.DicAIAlarmModel.Values) a.KeepTime = DateTime.Now.AddSeconds(-1);
            foreach (var a in CAlarmService.DicDIAlarmModel.Values) a.KeepTime = DateTime.Now.AddSeconds(-1);
            CAlarmService.DealAlarm();
        }

        [Fact]
        public void AIAlarm_RaisedAndRecoveredOnce_NotWhenDisabled_DIAlarmFollowsInput()
        {
            Process p = StartSim("--sn SV_AL --ai 2 --di 4 --do 2 --aivalues 12,0");
            // The sensors are saved only after the first poll, so the first alarm pass sees the
            // real value of 12.
            Wait(() => CEquipServer.GetAIValue("SV_AL", 0, 0) == 12, 20000, "AI polled");
            Save("SV_AL", 2, 0, "水温", s => { s.fIsAlarmEn = 1; s.fAlarmL = 0; s.fAlarmH = 30; });
            Save("SV_AL", 2, 0, "备用温度", s => { s.fIsAlarmEn = 0; s.fAlarmL = 0; s.fAlarmH = 30; });
            Save("SV_AL", 1, 3, "门磁", s => s.fIsAlarmEn = 1);
            CDBSync.Initdb("handinit");
            Alarm();
            Assert.Single(Lines("水温已上线"));

            p.StandardInput.WriteLine("ai 0 40");
            p.StandardInput.WriteLine("di 3 1");
            Wait(() => CEquipServer.GetAIValue("SV_AL", 0, 0) == 40 && CEquipServer.GetDIValue("SV_AL", 0, 3) == 1, 10000, "changes polled");
            // Two passes over an unchanged state: the Single asserts show the second pass repeats
            // no alarm.
            CAlarmService.DealAlarm();
            CAlarmService.DealAlarm();
            Assert.Single(Lines("水温发生上限报警"));
            Assert.StartsWith("报警日志:", Lines("水温发生上限报警")[0]);
            Assert.Single(Lines("门磁发生报警"));

            p.StandardInput.WriteLine("ai 0 20");
            p.StandardInput.WriteLine("di 3 0");
            Wait(() => CEquipServer.GetAIValue("SV_AL", 0, 0) == 20 && CEquipServer.GetDIValue("SV_AL", 0, 3) == 0, 10000, "recovery polled");
            CAlarmService.DealAlarm();
            CAlarmService.DealAlarm();
            Assert.Single(Lines("水温解除报警"));
            Assert.Single(Lines("门磁解除报警"));
            // The sensor with alarms disabled reports nothing, although its value crossed the same
            // limit.
            Assert.Empty(Lines("备用温度发生"));
        }

        [Fact]
        public void Timing_OpensAndClosesAtScheduledTimes_DisabledScheduleDoesNothing()
        {
            Process p = StartSim("--sn SV_TM --ai 0 --di 0 --do 4");
            Wait(() => CEquipServer.GetDOValue("SV_TM", 0, 0) == 0, 20000, "online");
            sys_SensorInfoModel pump = Save("SV_TM", 0, 0, "水泵", s => s.fParam.basicParam.EnableTimingOpr = true);
            sys_SensorInfoModel fan = Save("SV_TM", 0, 1, "风机", s => s.fParam.basicParam.EnableTimingOpr = true);
            // Seconds since midnight. At 10:00:00 this is 36000, so the slots fall at 36002 (state
            // 2, open) and 36009 (state 1, close).
            int now = (int)DateTime.Now.TimeOfDay.TotalSeconds;
            Func<int, sys_SensorTimingModel> schedule = mode => new sys_SensorTimingModel
            {
                fID = "t" + mode, fWorkMode = mode, fBeginTime = DateTime.Today, fEndTime = DateTime.Today.AddDays(1),
                fDOTime = new[] { now + 2, now + 9, 0, 0 }, fDOState = new[] { 2, 1, 0, 0 }
            };
            CSensorTimingModel on = new CSensorTimingModel { fFlag = pump.fID.ToString() };
            on.fParam.listTiming.Add(schedule(1));
            CSensorTimingModel off = new CSensorTimingModel { fFlag = fan.fID.ToString() };
            // The fan's schedule uses fWorkMode 0. The assertion at the end shows it never
            // switches anything.
            off.fParam.listTiming.Add(schedule(0));
            Assert.Equal("OK", new sys_SensorTimingServices().AddModel(on));
            Assert.Equal("OK", new sys_SensorTimingServices().AddModel(off));
            CDBSync.Initdb("handinit");
            // 重载时库一度打不开：下一轮照样重载
            string conn = CDBHelp.ConnStr;
            // "busy" is created as a file, so the path .\busy\jyems.db cannot be opened and the
            // reload throws. Restoring ConnStr then shows the next round reloads as usual.
            File.WriteAllText("busy", "");
            CDBHelp.ConnStr = @"Data Source= .\busy\jyems.db";
            Assert.ThrowsAny<Exception>(() => CTimingService.SyncEquipInfo());
            CDBHelp.ConnStr = conn;

            Stopwatch sw = Stopwatch.StartNew();
            bool opened = false;
            while (sw.ElapsedMilliseconds < 20000)
            {
                CTimingService.SyncEquipInfo();
                CTimingService.DealTiming();
                // One digit per DO channel, channel 0 first. "DO 1000" means the pump at address 0
                // is open.
                opened |= Sim(p, "DO ") == "DO 1000";
                if (opened && Sim(p, "DO ") == "DO 0000") break;
                Thread.Sleep(300);
            }
            Assert.True(opened, "opened at the first slot");
            Assert.Equal("DO 0000", Sim(p, "DO "));
            Assert.NotEmpty(Lines("定时打开水泵"));
            Assert.NotEmpty(Lines("定时关闭水泵"));
            Assert.Empty(Lines("风机"));
        }

        static CTimingLogic Window(string id, string parent, DateTime begin)
        {
            CTimingLogic t = new CTimingLogic { fID = id, fParentID = parent, fBeginTime = begin, fEndTime = begin.AddHours(2) };
            for (int i = 0; i < 7; i++) t.fWeek[i] = true;
            return t;
        }

        [Fact]
        public void Logic_NestedConditions_DIOnOpensDO_DIOffRunsSecondAction()
        {
            Process p = StartSim("--sn SV_LG --ai 0 --di 4 --do 4");
            Wait(() => CEquipServer.GetDIValue("SV_LG", 0, 2) == 0, 20000, "online");
            sys_SensorInfoModel pump = Save("SV_LG", 0, 1, "排水泵", s => s.fParam.basicParam.EnableLogicOpr = true);
            sys_SensorInfoModel level = Save("SV_LG", 1, 2, "液位");
            sys_SensorInfoModel overflow = Save("SV_LG", 1, 3, "溢流");
            // 排在前面的规则控制的传感器已删除：跳过它，后面的规则照常
            CSensorLogicModel orphan = new CSensorLogicModel { fFlag = "1" };
            // This rule targets a sensor id that does not exist (pump fID + 100). It is stored
            // before the real rule to show the real rule is still evaluated.
            orphan.fParam.opr = new COprLogic { sensorid = (pump.fID + 100).ToString(), oprmode = 1 };
            Assert.Equal("OK", new sys_SensorLogicServices().AddModel(orphan));
            CSensorLogicModel rule = new CSensorLogicModel { fFlag = "1" };
            rule.fParam.opr = new COprLogic { sensorid = pump.fID.ToString(), oprmode = 1, oprmode2 = 2 };
            // 两个顶层条件各带一个时间段子条件：液位闭合且在当前时段内，或 溢流闭合且在已过去的时段内
            rule.fParam.listBasic.Add(new CBasicLogic { fID = "b1", fParentID = "", sensorid = level.fID, oprmode = 1, logictype = "di" });
            rule.fParam.listBasic.Add(new CBasicLogic { fID = "b2", fParentID = "", sensorid = overflow.fID, oprmode = 1, logictype = "di" });
            // t1 runs from one hour ago to one hour ahead and contains now. t2 ended an hour ago,
            // so overflow alone must not open the pump.
            rule.fParam.listTiming.Add(Window("t1", "b1", DateTime.Now.AddHours(-1)));
            rule.fParam.listTiming.Add(Window("t2", "b2", DateTime.Now.AddHours(-3)));
            Assert.Equal("OK", new sys_SensorLogicServices().AddModel(rule));
            CDBSync.Initdb("handinit");
            CLogicDOService.SyncEquipInfo();

            p.StandardInput.WriteLine("di 3 1");
            Wait(() => CEquipServer.GetDIValue("SV_LG", 0, 3) == 1, 10000, "DI 3 polled");
            for (int i = 0; i < 5; i++) { CLogicDOService.DealLogic(); Thread.Sleep(200); }
            // Overflow is closed but its window has passed, so nothing opens even after five
            // rounds.
            Assert.Equal("DO 0000", Sim(p, "DO "));

            p.StandardInput.WriteLine("di 2 1");
            Wait(() => CEquipServer.GetDIValue("SV_LG", 0, 2) == 1, 10000, "DI polled");
            // "DO 0100" is channel 1, the pump's address.
            Wait(() => { CLogicDOService.DealLogic(); return Sim(p, "DO ") == "DO 0100"; }, 10000, "DO opened by the rule");
            Assert.Single(Lines("调度日志:"));
            Assert.Contains("逻辑控制打开排水泵", Lines("调度日志:")[0]);

            p.StandardInput.WriteLine("di 2 0");
            // oprmode2 = 2 is the action taken once the condition no longer holds. Here it closes
            // the pump.
            Wait(() => { CLogicDOService.DealLogic(); return Sim(p, "DO ") == "DO 0000"; }, 15000, "DO closed by the second action");
            Assert.Contains(Lines("调度日志:"), l => l.Contains("逻辑控制关闭排水泵"));
        }

        [Fact]
        public void Logic_AndGroupWithHoldTime_OpensOnceEveryConditionHeld()
        {
            // --dibits 1000 starts DI 0 (door) closed and DI 1 (smoke) open, so the AND group
            // holds from the start.
            Process p = StartSim("--sn SV_LA --ai 0 --di 4 --do 4 --dibits 1000");
            Wait(() => CEquipServer.GetDIValue("SV_LA", 0, 0) == 1, 20000, "online");
            sys_SensorInfoModel pump = Save("SV_LA", 0, 2, "补水泵", s => s.fParam.basicParam.EnableLogicOpr = true);
            sys_SensorInfoModel door = Save("SV_LA", 1, 0, "门磁");
            sys_SensorInfoModel smoke = Save("SV_LA", 1, 1, "烟感");
            // 同一 fID 的两个条件组成与门，各自保持 1 秒：门磁闭合且烟感断开
            CSensorLogicModel rule = new CSensorLogicModel { fFlag = "1" };
            rule.fParam.opr = new COprLogic { sensorid = pump.fID.ToString(), oprmode = 1 };
            // Both conditions share fID g1, so both must hold, each for oprtime 1 s: door closed
            // (oprmode 1) and smoke open (oprmode 0).
            rule.fParam.listBasic.Add(new CBasicLogic { fID = "g1", fParentID = "", sensorid = door.fID, oprmode = 1, oprtime = 1, logictype = "di" });
            rule.fParam.listBasic.Add(new CBasicLogic { fID = "g1", fParentID = "", sensorid = smoke.fID, oprmode = 0, oprtime = 1, logictype = "di" });
            Assert.Equal("OK", new sys_SensorLogicServices().AddModel(rule));
            CDBSync.Initdb("handinit");
            CLogicDOService.SyncEquipInfo();
            // "DO 0010" is channel 2, the refill pump's address.
            Wait(() => { CLogicDOService.DealLogic(); return Sim(p, "DO ") == "DO 0010"; }, 10000, "DO opened by the AND group");
        }
    }
}
