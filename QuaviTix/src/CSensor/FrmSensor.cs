using JYDAL;
using JYDBSync;
using JYModel.Sensor;
using JYUtil.Util;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 设备（传感器）编辑：null 为新建。确定时存入 sensor_info（AddModel/UpdateModel）；
    /// 调用者在 DialogResult.OK 后 CDBSync.Initdb
    /// </summary>
    public class FrmSensor : DevComponents.DotNetBar.OfficeForm
    {
        public sys_SensorInfoModel m_model;
        private TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private ComboBox cmbGroup = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cmbMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cmbShowMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private CheckBox chkAlarm = new CheckBox { Text = "报警" };
        private TextBox txtName, txtTeam, txtLinkInfo, txtAddr, txtSensorAddr, txtUnit, txtX0, txtX1, txtAlarmL, txtAlarmH, txtImgON, txtImgOFF, txtImgOFFLine, txtRemark;
        /// <summary>
        /// Save indexes this list by the group combo position, so combo items must keep this order.
        /// </summary>
        private List<sys_SensorGroupModel> groups = CDBSync.m_SensorGroupInfo;

        public FrmSensor(sys_SensorInfoModel model)
        {
            // fID 0 marks a device not yet stored; Save adds it rather than updating.
            m_model = model ?? new sys_SensorInfoModel(0);
            if (m_model.fID == 0)//新设备用其类型的默认图片
            {
                // A model built from a mode carries that type's default images.
                var d = new sys_SensorInfoModel(m_model.fSensorMode);
                m_model.fImgON = d.fImgON; m_model.fImgOFF = d.fImgOFF; m_model.fImgOFFLine = d.fImgOFFLine;
            }
            Text = m_model.fID == 0 ? "添加设备" : "设备信息";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 560);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            sys_SensorInfoModel m = m_model;
            txtName = AddText("名称", m.fName);
            AddRow("区域", cmbGroup);
            txtTeam = AddText("小组", m.fTeam);
            AddRow("类型", cmbMode);
            txtLinkInfo = AddText("设备SN/IP", m.fLinkInfo);
            txtAddr = AddText("通信地址", m.fAddr.ToString());
            txtSensorAddr = AddText("通道(0起)", m.fSensorAddr.ToString());
            txtUnit = AddText("单位", m.fUNIT);
            txtX1 = AddText("系数", m.fX1.ToString());
            txtX0 = AddText("偏移", m.fX0.ToString());
            AddRow("", chkAlarm);
            txtAlarmH = AddText("上限", m.fAlarmH.ToString());
            txtAlarmL = AddText("下限", m.fAlarmL.ToString());
            txtImgON = AddText("开图片(双击选)", m.fImgON);
            txtImgOFF = AddText("关图片(双击选)", m.fImgOFF);
            txtImgOFFLine = AddText("离线图片(双击选)", m.fImgOFFLine);
            AddRow("组态样式", cmbShowMode);
            txtRemark = AddText("备注", m.fRemark);
            chkAlarm.Checked = m.fIsAlarmEn == 1;
            foreach (var g in groups)
            {
                cmbGroup.Items.Add(g.fName);
                // Selects the stored group. With no match, the first group is selected below. With
                // no groups, it stays -1 and Save refuses.
                if (g.fID == m.fGroupID) cmbGroup.SelectedIndex = cmbGroup.Items.Count - 1;
            }
            if (cmbGroup.SelectedIndex < 0 && cmbGroup.Items.Count > 0) cmbGroup.SelectedIndex = 0;
            // Item position is the stored fSensorMode, 0 to 5.
            cmbMode.Items.AddRange(new object[] { "DO", "DI", "AI", "AIU", "AIT", "AITU" });
            // An out-of-range mode is shown as DO.
            cmbMode.SelectedIndex = m.fSensorMode >= 0 && m.fSensorMode < 6 ? m.fSensorMode : 0;
            //类型改变时换成该类型的默认图片
            cmbMode.SelectedIndexChanged += (s, e) =>
            {
                var d = new sys_SensorInfoModel(cmbMode.SelectedIndex);
                txtImgON.Text = d.fImgON; txtImgOFF.Text = d.fImgOFF; txtImgOFFLine.Text = d.fImgOFFLine;
            };
            // The empty first item means no style; Save writes "" when nothing is selected.
            cmbShowMode.Items.AddRange(new object[] { "", "DO1", "DO2", "DO3", "DO4", "DI1", "DI2", "DI3", "DI4", "AI1", "AI2", "AI3", "AI4" });
            cmbShowMode.SelectedItem = m.fParam.basicParam.showMode ?? "";
            foreach (TextBox img in new[] { txtImgON, txtImgOFF, txtImgOFFLine })
            {
                // The handler captures this iteration's box, so each double-click edits its own
                // text box.
                img.DoubleClick += (s, e) =>
                {
                    var frm = new FrmSelImage();
                    frm.Init(JYConfig.AppImageInfo.GetImageList(32, 32), img.Text);
                    if (frm.ShowDialog(this) == DialogResult.OK) img.Text = frm.SelKey;
                };
            }
            FlowLayoutPanel buttons = FrmSensorGroup.DialogButtons(this, Save);
            Controls.Add(table);
            Controls.Add(buttons);
        }

        private void AddRow(string label, Control control)
        {
            // The post-increment gives the new row's index: the old count.
            int row = table.RowCount++;
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 26));
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            control.Dock = DockStyle.Fill;
            table.Controls.Add(control, 1, row);
        }

        private TextBox AddText(string label, string value)
        {
            var txt = new TextBox { Text = value };
            AddRow(label, txt);
            return txt;
        }

        /// <summary>
        /// 把界面的值写入模型并存库：新设备（fID 为0）AddModel，否则 UpdateModel；成功返回 "OK"
        /// </summary>
        public string Save()
        {
            // Without a group, fGroupID cannot be set.
            if (cmbGroup.SelectedIndex < 0) return "请先创建区域";
            if (txtName.Text.Trim() == "") return "请输入名称";
            sys_SensorInfoModel m = m_model;
            m.fName = txtName.Text.Trim();
            m.fGroupID = groups[cmbGroup.SelectedIndex].fID;
            m.fTeam = txtTeam.Text;
            m.fSensorMode = cmbMode.SelectedIndex;
            m.fLinkInfo = txtLinkInfo.Text.Trim();
            // Text that does not parse is stored as 0.
            m.fAddr = Util.ToInt32(txtAddr.Text, 0);
            m.fSensorAddr = Util.ToInt32(txtSensorAddr.Text, 0);
            m.fUNIT = txtUnit.Text;
            m.fX1 = Util.ToDouble(txtX1.Text, 0);
            m.fX0 = Util.ToDouble(txtX0.Text, 0);
            m.fIsAlarmEn = chkAlarm.Checked ? 1 : 0;
            m.fAlarmH = Util.ToDouble(txtAlarmH.Text, 0);
            m.fAlarmL = Util.ToDouble(txtAlarmL.Text, 0);
            m.fImgON = txtImgON.Text;
            m.fImgOFF = txtImgOFF.Text;
            m.fImgOFFLine = txtImgOFFLine.Text;
            m.fParam.basicParam.showMode = cmbShowMode.SelectedItem as string ?? "";
            m.fRemark = txtRemark.Text;
            var services = new sys_SensorInfoServices();
            // The service result goes back to DialogButtons; only "OK" closes the dialog.
            return m.fID == 0 ? services.AddModel(m) : services.UpdateModel(m.fID.ToString(), m);
        }

        /// <summary>
        /// 删除设备（确认后）；调用者随后 CDBSync.Initdb
        /// </summary>
        public static bool Delete(sys_SensorInfoModel model)
        {
            // fID 0 has never been stored, so no confirmation is asked and nothing is deleted.
            if (model == null || model.fID == 0 || MessageBox.Show("删除设备“" + model.fName + "”？", "删除", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return false;
            new sys_SensorInfoServices().DeleteModel(model.fID.ToString());
            return true;
        }
    }
}
