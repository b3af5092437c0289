namespace QuaviTix.Custum
{
    partial class FrmTiming
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panelExEdit = new DevComponents.DotNetBar.PanelEx();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            chkMinuter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            chkHour = new DevComponents.DotNetBar.Controls.CheckBoxX();
            panelExWeek = new DevComponents.DotNetBar.PanelEx();
            chkWeek7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkWeek6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkWeek5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkWeek4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkWeek3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkWeek2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkWeek1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            cbxDOState4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem10 = new DevComponents.Editors.ComboItem();
            comboItem11 = new DevComponents.Editors.ComboItem();
            comboItem12 = new DevComponents.Editors.ComboItem();
            dtpDOTime4 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            cbxDOState3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem7 = new DevComponents.Editors.ComboItem();
            comboItem8 = new DevComponents.Editors.ComboItem();
            comboItem9 = new DevComponents.Editors.ComboItem();
            dtpDOTime3 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            cbxDOState2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem4 = new DevComponents.Editors.ComboItem();
            comboItem5 = new DevComponents.Editors.ComboItem();
            comboItem6 = new DevComponents.Editors.ComboItem();
            dtpDOTime2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dtpEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            cbxDOState1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            dtpDOTime1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dtpBeginTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            panel1 = new System.Windows.Forms.Panel();
            txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            cbxTimingMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem13 = new DevComponents.Editors.ComboItem();
            comboItem14 = new DevComponents.Editors.ComboItem();
            comboItem15 = new DevComponents.Editors.ComboItem();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            bar1 = new DevComponents.DotNetBar.Bar();
            labelItem1 = new DevComponents.DotNetBar.LabelItem();
            labelItem2 = new DevComponents.DotNetBar.LabelItem();
            GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            labelItem3 = new DevComponents.DotNetBar.LabelItem();
            btnRefrush = new DevComponents.DotNetBar.ButtonItem();
            btnNew = new DevComponents.DotNetBar.ButtonItem();
            btnCopy = new DevComponents.DotNetBar.ButtonItem();
            btnSave = new DevComponents.DotNetBar.ButtonItem();
            btnDelete = new DevComponents.DotNetBar.ButtonItem();
            btnexport = new DevComponents.DotNetBar.ButtonItem();
            btnload = new DevComponents.DotNetBar.ButtonItem();
            panelExEdit.SuspendLayout();
            groupPanel1.SuspendLayout();
            panelExWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDOTime4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDOTime3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDOTime2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpEndTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDOTime1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpBeginTime).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bar1).BeginInit();
            SuspendLayout();
            // 
            // panelExEdit
            // 
            panelExEdit.CanvasColor = System.Drawing.SystemColors.Control;
            panelExEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelExEdit.Controls.Add(groupPanel1);
            panelExEdit.Controls.Add(panel1);
            panelExEdit.DisabledBackColor = System.Drawing.Color.Empty;
            panelExEdit.Dock = System.Windows.Forms.DockStyle.Top;
            panelExEdit.Location = new System.Drawing.Point(0, 41);
            panelExEdit.Name = "panelExEdit";
            panelExEdit.Size = new System.Drawing.Size(810, 119);
            panelExEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelExEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelExEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelExEdit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelExEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelExEdit.Style.GradientAngle = 90;
            panelExEdit.TabIndex = 0;
            // 
            // groupPanel1
            // 
            groupPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(chkMinuter);
            groupPanel1.Controls.Add(labelX4);
            groupPanel1.Controls.Add(labelX3);
            groupPanel1.Controls.Add(chkHour);
            groupPanel1.Controls.Add(panelExWeek);
            groupPanel1.Controls.Add(cbxDOState4);
            groupPanel1.Controls.Add(dtpDOTime4);
            groupPanel1.Controls.Add(cbxDOState3);
            groupPanel1.Controls.Add(dtpDOTime3);
            groupPanel1.Controls.Add(cbxDOState2);
            groupPanel1.Controls.Add(dtpDOTime2);
            groupPanel1.Controls.Add(dtpEndTime);
            groupPanel1.Controls.Add(cbxDOState1);
            groupPanel1.Controls.Add(dtpDOTime1);
            groupPanel1.Controls.Add(dtpBeginTime);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPanel1.Location = new System.Drawing.Point(177, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(633, 119);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 5;
            // 
            // chkMinuter
            // 
            chkMinuter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkMinuter.Location = new System.Drawing.Point(255, 28);
            chkMinuter.Name = "chkMinuter";
            chkMinuter.Size = new System.Drawing.Size(81, 23);
            chkMinuter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkMinuter.TabIndex = 17;
            chkMinuter.Text = "忽略分钟";
            // 
            // labelX4
            // 
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.Location = new System.Drawing.Point(9, 28);
            labelX4.Name = "labelX4";
            labelX4.Size = new System.Drawing.Size(60, 23);
            labelX4.TabIndex = 18;
            labelX4.Text = "结束日期";
            // 
            // labelX3
            // 
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new System.Drawing.Point(9, 5);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(60, 23);
            labelX3.TabIndex = 17;
            labelX3.Text = "起始日期";
            // 
            // chkHour
            // 
            chkHour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkHour.Location = new System.Drawing.Point(256, 5);
            chkHour.Name = "chkHour";
            chkHour.Size = new System.Drawing.Size(81, 23);
            chkHour.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkHour.TabIndex = 16;
            chkHour.Text = "忽略小时";
            // 
            // panelExWeek
            // 
            panelExWeek.CanvasColor = System.Drawing.SystemColors.Control;
            panelExWeek.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelExWeek.Controls.Add(chkWeek7);
            panelExWeek.Controls.Add(chkWeek6);
            panelExWeek.Controls.Add(chkWeek5);
            panelExWeek.Controls.Add(chkWeek4);
            panelExWeek.Controls.Add(chkWeek3);
            panelExWeek.Controls.Add(chkWeek2);
            panelExWeek.Controls.Add(chkWeek1);
            panelExWeek.DisabledBackColor = System.Drawing.Color.Empty;
            panelExWeek.Location = new System.Drawing.Point(9, 57);
            panelExWeek.Name = "panelExWeek";
            panelExWeek.Size = new System.Drawing.Size(326, 56);
            panelExWeek.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelExWeek.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelExWeek.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelExWeek.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelExWeek.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelExWeek.Style.GradientAngle = 90;
            panelExWeek.TabIndex = 12;
            // 
            // chkWeek7
            // 
            chkWeek7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkWeek7.Location = new System.Drawing.Point(165, 27);
            chkWeek7.Name = "chkWeek7";
            chkWeek7.Size = new System.Drawing.Size(66, 23);
            chkWeek7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkWeek7.TabIndex = 6;
            chkWeek7.Text = "星期日";
            // 
            // chkWeek6
            // 
            chkWeek6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkWeek6.Location = new System.Drawing.Point(84, 27);
            chkWeek6.Name = "chkWeek6";
            chkWeek6.Size = new System.Drawing.Size(66, 23);
            chkWeek6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkWeek6.TabIndex = 5;
            chkWeek6.Text = "星期六";
            // 
            // chkWeek5
            // 
            chkWeek5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkWeek5.Location = new System.Drawing.Point(3, 27);
            chkWeek5.Name = "chkWeek5";
            chkWeek5.Size = new System.Drawing.Size(66, 23);
            chkWeek5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkWeek5.TabIndex = 4;
            chkWeek5.Text = "星期五";
            // 
            // chkWeek4
            // 
            chkWeek4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkWeek4.Location = new System.Drawing.Point(246, 0);
            chkWeek4.Name = "chkWeek4";
            chkWeek4.Size = new System.Drawing.Size(66, 23);
            chkWeek4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkWeek4.TabIndex = 3;
            chkWeek4.Text = "星期四";
            // 
            // chkWeek3
            // 
            chkWeek3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkWeek3.Location = new System.Drawing.Point(165, 0);
            chkWeek3.Name = "chkWeek3";
            chkWeek3.Size = new System.Drawing.Size(66, 23);
            chkWeek3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkWeek3.TabIndex = 2;
            chkWeek3.Text = "星期三";
            // 
            // chkWeek2
            // 
            chkWeek2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkWeek2.Location = new System.Drawing.Point(84, 0);
            chkWeek2.Name = "chkWeek2";
            chkWeek2.Size = new System.Drawing.Size(66, 23);
            chkWeek2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkWeek2.TabIndex = 1;
            chkWeek2.Text = "星期二";
            // 
            // chkWeek1
            // 
            chkWeek1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkWeek1.Location = new System.Drawing.Point(3, 0);
            chkWeek1.Name = "chkWeek1";
            chkWeek1.Size = new System.Drawing.Size(66, 23);
            chkWeek1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkWeek1.TabIndex = 0;
            chkWeek1.Text = "星期一";
            // 
            // cbxDOState4
            // 
            cbxDOState4.DisplayMember = "Text";
            cbxDOState4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbxDOState4.ForeColor = System.Drawing.Color.Black;
            cbxDOState4.FormattingEnabled = true;
            cbxDOState4.ItemHeight = 15;
            cbxDOState4.Items.AddRange(new object[] { comboItem10, comboItem11, comboItem12 });
            cbxDOState4.Location = new System.Drawing.Point(483, 86);
            cbxDOState4.Name = "cbxDOState4";
            cbxDOState4.Size = new System.Drawing.Size(73, 21);
            cbxDOState4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cbxDOState4.TabIndex = 11;
            // 
            // comboItem10
            // 
            comboItem10.Text = "禁用";
            // 
            // comboItem11
            // 
            comboItem11.Text = "关闭";
            // 
            // comboItem12
            // 
            comboItem12.Text = "打开";
            // 
            // dtpDOTime4
            // 
            dtpDOTime4.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpDOTime4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime4.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpDOTime4.ButtonDropDown.Visible = true;
            dtpDOTime4.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Time;
            dtpDOTime4.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            dtpDOTime4.IsPopupCalendarOpen = false;
            dtpDOTime4.Location = new System.Drawing.Point(343, 86);
            dtpDOTime4.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime4.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtpDOTime4.MonthCalendar.ClearButtonVisible = true;
            dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpDOTime4.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime4.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            dtpDOTime4.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            dtpDOTime4.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpDOTime4.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpDOTime4.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpDOTime4.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime4.MonthCalendar.TodayButtonVisible = true;
            dtpDOTime4.MonthCalendar.Visible = false;
            dtpDOTime4.Name = "dtpDOTime4";
            dtpDOTime4.Size = new System.Drawing.Size(134, 21);
            dtpDOTime4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtpDOTime4.TabIndex = 10;
            dtpDOTime4.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Format24Hours;
            dtpDOTime4.Value = new System.DateTime(2018, 1, 7, 23, 52, 0, 0);
            // 
            // cbxDOState3
            // 
            cbxDOState3.DisplayMember = "Text";
            cbxDOState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbxDOState3.ForeColor = System.Drawing.Color.Black;
            cbxDOState3.FormattingEnabled = true;
            cbxDOState3.ItemHeight = 15;
            cbxDOState3.Items.AddRange(new object[] { comboItem7, comboItem8, comboItem9 });
            cbxDOState3.Location = new System.Drawing.Point(483, 59);
            cbxDOState3.Name = "cbxDOState3";
            cbxDOState3.Size = new System.Drawing.Size(73, 21);
            cbxDOState3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cbxDOState3.TabIndex = 9;
            // 
            // comboItem7
            // 
            comboItem7.Text = "禁用";
            // 
            // comboItem8
            // 
            comboItem8.Text = "关闭";
            // 
            // comboItem9
            // 
            comboItem9.Text = "打开";
            // 
            // dtpDOTime3
            // 
            dtpDOTime3.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpDOTime3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime3.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpDOTime3.ButtonDropDown.Visible = true;
            dtpDOTime3.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Time;
            dtpDOTime3.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            dtpDOTime3.IsPopupCalendarOpen = false;
            dtpDOTime3.Location = new System.Drawing.Point(343, 59);
            dtpDOTime3.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime3.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtpDOTime3.MonthCalendar.ClearButtonVisible = true;
            dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpDOTime3.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime3.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            dtpDOTime3.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            dtpDOTime3.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpDOTime3.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpDOTime3.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpDOTime3.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime3.MonthCalendar.TodayButtonVisible = true;
            dtpDOTime3.MonthCalendar.Visible = false;
            dtpDOTime3.Name = "dtpDOTime3";
            dtpDOTime3.Size = new System.Drawing.Size(134, 21);
            dtpDOTime3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtpDOTime3.TabIndex = 8;
            dtpDOTime3.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Format24Hours;
            dtpDOTime3.Value = new System.DateTime(2018, 1, 7, 23, 52, 0, 0);
            // 
            // cbxDOState2
            // 
            cbxDOState2.DisplayMember = "Text";
            cbxDOState2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbxDOState2.ForeColor = System.Drawing.Color.Black;
            cbxDOState2.FormattingEnabled = true;
            cbxDOState2.ItemHeight = 15;
            cbxDOState2.Items.AddRange(new object[] { comboItem4, comboItem5, comboItem6 });
            cbxDOState2.Location = new System.Drawing.Point(483, 32);
            cbxDOState2.Name = "cbxDOState2";
            cbxDOState2.Size = new System.Drawing.Size(73, 21);
            cbxDOState2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cbxDOState2.TabIndex = 7;
            // 
            // comboItem4
            // 
            comboItem4.Text = "禁用";
            // 
            // comboItem5
            // 
            comboItem5.Text = "关闭";
            // 
            // comboItem6
            // 
            comboItem6.Text = "打开";
            // 
            // dtpDOTime2
            // 
            dtpDOTime2.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpDOTime2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpDOTime2.ButtonDropDown.Visible = true;
            dtpDOTime2.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Time;
            dtpDOTime2.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            dtpDOTime2.IsPopupCalendarOpen = false;
            dtpDOTime2.Location = new System.Drawing.Point(343, 32);
            dtpDOTime2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtpDOTime2.MonthCalendar.ClearButtonVisible = true;
            dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpDOTime2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime2.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            dtpDOTime2.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            dtpDOTime2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpDOTime2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpDOTime2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpDOTime2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime2.MonthCalendar.TodayButtonVisible = true;
            dtpDOTime2.MonthCalendar.Visible = false;
            dtpDOTime2.Name = "dtpDOTime2";
            dtpDOTime2.Size = new System.Drawing.Size(134, 21);
            dtpDOTime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtpDOTime2.TabIndex = 6;
            dtpDOTime2.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Format24Hours;
            dtpDOTime2.Value = new System.DateTime(2018, 1, 7, 23, 52, 0, 0);
            // 
            // dtpEndTime
            // 
            dtpEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpEndTime.ButtonDropDown.Visible = true;
            dtpEndTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            dtpEndTime.IsPopupCalendarOpen = false;
            dtpEndTime.Location = new System.Drawing.Point(93, 30);
            dtpEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtpEndTime.MonthCalendar.ClearButtonVisible = true;
            dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            dtpEndTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpEndTime.MonthCalendar.TodayButtonVisible = true;
            dtpEndTime.Name = "dtpEndTime";
            dtpEndTime.Size = new System.Drawing.Size(129, 21);
            dtpEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtpEndTime.TabIndex = 5;
            dtpEndTime.Value = new System.DateTime(2018, 1, 18, 17, 26, 20, 0);
            // 
            // cbxDOState1
            // 
            cbxDOState1.DisplayMember = "Text";
            cbxDOState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbxDOState1.ForeColor = System.Drawing.Color.Black;
            cbxDOState1.FormattingEnabled = true;
            cbxDOState1.ItemHeight = 15;
            cbxDOState1.Items.AddRange(new object[] { comboItem1, comboItem2, comboItem3 });
            cbxDOState1.Location = new System.Drawing.Point(483, 5);
            cbxDOState1.Name = "cbxDOState1";
            cbxDOState1.Size = new System.Drawing.Size(73, 21);
            cbxDOState1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cbxDOState1.TabIndex = 4;
            // 
            // comboItem1
            // 
            comboItem1.Text = "禁用";
            // 
            // comboItem2
            // 
            comboItem2.Text = "关闭";
            // 
            // comboItem3
            // 
            comboItem3.Text = "打开";
            // 
            // dtpDOTime1
            // 
            dtpDOTime1.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpDOTime1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpDOTime1.ButtonDropDown.Visible = true;
            dtpDOTime1.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Time;
            dtpDOTime1.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            dtpDOTime1.IsPopupCalendarOpen = false;
            dtpDOTime1.Location = new System.Drawing.Point(343, 5);
            dtpDOTime1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtpDOTime1.MonthCalendar.ClearButtonVisible = true;
            dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpDOTime1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime1.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            dtpDOTime1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            dtpDOTime1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpDOTime1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpDOTime1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpDOTime1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpDOTime1.MonthCalendar.TodayButtonVisible = true;
            dtpDOTime1.MonthCalendar.Visible = false;
            dtpDOTime1.Name = "dtpDOTime1";
            dtpDOTime1.Size = new System.Drawing.Size(134, 21);
            dtpDOTime1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtpDOTime1.TabIndex = 3;
            dtpDOTime1.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Format24Hours;
            dtpDOTime1.Value = new System.DateTime(2018, 1, 7, 23, 52, 0, 0);
            // 
            // dtpBeginTime
            // 
            dtpBeginTime.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpBeginTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpBeginTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpBeginTime.ButtonDropDown.Visible = true;
            dtpBeginTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            dtpBeginTime.IsPopupCalendarOpen = false;
            dtpBeginTime.Location = new System.Drawing.Point(93, 7);
            dtpBeginTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpBeginTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtpBeginTime.MonthCalendar.ClearButtonVisible = true;
            dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpBeginTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpBeginTime.MonthCalendar.DisplayMonth = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            dtpBeginTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpBeginTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpBeginTime.MonthCalendar.TodayButtonVisible = true;
            dtpBeginTime.Name = "dtpBeginTime";
            dtpBeginTime.Size = new System.Drawing.Size(129, 21);
            dtpBeginTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtpBeginTime.TabIndex = 2;
            dtpBeginTime.Value = new System.DateTime(2018, 1, 18, 17, 26, 20, 0);
            // 
            // panel1
            // 
            panel1.Controls.Add(txtRemark);
            panel1.Controls.Add(cbxTimingMode);
            panel1.Controls.Add(labelX2);
            panel1.Controls.Add(labelX1);
            panel1.Dock = System.Windows.Forms.DockStyle.Left;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(177, 119);
            panel1.TabIndex = 6;
            // 
            // txtRemark
            // 
            txtRemark.BackColor = System.Drawing.Color.White;
            txtRemark.Border.Class = "TextBoxBorder";
            txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtRemark.DisabledBackColor = System.Drawing.Color.White;
            txtRemark.ForeColor = System.Drawing.Color.Black;
            txtRemark.Location = new System.Drawing.Point(67, 33);
            txtRemark.Multiline = true;
            txtRemark.Name = "txtRemark";
            txtRemark.PreventEnterBeep = true;
            txtRemark.Size = new System.Drawing.Size(100, 83);
            txtRemark.TabIndex = 4;
            // 
            // cbxTimingMode
            // 
            cbxTimingMode.DisplayMember = "Text";
            cbxTimingMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbxTimingMode.ForeColor = System.Drawing.Color.Black;
            cbxTimingMode.FormattingEnabled = true;
            cbxTimingMode.ItemHeight = 15;
            cbxTimingMode.Items.AddRange(new object[] { comboItem13, comboItem14, comboItem15 });
            cbxTimingMode.Location = new System.Drawing.Point(67, 8);
            cbxTimingMode.Name = "cbxTimingMode";
            cbxTimingMode.Size = new System.Drawing.Size(100, 21);
            cbxTimingMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cbxTimingMode.TabIndex = 3;
            cbxTimingMode.SelectedIndexChanged += cbxTimingMode_SelectedIndexChanged;
            // 
            // comboItem13
            // 
            comboItem13.Text = "禁用";
            // 
            // comboItem14
            // 
            comboItem14.Text = "定点模式";
            // 
            // comboItem15
            // 
            comboItem15.Text = "星期模式";
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(12, 37);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(49, 20);
            labelX2.TabIndex = 6;
            labelX2.Text = "备注";
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(12, 8);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(60, 23);
            labelX1.TabIndex = 5;
            labelX1.Text = "定时模式";
            // 
            // bar1
            // 
            bar1.Dock = System.Windows.Forms.DockStyle.Top;
            bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            bar1.IsMaximized = false;
            bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnRefrush, labelItem1, btnNew, btnCopy, labelItem2, btnSave, btnDelete, labelItem3, btnexport, btnload });
            bar1.Location = new System.Drawing.Point(0, 0);
            bar1.Name = "bar1";
            bar1.Size = new System.Drawing.Size(810, 41);
            bar1.Stretch = true;
            bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 10;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            labelItem1.Name = "labelItem1";
            labelItem1.Text = "  |  ";
            // 
            // labelItem2
            // 
            labelItem2.Name = "labelItem2";
            labelItem2.Text = "  |  ";
            // 
            // GridMain
            // 
            GridMain.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            GridMain.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            GridMain.ForeColor = System.Drawing.Color.Black;
            GridMain.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            GridMain.Location = new System.Drawing.Point(0, 160);
            GridMain.Name = "GridMain";
            GridMain.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            GridMain.PrimaryGrid.MultiSelect = false;
            GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            GridMain.Size = new System.Drawing.Size(810, 338);
            GridMain.TabIndex = 11;
            GridMain.Text = "superGridControl1";
            GridMain.RowClick += GridMain_RowClick;
            // 
            // labelItem3
            // 
            labelItem3.Name = "labelItem3";
            labelItem3.Text = "  |  ";
            // 
            // btnRefrush
            // 
            btnRefrush.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            btnRefrush.Image = Properties.Resources.reload;
            btnRefrush.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.LargeImageList;
            btnRefrush.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            btnRefrush.Name = "btnRefrush";
            btnRefrush.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            btnRefrush.Tag = "Refrush";
            btnRefrush.Text = "刷新";
            btnRefrush.Click += btnMenu_Click;
            // 
            // btnNew
            // 
            btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            btnNew.Image = Properties.Resources.add;
            btnNew.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.LargeImageList;
            btnNew.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            btnNew.Name = "btnNew";
            btnNew.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            btnNew.Tag = "New";
            btnNew.Text = "新建";
            btnNew.Click += btnMenu_Click;
            // 
            // btnCopy
            // 
            btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            btnCopy.Enabled = false;
            btnCopy.Image = Properties.Resources.edit_notes;
            btnCopy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.LargeImageList;
            btnCopy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            btnCopy.Name = "btnCopy";
            btnCopy.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            btnCopy.Tag = "Copy";
            btnCopy.Text = "复制";
            btnCopy.Click += btnMenu_Click;
            // 
            // btnSave
            // 
            btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            btnSave.Enabled = false;
            btnSave.Image = Properties.Resources.save;
            btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.LargeImageList;
            btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            btnSave.Name = "btnSave";
            btnSave.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            btnSave.Tag = "Save";
            btnSave.Text = "保存";
            btnSave.Click += btnMenu_Click;
            // 
            // btnDelete
            // 
            btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            btnDelete.Enabled = false;
            btnDelete.Image = Properties.Resources.trash;
            btnDelete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.LargeImageList;
            btnDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            btnDelete.Name = "btnDelete";
            btnDelete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            btnDelete.Tag = "Delete";
            btnDelete.Text = "删除";
            btnDelete.Click += btnMenu_Click;
            // 
            // btnexport
            // 
            btnexport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            btnexport.Image = Properties.Resources.upload;
            btnexport.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.LargeImageList;
            btnexport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            btnexport.Name = "btnexport";
            btnexport.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            btnexport.Tag = "Export";
            btnexport.Text = "导出";
            btnexport.Click += btnMenu_Click;
            // 
            // btnload
            // 
            btnload.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            btnload.Image = Properties.Resources.download;
            btnload.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.LargeImageList;
            btnload.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            btnload.Name = "btnload";
            btnload.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            btnload.Tag = "Load";
            btnload.Text = "载入";
            btnload.Click += btnMenu_Click;
            // 
            // FrmTiming
            // 
            ClientSize = new System.Drawing.Size(810, 498);
            Controls.Add(GridMain);
            Controls.Add(panelExEdit);
            Controls.Add(bar1);
            DoubleBuffered = true;
            Name = "FrmTiming";
            Text = "定时配置";
            FormClosing += FrmTiming_FormClosing;
            Load += FrmTiming_Load;
            Shown += FrmTiming_Shown;
            panelExEdit.ResumeLayout(false);
            groupPanel1.ResumeLayout(false);
            panelExWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtpDOTime4).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDOTime3).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDOTime2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpEndTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDOTime1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpBeginTime).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bar1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExEdit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxDOState1;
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
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxDOState4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDOTime4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxDOState3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDOTime3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxDOState2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDOTime2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnRefrush;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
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
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem btnload;
        private DevComponents.DotNetBar.ButtonItem btnexport;
    }
}
