/*
 * Edits a CLogicTiming time condition through two date-time pickers, seven weekday boxes and six
 * date-cycle boxes. ShowModel copies a model into the controls and GetModel copies the controls
 * into a new model, so the two mirror each other field by field. The title link collapses or
 * expands the control, and a right-click with no modifier keys raises MouseUpEvent with "time".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JYModel.SensorLogic;

namespace QuaviTix.CControl
{
    /// <summary>
    /// 设备时间范围选择
    /// </summary>
    public partial class CTimeCondition : UserControl
    {
        /// <summary>
        /// A model assigned before the control loads is displayed by the Load handler.
        /// </summary>
        public CLogicTiming m_model = null;

        public CTimeCondition()
        {
            InitializeComponent();
        }

        private void CTimeCondition_Load(object sender, EventArgs e)
        {
            // The loaded size is saved here so that setting Expanded back to true can restore it.
            // If the control is collapsed before Load runs, this saves the collapsed size instead.
            m_ExpandedSize = this.Size;
            if (null != m_model)
                ShowModel(m_model);
        }

        private void lblTitle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Expanded = !Expanded;
        }

        /// <summary>
        /// 鼠标右键弹起的委托
        /// </summary>
        /// <param name="opr"></param>
        public delegate void MouseUpHandler(string opr);
        public event MouseUpHandler MouseUpEvent;

        private bool m_Expanded = true;

        public bool Expanded
        {
            get { return m_Expanded; }
            // When collapsed, the size becomes the title label's width by the title panel's
            // height, which is 63 by 38 with the designer values.
            set
            {
                m_Expanded = value;
                if (m_Expanded)
                {
                    this.Size = m_ExpandedSize;
                }
                else
                    this.Size = new Size(lblTitle.Size.Width, panelExTitle.Size.Height);
            }
        }

        private Size m_ExpandedSize = new Size();

        private void Parent_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click while Shift, Ctrl or Alt is held raises no event.
                if (Control.ModifierKeys != Keys.None)
                    return;

                if (MouseUpEvent != null)
                    MouseUpEvent("time");
            }
        }

        /// <summary>
        /// 展示配置规则的内容
        /// </summary>
        /// <param name="model"></param>
        public void ShowModel(CLogicTiming model)
        {
            m_model = model;

            if (null == model) return;

            this.dtpBeginTime.Value = model.fBeginTime;
            this.dtpEndTime.Value = model.fEndTime;

            // fWeek index 0 holds Sunday and indexes 1 to 6 hold Monday to Saturday, the same
            // numbering as DayOfWeek.
            this.chkWeek1.Checked = model.fWeek[1];
            this.chkWeek2.Checked = model.fWeek[2];
            this.chkWeek3.Checked = model.fWeek[3];
            this.chkWeek4.Checked = model.fWeek[4];
            this.chkWeek5.Checked = model.fWeek[5];
            this.chkWeek6.Checked = model.fWeek[6];
            this.chkWeek7.Checked = model.fWeek[0];

            // fdate stores the inverse of each box, so a checked box is saved as false. GetModel
            // inverts it back, so the values survive a show-then-get round trip.
            this.chkDate1.Checked = !model.fdate[0];
            this.chkDate2.Checked = !model.fdate[1];
            this.chkDate3.Checked = !model.fdate[2];
            this.chkDate4.Checked = !model.fdate[3];
            this.chkDate5.Checked = !model.fdate[4];
            this.chkDate6.Checked = !model.fdate[5];
        }

        private int getSecond(DateTime time)
        {
            // Seconds since midnight, for example 01:02:03 gives 3600 + 120 + 3 = 3723.
            return time.Hour * 3600 + time.Minute * 60 + time.Second;
        }

        public CLogicTiming GetModel()
        {
            return GetModel(new CLogicTiming());
        }

        /// <summary>
        /// FrmAutoOpr 用：站点规则的时间条件，带回节点的 fID
        /// </summary>
        public CTimingLogic GetModel(string fID)
        {
            // The cast succeeds because the overload returns the same instance it was given. A
            // null fID is stored as an empty string.
            CTimingLogic _model = (CTimingLogic)GetModel(new CTimingLogic());
            _model.fID = fID ?? "";
            return _model;
        }

        /// <summary>
        /// The model's fWeek and fdate arrays must already exist with at least 7 and 6 entries.
        /// </summary>
        private CLogicTiming GetModel(CLogicTiming _model)
        {
            _model.fBeginTime = this.dtpBeginTime.Value;
            _model.fEndTime = this.dtpEndTime.Value;

            _model.fWeek[1] = this.chkWeek1.Checked;
            _model.fWeek[2] = this.chkWeek2.Checked;
            _model.fWeek[3] = this.chkWeek3.Checked;
            _model.fWeek[4] = this.chkWeek4.Checked;
            _model.fWeek[5] = this.chkWeek5.Checked;
            _model.fWeek[6] = this.chkWeek6.Checked;
            _model.fWeek[0] = this.chkWeek7.Checked;

            _model.fdate[0] = !this.chkDate1.Checked;
            _model.fdate[1] = !this.chkDate2.Checked;
            _model.fdate[2] = !this.chkDate3.Checked;
            _model.fdate[3] = !this.chkDate4.Checked;
            _model.fdate[4] = !this.chkDate5.Checked;
            _model.fdate[5] = !this.chkDate6.Checked;

            return _model;
        }
    }
}
