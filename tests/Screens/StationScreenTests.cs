using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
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
            IntPtr handle = frm.Handle;
            // 服务线程发出的行经界面线程显示
            foreach (string line in new[] { "第一行", "第二行" })
            {
                int count = frm.listEvent.Items.Count;
                var service = new Thread(() => CSysEvent.SysEventShowThread(line, LogType.Info));
                service.Start();
                service.Join();
                for (int i = 0; i < 100 && frm.listEvent.Items.Count == count; i++)
                    Application.DoEvents();
            }
            Assert.Equal(2, frm.listEvent.Items.Count);
            Assert.Contains("第二行", frm.listEvent.Items[0].ToString());
            Assert.Contains("第一行", frm.listEvent.Items[1].ToString());

            frm.Dispose();
            Assert.True(CSysEvent.SysEventShowThread == null
                || CSysEvent.SysEventShowThread.GetInvocationList().All(d => d.Target != frm));
        }

        static void ClickNode(TreeView tree, TreeNode node)
        {
            typeof(TreeView).GetMethod("OnNodeMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2) });
        }

        [Fact]
        public void Tree_ClickOnSelectedAreaOrDevice_RaisesShow()
        {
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
                    tree.treeMain.SelectedNode = areas; // 获得焦点时自动选中第一个节点：不切换
                    Assert.Equal(new string[0], shown);
                    ClickNode(tree.treeMain, areas); // 再点已选中的区域：显示区域视图
                    Assert.Equal(new[] { "group:0" }, shown);
                    ClickNode(tree.treeMain, tree.treeMain.Nodes[1].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "配电"));
                }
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
    }
}
