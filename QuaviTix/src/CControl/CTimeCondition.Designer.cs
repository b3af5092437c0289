namespace QuaviTix.CControl
{
    partial class CTimeCondition
    {
        private System.Windows.Forms.LinkLabel lblTitle;
        private DevComponents.DotNetBar.PanelEx panelExWeek;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek2;
        private DevComponents.DotNetBar.PanelEx panelExTitle;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpBeginTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpEndTime;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDate6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDate5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDate4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDate3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDate2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDate1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.LinkLabel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtpBeginTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtpEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelExWeek = new DevComponents.DotNetBar.PanelEx();
            this.chkWeek7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExTitle = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkDate6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDate5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDate4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDate3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDate2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDate1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.groupPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).BeginInit();
            this.panelExWeek.SuspendLayout();
            this.panelExTitle.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(3, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(5);
            this.lblTitle.Size = new System.Drawing.Size(63, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TabStop = true;
            this.lblTitle.Text = "时间范围";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblTitle_LinkClicked);
            this.lblTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Parent_MouseUp);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.panelEx1);
            this.groupPanel1.Controls.Add(this.panelEx2);
            this.groupPanel1.Controls.Add(this.panelExWeek);
            this.groupPanel1.Controls.Add(this.panelExTitle);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(276, 232);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 6;
            // 
            // panelEx2
            // 
            // 
            // 
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.dtpBeginTime);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.dtpEndTime);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 89);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(274, 81);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 26;
            this.panelEx2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Parent_MouseUp);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(243, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(10, 23);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "-";
            // 
            // dtpBeginTime
            // 
            // 
            // 
            // 
            this.dtpBeginTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpBeginTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpBeginTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpBeginTime.ButtonDropDown.Visible = true;
            this.dtpBeginTime.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.dtpBeginTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpBeginTime.IsPopupCalendarOpen = false;
            this.dtpBeginTime.Location = new System.Drawing.Point(9, 28);
            // 
            // 
            // 
            this.dtpBeginTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpBeginTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpBeginTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpBeginTime.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpBeginTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpBeginTime.MonthCalendar.TodayButtonVisible = true;
            this.dtpBeginTime.Name = "dtpBeginTime";
            this.dtpBeginTime.Size = new System.Drawing.Size(228, 21);
            this.dtpBeginTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpBeginTime.TabIndex = 2;
            this.dtpBeginTime.Value = new System.DateTime(2018, 1, 18, 17, 26, 20, 0);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(7, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 23);
            this.labelX3.TabIndex = 17;
            this.labelX3.Text = "有效时间段";
            // 
            // dtpEndTime
            // 
            // 
            // 
            // 
            this.dtpEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpEndTime.ButtonDropDown.Visible = true;
            this.dtpEndTime.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.dtpEndTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpEndTime.IsPopupCalendarOpen = false;
            this.dtpEndTime.Location = new System.Drawing.Point(43, 55);
            // 
            // 
            // 
            this.dtpEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpEndTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpEndTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpEndTime.MonthCalendar.TodayButtonVisible = true;
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(228, 21);
            this.dtpEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpEndTime.TabIndex = 5;
            this.dtpEndTime.Value = new System.DateTime(2018, 1, 18, 17, 26, 20, 0);
            // 
            // panelExWeek
            // 
            // 
            // 
            // 
            this.panelExWeek.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExWeek.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExWeek.Controls.Add(this.chkWeek7);
            this.panelExWeek.Controls.Add(this.chkWeek6);
            this.panelExWeek.Controls.Add(this.chkWeek5);
            this.panelExWeek.Controls.Add(this.chkWeek4);
            this.panelExWeek.Controls.Add(this.chkWeek3);
            this.panelExWeek.Controls.Add(this.chkWeek2);
            this.panelExWeek.Controls.Add(this.chkWeek1);
            this.panelExWeek.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExWeek.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExWeek.Location = new System.Drawing.Point(0, 38);
            this.panelExWeek.Name = "panelExWeek";
            this.panelExWeek.Size = new System.Drawing.Size(274, 51);
            this.panelExWeek.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExWeek.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExWeek.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExWeek.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExWeek.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExWeek.Style.GradientAngle = 90;
            this.panelExWeek.TabIndex = 12;
            this.panelExWeek.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Parent_MouseUp);
            // 
            // chkWeek7
            // 
            // 
            // 
            // 
            this.chkWeek7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek7.Checked = true;
            this.chkWeek7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek7.CheckValue = "Y";
            this.chkWeek7.Location = new System.Drawing.Point(143, 27);
            this.chkWeek7.Name = "chkWeek7";
            this.chkWeek7.Size = new System.Drawing.Size(66, 23);
            this.chkWeek7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek7.TabIndex = 6;
            this.chkWeek7.Text = "星期日";
            // 
            // chkWeek6
            // 
            // 
            // 
            // 
            this.chkWeek6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek6.Checked = true;
            this.chkWeek6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek6.CheckValue = "Y";
            this.chkWeek6.Location = new System.Drawing.Point(76, 27);
            this.chkWeek6.Name = "chkWeek6";
            this.chkWeek6.Size = new System.Drawing.Size(66, 23);
            this.chkWeek6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek6.TabIndex = 5;
            this.chkWeek6.Text = "星期六";
            // 
            // chkWeek5
            // 
            // 
            // 
            // 
            this.chkWeek5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek5.Checked = true;
            this.chkWeek5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek5.CheckValue = "Y";
            this.chkWeek5.Location = new System.Drawing.Point(9, 27);
            this.chkWeek5.Name = "chkWeek5";
            this.chkWeek5.Size = new System.Drawing.Size(66, 23);
            this.chkWeek5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek5.TabIndex = 4;
            this.chkWeek5.Text = "星期五";
            // 
            // chkWeek4
            // 
            // 
            // 
            // 
            this.chkWeek4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek4.Checked = true;
            this.chkWeek4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek4.CheckValue = "Y";
            this.chkWeek4.Location = new System.Drawing.Point(210, 0);
            this.chkWeek4.Name = "chkWeek4";
            this.chkWeek4.Size = new System.Drawing.Size(66, 23);
            this.chkWeek4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek4.TabIndex = 3;
            this.chkWeek4.Text = "星期四";
            // 
            // chkWeek3
            // 
            // 
            // 
            // 
            this.chkWeek3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek3.Checked = true;
            this.chkWeek3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek3.CheckValue = "Y";
            this.chkWeek3.Location = new System.Drawing.Point(143, 0);
            this.chkWeek3.Name = "chkWeek3";
            this.chkWeek3.Size = new System.Drawing.Size(66, 23);
            this.chkWeek3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek3.TabIndex = 2;
            this.chkWeek3.Text = "星期三";
            // 
            // chkWeek2
            // 
            // 
            // 
            // 
            this.chkWeek2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek2.Checked = true;
            this.chkWeek2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek2.CheckValue = "Y";
            this.chkWeek2.Location = new System.Drawing.Point(76, 0);
            this.chkWeek2.Name = "chkWeek2";
            this.chkWeek2.Size = new System.Drawing.Size(66, 23);
            this.chkWeek2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek2.TabIndex = 1;
            this.chkWeek2.Text = "星期二";
            // 
            // chkWeek1
            // 
            // 
            // 
            // 
            this.chkWeek1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek1.Checked = true;
            this.chkWeek1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek1.CheckValue = "Y";
            this.chkWeek1.Location = new System.Drawing.Point(9, 0);
            this.chkWeek1.Name = "chkWeek1";
            this.chkWeek1.Size = new System.Drawing.Size(66, 23);
            this.chkWeek1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek1.TabIndex = 0;
            this.chkWeek1.Text = "星期一";
            // 
            // panelExTitle
            // 
            // 
            // 
            // 
            this.panelExTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExTitle.Controls.Add(this.lblTitle);
            this.panelExTitle.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExTitle.Location = new System.Drawing.Point(0, 0);
            this.panelExTitle.Name = "panelExTitle";
            this.panelExTitle.Size = new System.Drawing.Size(274, 38);
            this.panelExTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExTitle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExTitle.Style.GradientAngle = 90;
            this.panelExTitle.TabIndex = 36;
            this.panelExTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Parent_MouseUp);
            // 
            // panelEx1
            // 
            // 
            // 
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.chkDate6);
            this.panelEx1.Controls.Add(this.chkDate5);
            this.panelEx1.Controls.Add(this.chkDate4);
            this.panelEx1.Controls.Add(this.chkDate3);
            this.panelEx1.Controls.Add(this.chkDate2);
            this.panelEx1.Controls.Add(this.chkDate1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 170);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(274, 51);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 47;
            // 
            // chkDate6
            // 
            // 
            // 
            // 
            this.chkDate6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDate6.Location = new System.Drawing.Point(76, 27);
            this.chkDate6.Name = "chkDate6";
            this.chkDate6.Size = new System.Drawing.Size(66, 23);
            this.chkDate6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDate6.TabIndex = 5;
            this.chkDate6.Text = "忽略秒";
            // 
            // chkDate5
            // 
            // 
            // 
            // 
            this.chkDate5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDate5.Location = new System.Drawing.Point(9, 27);
            this.chkDate5.Name = "chkDate5";
            this.chkDate5.Size = new System.Drawing.Size(66, 23);
            this.chkDate5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDate5.TabIndex = 4;
            this.chkDate5.Text = "每分钟";
            // 
            // chkDate4
            // 
            // 
            // 
            // 
            this.chkDate4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDate4.Location = new System.Drawing.Point(210, 0);
            this.chkDate4.Name = "chkDate4";
            this.chkDate4.Size = new System.Drawing.Size(66, 23);
            this.chkDate4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDate4.TabIndex = 3;
            this.chkDate4.Text = "每小时";
            // 
            // chkDate3
            // 
            // 
            // 
            // 
            this.chkDate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDate3.Location = new System.Drawing.Point(143, 0);
            this.chkDate3.Name = "chkDate3";
            this.chkDate3.Size = new System.Drawing.Size(66, 23);
            this.chkDate3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDate3.TabIndex = 2;
            this.chkDate3.Text = "天循环";
            // 
            // chkDate2
            // 
            // 
            // 
            // 
            this.chkDate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDate2.Location = new System.Drawing.Point(76, 0);
            this.chkDate2.Name = "chkDate2";
            this.chkDate2.Size = new System.Drawing.Size(66, 23);
            this.chkDate2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDate2.TabIndex = 1;
            this.chkDate2.Text = "月循环";
            // 
            // chkDate1
            // 
            // 
            // 
            // 
            this.chkDate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDate1.Checked = true;
            this.chkDate1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDate1.CheckValue = "Y";
            this.chkDate1.Location = new System.Drawing.Point(9, 0);
            this.chkDate1.Name = "chkDate1";
            this.chkDate1.Size = new System.Drawing.Size(66, 23);
            this.chkDate1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDate1.TabIndex = 0;
            this.chkDate1.Text = "年循环";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(196, 25);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.superTooltip1.SetSuperTooltip(this.labelX2, new DevComponents.DotNetBar.SuperTooltipInfo("配置说明", "", "1：星期循环、日期循环方式都符合才符合执行条件。\r\n2：启用年循环之后，将忽略年份判断。\r\n3：启用月循环之后，将忽略月份判断。\r\n4：启用天循环" +
                    "之后，将忽略天判断。\r\n5：在启用天循环的时候，也需要忽略年、月循环，否则只有当前年份、月份规则有效。\r\n6：其它小时、分钟、秒规则相同", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "说明";
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.System);
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // CTimeCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupPanel1);
            this.Name = "CTimeCondition";
            this.Size = new System.Drawing.Size(276, 232);
            this.Load += new System.EventHandler(this.CTimeCondition_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Parent_MouseUp);
            this.groupPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).EndInit();
            this.panelExWeek.ResumeLayout(false);
            this.panelExTitle.ResumeLayout(false);
            this.panelExTitle.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
