using DevComponents.DotNetBar.Controls;
using JYModel.SensorLogic;
using JYUtil.Util;

namespace QuaviTix.CControl
{
    /// <summary>
    /// 模拟量条件：站点版判断 0 小于 1 大于等于 2 无数值；云端版判断 0:&gt; 1:&lt; 2:&gt;= 3:&lt;= 4:= 5:!= 6:范围内 7:范围外
    /// </summary>
    public class CAICondition : CLogicControl
    {
        private CBasicLogic m_basic;
        private CLogicAI m_model;
        protected ComboBoxEx cbxSensor;
        protected ComboBoxEx cbxIO;
        protected ComboBoxEx cbxMode;
        protected TextBoxX txtValue;
        protected TextBoxX txtTime;

        public CAICondition()
            : this("模拟量")
        {
        }

        protected CAICondition(string title)
            : base("ai", title)
        {
        }

        /// <summary>
        /// 站点版：展示一个条件，传感器取自 groupId 区域
        /// </summary>
        public void ShowModel(int groupId, CBasicLogic model)
        {
            // Clone(null) gives a new model, so a null model is accepted.
            m_basic = Clone(model);
            cbxSensor = AddRow("传感器", NewCombo());
            cbxMode = AddRow("判断", NewCombo("小于", "大于等于", "无数值"));
            txtValue = AddRow("数值", new TextBoxX());
            txtTime = AddRow("持续(秒)", new TextBoxX());
            // Only sensors whose fSensorMode is one of the listed values are offered.
            ShowSensors(cbxSensor, groupId, m_basic.sensorid, 2, 3, 4, 5);
            Select(cbxMode, m_basic.oprmode);
            txtValue.Text = m_basic.oprvalue.ToString();
            txtTime.Text = m_basic.oprtime.ToString();
        }

        /// <summary>
        /// 站点版：未选传感器时为 null
        /// </summary>
        public CBasicLogic GetModel(string fID)
        {
            int sensorid = SelSensor(cbxSensor);
            // Requires the station ShowModel to have been called first, because the combo boxes
            // are created there.
            if (sensorid < 0)
                return null;
            // Works on a copy, so fields the form does not edit keep their values and m_basic
            // stays unchanged.
            CBasicLogic model = Clone(m_basic);
            model.fID = fID ?? "";
            model.sensorid = sensorid;
            // With nothing selected this stores -1.
            model.oprmode = cbxMode.SelectedIndex;
            // A non-numeric value becomes 0.
            model.oprvalue = Util.ToDouble(txtValue.Text, 0);
            model.oprtime = ToInt(txtTime);
            model.logictype = "ai";
            return model;
        }

        public void ShowModel(CLogicAI model)
        {
            m_model = Clone(model);
            ShowAI(m_model.fEquipID, m_model.io, m_model.mathmode, m_model.mathvalue, m_model.holdingtime);
        }

        /// <summary>
        /// 未选设备时为 null
        /// </summary>
        public CLogicAI GetModel()
        {
            // Requires ShowModel(CLogicAI) to have been called first. The copy starts from
            // m_model.
            var equip = SelEquip(cbxSensor);
            if (equip == null)
                return null;
            CLogicAI model = Clone(m_model);
            model.fEquipID = equip.fID;
            model.fUNID = equip.fUNID;
            // The selected index is the port index within the device's ports.
            model.io = cbxIO.SelectedIndex;
            model.mathmode = cbxMode.SelectedIndex;
            model.mathvalue = Util.ToDouble(txtValue.Text, 0);
            model.holdingtime = ToInt(txtTime);
            return model;
        }

        /// <summary>
        /// 云端版的界面：设备、端口、判断、数值、持续时间
        /// </summary>
        protected void ShowAI(string equipID, int io, int mathmode, double mathvalue, int holdingtime)
        {
            // Each call appends new rows, so it must run once per control.
            cbxSensor = AddRow("设备", NewCombo());
            cbxIO = AddRow("端口", NewCombo());
            cbxMode = AddRow("判断", NewCombo(">", "<", ">=", "<=", "=", "!=", "范围内", "范围外"));
            txtValue = AddRow("数值", new TextBoxX());
            txtTime = AddRow("持续(秒)", new TextBoxX());
            ShowEquips(cbxSensor, cbxIO, "ai", equipID, io);
            Select(cbxMode, mathmode);
            txtValue.Text = mathvalue.ToString();
            txtTime.Text = holdingtime.ToString();
        }
    }

    /// <summary>
    /// 模拟量运算条件(云端版)
    /// </summary>
    public class CAIMathCondition : CAICondition
    {
        private CLogicAIMath m_math;

        public CAIMathCondition()
            : base("模拟量运算")
        {
        }

        public void ShowModel(CLogicAIMath model)
        {
            m_math = Clone(model);
            ShowAI(m_math.fEquipID, m_math.io, m_math.mathmode, m_math.mathvalue, m_math.holdingtime);
        }

        /// <summary>
        /// 未选设备时为 null
        /// </summary>
        public new CLogicAIMath GetModel()
        {
            var equip = SelEquip(cbxSensor);
            if (equip == null)
                return null;
            CLogicAIMath model = Clone(m_math);
            model.fEquipID = equip.fID;
            model.fUNID = equip.fUNID;
            model.io = cbxIO.SelectedIndex;
            model.mathmode = cbxMode.SelectedIndex;
            model.mathvalue = Util.ToDouble(txtValue.Text, 0);
            model.holdingtime = ToInt(txtTime);
            return model;
        }
    }
}
