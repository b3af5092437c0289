using System.Collections.Generic;
using System.Linq;
using JYDBSync;
using JYDelegate;
using JYModel.Sensor;
using JYTests.Data;
using QuaviTix.CSensor;
using Xunit;

namespace JYTests.Areas
{
    public class AreaTests : DbTest
    {
        [Fact]
        public void Dialogs_SaveAreaAndSensor_ReachCDBSyncAfterInitdb()
        {
            CDBSync.Init();
            var shown = new List<string>();
            CSensorEvent.SensorInfoShowDelegate show = opr => shown.Add(opr);
            CSensorEvent.SensorInfoShowThread += show;
            try
            {
                using (var frm = new FrmSensorGroup(null))
                    Assert.Equal("OK", frm.Save());
                CDBSync.Initdb("handinit");
                sys_SensorGroupModel group = CDBSync.m_SensorGroupInfo.Single();

                // 组态图添加的 DI：只设了类型，对话框换成 DI 的默认图片
                var model = new sys_SensorInfoModel(0) { fSensorMode = 1, fName = "门磁", fLinkInfo = "JY0001", fSensorAddr = 2, fGroupID = group.fID };
                model.fParam.basicParam.showMode = "DI2";
                using (var frm = new FrmSensor(model))
                    Assert.Equal("OK", frm.Save());
                CDBSync.Initdb("handinit");
                sys_SensorInfoModel saved = CDBSync.m_SensorInfo.Single();
                Assert.Equal(new object[] { "门磁", 1, "JY0001", 2, group.fID, "kg11.png", "DI2" },
                    new object[] { saved.fName, saved.fSensorMode, saved.fLinkInfo, saved.fSensorAddr, saved.fGroupID, saved.fImgON, saved.fParam.basicParam.showMode });
                Assert.Equal(new[] { "handinit", "handinit" }, shown);

                // 再次编辑是修改，不是新增
                saved.fName = "后门";
                using (var frm = new FrmSensor(saved))
                    Assert.Equal("OK", frm.Save());
                CDBSync.Initdb("handinit");
                Assert.Equal("后门", CDBSync.FindSensorInfoModel(saved.fID).fName);
                Assert.Single(CDBSync.m_SensorInfo);
            }
            finally
            {
                CSensorEvent.SensorInfoShowThread -= show;
            }
        }
    }
}
