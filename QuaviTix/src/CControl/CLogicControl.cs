using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using JYDBSync;
using JYModel;
using Newtonsoft.Json;

namespace QuaviTix.CControl
{
    /// <summary>
    /// 规则节点控件的公共部分：标题、逐行的“标签+输入”、右键弹起上报。
    /// 站点版(FrmAutoOpr)按区域列传感器，云端版(FrmAutoLogic)按设备列端口；哪一版由调用的 ShowModel 决定
    /// </summary>
    public class CLogicControl : UserControl
    {
        /// <summary>
        /// 鼠标右键弹起的委托
        /// </summary>
        public delegate void MouseUpHandler(string opr);
        public event MouseUpHandler MouseUpEvent;

        private readonly string m_opr;
        private int m_rows = 0;
        private readonly List<int> m_sensorIDs = new List<int>();
        private readonly List<sys_EquipInfoModel> m_equips = new List<sys_EquipInfoModel>();

        public CLogicControl(string opr, string title)
        {
            m_opr = opr;
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            Label lblTitle = new Label { Text = title, Location = new Point(3, 5), AutoSize = true, ForeColor = Color.Blue };
            // The title and row labels forward mouse-up, so a right-click on them is reported too.
            // Input controls do not forward it.
            lblTitle.MouseUp += Parent_MouseUp;
            Controls.Add(lblTitle);
            Size = new Size(246, 30);
        }

        protected virtual void OnRightMouseUp(string opr)
        {
            if (MouseUpEvent != null)
                MouseUpEvent(opr);
        }

        private void Parent_MouseUp(object sender, MouseEventArgs e)
        {
            // 按住 Shift、Ctrl、Alt 的右键不上报
            if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None)
                OnRightMouseUp(m_opr);
        }

        /// <summary>
        /// 加一行：左边标签，右边输入控件
        /// </summary>
        protected T AddRow<T>(string caption, T ctl) where T : Control
        {
            // Rows are 27 px apart from y 28. For example, the third row (m_rows 2) sits at y 82
            // and makes the control 113 px high.
            int y = 28 + 27 * m_rows++;
            Label lbl = new Label { Text = caption, Location = new Point(6, y + 4), Size = new Size(72, 18) };
            lbl.MouseUp += Parent_MouseUp;
            ctl.Location = new Point(80, y);
            ctl.Width = 158;
            Controls.Add(lbl);
            Controls.Add(ctl);
            Height = y + 31;
            return ctl;
        }

        protected static ComboBoxEx NewCombo(params string[] items)
        {
            ComboBoxEx cbx = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
            cbx.Items.AddRange(items);
            return cbx;
        }

        protected static void Select(ComboBoxEx cbx, int index)
        {
            // An out-of-range index selects nothing instead of throwing.
            cbx.SelectedIndex = (index >= 0 && index < cbx.Items.Count) ? index : -1;
        }

        /// <summary>
        /// 模型的独立副本：未在界面上编辑的字段原样保留，复制规则时也不与原规则共用对象
        /// </summary>
        protected static T Clone<T>(T model) where T : new()
        {
            // A JSON round trip copies only what Json.NET serializes. A null model yields a new T.
            return model == null ? new T() : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(model));
        }

        /// <summary>
        /// 站点版：列出该区域中指定类型(fSensorMode)的传感器，并选中 sensorid
        /// </summary>
        protected void ShowSensors(ComboBoxEx cbx, int groupId, int sensorid, params int[] modes)
        {
            cbx.Items.Clear();
            // m_sensorIDs runs parallel to the combo items, and SelSensor relies on matching
            // indexes.
            m_sensorIDs.Clear();
            foreach (var info in CDBSync.m_SensorInfo.Where(m => m.fGroupID == groupId && modes.Contains(m.fSensorMode)))
            {
                m_sensorIDs.Add(info.fID);
                cbx.Items.Add(info.fName);
            }
            // An id that is not listed gives -1, which means no selection.
            cbx.SelectedIndex = m_sensorIDs.IndexOf(sensorid);
        }

        /// <summary>
        /// 站点版：所选传感器的ID，未选为 -1
        /// </summary>
        protected int SelSensor(ComboBoxEx cbx)
        {
            return cbx.SelectedIndex < 0 ? -1 : m_sensorIDs[cbx.SelectedIndex];
        }

        /// <summary>
        /// 云端版：列出登录用户拥有的设备并选中 equipID；有端口框时，换设备即换成该设备 regtype 类的端口名
        /// </summary>
        protected void ShowEquips(ComboBoxEx cbxEquip, ComboBoxEx cbxIO, string regtype, string equipID, int io)
        {
            m_equips.Clear();
            if (CDBSync.LoginUser != null)
                m_equips.AddRange(CDBSync.m_equipinfos.Where(m => CUICondition.CheckIsValidAuthority(m.fID, "own")));
            // The items follow m_equips order, which SelEquip relies on.
            cbxEquip.Items.AddRange(m_equips.Select(m => (object)m.fName).ToArray());
            if (cbxIO != null)
                cbxEquip.SelectedIndexChanged += (s, e) => CUICondition.ComboBoxExAppend_EquipIO(cbxIO, SelEquip(cbxEquip)?.fID, regtype, 0);
            // An unknown equipID gives -1, which leaves nothing selected.
            cbxEquip.SelectedIndex = m_equips.FindIndex(m => m.fID == equipID);
            if (cbxIO != null)
                Select(cbxIO, io);
        }

        /// <summary>
        /// 云端版：所选设备，未选为 null
        /// </summary>
        protected sys_EquipInfoModel SelEquip(ComboBoxEx cbx)
        {
            return cbx.SelectedIndex < 0 ? null : m_equips[cbx.SelectedIndex];
        }

        protected static int ToInt(TextBox txt)
        {
            // A non-numeric entry becomes 0.
            return JYUtil.Util.Util.ToInt32(txt.Text, 0);
        }
    }
}
