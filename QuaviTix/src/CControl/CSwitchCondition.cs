using DevComponents.DotNetBar.Controls;
using JYModel.SensorLogic;
using JYModel.Station;

namespace QuaviTix.CControl
{
    /// <summary>
    /// 开关量条件(DO/DI)的公共部分：站点版选区域中的传感器，云端版选设备和端口；状态 0 断开 1 闭合 (2 离线，仅站点版)
    /// </summary>
    public class CSwitchCondition : CLogicControl
    {
        /// <summary>
        /// Stored into logictype by GetModel, so a derived class's type reaches every model it
        /// builds.
        /// </summary>
        private readonly string m_type;
        /// <summary>
        /// Sensor modes that ShowSensors offers; only the station-style ShowModel uses them.
        /// </summary>
        private readonly int[] m_modes;
        private CBasicLogic m_basic;
        protected ComboBoxEx cbxSensor;
        protected ComboBoxEx cbxIO;
        protected ComboBoxEx cbxState;
        protected TextBoxX txtTime;

        protected CSwitchCondition(string type, string title, params int[] modes)
            : base(type, title)
        {
            m_type = type;
            m_modes = modes;
        }

        /// <summary>
        /// 站点版：展示一个条件，传感器取自 groupId 区域
        /// </summary>
        public void ShowModel(int groupId, CBasicLogic model)
        {
            // Template for GetModel, which overwrites only sensor, state, time, fID and type;
            // other fields carry over from here.
            m_basic = Clone(model);
            cbxSensor = AddRow("传感器", NewCombo());
            // Item order is the stored oprmode value: 0 断开, 1 闭合, 2 离线.
            cbxState = AddRow("状态", NewCombo("断开", "闭合", "离线"));
            txtTime = AddRow("持续(秒)", new TextBoxX());
            ShowSensors(cbxSensor, groupId, m_basic.sensorid, m_modes);
            Select(cbxState, m_basic.oprmode);
            txtTime.Text = m_basic.oprtime.ToString();
        }

        /// <summary>
        /// 站点版：未选传感器时为 null
        /// </summary>
        public CBasicLogic GetModel(string fID)
        {
            // Negative means no sensor is chosen; nothing is built then.
            int sensorid = SelSensor(cbxSensor);
            if (sensorid < 0)
                return null;
            CBasicLogic model = Clone(m_basic);
            // A null fID is stored as an empty string.
            model.fID = fID ?? "";
            model.sensorid = sensorid;
            model.oprmode = cbxState.SelectedIndex;
            model.oprtime = ToInt(txtTime);
            model.logictype = m_type;
            return model;
        }

        /// <summary>
        /// 云端版的界面：设备、端口、状态、持续时间
        /// </summary>
        protected void ShowSwitch(string equipID, int io, int mathmode, int holdingtime)
        {
            cbxSensor = AddRow("设备", NewCombo());
            cbxIO = AddRow("端口", NewCombo());
            // Only two states here, so mathmode is 0 or 1 from this view.
            cbxState = AddRow("状态", NewCombo("断开", "闭合"));
            txtTime = AddRow("持续(秒)", new TextBoxX());
            ShowEquips(cbxSensor, cbxIO, m_type, equipID, io);
            Select(cbxState, mathmode);
            txtTime.Text = holdingtime.ToString();
        }
    }

    /// <summary>
    /// 开关量输入条件
    /// </summary>
    public class CDICondition : CSwitchCondition
    {
        private CLogicDI m_model;

        public CDICondition()
            : base("di", "开关量输入", (int)SensorMode.DI)
        {
        }

        /// <summary>
        /// Must run before GetModel, which starts from m_model and reads the combos built here.
        /// </summary>
        public void ShowModel(CLogicDI model)
        {
            m_model = Clone(model);
            ShowSwitch(m_model.fEquipID, m_model.io, m_model.mathmode, m_model.holdingtime);
        }

        /// <summary>
        /// 未选设备时为 null
        /// </summary>
        public CLogicDI GetModel()
        {
            // No equipment chosen: return before any field is touched.
            var equip = SelEquip(cbxSensor);
            if (equip == null)
                return null;
            CLogicDI model = Clone(m_model);
            model.fEquipID = equip.fID;
            model.fUNID = equip.fUNID;
            // The port is stored as its position in the combo, so list order must match io
            // numbering.
            model.io = cbxIO.SelectedIndex;
            model.mathmode = cbxState.SelectedIndex;
            model.holdingtime = ToInt(txtTime);
            return model;
        }
    }

    /// <summary>
    /// 开关量输出条件
    /// </summary>
    public class CDOCondition : CSwitchCondition
    {
        private CLogicDO m_model;

        public CDOCondition()
            : base("do", "开关量输出", (int)SensorMode.DO)
        {
        }

        /// <summary>
        /// Must run before GetModel, which starts from m_model and reads the combos built here.
        /// </summary>
        public void ShowModel(CLogicDO model)
        {
            m_model = Clone(model);
            ShowSwitch(m_model.fEquipID, m_model.io, m_model.mathmode, m_model.holdingtime);
        }

        /// <summary>
        /// 未选设备时为 null
        /// </summary>
        public CLogicDO GetModel()
        {
            var equip = SelEquip(cbxSensor);
            if (equip == null)
                return null;
            CLogicDO model = Clone(m_model);
            model.fEquipID = equip.fID;
            model.fUNID = equip.fUNID;
            // The port is stored as its position in the combo, so list order must match io
            // numbering.
            model.io = cbxIO.SelectedIndex;
            model.mathmode = cbxState.SelectedIndex;
            model.holdingtime = ToInt(txtTime);
            return model;
        }
    }
}
