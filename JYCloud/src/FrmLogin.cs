using JYDBSync;
using System;
using System.Windows.Forms;

namespace JYCloud
{
    /// <summary>
    /// 登录：经 web API 登录，成功后同步该用户的设备
    /// </summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// The password box masks its input.
        /// </summary>
        private readonly TextBox txtName = new TextBox(), txtPassword = new TextBox { UseSystemPasswordChar = true };

        public FrmLogin()
        {
            Text = "用户登录";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 140);
            Controls.Add(new Label { Text = "用户名", Left = 20, Top = 23, Width = 60 });
            Controls.Add(new Label { Text = "密码", Left = 20, Top = 58, Width = 60 });
            txtName.SetBounds(85, 20, 190, 24);
            txtPassword.SetBounds(85, 55, 190, 24);
            Button btnOK = new Button { Text = "登录", Left = 85, Top = 95, Width = 90 };
            // Cancel closes the dialog with DialogResult.Cancel and never calls SignIn.
            Button btnCancel = new Button { Text = "取消", Left = 185, Top = 95, Width = 90, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { txtName, txtPassword, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 登录成功则设置 CDBSync.LoginUser 并同步设备
        /// </summary>
        public static bool SignIn(string name, string password)
        {
            // Only the name is trimmed; the password is sent exactly as typed. name must not be
            // null.
            JYAPIModel.msgAPI.msgUser user = JYProvider.apisvr.apiuser.Login(name.Trim(), password);
            // A null user covers both bad credentials and an unreachable server, so the caller
            // shows one message for both.
            if (user == null)
                return false;
            // LoginUser must be set before DBSync, because the sync is for this user's devices.
            CDBSync.LoginUser = user;
            CDBSync.DBSync();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!SignIn(txtName.Text, txtPassword.Text))
            {
                MessageBox.Show("用户名或密码错误，或服务器无法连接");
                return;
            }
            // Setting DialogResult closes the modal dialog. On failure it stays unset, so the
            // dialog stays open for another try.
            DialogResult = DialogResult.OK;
        }
    }
}
