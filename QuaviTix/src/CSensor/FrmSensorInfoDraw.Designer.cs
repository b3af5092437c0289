namespace QuaviTix.CSensor
{
    partial class FrmSensorInfoDraw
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
            this.panelExMain = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnMenuArea = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem10 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem11 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.txtAreaOpenOneTime = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem37 = new DevComponents.DotNetBar.ButtonItem();
            this.txtAreaCloseOneTime = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.txtAreaCycleCnt = new DevComponents.DotNetBar.TextBoxItem();
            this.txtAreaCycleOnTime = new DevComponents.DotNetBar.TextBoxItem();
            this.txtAreaCycleOffTime = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem55 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem12 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem43 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuDO = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.switchBtnTiming = new DevComponents.DotNetBar.SwitchButtonItem();
            this.btnTimingSet = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem13 = new DevComponents.DotNetBar.LabelItem();
            this.switchBtnLogic = new DevComponents.DotNetBar.SwitchButtonItem();
            this.buttonItem56 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem38 = new DevComponents.DotNetBar.ButtonItem();
            this.txtOpenOneTime = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem54 = new DevComponents.DotNetBar.ButtonItem();
            this.txtCloseOneTime = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.txtCycleCnt = new DevComponents.DotNetBar.TextBoxItem();
            this.txtCycleOnTime = new DevComponents.DotNetBar.TextBoxItem();
            this.txtCycleOffTime = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuDI = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuAI = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuAreaEdit = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem15 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem61 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem63 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuSensorEdit = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem17 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem59 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem60 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem40 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem41 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem9 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem42 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem44 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem45 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem46 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem47 = new DevComponents.DotNetBar.ButtonItem();
            this.textBoxItem1 = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem48 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem49 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem50 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem51 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem52 = new DevComponents.DotNetBar.ButtonItem();
            this.textBoxItem2 = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem53 = new DevComponents.DotNetBar.ButtonItem();
            this.textBoxItem3 = new DevComponents.DotNetBar.TextBoxItem();
            this.textBoxItem4 = new DevComponents.DotNetBar.TextBoxItem();
            this.textBoxItem5 = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem57 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem14 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem58 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem16 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem64 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem65 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem66 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem67 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuAISensorEdit = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem18 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem62 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem68 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem69 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem70 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem19 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem20 = new DevComponents.DotNetBar.LabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExMain
            // 
            this.panelExMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExMain.Location = new System.Drawing.Point(0, 49);
            this.panelExMain.Name = "panelExMain";
            this.panelExMain.Size = new System.Drawing.Size(529, 395);
            this.panelExMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExMain.Style.GradientAngle = 90;
            this.panelExMain.TabIndex = 4;
            this.panelExMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelExMain_MouseUp);
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.contextMenuBar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMenuArea,
            this.btnMenuDO,
            this.btnMenuDI,
            this.btnMenuAI,
            this.btnMenuAreaEdit,
            this.btnMenuSensorEdit,
            this.btnMenuAISensorEdit});
            this.contextMenuBar1.Location = new System.Drawing.Point(0, 0);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(529, 49);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 4;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // btnMenuArea
            // 
            this.btnMenuArea.AutoExpandOnClick = true;
            this.btnMenuArea.Name = "btnMenuArea";
            this.btnMenuArea.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem10,
            this.buttonItem22,
            this.buttonItem23,
            this.buttonItem24,
            this.labelItem11,
            this.buttonItem25,
            this.buttonItem26,
            this.buttonItem27,
            this.labelItem6,
            this.buttonItem55,
            this.labelItem12,
            this.buttonItem1,
            this.buttonItem43});
            this.btnMenuArea.Text = "区域DO操作";
            // 
            // labelItem10
            // 
            this.labelItem10.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem10.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem10.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem10.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem10.Name = "labelItem10";
            this.labelItem10.PaddingBottom = 1;
            this.labelItem10.PaddingLeft = 10;
            this.labelItem10.PaddingTop = 1;
            this.labelItem10.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem10.Text = "操作所有设备";
            // 
            // buttonItem22
            // 
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Tag = "dir";
            this.buttonItem22.Text = "全部反转";
            this.buttonItem22.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // buttonItem23
            // 
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Tag = "open";
            this.buttonItem23.Text = "全部打开";
            this.buttonItem23.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // buttonItem24
            // 
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Tag = "close";
            this.buttonItem24.Text = "全部关闭";
            this.buttonItem24.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // labelItem11
            // 
            this.labelItem11.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem11.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem11.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem11.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem11.Name = "labelItem11";
            this.labelItem11.PaddingBottom = 1;
            this.labelItem11.PaddingLeft = 10;
            this.labelItem11.PaddingTop = 1;
            this.labelItem11.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem11.Text = "闪断闪闭操作";
            // 
            // buttonItem25
            // 
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem28,
            this.buttonItem29,
            this.buttonItem30,
            this.buttonItem36,
            this.txtAreaOpenOneTime});
            this.buttonItem25.Text = "闪闭";
            this.buttonItem25.Tooltip = "打开继电器一段时间之后关闭";
            // 
            // buttonItem28
            // 
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.Tag = "openone_1";
            this.buttonItem28.Text = "0.1秒";
            this.buttonItem28.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // buttonItem29
            // 
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.Tag = "openone_10";
            this.buttonItem29.Text = "1秒";
            this.buttonItem29.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // buttonItem30
            // 
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.Tag = "openone_100";
            this.buttonItem30.Text = "10秒";
            this.buttonItem30.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // buttonItem36
            // 
            this.buttonItem36.ForeColor = System.Drawing.Color.Red;
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.Tag = "openone_0";
            this.buttonItem36.Text = "自定义时间（0.1秒）";
            this.buttonItem36.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // txtAreaOpenOneTime
            // 
            this.txtAreaOpenOneTime.Name = "txtAreaOpenOneTime";
            this.txtAreaOpenOneTime.Text = "10";
            this.txtAreaOpenOneTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem26
            // 
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem32,
            this.buttonItem33,
            this.buttonItem34,
            this.buttonItem37,
            this.txtAreaCloseOneTime});
            this.buttonItem26.Text = "闪断";
            this.buttonItem26.Tooltip = "闭合继电器一段时间之后打开";
            // 
            // buttonItem32
            // 
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.Tag = "closeone_1";
            this.buttonItem32.Text = "0.1秒";
            this.buttonItem32.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // buttonItem33
            // 
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.Tag = "closeone_10";
            this.buttonItem33.Text = "1秒";
            this.buttonItem33.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // buttonItem34
            // 
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.Tag = "closeone_100";
            this.buttonItem34.Text = "10秒";
            this.buttonItem34.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // buttonItem37
            // 
            this.buttonItem37.ForeColor = System.Drawing.Color.Red;
            this.buttonItem37.Name = "buttonItem37";
            this.buttonItem37.Tag = "closeone_0";
            this.buttonItem37.Text = "自定义时间（0.1秒）";
            this.buttonItem37.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // txtAreaCloseOneTime
            // 
            this.txtAreaCloseOneTime.Name = "txtAreaCloseOneTime";
            this.txtAreaCloseOneTime.Text = "10";
            this.txtAreaCloseOneTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem27
            // 
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtAreaCycleCnt,
            this.txtAreaCycleOnTime,
            this.txtAreaCycleOffTime,
            this.buttonItem35});
            this.buttonItem27.Text = "闪烁";
            // 
            // txtAreaCycleCnt
            // 
            this.txtAreaCycleCnt.Caption = "循环次数";
            this.txtAreaCycleCnt.Name = "txtAreaCycleCnt";
            this.txtAreaCycleCnt.Text = "10";
            this.txtAreaCycleCnt.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txtAreaCycleOnTime
            // 
            this.txtAreaCycleOnTime.Caption = "闭合时间（0.1秒）";
            this.txtAreaCycleOnTime.Name = "txtAreaCycleOnTime";
            this.txtAreaCycleOnTime.Text = "10";
            this.txtAreaCycleOnTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txtAreaCycleOffTime
            // 
            this.txtAreaCycleOffTime.Caption = "断开时间（0.1秒）";
            this.txtAreaCycleOffTime.Name = "txtAreaCycleOffTime";
            this.txtAreaCycleOffTime.Text = "10";
            this.txtAreaCycleOffTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem35
            // 
            this.buttonItem35.ForeColor = System.Drawing.Color.Red;
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.Tag = "cycle";
            this.buttonItem35.Text = "点击执行";
            this.buttonItem35.Click += new System.EventHandler(this.AreaSensorOpr_Click);
            // 
            // labelItem6
            // 
            this.labelItem6.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem6.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem6.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem6.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.PaddingBottom = 1;
            this.labelItem6.PaddingLeft = 10;
            this.labelItem6.PaddingTop = 1;
            this.labelItem6.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem6.Text = "逻辑控制";
            // 
            // buttonItem55
            // 
            this.buttonItem55.Name = "buttonItem55";
            this.buttonItem55.Tag = "logic";
            this.buttonItem55.Text = "逻辑控制";
            this.buttonItem55.Click += new System.EventHandler(this.SensorGroupEdit_Click);
            // 
            // labelItem12
            // 
            this.labelItem12.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem12.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem12.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem12.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem12.Name = "labelItem12";
            this.labelItem12.PaddingBottom = 1;
            this.labelItem12.PaddingLeft = 10;
            this.labelItem12.PaddingTop = 1;
            this.labelItem12.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem12.Text = "区域信息编辑";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Tag = "edit";
            this.buttonItem1.Text = "区域信息";
            this.buttonItem1.Click += new System.EventHandler(this.SensorGroupEdit_Click);
            // 
            // buttonItem43
            // 
            this.buttonItem43.Name = "buttonItem43";
            this.buttonItem43.Tag = "enableedit";
            this.buttonItem43.Text = "编辑模式";
            this.buttonItem43.Click += new System.EventHandler(this.SensorGroupEdit_Click);
            // 
            // btnMenuDO
            // 
            this.btnMenuDO.AutoExpandOnClick = true;
            this.btnMenuDO.Name = "btnMenuDO";
            this.btnMenuDO.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem5,
            this.labelItem2,
            this.switchBtnTiming,
            this.btnTimingSet,
            this.labelItem13,
            this.switchBtnLogic,
            this.buttonItem56,
            this.labelItem3,
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem9,
            this.labelItem4,
            this.buttonItem10});
            this.btnMenuDO.Text = "DO操作";
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 1;
            this.labelItem1.PaddingLeft = 10;
            this.labelItem1.PaddingTop = 1;
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem1.Text = "操作设备";
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Tag = "dir";
            this.buttonItem3.Text = "反转";
            this.buttonItem3.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Tag = "open";
            this.buttonItem4.Text = "打开";
            this.buttonItem4.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Tag = "close";
            this.buttonItem5.Text = "关闭";
            this.buttonItem5.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // labelItem2
            // 
            this.labelItem2.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingBottom = 1;
            this.labelItem2.PaddingLeft = 10;
            this.labelItem2.PaddingTop = 1;
            this.labelItem2.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem2.Text = "定时控制";
            // 
            // switchBtnTiming
            // 
            this.switchBtnTiming.ButtonWidth = 60;
            this.switchBtnTiming.Name = "switchBtnTiming";
            this.switchBtnTiming.OffText = "禁用";
            this.switchBtnTiming.OnText = "启用";
            this.switchBtnTiming.ValueChanged += new System.EventHandler(this.switchBtnTiming_ValueChanged);
            // 
            // btnTimingSet
            // 
            this.btnTimingSet.Name = "btnTimingSet";
            this.btnTimingSet.Text = "定时控制";
            this.btnTimingSet.Click += new System.EventHandler(this.btnTimingSet_Click);
            // 
            // labelItem13
            // 
            this.labelItem13.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem13.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem13.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem13.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem13.Name = "labelItem13";
            this.labelItem13.PaddingBottom = 1;
            this.labelItem13.PaddingLeft = 10;
            this.labelItem13.PaddingTop = 1;
            this.labelItem13.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem13.Text = "逻辑策略";
            // 
            // switchBtnLogic
            // 
            this.switchBtnLogic.ButtonWidth = 60;
            this.switchBtnLogic.Name = "switchBtnLogic";
            this.switchBtnLogic.OffText = "禁用";
            this.switchBtnLogic.OnText = "启用";
            this.switchBtnLogic.ValueChanged += new System.EventHandler(this.switchBtnLogic_ValueChanged);
            // 
            // buttonItem56
            // 
            this.buttonItem56.Name = "buttonItem56";
            this.buttonItem56.Tag = "logic";
            this.buttonItem56.Text = "逻辑控制";
            this.buttonItem56.Click += new System.EventHandler(this.SensorGroupEdit_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem3.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem3.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem3.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.PaddingBottom = 1;
            this.labelItem3.PaddingLeft = 10;
            this.labelItem3.PaddingTop = 1;
            this.labelItem3.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem3.Text = "闪断闪闭功能";
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem14,
            this.buttonItem15,
            this.buttonItem16,
            this.buttonItem38,
            this.txtOpenOneTime});
            this.buttonItem7.Text = "闪闭";
            this.buttonItem7.Tooltip = "打开继电器一段时间之后关闭";
            // 
            // buttonItem14
            // 
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Tag = "openone_1";
            this.buttonItem14.Text = "0.1秒";
            this.buttonItem14.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Tag = "openone_10";
            this.buttonItem15.Text = "1秒";
            this.buttonItem15.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // buttonItem16
            // 
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Tag = "openone_100";
            this.buttonItem16.Text = "10秒";
            this.buttonItem16.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // buttonItem38
            // 
            this.buttonItem38.ForeColor = System.Drawing.Color.Red;
            this.buttonItem38.Name = "buttonItem38";
            this.buttonItem38.Tag = "openone_0";
            this.buttonItem38.Text = "自定义时间（0.1秒）";
            this.buttonItem38.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // txtOpenOneTime
            // 
            this.txtOpenOneTime.Name = "txtOpenOneTime";
            this.txtOpenOneTime.Text = "10";
            this.txtOpenOneTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem8
            // 
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17,
            this.buttonItem20,
            this.buttonItem21,
            this.buttonItem54,
            this.txtCloseOneTime});
            this.buttonItem8.Text = "闪断";
            this.buttonItem8.Tooltip = "关闭继电器一段时间之后打开";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Tag = "closeone_1";
            this.buttonItem17.Text = "0.1秒";
            this.buttonItem17.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // buttonItem20
            // 
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Tag = "closeone_10";
            this.buttonItem20.Text = "1秒";
            this.buttonItem20.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // buttonItem21
            // 
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Tag = "closeone_100";
            this.buttonItem21.Text = "10秒";
            this.buttonItem21.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // buttonItem54
            // 
            this.buttonItem54.ForeColor = System.Drawing.Color.Red;
            this.buttonItem54.Name = "buttonItem54";
            this.buttonItem54.Tag = "closeone_0";
            this.buttonItem54.Text = "自定义操作（0.1秒）";
            this.buttonItem54.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // txtCloseOneTime
            // 
            this.txtCloseOneTime.Name = "txtCloseOneTime";
            this.txtCloseOneTime.Text = "10";
            this.txtCloseOneTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtCycleCnt,
            this.txtCycleOnTime,
            this.txtCycleOffTime,
            this.buttonItem31});
            this.buttonItem9.Text = "闪烁";
            // 
            // txtCycleCnt
            // 
            this.txtCycleCnt.Caption = "循环次数";
            this.txtCycleCnt.Name = "txtCycleCnt";
            this.txtCycleCnt.Text = "10";
            this.txtCycleCnt.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txtCycleOnTime
            // 
            this.txtCycleOnTime.Caption = "闭合时间（0.1秒）";
            this.txtCycleOnTime.Name = "txtCycleOnTime";
            this.txtCycleOnTime.Text = "10";
            this.txtCycleOnTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txtCycleOffTime
            // 
            this.txtCycleOffTime.Caption = "断开时间（0.1秒）";
            this.txtCycleOffTime.Name = "txtCycleOffTime";
            this.txtCycleOffTime.Text = "10";
            this.txtCycleOffTime.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem31
            // 
            this.buttonItem31.ForeColor = System.Drawing.Color.Red;
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.Tag = "cycle";
            this.buttonItem31.Text = "点击执行";
            this.buttonItem31.Click += new System.EventHandler(this.SensorOpr_Click);
            // 
            // labelItem4
            // 
            this.labelItem4.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem4.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem4.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem4.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.PaddingBottom = 1;
            this.labelItem4.PaddingLeft = 10;
            this.labelItem4.PaddingTop = 1;
            this.labelItem4.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem4.Text = "设备信息";
            // 
            // buttonItem10
            // 
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Tag = "edit";
            this.buttonItem10.Text = "设备信息";
            this.buttonItem10.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // btnMenuDI
            // 
            this.btnMenuDI.AutoExpandOnClick = true;
            this.btnMenuDI.Name = "btnMenuDI";
            this.btnMenuDI.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8,
            this.buttonItem18});
            this.btnMenuDI.Text = "DI操作";
            // 
            // labelItem8
            // 
            this.labelItem8.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem8.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.PaddingBottom = 1;
            this.labelItem8.PaddingLeft = 10;
            this.labelItem8.PaddingTop = 1;
            this.labelItem8.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem8.Text = "设备信息";
            // 
            // buttonItem18
            // 
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Tag = "edit";
            this.buttonItem18.Text = "设备信息";
            this.buttonItem18.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // btnMenuAI
            // 
            this.btnMenuAI.AutoExpandOnClick = true;
            this.btnMenuAI.Name = "btnMenuAI";
            this.btnMenuAI.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5,
            this.buttonItem12});
            this.btnMenuAI.Text = "AI操作";
            // 
            // labelItem5
            // 
            this.labelItem5.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem5.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem5.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem5.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.PaddingBottom = 1;
            this.labelItem5.PaddingLeft = 10;
            this.labelItem5.PaddingTop = 1;
            this.labelItem5.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem5.Text = "设备信息";
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Tag = "edit";
            this.buttonItem12.Text = "设备信息";
            this.buttonItem12.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // btnMenuAreaEdit
            // 
            this.btnMenuAreaEdit.AutoExpandOnClick = true;
            this.btnMenuAreaEdit.Name = "btnMenuAreaEdit";
            this.btnMenuAreaEdit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem15,
            this.buttonItem61,
            this.buttonItem63});
            this.btnMenuAreaEdit.Text = "区域DO操作";
            // 
            // labelItem15
            // 
            this.labelItem15.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem15.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem15.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem15.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem15.Name = "labelItem15";
            this.labelItem15.PaddingBottom = 1;
            this.labelItem15.PaddingLeft = 10;
            this.labelItem15.PaddingTop = 1;
            this.labelItem15.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem15.Text = "区域信息编辑";
            // 
            // buttonItem61
            // 
            this.buttonItem61.Name = "buttonItem61";
            this.buttonItem61.Tag = "new";
            this.buttonItem61.Text = "添加设备";
            this.buttonItem61.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem63
            // 
            this.buttonItem63.Name = "buttonItem63";
            this.buttonItem63.Tag = "enableedit";
            this.buttonItem63.Text = "运行模式";
            this.buttonItem63.Click += new System.EventHandler(this.SensorGroupEdit_Click);
            // 
            // btnMenuSensorEdit
            // 
            this.btnMenuSensorEdit.AutoExpandOnClick = true;
            this.btnMenuSensorEdit.Name = "btnMenuSensorEdit";
            this.btnMenuSensorEdit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem17,
            this.buttonItem39,
            this.buttonItem59,
            this.labelItem20,
            this.buttonItem2,
            this.buttonItem60});
            this.btnMenuSensorEdit.Text = "编辑模式";
            // 
            // labelItem17
            // 
            this.labelItem17.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem17.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem17.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem17.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem17.Name = "labelItem17";
            this.labelItem17.PaddingBottom = 1;
            this.labelItem17.PaddingLeft = 10;
            this.labelItem17.PaddingTop = 1;
            this.labelItem17.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem17.Text = "设备信息";
            // 
            // buttonItem39
            // 
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.Tag = "edit";
            this.buttonItem39.Text = "设备信息";
            this.buttonItem39.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem59
            // 
            this.buttonItem59.Name = "buttonItem59";
            this.buttonItem59.Tag = "del";
            this.buttonItem59.Text = "删除设备";
            this.buttonItem59.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Tag = "top";
            this.buttonItem2.Text = "置于顶层";
            this.buttonItem2.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem60
            // 
            this.buttonItem60.Name = "buttonItem60";
            this.buttonItem60.Tag = "below";
            this.buttonItem60.Text = "置于底层";
            this.buttonItem60.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // labelItem7
            // 
            this.labelItem7.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem7.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem7.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem7.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.PaddingBottom = 1;
            this.labelItem7.PaddingLeft = 10;
            this.labelItem7.PaddingTop = 1;
            this.labelItem7.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem7.Text = "操作所有设备";
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Tag = "dir";
            this.buttonItem6.Text = "全部反转";
            // 
            // buttonItem40
            // 
            this.buttonItem40.Name = "buttonItem40";
            this.buttonItem40.Tag = "open";
            this.buttonItem40.Text = "全部打开";
            // 
            // buttonItem41
            // 
            this.buttonItem41.Name = "buttonItem41";
            this.buttonItem41.Tag = "close";
            this.buttonItem41.Text = "全部关闭";
            // 
            // labelItem9
            // 
            this.labelItem9.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem9.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem9.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem9.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem9.Name = "labelItem9";
            this.labelItem9.PaddingBottom = 1;
            this.labelItem9.PaddingLeft = 10;
            this.labelItem9.PaddingTop = 1;
            this.labelItem9.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem9.Text = "闪断闪闭操作";
            // 
            // buttonItem42
            // 
            this.buttonItem42.Name = "buttonItem42";
            this.buttonItem42.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem44,
            this.buttonItem45,
            this.buttonItem46,
            this.buttonItem47,
            this.textBoxItem1});
            this.buttonItem42.Text = "闪闭";
            this.buttonItem42.Tooltip = "打开继电器一段时间之后关闭";
            // 
            // buttonItem44
            // 
            this.buttonItem44.Name = "buttonItem44";
            this.buttonItem44.Tag = "openone_1";
            this.buttonItem44.Text = "0.1秒";
            // 
            // buttonItem45
            // 
            this.buttonItem45.Name = "buttonItem45";
            this.buttonItem45.Tag = "openone_10";
            this.buttonItem45.Text = "1秒";
            // 
            // buttonItem46
            // 
            this.buttonItem46.Name = "buttonItem46";
            this.buttonItem46.Tag = "openone_100";
            this.buttonItem46.Text = "10秒";
            // 
            // buttonItem47
            // 
            this.buttonItem47.ForeColor = System.Drawing.Color.Red;
            this.buttonItem47.Name = "buttonItem47";
            this.buttonItem47.Tag = "openone_0";
            this.buttonItem47.Text = "自定义时间（0.1秒）";
            // 
            // textBoxItem1
            // 
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.Text = "10";
            this.textBoxItem1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem48
            // 
            this.buttonItem48.Name = "buttonItem48";
            this.buttonItem48.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem49,
            this.buttonItem50,
            this.buttonItem51,
            this.buttonItem52,
            this.textBoxItem2});
            this.buttonItem48.Text = "闪断";
            this.buttonItem48.Tooltip = "闭合继电器一段时间之后打开";
            // 
            // buttonItem49
            // 
            this.buttonItem49.Name = "buttonItem49";
            this.buttonItem49.Tag = "closeone_1";
            this.buttonItem49.Text = "0.1秒";
            // 
            // buttonItem50
            // 
            this.buttonItem50.Name = "buttonItem50";
            this.buttonItem50.Tag = "closeone_10";
            this.buttonItem50.Text = "1秒";
            // 
            // buttonItem51
            // 
            this.buttonItem51.Name = "buttonItem51";
            this.buttonItem51.Tag = "closeone_100";
            this.buttonItem51.Text = "10秒";
            // 
            // buttonItem52
            // 
            this.buttonItem52.ForeColor = System.Drawing.Color.Red;
            this.buttonItem52.Name = "buttonItem52";
            this.buttonItem52.Tag = "closeone_0";
            this.buttonItem52.Text = "自定义时间（0.1秒）";
            // 
            // textBoxItem2
            // 
            this.textBoxItem2.Name = "textBoxItem2";
            this.textBoxItem2.Text = "10";
            this.textBoxItem2.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem53
            // 
            this.buttonItem53.Name = "buttonItem53";
            this.buttonItem53.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.textBoxItem3,
            this.textBoxItem4,
            this.textBoxItem5,
            this.buttonItem57});
            this.buttonItem53.Text = "闪烁";
            // 
            // textBoxItem3
            // 
            this.textBoxItem3.Caption = "循环次数";
            this.textBoxItem3.Name = "textBoxItem3";
            this.textBoxItem3.Text = "10";
            this.textBoxItem3.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // textBoxItem4
            // 
            this.textBoxItem4.Caption = "闭合时间（0.1秒）";
            this.textBoxItem4.Name = "textBoxItem4";
            this.textBoxItem4.Text = "10";
            this.textBoxItem4.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // textBoxItem5
            // 
            this.textBoxItem5.Caption = "断开时间（0.1秒）";
            this.textBoxItem5.Name = "textBoxItem5";
            this.textBoxItem5.Text = "10";
            this.textBoxItem5.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem57
            // 
            this.buttonItem57.ForeColor = System.Drawing.Color.Red;
            this.buttonItem57.Name = "buttonItem57";
            this.buttonItem57.Tag = "cycle";
            this.buttonItem57.Text = "点击执行";
            // 
            // labelItem14
            // 
            this.labelItem14.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem14.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem14.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem14.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem14.Name = "labelItem14";
            this.labelItem14.PaddingBottom = 1;
            this.labelItem14.PaddingLeft = 10;
            this.labelItem14.PaddingTop = 1;
            this.labelItem14.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem14.Text = "逻辑控制";
            // 
            // buttonItem58
            // 
            this.buttonItem58.Name = "buttonItem58";
            this.buttonItem58.Tag = "logic";
            this.buttonItem58.Text = "逻辑控制";
            // 
            // labelItem16
            // 
            this.labelItem16.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem16.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem16.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem16.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem16.Name = "labelItem16";
            this.labelItem16.PaddingBottom = 1;
            this.labelItem16.PaddingLeft = 10;
            this.labelItem16.PaddingTop = 1;
            this.labelItem16.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem16.Text = "区域信息编辑";
            // 
            // buttonItem64
            // 
            this.buttonItem64.Name = "buttonItem64";
            this.buttonItem64.Tag = "new";
            this.buttonItem64.Text = "添加区域";
            // 
            // buttonItem65
            // 
            this.buttonItem65.Name = "buttonItem65";
            this.buttonItem65.Tag = "new";
            this.buttonItem65.Text = "添加设备";
            // 
            // buttonItem66
            // 
            this.buttonItem66.Name = "buttonItem66";
            this.buttonItem66.Tag = "edit";
            this.buttonItem66.Text = "区域信息";
            // 
            // buttonItem67
            // 
            this.buttonItem67.Name = "buttonItem67";
            this.buttonItem67.Tag = "enableedit";
            this.buttonItem67.Text = "使能编辑";
            // 
            // btnMenuAISensorEdit
            // 
            this.btnMenuAISensorEdit.AutoExpandOnClick = true;
            this.btnMenuAISensorEdit.Name = "btnMenuAISensorEdit";
            this.btnMenuAISensorEdit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem18,
            this.buttonItem19,
            this.buttonItem62,
            this.labelItem19,
            this.buttonItem68,
            this.buttonItem69,
            this.buttonItem70});
            this.btnMenuAISensorEdit.Text = "AI编辑模式";
            // 
            // labelItem18
            // 
            this.labelItem18.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem18.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem18.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem18.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem18.Name = "labelItem18";
            this.labelItem18.PaddingBottom = 1;
            this.labelItem18.PaddingLeft = 10;
            this.labelItem18.PaddingTop = 1;
            this.labelItem18.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem18.Text = "设备信息";
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Tag = "edit";
            this.buttonItem19.Text = "设备信息";
            this.buttonItem19.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem62
            // 
            this.buttonItem62.Name = "buttonItem62";
            this.buttonItem62.Tag = "del";
            this.buttonItem62.Text = "删除设备";
            this.buttonItem62.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem68
            // 
            this.buttonItem68.Name = "buttonItem68";
            this.buttonItem68.Tag = "top";
            this.buttonItem68.Text = "置于顶层";
            this.buttonItem68.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem69
            // 
            this.buttonItem69.Name = "buttonItem69";
            this.buttonItem69.Tag = "below";
            this.buttonItem69.Text = "置于底层";
            this.buttonItem69.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem70
            // 
            this.buttonItem70.Name = "buttonItem70";
            this.buttonItem70.Tag = "aidetailconf";
            this.buttonItem70.Text = "详细配置";
            this.buttonItem70.Visible = false;
            this.buttonItem70.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // labelItem19
            // 
            this.labelItem19.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem19.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem19.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem19.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem19.Name = "labelItem19";
            this.labelItem19.PaddingBottom = 1;
            this.labelItem19.PaddingLeft = 10;
            this.labelItem19.PaddingTop = 1;
            this.labelItem19.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem19.Text = "显示方式";
            // 
            // labelItem20
            // 
            this.labelItem20.BackColor = System.Drawing.Color.FromArgb(221, 231, 238);
            this.labelItem20.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem20.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem20.ForeColor = System.Drawing.Color.FromArgb(0, 21, 110);
            this.labelItem20.Name = "labelItem20";
            this.labelItem20.PaddingBottom = 1;
            this.labelItem20.PaddingLeft = 10;
            this.labelItem20.PaddingTop = 1;
            this.labelItem20.SingleLineColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.labelItem20.Text = "显示方式";
            // 
            // FrmSensorInfoDraw
            // 
            this.ClientSize = new System.Drawing.Size(529, 444);
            this.Controls.Add(this.panelExMain);
            this.Controls.Add(this.contextMenuBar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorInfoDraw";
            this.Text = "FrmSensorInfoDraw";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSensorInfoDraw_FormClosing);
            this.Load += new System.EventHandler(this.FrmSensorInfoDraw_Load);
            this.Shown += new System.EventHandler(this.FrmSensorInfoDraw_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExMain;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem btnMenuArea;
        private DevComponents.DotNetBar.LabelItem labelItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.LabelItem labelItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        private DevComponents.DotNetBar.TextBoxItem txtAreaOpenOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCloseOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleCnt;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleOnTime;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleOffTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem35;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem55;
        private DevComponents.DotNetBar.LabelItem labelItem12;
        private DevComponents.DotNetBar.ButtonItem btnMenuDO;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.SwitchButtonItem switchBtnTiming;
        private DevComponents.DotNetBar.ButtonItem btnTimingSet;
        private DevComponents.DotNetBar.LabelItem labelItem13;
        private DevComponents.DotNetBar.SwitchButtonItem switchBtnLogic;
        private DevComponents.DotNetBar.ButtonItem buttonItem56;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem38;
        private DevComponents.DotNetBar.TextBoxItem txtOpenOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem54;
        private DevComponents.DotNetBar.TextBoxItem txtCloseOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.TextBoxItem txtCycleCnt;
        private DevComponents.DotNetBar.TextBoxItem txtCycleOnTime;
        private DevComponents.DotNetBar.TextBoxItem txtCycleOffTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem btnMenuDI;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private DevComponents.DotNetBar.ButtonItem btnMenuAI;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem43;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnMenuAreaEdit;
        private DevComponents.DotNetBar.LabelItem labelItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem61;
        private DevComponents.DotNetBar.ButtonItem buttonItem63;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem40;
        private DevComponents.DotNetBar.ButtonItem buttonItem41;
        private DevComponents.DotNetBar.LabelItem labelItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem42;
        private DevComponents.DotNetBar.ButtonItem buttonItem44;
        private DevComponents.DotNetBar.ButtonItem buttonItem45;
        private DevComponents.DotNetBar.ButtonItem buttonItem46;
        private DevComponents.DotNetBar.ButtonItem buttonItem47;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem48;
        private DevComponents.DotNetBar.ButtonItem buttonItem49;
        private DevComponents.DotNetBar.ButtonItem buttonItem50;
        private DevComponents.DotNetBar.ButtonItem buttonItem51;
        private DevComponents.DotNetBar.ButtonItem buttonItem52;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem53;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem3;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem4;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem57;
        private DevComponents.DotNetBar.LabelItem labelItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem58;
        private DevComponents.DotNetBar.LabelItem labelItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem64;
        private DevComponents.DotNetBar.ButtonItem buttonItem65;
        private DevComponents.DotNetBar.ButtonItem buttonItem66;
        private DevComponents.DotNetBar.ButtonItem buttonItem67;
        private DevComponents.DotNetBar.ButtonItem btnMenuSensorEdit;
        private DevComponents.DotNetBar.LabelItem labelItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem39;
        private DevComponents.DotNetBar.ButtonItem buttonItem59;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem60;
        private DevComponents.DotNetBar.ButtonItem btnMenuAISensorEdit;
        private DevComponents.DotNetBar.LabelItem labelItem18;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem buttonItem62;
        private DevComponents.DotNetBar.ButtonItem buttonItem68;
        private DevComponents.DotNetBar.ButtonItem buttonItem69;
        private DevComponents.DotNetBar.ButtonItem buttonItem70;
        private DevComponents.DotNetBar.LabelItem labelItem20;
        private DevComponents.DotNetBar.LabelItem labelItem19;
    }
}
