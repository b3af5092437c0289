using EquipServer;
using JYAPIModel.Equip;
using JYDBSync;
using JYDelegate;
using JYUtil.Sys;
using JYUtil.Util;
using System;
using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 实时显示：树里选的设备显示为 CUIAI + CUIDIDO（选中后 ShowInit，定时 ShowValue），
    /// 选的区域显示为区域视图（LoginUser.SensorMode 所存的模式，见 CreateAreaView）
    /// </summary>
    public class FrmEquipInfoShow : DevComponents.DotNetBar.OfficeForm
    {
        private Panel panelEquip = new Panel();
        private Label lblState = new Label();
        private CUIAI uiAI = new CUIAI();
        private CUIDIDO uiDIDO = new CUIDIDO();
        /// <summary>
        /// A Windows Forms timer, so ShowValue runs on the UI thread each second.
        /// </summary>
        private Timer tmrValue = new Timer();
        private Form areaView = null;
        private string areaMode = "";
        private string areaGroupID = "";

        public FrmEquipInfoShow()
        {
            Text = "实时显示";
            FormBorderStyle = FormBorderStyle.None;
            panelEquip.Dock = DockStyle.Fill;
            uiDIDO.Dock = DockStyle.Fill;
            uiAI.Dock = DockStyle.Left;
            uiAI.Width = 360;
            lblState.Dock = DockStyle.Top;
            lblState.Height = 24;
            panelEquip.Controls.Add(uiDIDO);
            panelEquip.Controls.Add(uiAI);
            // The last control added docks first: the label spans the top, uiAI takes the left,
            // uiDIDO fills the rest.
            panelEquip.Controls.Add(lblState);
            Controls.Add(panelEquip);

            tmrValue.Interval = 1000;
            tmrValue.Tick += (s, e) => ShowValue();
            tmrValue.Start();
            CSensorEvent.EquipInfoShowThread += EquipInfoShow;
            CSensorEvent.SensorGroupSelThread += SensorGroupSel;
            CSensorEvent.SensorShowModeThread += SensorShowMode;
            FormClosed += (s, e) => EventClose();
            Disposed += (s, e) => EventClose();
            //登录同步时已选中的设备
            panelEquip.Visible = false;
            // Login sync may have selected equipment before this form subscribed, so it is shown
            // now.
            if (CDBSync.sel_InfoModel != null)
                EquipInfoShow("equip", CDBSync.sel_equip_id);
        }

        private void EventClose()
        {
            tmrValue.Stop();
            CSensorEvent.EquipInfoShowThread -= EquipInfoShow;
            CSensorEvent.SensorGroupSelThread -= SensorGroupSel;
            CSensorEvent.SensorShowModeThread -= SensorShowMode;
            CloseAreaView();
        }

        /// <summary>
        /// True means run now. False means disposed, or the call was queued to re-enter the same
        /// handler on the UI thread. Before the handle exists, it runs inline.
        /// </summary>
        private bool OnUIThread(Delegate method, params object[] args)
        {
            if (IsDisposed) return false;
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(method, args);
                return false;
            }
            return true;
        }

        //设备
        private void EquipInfoShow(string type, string id)
        {
            if (!OnUIThread(new CSensorEvent.EquipInfoShowDelegate(EquipInfoShow), type, id)) return;
            CloseAreaView();
            panelEquip.Visible = true;
            uiAI.ShowInit();
            uiDIDO.ShowInit();
            ShowState();
        }

        private void ShowValue()
        {
            if (!panelEquip.Visible || CDBSync.sel_InfoModel == null) return;
            uiAI.ShowValue();
            uiDIDO.ShowValue();
            ShowState();
        }

        //设备在线状态
        private void ShowState()
        {
            string state = "未登录";
            try
            {
                // The last matching unid wins; no match leaves "未登录".
                foreach (EquipState equip in CEquipServer.GetEquipInfo(0))
                {
                    if (equip.unid == CDBSync.sel_equip_unid)
                        state = (equip.IsOnline == 1 ? "在线 " : "离线 ") + equip.ClientInfo;
                }
            }
            catch (InvalidOperationException) { return; }//设备表正被服务线程修改，下次再显示
            lblState.Text = string.Format("{0} [{1}]  {2}", CDBSync.sel_equip_name, CDBSync.sel_equip_unid, state);
        }

        //区域
        private void SensorGroupSel(string groupid)
        {
            if (!OnUIThread(new CSensorEvent.SensorGroupSelDelegate(SensorGroupSel), groupid)) return;
            areaGroupID = groupid;
            ShowArea(LoginUser.SensorMode);
        }

        private void SensorShowMode(string mode)
        {
            if (!OnUIThread(new CSensorEvent.SensorShowModeDelegate(SensorShowMode), mode)) return;
            // Rebuilds only if a view is open and the mode changed; otherwise the next group
            // selection reads LoginUser.SensorMode.
            if (areaView != null && mode != areaMode)
            {
                CloseAreaView();
                ShowArea(mode);
            }
        }

        private void ShowArea(string mode)
        {
            panelEquip.Visible = false;
            // An open view of the same mode follows group changes itself, so it is kept.
            if (areaView != null && mode == areaMode) return;
            CloseAreaView();
            areaMode = mode;
            // A non-numeric group id becomes 0.
            areaView = CreateAreaView(mode, Util.ToInt32(areaGroupID, 0));
            if (areaView == null) return;
            // Windows Forms refuses to add a top-level form as a child control, so this comes
            // before Controls.Add.
            areaView.TopLevel = false;
            areaView.FormBorderStyle = FormBorderStyle.None;
            areaView.Dock = DockStyle.Fill;
            areaView.Bounds = ClientRectangle;//首次显示（Shown）时建控件，先给它最终大小，存的位置不被压到设计尺寸内
            Controls.Add(areaView);
            areaView.Visible = true;
        }

        /// <summary>
        /// 区域视图在此创建："Draw" 为组态图（FrmSensorInfoDraw），其他为图标（FrmSensorInfoShow）。
        /// 已显示的视图自己跟随 SensorGroupSelThread 切换区域。
        /// </summary>
        private Form CreateAreaView(string mode, int groupid)
        {
            if (mode == "Draw") return new FrmSensorInfoDraw { groupid = groupid };
            return new FrmSensorInfoShow { groupid = groupid };
        }

        private void CloseAreaView()
        {
            if (areaView == null) return;
            // Removed from the controls first, so the closed form is not left as a child.
            Controls.Remove(areaView);
            areaView.Close();
            areaView.Dispose();
            areaView = null;
        }
    }
}
