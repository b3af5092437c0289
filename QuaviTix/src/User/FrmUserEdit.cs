using JYDAL;
using JYDBSync;
using JYModel;
using JYUtil.Methord;
using System;
using System.Windows.Forms;

namespace QuaviTix.User
{
    /// <summary>
    /// 用户添加/编辑；Edit(null) 为添加
    /// </summary>
    public class FrmUserEdit : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 角色号 0..4 对应的权限级别（sys_userModel.CheckAuthority）
        /// </summary>
        public static readonly string[] RoleNames = { "管理员", "删除", "编辑", "操作", "只读" };
        /// <summary>
        /// Null while adding a new user. Otherwise it holds the user being edited.
        /// </summary>
        private sys_userModel m_model;
        private readonly TextBox txtName = new TextBox(), txtPassword = new TextBox { UseSystemPasswordChar = true }, txtDescription = new TextBox(),
            txtQQ = new TextBox(), txtEMail = new TextBox(), txtWeiXin = new TextBox(), txtPhone = new TextBox();
        private readonly ComboBox cbxRole = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button btnDelete = new Button { Text = "删除", Left = 190, Top = 290, Width = 90 };

        public FrmUserEdit()
        {
            Text = "用户";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 330);
            cbxRole.Items.AddRange(RoleNames);
            Control[] edits = { txtName, txtPassword, cbxRole, txtDescription, txtQQ, txtEMail, txtWeiXin, txtPhone };
            string[] labels = { "用户名", "密码", "权限", "描述", "QQ", "邮箱", "微信", "电话" };
            for (int i = 0; i < edits.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 15, Top = 18 + i * 34, Width = 60 });
                // Rows are 34 px apart from y = 15. The eighth row ends at 15 + 7×34 + 24 = 277,
                // clear of the buttons at 290.
                edits[i].SetBounds(80, 15 + i * 34, 200, 24);
                Controls.Add(edits[i]);
            }
            Button btnSave = new Button { Text = "保存", Left = 80, Top = 290, Width = 90 };
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            AcceptButton = btnSave;
            btnDelete.Click += btnDelete_Click;
            Controls.Add(btnDelete);
        }

        public void Edit(sys_userModel model)
        {
            m_model = model;
            // When adding, an empty model fills the fields. The user name can be typed only when
            // adding.
            sys_userModel m = model ?? new sys_userModel();
            txtName.Text = m.fName;
            txtName.ReadOnly = model != null;
            txtPassword.Text = m.fPassword;
            // Clamps the stored role into 0..4. For example, 7 becomes 4 (只读), and a negative
            // value becomes 0 (管理员).
            cbxRole.SelectedIndex = Math.Max(0, Math.Min(m.fRoleID, RoleNames.Length - 1));
            txtDescription.Text = m.fDescription;
            txtQQ.Text = m.fQQ; txtEMail.Text = m.fEMail; txtWeiXin.Text = m.fWeiXin; txtPhone.Text = m.fPhone;
            // 编辑时只能改权限、密码和描述（sys_userServices.UpdateModel）
            foreach (TextBox t in new[] { txtQQ, txtEMail, txtWeiXin, txtPhone }) t.ReadOnly = model != null;
            btnDelete.Visible = model != null;
        }

        //保存和删除都要编辑权限
        private bool CheckEdit()
        {
            if (CDBSync.m_user.CheckAuthority(AuthAuthority.编辑)) return true;
            MessageBox.Show("无权限");
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is checked before the permission, so a blank name is reported even to users
            // without rights.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名");
                return;
            }
            if (!CheckEdit()) return;
            sys_userServices service = new sys_userServices();
            string res;
            if (m_model == null)
            {
                sys_userModel model = new sys_userModel
                {
                    fID = IdGenerator.Gen(), fName = txtName.Text.Trim(), fPassword = txtPassword.Text, fRoleID = cbxRole.SelectedIndex,
                    fDescription = txtDescription.Text, fQQ = txtQQ.Text, fEMail = txtEMail.Text, fWeiXin = txtWeiXin.Text, fPhone = txtPhone.Text
                };
                res = service.AddModel(model);
            }
            else
            {
                // Only the role, password and description are sent when editing. The name and
                // contact fields are not saved.
                res = service.UpdateModel(m_model.fID, cbxRole.SelectedIndex, txtPassword.Text, txtDescription.Text);
            }
            // The service signals success with "OK". Any other text is shown as the error, and the
            // form stays open.
            if (res != "OK")
            {
                MessageBox.Show(res);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!CheckEdit()) return;
            // The delete button is visible only when editing, so m_model is set here.
            if (MessageBox.Show("确定删除用户 " + m_model.fName + "？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            string res = new sys_userServices().DeleteModel(m_model.fID);
            if (res != "OK")
            {
                MessageBox.Show(res);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
