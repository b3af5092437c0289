namespace QuaviTix.Custum
{
    partial class FrmAutoTiming
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelExEdit = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnOprInfo4 = new DevComponents.DotNetBar.ButtonX();
            this.btnOprInfo3 = new DevComponents.DotNetBar.ButtonX();
            this.btnOprInfo2 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOprInfo1 = new DevComponents.DotNetBar.ButtonX();
            this.chkMinuter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chkHour = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelExWeek = new DevComponents.DotNetBar.PanelEx();
            this.chkWeek7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWeek1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpDOTime4 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpDOTime3 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpDOTime2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpDOTime1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpBeginTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbxEquip = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxTimingMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRefrush = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelExEdit.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panelExWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOTime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOTime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginTime)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExEdit
            // 
            this.panelExEdit.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExEdit.Controls.Add(this.groupPanel1);
            this.panelExEdit.Controls.Add(this.panel1);
            this.panelExEdit.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExEdit.Location = new System.Drawing.Point(0, 41);
            this.panelExEdit.Name = "panelExEdit";
            this.panelExEdit.Size = new System.Drawing.Size(909, 119);
            this.panelExEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExEdit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExEdit.Style.GradientAngle = 90;
            this.panelExEdit.TabIndex = 0;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.btnOprInfo4);
            this.groupPanel1.Controls.Add(this.btnOprInfo3);
            this.groupPanel1.Controls.Add(this.btnOprInfo2);
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.btnOprInfo1);
            this.groupPanel1.Controls.Add(this.chkMinuter);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.chkHour);
            this.groupPanel1.Controls.Add(this.panelExWeek);
            this.groupPanel1.Controls.Add(this.dtpDOTime4);
            this.groupPanel1.Controls.Add(this.dtpDOTime3);
            this.groupPanel1.Controls.Add(this.dtpDOTime2);
            this.groupPanel1.Controls.Add(this.dtpEndTime);
            this.groupPanel1.Controls.Add(this.dtpDOTime1);
            this.groupPanel1.Controls.Add(this.dtpBeginTime);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(177, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(732, 119);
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
            this.groupPanel1.TabIndex = 5;
            // 
            // btnOprInfo4
            // 
            this.btnOprInfo4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOprInfo4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOprInfo4.Location = new System.Drawing.Point(518, 92);
            this.btnOprInfo4.Name = "btnOprInfo4";
            this.btnOprInfo4.Size = new System.Drawing.Size(209, 23);
            this.btnOprInfo4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOprInfo4.TabIndex = 39;
            this.btnOprInfo4.Tag = "";
            this.btnOprInfo4.Tooltip = "动作内容";
            this.btnOprInfo4.Click += new System.EventHandler(this.btnOprInfo_Click);
            // 
            // btnOprInfo3
            // 
            this.btnOprInfo3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOprInfo3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOprInfo3.Location = new System.Drawing.Point(518, 63);
            this.btnOprInfo3.Name = "btnOprInfo3";
            this.btnOprInfo3.Size = new System.Drawing.Size(209, 23);
            this.btnOprInfo3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOprInfo3.TabIndex = 38;
            this.btnOprInfo3.Tag = "";
            this.btnOprInfo3.Tooltip = "动作内容";
            this.btnOprInfo3.Click += new System.EventHandler(this.btnOprInfo_Click);
            // 
            // btnOprInfo2
            // 
            this.btnOprInfo2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOprInfo2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOprInfo2.Location = new System.Drawing.Point(518, 34);
            this.btnOprInfo2.Name = "btnOprInfo2";
            this.btnOprInfo2.Size = new System.Drawing.Size(209, 23);
            this.btnOprInfo2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOprInfo2.TabIndex = 37;
            this.btnOprInfo2.Tag = "";
            this.btnOprInfo2.Tooltip = "动作内容";
            this.btnOprInfo2.Click += new System.EventHandler(this.btnOprInfo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(483, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 36;
            this.label4.Text = "执行";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(483, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "执行";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(483, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "执行";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(483, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "执行";
            // 
            // btnOprInfo1
            // 
            this.btnOprInfo1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOprInfo1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOprInfo1.Location = new System.Drawing.Point(518, 5);
            this.btnOprInfo1.Name = "btnOprInfo1";
            this.btnOprInfo1.Size = new System.Drawing.Size(209, 23);
            this.btnOprInfo1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOprInfo1.TabIndex = 29;
            this.btnOprInfo1.Tag = "";
            this.btnOprInfo1.Tooltip = "动作内容";
            this.btnOprInfo1.Click += new System.EventHandler(this.btnOprInfo_Click);
            // 
            // chkMinuter
            // 
            this.chkMinuter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMinuter.Location = new System.Drawing.Point(255, 28);
            this.chkMinuter.Name = "chkMinuter";
            this.chkMinuter.Size = new System.Drawing.Size(81, 23);
            this.chkMinuter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMinuter.TabIndex = 17;
            this.chkMinuter.Text = "忽略分钟";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(9, 28);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 23);
            this.labelX4.TabIndex = 18;
            this.labelX4.Text = "结束日期";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(9, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.TabIndex = 17;
            this.labelX3.Text = "起始日期";
            // 
            // chkHour
            // 
            this.chkHour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHour.Location = new System.Drawing.Point(256, 5);
            this.chkHour.Name = "chkHour";
            this.chkHour.Size = new System.Drawing.Size(81, 23);
            this.chkHour.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHour.TabIndex = 16;
            this.chkHour.Text = "忽略小时";
            // 
            // panelExWeek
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
            this.panelExWeek.Location = new System.Drawing.Point(9, 57);
            this.panelExWeek.Name = "panelExWeek";
            this.panelExWeek.Size = new System.Drawing.Size(326, 56);
            this.panelExWeek.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExWeek.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExWeek.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExWeek.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExWeek.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExWeek.Style.GradientAngle = 90;
            this.panelExWeek.TabIndex = 12;
            // 
            // chkWeek7
            // 
            this.chkWeek7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek7.Location = new System.Drawing.Point(165, 27);
            this.chkWeek7.Name = "chkWeek7";
            this.chkWeek7.Size = new System.Drawing.Size(66, 23);
            this.chkWeek7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek7.TabIndex = 6;
            this.chkWeek7.Text = "星期日";
            // 
            // chkWeek6
            // 
            this.chkWeek6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek6.Location = new System.Drawing.Point(84, 27);
            this.chkWeek6.Name = "chkWeek6";
            this.chkWeek6.Size = new System.Drawing.Size(66, 23);
            this.chkWeek6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek6.TabIndex = 5;
            this.chkWeek6.Text = "星期六";
            // 
            // chkWeek5
            // 
            this.chkWeek5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek5.Location = new System.Drawing.Point(3, 27);
            this.chkWeek5.Name = "chkWeek5";
            this.chkWeek5.Size = new System.Drawing.Size(66, 23);
            this.chkWeek5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek5.TabIndex = 4;
            this.chkWeek5.Text = "星期五";
            // 
            // chkWeek4
            // 
            this.chkWeek4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek4.Location = new System.Drawing.Point(246, 0);
            this.chkWeek4.Name = "chkWeek4";
            this.chkWeek4.Size = new System.Drawing.Size(66, 23);
            this.chkWeek4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek4.TabIndex = 3;
            this.chkWeek4.Text = "星期四";
            // 
            // chkWeek3
            // 
            this.chkWeek3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek3.Location = new System.Drawing.Point(165, 0);
            this.chkWeek3.Name = "chkWeek3";
            this.chkWeek3.Size = new System.Drawing.Size(66, 23);
            this.chkWeek3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek3.TabIndex = 2;
            this.chkWeek3.Text = "星期三";
            // 
            // chkWeek2
            // 
            this.chkWeek2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek2.Location = new System.Drawing.Point(84, 0);
            this.chkWeek2.Name = "chkWeek2";
            this.chkWeek2.Size = new System.Drawing.Size(66, 23);
            this.chkWeek2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek2.TabIndex = 1;
            this.chkWeek2.Text = "星期二";
            // 
            // chkWeek1
            // 
            this.chkWeek1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWeek1.Location = new System.Drawing.Point(3, 0);
            this.chkWeek1.Name = "chkWeek1";
            this.chkWeek1.Size = new System.Drawing.Size(66, 23);
            this.chkWeek1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWeek1.TabIndex = 0;
            this.chkWeek1.Text = "星期一";
            // 
            // dtpDOTime4
            // 
            this.dtpDOTime4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpDOTime4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime4.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpDOTime4.ButtonDropDown.Visible = true;
            this.dtpDOTime4.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            this.dtpDOTime4.Format = DevComponents.Editors.eDateTimePickerFormat.LongTime;
            this.dtpDOTime4.IsPopupCalendarOpen = false;
            this.dtpDOTime4.Location = new System.Drawing.Point(343, 86);
            this.dtpDOTime4.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime4.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpDOTime4.MonthCalendar.ClearButtonVisible = true;
            this.dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime4.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpDOTime4.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpDOTime4.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpDOTime4.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDOTime4.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpDOTime4.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime4.MonthCalendar.TodayButtonVisible = true;
            this.dtpDOTime4.MonthCalendar.Visible = false;
            this.dtpDOTime4.Name = "dtpDOTime4";
            this.dtpDOTime4.Size = new System.Drawing.Size(134, 21);
            this.dtpDOTime4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpDOTime4.TabIndex = 10;
            this.dtpDOTime4.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dtpDOTime4.Value = new System.DateTime(2018, 1, 7, 23, 52, 0, 0);
            // 
            // dtpDOTime3
            // 
            this.dtpDOTime3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpDOTime3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime3.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpDOTime3.ButtonDropDown.Visible = true;
            this.dtpDOTime3.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            this.dtpDOTime3.Format = DevComponents.Editors.eDateTimePickerFormat.LongTime;
            this.dtpDOTime3.IsPopupCalendarOpen = false;
            this.dtpDOTime3.Location = new System.Drawing.Point(343, 59);
            this.dtpDOTime3.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime3.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpDOTime3.MonthCalendar.ClearButtonVisible = true;
            this.dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime3.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpDOTime3.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpDOTime3.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpDOTime3.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDOTime3.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpDOTime3.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime3.MonthCalendar.TodayButtonVisible = true;
            this.dtpDOTime3.MonthCalendar.Visible = false;
            this.dtpDOTime3.Name = "dtpDOTime3";
            this.dtpDOTime3.Size = new System.Drawing.Size(134, 21);
            this.dtpDOTime3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpDOTime3.TabIndex = 8;
            this.dtpDOTime3.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dtpDOTime3.Value = new System.DateTime(2018, 1, 7, 23, 52, 0, 0);
            // 
            // dtpDOTime2
            // 
            this.dtpDOTime2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpDOTime2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpDOTime2.ButtonDropDown.Visible = true;
            this.dtpDOTime2.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            this.dtpDOTime2.Format = DevComponents.Editors.eDateTimePickerFormat.LongTime;
            this.dtpDOTime2.IsPopupCalendarOpen = false;
            this.dtpDOTime2.Location = new System.Drawing.Point(343, 32);
            this.dtpDOTime2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpDOTime2.MonthCalendar.ClearButtonVisible = true;
            this.dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime2.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpDOTime2.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpDOTime2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpDOTime2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDOTime2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpDOTime2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime2.MonthCalendar.TodayButtonVisible = true;
            this.dtpDOTime2.MonthCalendar.Visible = false;
            this.dtpDOTime2.Name = "dtpDOTime2";
            this.dtpDOTime2.Size = new System.Drawing.Size(134, 21);
            this.dtpDOTime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpDOTime2.TabIndex = 6;
            this.dtpDOTime2.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dtpDOTime2.Value = new System.DateTime(2018, 1, 7, 23, 52, 0, 0);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpEndTime.ButtonDropDown.Visible = true;
            this.dtpEndTime.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dtpEndTime.IsPopupCalendarOpen = false;
            this.dtpEndTime.Location = new System.Drawing.Point(93, 30);
            this.dtpEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpEndTime.MonthCalendar.ClearButtonVisible = true;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpEndTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpEndTime.MonthCalendar.TodayButtonVisible = true;
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(129, 21);
            this.dtpEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpEndTime.TabIndex = 5;
            this.dtpEndTime.Value = new System.DateTime(2018, 1, 18, 17, 26, 20, 0);
            // 
            // dtpDOTime1
            // 
            this.dtpDOTime1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpDOTime1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpDOTime1.ButtonDropDown.Visible = true;
            this.dtpDOTime1.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            this.dtpDOTime1.Format = DevComponents.Editors.eDateTimePickerFormat.LongTime;
            this.dtpDOTime1.IsPopupCalendarOpen = false;
            this.dtpDOTime1.Location = new System.Drawing.Point(343, 5);
            this.dtpDOTime1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpDOTime1.MonthCalendar.ClearButtonVisible = true;
            this.dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime1.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpDOTime1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpDOTime1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpDOTime1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpDOTime1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpDOTime1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpDOTime1.MonthCalendar.TodayButtonVisible = true;
            this.dtpDOTime1.MonthCalendar.Visible = false;
            this.dtpDOTime1.Name = "dtpDOTime1";
            this.dtpDOTime1.Size = new System.Drawing.Size(134, 21);
            this.dtpDOTime1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpDOTime1.TabIndex = 3;
            this.dtpDOTime1.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time24H;
            this.dtpDOTime1.Value = new System.DateTime(2018, 1, 7, 23, 52, 0, 0);
            // 
            // dtpBeginTime
            // 
            this.dtpBeginTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpBeginTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpBeginTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpBeginTime.ButtonDropDown.Visible = true;
            this.dtpBeginTime.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dtpBeginTime.IsPopupCalendarOpen = false;
            this.dtpBeginTime.Location = new System.Drawing.Point(93, 7);
            this.dtpBeginTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpBeginTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpBeginTime.MonthCalendar.ClearButtonVisible = true;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpBeginTime.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpBeginTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpBeginTime.MonthCalendar.TodayButtonVisible = true;
            this.dtpBeginTime.Name = "dtpBeginTime";
            this.dtpBeginTime.Size = new System.Drawing.Size(129, 21);
            this.dtpBeginTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpBeginTime.TabIndex = 2;
            this.dtpBeginTime.Value = new System.DateTime(2018, 1, 18, 17, 26, 20, 0);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.cbxEquip);
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Controls.Add(this.cbxTimingMode);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 119);
            this.panel1.TabIndex = 6;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(5, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 23);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX5.TabIndex = 32;
            this.labelX5.Text = "选择设备";
            // 
            // cbxEquip
            // 
            this.cbxEquip.DisplayMember = "Text";
            this.cbxEquip.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxEquip.ForeColor = System.Drawing.Color.Black;
            this.cbxEquip.FormattingEnabled = true;
            this.cbxEquip.ItemHeight = 15;
            this.cbxEquip.Location = new System.Drawing.Point(67, 8);
            this.cbxEquip.Margin = new System.Windows.Forms.Padding(0);
            this.cbxEquip.Name = "cbxEquip";
            this.cbxEquip.Size = new System.Drawing.Size(106, 21);
            this.cbxEquip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEquip.TabIndex = 33;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.DisabledBackColor = System.Drawing.Color.White;
            this.txtRemark.ForeColor = System.Drawing.Color.Black;
            this.txtRemark.Location = new System.Drawing.Point(67, 65);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.PreventEnterBeep = true;
            this.txtRemark.Size = new System.Drawing.Size(106, 51);
            this.txtRemark.TabIndex = 4;
            // 
            // cbxTimingMode
            // 
            this.cbxTimingMode.DisplayMember = "Text";
            this.cbxTimingMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxTimingMode.ForeColor = System.Drawing.Color.Black;
            this.cbxTimingMode.FormattingEnabled = true;
            this.cbxTimingMode.ItemHeight = 15;
            this.cbxTimingMode.Items.AddRange(new object[] {
            this.comboItem13,
            this.comboItem14,
            this.comboItem15});
            this.cbxTimingMode.Location = new System.Drawing.Point(67, 37);
            this.cbxTimingMode.Name = "cbxTimingMode";
            this.cbxTimingMode.Size = new System.Drawing.Size(106, 21);
            this.cbxTimingMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxTimingMode.TabIndex = 3;
            this.cbxTimingMode.SelectedIndexChanged += new System.EventHandler(this.cbxTimingMode_SelectedIndexChanged);
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "禁用";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "定点模式";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "星期模式";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(5, 64);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(49, 20);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "备注";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(5, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "定时模式";
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRefrush,
            this.labelItem1,
            this.btnNew,
            this.btnCopy,
            this.labelItem2,
            this.btnSave,
            this.btnDelete});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(909, 41);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 10;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRefrush
            // 
            this.btnRefrush.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRefrush.Image = global::QuaviTix.Properties.Resources.reload;
            this.btnRefrush.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Medium;
            this.btnRefrush.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnRefrush.Name = "btnRefrush";
            this.btnRefrush.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnRefrush.Tag = "Refrush";
            this.btnRefrush.Text = "刷新";
            this.btnRefrush.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "  |  ";
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = global::QuaviTix.Properties.Resources.add;
            this.btnNew.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Medium;
            this.btnNew.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnNew.Name = "btnNew";
            this.btnNew.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnNew.Tag = "New";
            this.btnNew.Text = "新建";
            this.btnNew.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = global::QuaviTix.Properties.Resources.edit_notes;
            this.btnCopy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Medium;
            this.btnCopy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnCopy.Tag = "Copy";
            this.btnCopy.Text = "复制";
            this.btnCopy.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "  |  ";
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::QuaviTix.Properties.Resources.save;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Medium;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::QuaviTix.Properties.Resources.trash;
            this.btnDelete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Medium;
            this.btnDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnDelete.Tag = "Delete";
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.GridMain.ForeColor = System.Drawing.Color.Black;
            this.GridMain.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.GridMain.Location = new System.Drawing.Point(0, 160);
            this.GridMain.Name = "GridMain";
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.GridMain.Size = new System.Drawing.Size(909, 338);
            this.GridMain.TabIndex = 11;
            this.GridMain.Text = "superGridControl1";
            this.GridMain.RowClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowClickEventArgs>(this.GridMain_RowClick);
            // 
            // FrmAutoTiming
            // 
            this.ClientSize = new System.Drawing.Size(909, 498);
            this.Controls.Add(this.GridMain);
            this.Controls.Add(this.panelExEdit);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Name = "FrmAutoTiming";
            this.Text = "定时配置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAutoTiming_FormClosing);
            this.Load += new System.EventHandler(this.FrmAutoTiming_Load);
            this.Shown += new System.EventHandler(this.FrmAutoTiming_Shown);
            this.panelExEdit.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.panelExWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOTime4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOTime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBeginTime)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExEdit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDOTime1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpBeginTime;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxTimingMode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpEndTime;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHour;
        private DevComponents.DotNetBar.PanelEx panelExWeek;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWeek1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDOTime4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDOTime3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDOTime2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnRefrush;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMinuter;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl GridMain;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.DotNetBar.ButtonX btnOprInfo1;
        private DevComponents.DotNetBar.ButtonX btnOprInfo4;
        private DevComponents.DotNetBar.ButtonX btnOprInfo3;
        private DevComponents.DotNetBar.ButtonX btnOprInfo2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxEquip;
    }
}
