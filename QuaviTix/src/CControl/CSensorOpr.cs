using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JYDBSync;
using JYModel.SensorLogic;
using JYModel.SensorLogic.Copr;
using JYModel.Station;
using QuaviTix.Custum;

namespace QuaviTix.CControl
{
    /// <summary>
    /// 规则的根节点：执行动作。站点版为受控的 DO 传感器及条件成立/不成立时的动作(0 不动作 1 打开 2 关闭)；
    /// 云端版为设备、输出动作、提醒和报警内容
    /// </summary>
    public class CSensorOpr : CLogicControl
    {
        /// <summary>
        /// 鼠标右键弹起的委托
        /// </summary>
        public delegate void RootMouseUpHandler(string opr);
        public new event RootMouseUpHandler MouseUpEvent;

        private COprLogic m_model;
        private ComboBoxEx cbxSensor;
        private ComboBoxEx cbxMode;
        private ComboBoxEx cbxMode2;
        private ButtonX btnOpr;
        private TextBoxX txtMsg;
        private TextBoxX txtSMS;

        public CSensorOpr()
            : base("root", "执行动作")
        {
        }

        protected override void OnRightMouseUp(string opr)
        {
            if (MouseUpEvent != null)
                MouseUpEvent(opr);
        }

        /// <summary>
        /// 站点版：受控传感器取自 groupId 区域的 DO
        /// </summary>
        public void ShowModel(int groupId, COprLogic model)
        {
            m_model = Clone(model);
            cbxSensor = AddRow("控制传感器", NewCombo());
            cbxMode = AddRow("条件成立时", NewCombo("不动作", "打开", "关闭"));
            cbxMode2 = AddRow("条件不成立", NewCombo("不动作", "打开", "关闭"));
            ShowSensors(cbxSensor, groupId, JYUtil.Util.Util.ToInt32(m_model.sensorid, -1), (int)SensorMode.DO);
            Select(cbxMode, m_model.oprmode);
            Select(cbxMode2, m_model.oprmode2);
        }

        /// <summary>
        /// 站点版：未选传感器时 sensorid 为空
        /// </summary>
        public COprLogic GetModel(string fID)
        {
            COprLogic model = Clone(m_model);
            int sensorid = SelSensor(cbxSensor);
            model.fID = fID ?? "";
            model.sensorid = sensorid < 0 ? "" : sensorid.ToString();
            model.oprmode = Math.Max(cbxMode.SelectedIndex, 0);
            model.oprmode2 = Math.Max(cbxMode2.SelectedIndex, 0);
            model.logictype = "root";
            return model;
        }

        public void ShowModel(COprLogic model)
        {
            m_model = Clone(model);
            cbxSensor = AddRow("设备", NewCombo());
            btnOpr = AddRow("输出动作", new ButtonX { Text = m_model.oprdo.oprinfo.ToString() });
            txtMsg = AddRow("提醒信息", new TextBoxX { Text = m_model.oprMsg.msg });
            txtSMS = AddRow("报警信息", new TextBoxX { Text = m_model.oprSMS.sms });
            btnOpr.Click += btnOpr_Click;
            ShowEquips(cbxSensor, null, null, m_model.oprdo.fEquipID, 0);
        }

        /// <summary>
        /// 未选设备时为 null
        /// </summary>
        public COprLogic GetModel()
        {
            var equip = SelEquip(cbxSensor);
            if (equip == null)
                return null;
            COprLogic model = Clone(m_model);
            model.oprdo.fEquipID = equip.fID;
            model.oprdo.fUNID = equip.fUNID;
            model.oprMsg.msg = txtMsg.Text;
            model.oprSMS.sms = txtSMS.Text;
            return model;
        }

        /// <summary>
        /// 选择输出动作：16 路以内用 FrmSelectIO16，否则 FrmSelectIO，设备类型未知按 32 路
        /// </summary>
        private void btnOpr_Click(object sender, EventArgs e)
        {
            var equip = SelEquip(cbxSensor);
            if (equip == null)
                return;
            JYModel.sys_EquipTypeModel equipType = CDBEquipInfo.GetEquipTypeModel(equip.fID);
            int num = equipType == null ? 32 : equipType.fDONum;
            if (num == 0)
            {
                MessageBoxEx.Show("当前设备无继电器输出端口");
                return;
            }
            if (num <= 16)
            {
                using (FrmSelectIO16 frm = new FrmSelectIO16())
                {
                    frm.ShowModel(m_model.oprdo.oprinfo, equip.fID);
                    if (frm.ShowDialog() == DialogResult.OK)
                        m_model.oprdo.oprinfo = frm.oprModel;
                }
            }
            else
            {
                using (FrmSelectIO frm = new FrmSelectIO())
                {
                    frm.ShowModel(m_model.oprdo.oprinfo, equip.fID);
                    if (frm.ShowDialog() == DialogResult.OK)
                        m_model.oprdo.oprinfo = frm.oprModel;
                }
            }
            btnOpr.Text = m_model.oprdo.oprinfo.ToString();
        }
    }
}
