using System.Collections.Generic;
using System.Linq;
using JYAPIModel.msgAPI;
using JYDAL;
using JYModel.Sensor;
using JYModel.SensorLogic;
using Xunit;

namespace JYTests.Data
{
    public class SensorTests : DbTest
    {
        [Fact]
        public void EmptyTables_GiveEmptyLists()
        {
            // Each DAL returns an empty list, not null, when its table has no rows.
            Assert.Empty(new sys_SensorGroupServices().GetModels());
            Assert.Empty(new sys_SensorInfoServices().GetModels());
            Assert.Empty(new sys_SensorLogicServices().GetModels());
            Assert.Empty(new sys_SensorTimingServices().GetModels("fFlag='1'"));
        }

        [Fact]
        public void BadWhere_GivesEmptyList()
        {
            // A where clause naming an unknown column yields an empty list rather than an
            // exception.
            Assert.Empty(new sys_SensorInfoServices().GetModels("noSuchColumn=1"));
        }

        [Fact]
        public void Group_AddUpdateDelete()
        {
            sys_SensorGroupServices dal = new sys_SensorGroupServices();
            // AddModel reports success with the literal string "OK". fID is assigned by the
            // database, so it is read back rather than set here.
            Assert.Equal("OK", dal.AddModel(new sys_SensorGroupModel("一楼") { fRemark = "r", fScreenStyle = 2 }));
            sys_SensorGroupModel g = dal.GetModels().Single();
            Assert.True(g.fID > 0);
            Assert.Equal(2, g.fScreenStyle);

            g.fName = "二楼";
            Assert.Equal("OK", dal.UpdateModel(g.fID.ToString(), g));
            // The column/value overload takes values as text: "5" lands in the integer
            // fScreenStyle.
            Assert.Equal("OK", dal.UpdateModel(g.fID.ToString(), new List<jsonparam> { new jsonparam("fScreenStyle", "5") }));
            g = dal.GetModels("fID=" + g.fID).Single();
            Assert.Equal("二楼", g.fName);
            Assert.Equal(5, g.fScreenStyle);

            // Updating an id that has no row must not report "OK".
            Assert.NotEqual("OK", dal.UpdateModel("999", g));
            Assert.Equal("OK", dal.DeleteModel(g.fID.ToString()));
            Assert.Empty(dal.GetModels());
        }

        [Fact]
        public void Sensor_CRUD_ParamStoredEncrypted()
        {
            sys_SensorInfoServices dal = new sys_SensorInfoServices();
            sys_SensorInfoModel m = new sys_SensorInfoModel(4) { fGroupID = 3, fName = "温度", fLinkInfo = "SN01", fX0 = 0.5, fX1 = 2 };
            m.fParam.basicParam.showMode = "AI1";
            m.fParam.basicParam.x = 40;
            Assert.Equal("OK", dal.AddModel(m));
            Assert.Equal("OK", dal.AddModel(new sys_SensorInfoModel(0) { fGroupID = 4 }));

            string stored;
            using (CDBHelp h = new CDBHelp())
                stored = h.SelectDataTableExec("sensor_info", "fParam", "fGroupID=3").Rows[0][0].ToString();
            Assert.DoesNotContain("AI1", stored);
            Assert.DoesNotContain("{", stored);

            sys_SensorInfoModel r = dal.GetModels("fGroupID=3").Single();
            Assert.Equal("AI1", r.fParam.basicParam.showMode);
            Assert.Equal(40, r.fParam.basicParam.x);
            Assert.Equal("t1_2.png", r.fImgON);
            // With fX0 = 0.5 and fX1 = 2, a raw 5 gives 5 × 2 + 0.5 = 10.5.
            Assert.Equal(10.5, r.MathAIValue(5));

            r.fName = "湿度";
            Assert.Equal("OK", dal.UpdateModel(r.fID.ToString(), r));
            r.fParam.basicParam.EnableLogicOpr = true;
            // A partial update of fParam passes fParamToString(), the stored form, not plain JSON.
            Assert.Equal("OK", dal.UpdateModel(r.fID.ToString(), new List<jsonparam> { new jsonparam("fParam", r.fParamToString()) }));
            r = dal.GetModels("fID=" + r.fID).Single();
            Assert.Equal("湿度", r.fName);
            Assert.True(r.fParam.basicParam.EnableLogicOpr);

            // DeleteGroupModel removes only the sensors of group 3; the group 4 sensor survives.
            Assert.Equal("OK", dal.DeleteGroupModel("3"));
            Assert.Equal(4, dal.GetModels().Single().fGroupID);
            Assert.Equal("OK", dal.DeleteModel(dal.GetModels().Single().fID.ToString()));
            Assert.Empty(dal.GetModels());
        }

        [Fact]
        public void LogicAndTimingRows_DeletingGroupLogicKeepsTimingOfSameId()
        {
            sys_SensorLogicServices logic = new sys_SensorLogicServices();
            sys_SensorTimingServices timing = new sys_SensorTimingServices();
            CSensorLogicModel rule = new CSensorLogicModel { fFlag = "3" };
            rule.fParam.opr.sensorid = "7";
            rule.fParam.opr.oprmode = 1;
            rule.fParam.listBasic.Add(new CBasicLogic { sensorid = 5, oprvalue = 2.5 });
            Assert.Equal("OK", logic.AddModel(rule));
            CSensorTimingModel t = new CSensorTimingModel { fFlag = "3" };
            t.fParam.listTiming.Add(new sys_SensorTimingModel { fRemark = "早" });
            Assert.Equal("OK", timing.AddModel(t));

            CSensorLogicModel r = logic.GetModels("fFlag='3'").Single();
            Assert.Equal("7", r.fParam.opr.sensorid);
            Assert.Equal(2.5, r.fParam.listBasic.Single().oprvalue);
            r.fParam.opr.oprmode2 = 2;
            Assert.Equal("OK", logic.UpdateModel(r.fID, r));
            Assert.Equal(2, logic.GetModels().Single().fParam.opr.oprmode2);
            CSensorTimingModel tr = timing.GetModels("fFlag='3'").Single();
            Assert.Equal("早", tr.fParam.listTiming.Single().fRemark);

            // Logic and timing rows share the fFlag "3", yet deleting the logic group leaves the
            // timing row in place.
            Assert.Equal("OK", logic.DeleteGroupModel("3"));
            Assert.Empty(logic.GetModels());
            Assert.Single(timing.GetModels());

            Assert.Equal("OK", timing.DeleteModelID("3"));
            Assert.Empty(timing.GetModels());
        }
    }
}
