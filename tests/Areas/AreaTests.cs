using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JYDBSync;
using JYDAL;
using JYDelegate;
using JYDelegate.SysEvent;
using JYModel.Sensor;
using JYTests.Data;
using JYUtil.Sys;
using QuaviTix.CSensor;
using QuaviTix.CShowControl;
using Xunit;

namespace JYTests.Areas
{
    /// <summary>
    /// Drives the area and sensor dialogs against the temporary SQLite database from DbTest,
    /// reading results back through CDBSync.
    /// </summary>
    public class AreaTests : DbTest
    {
        [Fact]
        public void Dialogs_SaveAreaAndSensor_ReachCDBSyncAfterInitdb()
        {
            CDBSync.Init();
            var shown = new List<string>();
            CSensorEvent.SensorInfoShowDelegate show = opr => shown.Add(opr);
            // The event is static, so the handler is removed in finally; otherwise it would keep
            // collecting in later tests. It is added before any Initdb so every reload is counted.
            CSensorEvent.SensorInfoShowThread += show;
            try
            {
                using (var frm = new FrmSensorGroup(null))
                    Assert.Equal("OK", frm.Save());
                // Save only writes the database; the cached lists change only after Initdb, so
                // each save is followed by Initdb before asserting.
                CDBSync.Initdb("handinit");
                sys_SensorGroupModel group = CDBSync.m_SensorGroupInfo.Single();

                // 组态图添加的 DI：只设了类型，对话框换成 DI 的默认图片
                var model = new sys_SensorInfoModel(0) { fSensorMode = 1, fName = "门磁", fLinkInfo = "JY0001", fSensorAddr = 2, fGroupID = group.fID };
                // Only showMode is set and fImgON is left empty; the assert below expects the
                // dialog to fill in kg11.png for DI2.
                model.fParam.basicParam.showMode = "DI2";
                using (var frm = new FrmSensor(model))
                    Assert.Equal("OK", frm.Save());
                CDBSync.Initdb("handinit");
                sys_SensorInfoModel saved = CDBSync.m_SensorInfo.Single();
                Assert.Equal(new object[] { "门磁", 1, "JY0001", 2, group.fID, "kg11.png", "DI2" },
                    new object[] { saved.fName, saved.fSensorMode, saved.fLinkInfo, saved.fSensorAddr, saved.fGroupID, saved.fImgON, saved.fParam.basicParam.showMode });
                // Two Initdb calls have run at this point, and each must raise the show event once
                // with its argument.
                Assert.Equal(new[] { "handinit", "handinit" }, shown);

                // 再次编辑是修改，不是新增
                saved.fName = "后门";
                // The reloaded model carries the fID the database assigned, so this save must
                // update that row; Assert.Single below proves no second row was added.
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

        /// <summary>
        /// Saves one empty area through the dialog and returns it; Single assumes the fresh
        /// database had no other area.
        /// </summary>
        sys_SensorGroupModel AddArea()
        {
            CDBSync.Init();
            using (var frm = new FrmSensorGroup(null))
                Assert.Equal("OK", frm.Save());
            CDBSync.Initdb("handinit");
            return CDBSync.m_SensorGroupInfo.Single();
        }

        /// <summary>
        /// 等区域视图建好后取第一个传感器控件（没有则 null）
        /// </summary>
        static Control Widget(FrmEquipInfoShow show)
        {
            Control widget = null;
            // Polls up to 300 times with 10 ms sleeps, about 3 s. DoEvents lets the view build its
            // controls on this thread. Sensor controls sit two levels below FrmSensorInfoDraw and
            // are the ones with a Tag.
            for (int i = 0; i < 300 && widget == null; i++, Thread.Sleep(10))
            {
                Application.DoEvents();
                widget = show.Controls.OfType<FrmSensorInfoDraw>().SelectMany(f => f.Controls.Cast<Control>())
                    .SelectMany(p => p.Controls.Cast<Control>()).FirstOrDefault(c => c.Tag != null);
            }
            return widget;
        }

        [Fact]
        public void LayoutView_KeepsSavedPositionBeyondDesignerSize()
        {
            sys_SensorGroupModel group = AddArea();
            var model = new sys_SensorInfoModel(0) { fName = "泵", fLinkInfo = "JY0001", fSensorAddr = 1, fGroupID = group.fID };
            model.fParam.basicParam.showMode = "DO1";
            // x = 620 lies beyond the designer size, and the test expects the view to keep it as
            // saved rather than pull it back.
            model.fParam.basicParam.x = 620;
            model.fParam.basicParam.y = 40;
            using (var frm = new FrmSensor(model))
                Assert.Equal("OK", frm.Save());
            CDBSync.Initdb("handinit");
            // SensorMode is static; it is restored in finally so "Draw" does not leak into other
            // tests.
            string oldmode = LoginUser.SensorMode;
            LoginUser.SensorMode = "Draw";
            try
            {
                using (var show = new FrmEquipInfoShow { Size = new Size(1000, 700) })
                {
                    show.Show();
                    CSensorEvent.SensorGroupSelThread(group.fID.ToString());
                    // Left is read before Close because the controls are disposed with the view.
                    int? left = Widget(show)?.Left;
                    show.Close();//与程序一样先关闭视图，刷新线程随之结束
                    Assert.Equal(620, left);
                }
            }
            finally { LoginUser.SensorMode = oldmode; }
        }

        /// <summary>
        /// 编辑模式下拖动的位置：切换区域或关闭视图（在树里选设备）时保存，并退出编辑模式
        /// </summary>
        [Fact]
        public void LayoutView_LeavingEditModeBySwitchingAreaOrClosing_SavesDraggedPositions()
        {
            sys_SensorGroupModel group = AddArea();
            // A second area gives the view somewhere to switch to; it is found below as the area
            // that is not group.
            using (var frm = new FrmSensorGroup(null))
                Assert.Equal("OK", frm.Save());
            var model = new sys_SensorInfoModel(0) { fName = "泵", fLinkInfo = "JY0001", fSensorAddr = 1, fGroupID = group.fID };
            model.fParam.basicParam.showMode = "DO1";
            model.fParam.basicParam.x = 100;
            model.fParam.basicParam.y = 40;
            using (var frm = new FrmSensor(model))
                Assert.Equal("OK", frm.Save());
            CDBSync.Initdb("handinit");
            int other = CDBSync.m_SensorGroupInfo.Single(g => g.fID != group.fID).fID;
            // Reads straight from the database through the services, not the CDBSync cache, so it
            // proves the position was written.
            Func<Point> saved = () => { var p = new sys_SensorInfoServices().GetModels(null).Single().fParam.basicParam; return new Point(p.x, p.y); };
            var edits = new List<string>();
            CSysEvent.UICommondEventDelegate ui = (opr, info) => edits.Add(opr + ":" + info);
            CSysEvent.UICommondEventThread += ui;
            string oldmode = LoginUser.SensorMode;
            LoginUser.SensorMode = "Draw";
            try
            {
                using (var show = new FrmEquipInfoShow { Size = new Size(1000, 700) })
                {
                    show.Show();
                    CSensorEvent.SensorGroupSelThread(group.fID.ToString());
                    Action<Point> dragInEditMode = to =>
                    {
                        Control w = Widget(show);
                        // Calls the private menu handler with the "enableedit" tag, the same way
                        // the menu enters edit mode. Setting Location afterwards stands for the
                        // drag.
                        typeof(FrmSensorInfoDraw).GetMethod("SensorGroupEdit_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(w.FindForm(), new object[] { new ButtonItem { Tag = "enableedit" }, EventArgs.Empty });
                        w.Location = to;
                    };
                    dragInEditMode(new Point(300, 200));
                    // Switching area must save the dragged position and leave edit mode.
                    CSensorEvent.SensorGroupSelThread(other.ToString());
                    Assert.Equal(new Point(300, 200), saved());
                    Assert.Equal(ControlMoverOrResizer.MoveOrResize.Disable, ControlMoverOrResizer.WorkType);

                    CSensorEvent.SensorGroupSelThread(group.fID.ToString());
                    dragInEditMode(new Point(500, 300));
                    show.Close();
                }
                Assert.Equal(new Point(500, 300), saved());
                Assert.Equal(ControlMoverOrResizer.MoveOrResize.Disable, ControlMoverOrResizer.WorkType);
                // Every entry into and exit from edit mode raises one EditSensor command, so two
                // rounds give exactly these four, in this order.
                Assert.Equal(new[] { "EditSensor:Enable", "EditSensor:Disable", "EditSensor:Enable", "EditSensor:Disable" }, edits.Where(x => x.StartsWith("EditSensor")));
            }
            finally
            {
                CSysEvent.UICommondEventThread -= ui;
                LoginUser.SensorMode = oldmode;
                // WorkType is static; it is reset so a failed assert does not leave edit mode on
                // for other tests.
                ControlMoverOrResizer.WorkType = ControlMoverOrResizer.MoveOrResize.Disable;
            }
        }

        [Fact]
        public void IconView_AddDevice_UsesStationAreasWithoutWebApi()
        {
            AddArea();
            // The original list is restored in finally because m_SensorGroup is shared by every
            // test.
            List<string> oldgroups = CDBSync.m_SensorGroup;
            CDBSync.m_SensorGroup = new List<string>();//web API 不可用：没有设备分组
            var opened = new List<string>();
            // A WinForms timer ticks on the UI thread even while a modal dialog runs its own loop.
            // It closes every form except the view and records its type, so the test expects only
            // FrmSensor to open and no message box.
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (!(f is FrmSensorInfoShow)) { opened.Add(f.GetType().Name); f.Close(); }
            };
            try
            {
                using (var view = new FrmSensorInfoShow())
                {
                    t.Start();
                    typeof(FrmSensorInfoShow).GetMethod("SensorInfoEdit_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(view, new object[] { new ButtonItem { Tag = "new" }, EventArgs.Empty });
                }
            }
            finally { t.Stop(); CDBSync.m_SensorGroup = oldgroups; }
            Assert.Equal(new[] { "FrmSensor" }, opened);
        }
    }
}
