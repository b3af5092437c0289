/*
 * Hosts the sensor monitoring screen as a borderless docking layout and embeds child forms for the
 * group tree, live equipment info, event logs and user operations into its docked panels. On load
 * it subscribes to three static events, and it unsubscribes them while closing. When first shown
 * it builds the child forms and then applies the configured visibility of each bar and tab. Sensor
 * mode values that arrive through the event are written to the user settings only when they differ
 * from the current mode.
 */
using JYUtil.Sys;
using System;
using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    public partial class FrmSensorNow : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Child forms held for the form's lifetime; they are created once in InitScreen when the
        /// form is first shown.
        /// </summary>
        private FrmSensorGroupTree frmtree;
        private FrmEquipInfoShow frmInfo;
        private FrmAlarmEvent frmAlarmEvent;
        private FrmSensorEvent frmSensorEvent;
        private FrmSysEvent frmSysEvent;
        private FrmUserOpr frmUserOpr;
        public FrmSensorNow()
        {
            InitializeComponent();
        }
        private void FrmSensorNow_Load(object sender, EventArgs e)
        {
            // These are static events, so the handlers must be removed in FormClosing, or the
            // publishers keep this form alive and keep calling into it.
            JYDelegate.SysEvent.CSysEvent.UISaveThread += SaveUI;
            JYDelegate.CSensorEvent.SensorShowModeThread += ShowSwitchScreen;
            JYDelegate.SysEvent.CSysEvent.UICommondEventThread += UICommondEvent;
        }
        private void FrmSensorNow_Shown(object sender, EventArgs e)
        {
            this.InitScreen();
            // Runs after InitScreen so that the configured visibility overrides the Visible = true
            // that InitScreen sets on the debug bar and on each tab.
            UICommondEvent("UIStyle", "");
        }
        private void FrmSensorNow_FormClosing(object sender, FormClosingEventArgs e)
        {
            JYDelegate.SysEvent.CSysEvent.UISaveThread -= SaveUI;
            JYDelegate.CSensorEvent.SensorShowModeThread -= ShowSwitchScreen;
            JYDelegate.SysEvent.CSysEvent.UICommondEventThread -= UICommondEvent;
        }
        /// <summary>
        /// UI显示设置变化
        /// </summary>
        /// <param name="opr"></param>
        /// <param name="info"></param>
        private void UICommondEvent(string opr, string info)
        {
            // Only "UIStyle" is handled; any other opr falls through with no effect, and info is
            // not read.
            switch (opr)
            {
                case "UIStyle":
                    this.barArea.Visible = JYUtil.Sys.CSysConfig.ShowArea;
                    this.barAlarm.Visible = JYUtil.Sys.CSysConfig.ShowAlarm;
                    this.barUserOpr.Visible = JYUtil.Sys.CSysConfig.ShowUserOpr;
                    // The debug bar stays shown if either of its tabs is enabled. For example,
                    // ShowSysDebug false and ShowEquipDebug true shows the bar with only the
                    // equipment tab.
                    this.barDebug.Visible = CSysConfig.ShowSysDebug || CSysConfig.ShowEquipDebug;
                    this.panelSysDebug.Visible = JYUtil.Sys.CSysConfig.ShowSysDebug;
                    this.panelEquipDebug.Visible = JYUtil.Sys.CSysConfig.ShowEquipDebug;
                    break;
            }
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitScreen()
        {
            //系统树
            frmtree = new FrmSensorGroupTree();
            frmtree.Dock = DockStyle.Fill;
            // A form must be made non-top-level before it can be added to another control's
            // Controls collection, or WinForms throws.
            frmtree.TopLevel = false;
            frmtree.Visible = true;
            this.panelTree.Controls.Add(frmtree);

            //实时显示
            frmInfo = new FrmEquipInfoShow();
            frmInfo.Dock = DockStyle.Fill;
            frmInfo.TopLevel = false;
            frmInfo.Visible = true;
            this.panelMain.Controls.Add(frmInfo);

            //事件
            frmSysEvent = new FrmSysEvent();
            frmSysEvent.Dock = DockStyle.Fill;
            frmSysEvent.TopLevel = false;
            frmSysEvent.Visible = true;
            this.panelEvent1.Controls.Add(frmSysEvent);
            this.panelSysDebug.Text = "系统调试信息";
            this.panelSysDebug.Visible = true;

            frmSensorEvent = new FrmSensorEvent();
            frmSensorEvent.Dock = DockStyle.Fill;
            frmSensorEvent.TopLevel = false;
            frmSensorEvent.Visible = true;
            this.panelEvent2.Controls.Add(frmSensorEvent);
            this.panelEquipDebug.Text = "设备信息";
            this.panelEquipDebug.Visible = true;

            frmAlarmEvent = new FrmAlarmEvent();
            frmAlarmEvent.Dock = DockStyle.Fill;
            frmAlarmEvent.TopLevel = false;
            frmAlarmEvent.Visible = true;
            this.panelEvent3.Controls.Add(frmAlarmEvent);
            this.dockEvent3.Text = "报警信息";
            this.dockEvent3.Visible = true;

            //用户操作
            this.frmUserOpr = new FrmUserOpr();
            this.frmUserOpr.Dock = DockStyle.Fill;
            this.frmUserOpr.TopLevel = false;
            this.frmUserOpr.Visible = true;
            this.panelEvent4.Controls.Add(this.frmUserOpr);
            this.dockEvent4.Text = "用户操作";
            this.dockEvent4.Visible = true;


            this.barDebug.Visible = true;
            // Passing the current mode makes ShowSwitchScreen skip its write, so nothing is saved
            // at startup.
            this.ShowSwitchScreen(LoginUser.SensorMode);
        }
        /// <summary>
        /// 保存UI设置
        /// </summary>
        private void SaveUI()
        {
        }
        public void ShowSwitchScreen(string opr)
        {
            // Settings are written only when the mode actually changes; a repeat of the current
            // mode does nothing.
            if (LoginUser.SensorMode != opr)
            {
                LoginUser.SensorMode = opr;
                LoginUser.Config_SystemParam_Write();
            }
        }
    }
}
