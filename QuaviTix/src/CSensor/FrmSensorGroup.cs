using JYDAL;
using JYModel.Sensor;
using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 区域编辑：null 为新建。确定时存入 sensor_group（AddModel/UpdateModel），删除连同区域内的设备；
    /// 调用者在 DialogResult.OK 后 CDBSync.Initdb
    /// </summary>
    public class FrmSensorGroup : DevComponents.DotNetBar.OfficeForm
    {
        public sys_SensorGroupModel m_model;
        private TextBox txtName = new TextBox();
        private TextBox txtRemark = new TextBox();

        public FrmSensorGroup(sys_SensorGroupModel model)
        {
            // A new group starts with the default name "新区域" and fID 0, so Save adds it.
            m_model = model ?? new sys_SensorGroupModel("新区域");
            Text = model == null ? "添加区域" : "区域信息";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 130);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.Controls.Add(new Label { Text = "区域名称", AutoSize = true }, 0, 0);
            table.Controls.Add(txtName, 1, 0);
            table.Controls.Add(new Label { Text = "备注", AutoSize = true }, 0, 1);
            table.Controls.Add(txtRemark, 1, 1);
            txtName.Dock = txtRemark.Dock = DockStyle.Fill;
            txtName.Text = m_model.fName;
            txtRemark.Text = m_model.fRemark;
            FlowLayoutPanel buttons = DialogButtons(this, Save);
            // Only a stored group can be deleted.
            if (model != null)
            {
                var btnDel = new Button { Text = "删除" };
                // A successful delete also returns OK, so the caller reloads with Initdb.
                btnDel.Click += (s, e) => { if (Delete(m_model)) DialogResult = DialogResult.OK; };
                buttons.Controls.Add(btnDel);
            }
            Controls.Add(table);
            Controls.Add(buttons);
        }

        /// <summary>
        /// 对话框底部的确定/取消：确定时 save 返回 "OK" 则关闭，否则提示其返回的说明
        /// </summary>
        internal static FlowLayoutPanel DialogButtons(Form form, System.Func<string> save)
        {
            // Right-to-left flow: Cancel, added first, sits at the right edge and OK to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Text = "确定" };
            btnOK.Click += (s, e) =>
            {
                string res = save();
                // Any other string is shown as the error, and the dialog stays open.
                if (res == "OK") form.DialogResult = DialogResult.OK;
                else MessageBox.Show(res);
            };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            // Enter runs the OK handler, including save; Esc cancels.
            form.AcceptButton = btnOK;
            form.CancelButton = btnCancel;
            return buttons;
        }

        public string Save()
        {
            if (txtName.Text.Trim() == "") return "请输入区域名称";
            m_model.fName = txtName.Text.Trim();
            m_model.fRemark = txtRemark.Text;
            var services = new sys_SensorGroupServices();
            return m_model.fID == 0 ? services.AddModel(m_model) : services.UpdateModel(m_model.fID.ToString(), m_model);
        }

        /// <summary>
        /// 删除区域及其设备（确认后）；调用者随后 CDBSync.Initdb
        /// </summary>
        public static bool Delete(sys_SensorGroupModel model)
        {
            if (model == null || MessageBox.Show("删除区域“" + model.fName + "”及其中的设备？", "删除", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return false;
            // Devices go first, so none remain pointing at a removed group.
            new sys_SensorInfoServices().DeleteGroupModel(model.fID.ToString());
            new sys_SensorGroupServices().DeleteModel(model.fID.ToString());
            return true;
        }
    }
}
