using JYDBSync;
using JYDelegate.SysEvent;
using QuaviTix.CSensor;
using System.Windows.Forms;

namespace JYCloud
{
    /// <summary>
    /// 主界面：承载实时监控 FrmSensorNow
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain()
        {
            // A successful login must come first, because LoginUser is read here.
            Text = "设备监控 - " + CDBSync.LoginUser.usrname;
            WindowState = FormWindowState.Maximized;
            ClientSize = new System.Drawing.Size(1200, 760);
            // TopLevel = false is required to host a Form as a child control.
            FrmSensorNow now = new FrmSensorNow { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, Visible = true };
            Controls.Add(now);
            // UISaveThread runs before the embedded form closes. ?. skips it when nothing is
            // subscribed.
            FormClosing += (s, e) => { CSysEvent.UISaveThread?.Invoke(); now.Close(); };
        }
    }
}
