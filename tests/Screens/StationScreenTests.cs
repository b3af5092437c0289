using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EquipServer;
using JYDBSync;
using JYDelegate;
using JYDelegate.SysEvent;
using JYModel;
using JYUtil.Log;
using QuaviTix.CSensor;
using Xunit;

namespace JYTests.Screens
{
    public class StationScreenTests
    {
        [Fact]
        public void EventPanel_ListsRaisedLinesNewestFirst_AndLetsGoOnClose()
        {
            var frm = new FrmSysEvent();
            // Reading Handle forces the window to be created, so lines raised on another thread
            // have a form to be posted to.
            IntPtr handle = frm.Handle;
            // 服务线程发出的行经界面线程显示
            foreach (string line in new[] { "第一行", "第二行" })
            {
                int count = frm.listEvent.Items.Count;
                // The line is raised off the UI thread. It only reaches the list once queued
                // messages are pumped, so the loop below pumps until the count changes, for at
                // most 100 rounds.
                var service = new Thread(() => CSysEvent.SysEventShowThread(line, LogType.Info));
                service.Start();
                service.Join();
                for (int i = 0; i < 100 && frm.listEvent.Items.Count == count; i++)
                    Application.DoEvents();
            }
            Assert.Equal(2, frm.listEvent.Items.Count);
            // Newest first: the line raised last sits at index 0.
            Assert.Contains("第二行", frm.listEvent.Items[0].ToString());
            Assert.Contains("第一行", frm.listEvent.Items[1].ToString());

            frm.Dispose();
            // After Dispose the form must no longer be in the invocation list. A delegate left
            // null is also accepted.
            Assert.True(CSysEvent.SysEventShowThread == null
                || CSysEvent.SysEventShowThread.GetInvocationList().All(d => d.Target != frm));
        }

        static void ClickNode(TreeView tree, TreeNode node)
        {
            // OnNodeMouseClick is protected, so reflection raises it to stand in for a real click.
            // The point passed lies inside the node's bounds.
            typeof(TreeView).GetMethod("OnNodeMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2) });
        }

        [Fact]
        public void Tree_ClickOnSelectedAreaOrDevice_RaisesShow()
        {
            // CDBSync is static and shared with other tests. Its lists are saved here and restored
            // in finally.
            var oldinfos = CDBSync.m_equipinfos; var oldtypes = CDBSync.m_equiptype;
            var oldrights = CDBSync.m_UserAuthoritys; var oldgroups = CDBSync.m_SensorGroup;
            var shown = new List<string>();
            CSensorEvent.EquipInfoShowDelegate show = (type, id) => shown.Add(type + ":" + id);
            CSensorEvent.SensorGroupSelDelegate area = id => shown.Add("group:" + id);
            CSensorEvent.EquipInfoShowThread += show;
            CSensorEvent.SensorGroupSelThread += area;
            try
            {
                CDBSync.m_equipinfos = new List<sys_EquipInfoModel> {
                    new sys_EquipInfoModel { fID = "5", fUNID = "SN5", fName = "泵房", fGroup = "一号楼", fEquipType = "T1" },
                    new sys_EquipInfoModel { fID = "6", fUNID = "SN6", fName = "配电", fGroup = "一号楼", fEquipType = "T2" } };
                CDBSync.m_equiptype = new List<sys_EquipTypeModel> {
                    new sys_EquipTypeModel { fEquipType = "T1", fDONum = 4 }, new sys_EquipTypeModel { fEquipType = "T2", fDONum = 8 } };
                CDBSync.m_UserAuthoritys = new List<sys_UserAuthorityModel> { new sys_UserAuthorityModel { fEquipID = "6", fOpr = 1 } };
                CDBSync.m_SensorGroup = new List<string> { "一号楼" };
                using (var tree = new FrmSensorGroupTree())
                {
                    tree.Show();
                    TreeNode areas = tree.treeMain.Nodes[0];
                    // Selecting the node in code, as happens when the tree gains focus, must not
                    // raise any event.
                    tree.treeMain.SelectedNode = areas; // 获得焦点时自动选中第一个节点：不切换
                    Assert.Equal(new string[0], shown);
                    ClickNode(tree.treeMain, areas); // 再点已选中的区域：显示区域视图
                    Assert.Equal(new[] { "group:0" }, shown);
                    // Devices sit under the second root node, grouped by area. "配电" is the device
                    // with fID 6 and type T2.
                    ClickNode(tree.treeMain, tree.treeMain.Nodes[1].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "配电"));
                }
                // The device click also updates the selection: type T2 gives fDONum 8, and the
                // rights entry with fEquipID 6 gives fOpr 1.
                Assert.Equal("6", CDBSync.sel_equip_id);
                Assert.Equal("SN6", CDBSync.sel_equip_unid);
                Assert.Equal(8, CDBSync.sel_equiptype.fDONum);
                Assert.Equal(1, CDBSync.sel_UserAuthority.fOpr);
                Assert.Equal(new[] { "group:0", "equip:6" }, shown);
            }
            finally
            {
                CSensorEvent.EquipInfoShowThread -= show;
                CSensorEvent.SensorGroupSelThread -= area;
                CDBSync.m_equipinfos = oldinfos; CDBSync.m_equiptype = oldtypes;
                CDBSync.m_UserAuthoritys = oldrights; CDBSync.m_SensorGroup = oldgroups;
            }
        }

        /// <summary>
        /// 设备视图的DO操作：双击DO图标要操作权限；区域菜单“全部反转”逐个通道按当前状态取反。
        /// 设备的命令队列里取出的操作为“类型 参数”
        /// </summary>
        [Fact]
        public void DeviceView_TileNeedsOperateRight_InvertAllTogglesEachOutput()
        {
            var oldmodel = CDBSync.sel_InfoModel; var oldtype = CDBSync.sel_equiptype;
            var oldunid = CDBSync.sel_equip_unid; var oldright = CDBSync.sel_UserAuthority;
            // regdo 0x05 is binary 0101, so channels 1 and 3 (1-based) start open. Inverting all
            // therefore gives CLOSE 1, OPEN 2, CLOSE 3, OPEN 4.
            var equip = new CEquipInfo("SCR_DO", new sys_EquipUNIDModel { sn = "SCR_DO", donum = 4, regdo = new[] { 0x05, 0, 0, 0 } }, "TCP_test");
            equip.m_model.IsOnline = true;
            var queue = (System.Collections.Concurrent.ConcurrentQueue<COprParam>)typeof(CEquipInfo)
                .GetField("qOprParam", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(equip);
            // The queue is drained in order, so each check sees only the commands queued since the
            // previous one.
            Func<string[]> sent = () => { var l = new List<string>(); COprParam o; while (queue.TryDequeue(out o)) l.Add(o.OprType + " " + o.Oprinfo); return l.ToArray(); };
            int boxes = 0;
            // A modal message box would block the test. This UI timer ticks while the box pumps
            // messages, closes the box and counts it.
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                { boxes++; f.Close(); }
            };
            // The device is registered under its SN so the view can find it. It is removed again
            // in finally.
            CEquipServer.DicEquipInfo["SCR_DO"] = equip;
            try
            {
                var model = new sys_EquipInfoModel { fID = "9", fUNID = "SCR_DO", fName = "泵房" };
                for (int i = 0; i < 4; i++) model.fDOName[i] = "泵" + i;
                CDBSync.sel_InfoModel = model;
                CDBSync.sel_equiptype = new sys_EquipTypeModel { fDONum = 4 };
                CDBSync.sel_equip_unid = "SCR_DO";
                CDBSync.sel_UserAuthority = new sys_UserAuthorityModel { fEquipID = "9", fOpr = 0, fDelete = 0 };//只读
                using (var form = new Form())
                using (var view = new CUIDIDO { Dock = DockStyle.Fill })
                {
                    form.Controls.Add(view);
                    form.Show();
                    view.ShowInit();
                    var list = (ListView)typeof(CUIDIDO).GetField("listViewExMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    // Item 1 is off, so a permitted double-click opens it. Oprinfo is 1-based,
                    // which gives "OPEN 2".
                    list.Items[1].Selected = true;//泵1，关
                    Action dblclick = () => typeof(CUIDIDO).GetMethod("listViewExMain_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(view, new object[] { list, EventArgs.Empty });
                    t.Start();
                    dblclick();
                    Assert.Equal(1, boxes);//无操作权限
                    Assert.Empty(sent());

                    CDBSync.sel_UserAuthority.fOpr = 1;
                    dblclick();
                    Assert.Equal(new[] { "OPEN 2" }, sent());

                    typeof(CUIDIDO).GetMethod("AreaSensorOpr_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(view, new object[] { new DevComponents.DotNetBar.ButtonItem { Tag = "dir" }, EventArgs.Empty });
                    Assert.Equal(new[] { "CLOSE 1", "OPEN 2", "CLOSE 3", "OPEN 4" }, sent());
                    // Still one box: neither the permitted double-click nor the invert shows a
                    // box.
                    Assert.Equal(1, boxes);
                }
            }
            finally
            {
                t.Stop();
                CEquipServer.DicEquipInfo.TryRemove("SCR_DO", out _);
                CDBSync.sel_InfoModel = oldmodel; CDBSync.sel_equiptype = oldtype;
                CDBSync.sel_equip_unid = oldunid; CDBSync.sel_UserAuthority = oldright;
            }
        }
    }
}
