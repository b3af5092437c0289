using System;
using System.Collections.Generic;
using System.Linq;
using JYDAL;
using JYDBSync;
using JYModel;
using JYModel.Custom;
using JYModel.Sensor;
using JYModel.SensorLogic;
using JYTests.Data;
using Xunit;

namespace JYTests.Sync
{
    public class SyncTests : DbTest
    {
        /// <summary>
        /// The row is read back so the returned model carries the stored fID; this relies on the
        /// new row coming last.
        /// </summary>
        static sys_SensorInfoModel AddSensor(int group, int mode, int addr, string unid)
        {
            sys_SensorInfoModel s = new sys_SensorInfoModel(mode) { fGroupID = group, fName = "S" + mode + "_" + addr, fLinkInfo = unid, fSensorAddr = addr };
            // GetEquipParam_KnownAndUnknownDevice checks this value.
            s.fParam.basicParam.NetType = 2;
            Assert.Equal("OK", new sys_SensorInfoServices().AddModel(s));
            return new sys_SensorInfoServices().GetModels().Last();
        }

        [Fact]
        public void Initdb_LoadsSavedSensorGroupAndLogic_AndMovesCounter()
        {
            CDBSync.Init();
            Assert.Equal("OK", new sys_SensorGroupServices().AddModel(new sys_SensorGroupModel("一号区")));
            int gid = new sys_SensorGroupServices().GetModels().Single().fID;
            sys_SensorInfoModel s = AddSensor(gid, 0, 1, "JY0001");
            CSensorLogicModel logic = new CSensorLogicModel();
            // The logic row is keyed by group id, the timing row by sensor id.
            logic.fFlag = gid.ToString();
            logic.fParam.opr.sensorid = s.fID.ToString();
            Assert.Equal("OK", new sys_SensorLogicServices().AddModel(logic));
            Assert.Equal("OK", new sys_SensorTimingServices().AddModel(new CSensorTimingModel { fFlag = s.fID.ToString() }));

            // Each Initdb call raises dbsynctime by exactly one.
            int before = CDBSync.dbsynctime;
            CDBSync.Initdb("handinit");
            Assert.Equal(before + 1, CDBSync.dbsynctime);
            Assert.Equal("S0_1", CDBSync.FindSensorInfoModel(s.fID).fName);
            // Lookup by int and by numeric string returns the same cached instance; a non-numeric
            // string gives null.
            Assert.Same(CDBSync.FindSensorInfoModel(s.fID), CDBSync.FindSensorInfoModel(s.fID.ToString()));
            Assert.Null(CDBSync.FindSensorInfoModel("x"));
            Assert.Equal("一号区", CDBSync.FindGroupModel(gid).fName);
            Assert.Null(CDBSync.FindGroupModel(gid + 1));
            // 只有逻辑行，定时行不算
            Assert.Equal(s.fID.ToString(), CDBSync.m_SensorLogicInfo.Single().fParam.opr.sensorid);
        }

        [Fact]
        public void GetEquipParam_KnownAndUnknownDevice()
        {
            CDBSync.Init();
            AddSensor(1, 0, 0, "JY0001");
            CDBSync.Initdb("handinit");
            Assert.Equal(2, CDBSync.GetEquipParam("JY0001").basicParam.NetType);
            Assert.Null(CDBSync.GetEquipParam("JY9999"));
        }

        [Fact]
        public void RqHistory_BuildsDoDiAndAveragedAiCurves()
        {
            DateTime t0 = DateTime.Now.AddMinutes(-10);
            List<sys_EquipHistoryModel> rows = new List<sys_EquipHistoryModel>();
            for (int i = 0; i < 30; i++)
            {
                sys_EquipNowModel now = new sys_EquipNowModel { SN = "JY0001", ip = "TCP_127.0.0.1:5000" };
                now.AITime = now.DOTime = t0.AddSeconds(i);
                now.DITime = t0.AddSeconds(i + 100);
                now.regdo[1] = i >= 10 ? 1 << 2 : 0;   // DO 10
                now.regdi[0] = i >= 20 ? 1 << 3 : 0;   // DI 3
                now.regai[4] = i < 15 ? 10 : 20;       // AI 4
                sys_EquipHistoryModel h = new sys_EquipHistoryModel();
                h.Copy(now);
                rows.Add(h);
            }
            Assert.Equal("OK", new sys_EquipHistoryServices().InsertDataExec(rows));
            CSensorHistoryDB db = new CSensorHistoryDB();

            List<CSensorHistory> dox = db.RqHistory(new sys_SensorInfoModel(0) { fLinkInfo = "JY0001", fSensorAddr = 10 }, t0, t0.AddSeconds(29), 1);
            Assert.Equal(30, dox.Count);
            // Step 1 gives one point per second, 30 points; DO turns on at i = 10.
            Assert.Equal(new double[] { 0, 1 }, new[] { dox[9].value, dox[10].value });

            // DI 按 DITime 过滤：DITime 比 DOTime 晚 100 秒
            List<CSensorHistory> di = db.RqHistory(new sys_SensorInfoModel(1) { fLinkInfo = "JY0001", fSensorAddr = 3 }, t0.AddSeconds(100), t0.AddSeconds(129), 1);
            Assert.Equal(30, di.Count);
            // The DI bit is set for i = 20..29, so 10 of 30 points are 1.
            Assert.Equal(10, di.Count(p => p.value == 1));

            // 两个 15 秒的桶，各用自己的起始时间，最后一个桶也输出
            List<CSensorHistory> ai = db.RqHistory(new sys_SensorInfoModel(2) { fLinkInfo = "JY0001", fSensorAddr = 4 }, t0, t0.AddSeconds(29), 14);
            Assert.Equal(2, ai.Count);
            // Samples 0–14 are all 10 and samples 15–29 all 20, so each average is exact.
            Assert.Equal(10, ai[0].value);
            // Times are compared to the second so sub-second parts do not matter.
            Assert.Equal(t0.ToString("HH:mm:ss"), ai[0].time.ToString("HH:mm:ss"));
            Assert.Equal(20, ai[1].value);
            Assert.Equal(t0.AddSeconds(15).ToString("HH:mm:ss"), ai[1].time.ToString("HH:mm:ss"));
        }
    }
}
