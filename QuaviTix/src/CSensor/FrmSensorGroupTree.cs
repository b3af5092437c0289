using JYDBSync;
using JYDelegate;
using JYModel;
using JYModel.Sensor;
using System;
using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 系统树：区域（sensor_group）与设备（按分组）。选区域发 SensorGroupSelThread，
    /// 选设备先 CDBSync.SelEquipID，再发 EquipSelThread 和 EquipInfoShowThread
    /// </summary>
    public class FrmSensorGroupTree : DevComponents.DotNetBar.OfficeForm
    {
        public TreeView treeMain = new TreeView();

        public FrmSensorGroupTree()
        {
            Text = "系统树";
            FormBorderStyle = FormBorderStyle.None;
            treeMain.Dock = DockStyle.Fill;
            // Keeps the chosen node highlighted when the tree loses focus.
            treeMain.HideSelection = false;
            treeMain.AfterSelect += treeMain_AfterSelect;
            treeMain.NodeMouseClick += treeMain_NodeMouseClick;
            Controls.Add(treeMain);
            CSensorEvent.EquipTreeShowThread += TreeShow;
            // Both events rebuild the whole tree; opr does not change what is drawn.
            CSensorEvent.EquipTreeUpdateThread += TreeShow;
            FormClosed += (s, e) => EventClose();
            Disposed += (s, e) => EventClose();
            TreeShow("");
        }

        private void EventClose()
        {
            CSensorEvent.EquipTreeShowThread -= TreeShow;
            CSensorEvent.EquipTreeUpdateThread -= TreeShow;
        }

        public void TreeShow(string opr)
        {
            if (IsDisposed) return;
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new Action<string>(TreeShow), opr);
                return;
            }
            treeMain.BeginUpdate();
            treeMain.Nodes.Clear();
            TreeNode areas = treeMain.Nodes.Add("区域");
            areas.Tag = "group_0";//区域视图（0 为第一个区域），在其中添加区域
            foreach (sys_SensorGroupModel group in CDBSync.m_SensorGroupInfo)
                areas.Nodes.Add(new TreeNode(group.fName) { Tag = "group_" + group.fID });
            TreeNode equips = treeMain.Nodes.Add("设备");
            // Devices are listed under the group whose name equals their fGroup.
            foreach (string group in CDBSync.m_SensorGroup)
            {
                TreeNode node = equips.Nodes.Add(group);
                foreach (sys_EquipInfoModel model in CDBSync.m_equipinfos)
                {
                    if (model.fGroup == group)
                        node.Nodes.Add(new TreeNode(model.fName) { Tag = "equip_" + model.fID });
                }
            }
            treeMain.ExpandAll();
            treeMain.EndUpdate();
        }

        //点中节点文字即选择，已选中的节点（如获得焦点时自动选中的第一个节点）再点也显示
        private void treeMain_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only clicks on the node text count, not the expander or blank row space.
            if (e.Button == MouseButtons.Left && e.Node.Bounds.Contains(e.Location)) Choose(e.Node);
        }

        //键盘选择；程序或获得焦点时的自动选中（Unknown）不算选择
        private void treeMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.ByKeyboard) Choose(e.Node);
        }

        private void Choose(TreeNode node)
        {
            string tag = node.Tag as string;
            if (tag == null) return;
            // Takes everything after the first underscore as the id.
            string id = tag.Substring(tag.IndexOf('_') + 1);
            if (tag.StartsWith("group_"))
            {
                CSensorEvent.SensorGroupSelThread?.Invoke(id);
            }
            else
            {
                // Done before the events, so handlers reading CDBSync.sel_* see the new equipment.
                CDBSync.SelEquipID(id);
                CSensorEvent.EquipSelThread?.Invoke("equip", id);
                CSensorEvent.EquipInfoShowThread?.Invoke("equip", id);
            }
        }
    }
}
