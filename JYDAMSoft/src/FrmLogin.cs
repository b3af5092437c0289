using JYDAL;
using JYDBSync;
using JYModel;
using JYUtil.Sys;
using System;
using System.Linq;
using System.Windows.Forms;

namespace JYDAMSoft
{
    /// <summary>
    /// 登录：先查本地 user_users，再用同一账号登录 web API 并同步设备；API 不通时站点照常启动
    /// </summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// The password box masks its input.
        /// </summary>
        private readonly TextBox txtName = new TextBox(), txtPassword = new TextBox { UseSystemPasswordChar = true };

        public FrmLogin()
        {
            Text = "系统登录";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 140);
            Controls.Add(new Label { Text = "用户名", Left = 20, Top = 23, Width = 60 });
            Controls.Add(new Label { Text = "密码", Left = 20, Top = 58, Width = 60 });
            txtName.SetBounds(85, 20, 190, 24);
            txtPassword.SetBounds(85, 55, 190, 24);
            // The name comes from the last successful login, written back by
            // Config_SystemParam_Write below.
            txtName.Text = LoginUser.UserName;
            Button btnOK = new Button { Text = "登录", Left = 85, Top = 95, Width = 90 };
            Button btnCancel = new Button { Text = "取消", Left = 185, Top = 95, Width = 90, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { txtName, txtPassword, btnOK, btnCancel });
            // Enter runs the login; Esc closes through btnCancel's DialogResult without a handler.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 用户名和密码都相符的用户，否则 null
        /// </summary>
        public static sys_userModel CheckLogin(string name, string password)
        {
            // The name is trimmed but the password must match exactly; if names repeat, the first
            // match wins.
            return new sys_userServices().GetModels().FirstOrDefault(u => u.fName == name.Trim() && u.fPassword == password);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            sys_userModel user = CheckLogin(txtName.Text, txtPassword.Text);
            if (user == null)
            {
                MessageBox.Show("用户名或密码错误");
                return;
            }
            // The local user is set before the API call, so the station has a user even when the
            // API cannot be reached.
            CDBSync.m_user = user;
            LoginUser.UserName = user.fName;
            LoginUser.Config_SystemParam_Write();

            // The same credentials go to the web API; a null result skips DBSync, yet DialogResult
            // is still OK, so the station starts without sync.
            CDBSync.LoginUser = JYProvider.apisvr.apiuser.Login(txtName.Text.Trim(), txtPassword.Text);
            if (CDBSync.LoginUser != null)
                CDBSync.DBSync();
            DialogResult = DialogResult.OK;
        }
    }
}
