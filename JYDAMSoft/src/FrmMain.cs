using JYDelegate.SysEvent;
using JYUtil.Sys;
using QuaviTix;
using QuaviTix.CSensor;
using QuaviTix.User;
using System;
using System.Windows.Forms;

namespace JYDAMSoft
{
    /// <summary>
    /// 站点主界面：承载实时监控 FrmSensorNow，菜单打开用户管理、数据库恢复、显示设置
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain()
        {
            // The title shows the name FrmLogin stored in LoginUser.
            Text = "设备监控站 - " + LoginUser.UserName;
            WindowState = FormWindowState.Maximized;
            // ClientSize is the restored size; the window opens maximized.
            ClientSize = new System.Drawing.Size(1200, 760);

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem sys = new ToolStripMenuItem("系统");
            sys.DropDownItems.Add("用户管理", null, (s, e) => new FrmUserShow().ShowDialog(this));
            sys.DropDownItems.Add("数据库恢复", null, (s, e) => new FrmDBRecover().ShowDialog(this));
            sys.DropDownItems.Add("退出", null, (s, e) => Close());
            ToolStripMenuItem show = new ToolStripMenuItem("显示");
            AddShowItem(show, "区域", () => CSysConfig.ShowArea, v => CSysConfig.ShowArea = v);
            AddShowItem(show, "报警信息", () => CSysConfig.ShowAlarm, v => CSysConfig.ShowAlarm = v);
            AddShowItem(show, "用户操作", () => CSysConfig.ShowUserOpr, v => CSysConfig.ShowUserOpr = v);
            AddShowItem(show, "系统调试信息", () => CSysConfig.ShowSysDebug, v => CSysConfig.ShowSysDebug = v);
            AddShowItem(show, "设备信息", () => CSysConfig.ShowEquipDebug, v => CSysConfig.ShowEquipDebug = v);
            //区域视图：组态图或图标（LoginUser.SensorMode）
            ToolStripMenuItem draw = new ToolStripMenuItem("区域组态图") { Checked = LoginUser.SensorMode == "Draw", CheckOnClick = true };
            // This item is not saved here; it only raises SensorShowModeThread with "Draw" or
            // "Show", and nothing happens if no handler is attached.
            draw.CheckedChanged += (s, e) => JYDelegate.CSensorEvent.SensorShowModeThread?.Invoke(draw.Checked ? "Draw" : "Show");
            show.DropDownItems.Add(draw);
            menu.Items.AddRange(new ToolStripItem[] { sys, show });

            // TopLevel must be false before a Form can be added to Controls.
            FrmSensorNow now = new FrmSensorNow { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, Visible = true };
            Controls.Add(now);
            // The menu is added after the Fill form so that it is docked first and keeps the top,
            // and the Fill form takes the rest.
            Controls.Add(menu);
            MainMenuStrip = menu;
            // UISaveThread runs before the hosted form closes, so state is saved while it is still
            // open.
            FormClosing += (s, e) => { CSysEvent.UISaveThread?.Invoke(); now.Close(); };
        }

        private static void AddShowItem(ToolStripMenuItem parent, string text, Func<bool> get, Action<bool> set)
        {
            // The check shows the current config value when built; CheckOnClick toggles it and
            // raises CheckedChanged.
            ToolStripMenuItem item = new ToolStripMenuItem(text) { Checked = get(), CheckOnClick = true };
            item.CheckedChanged += (s, e) =>
            {
                set(item.Checked);
                // The whole config is written on every toggle, then "UIStyle" asks the UI to
                // redraw.
                CSysConfig.Config_SystemParam_Write();
                CSysEvent.UICommondEventThread?.Invoke("UIStyle", "");
            };
            parent.DropDownItems.Add(item);
        }
    }
}
