namespace QuaviTix.CSensor
{
    partial class FrmSensorInfoShow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewExMain = new DevComponents.DotNetBar.Controls.ListViewEx();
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
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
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
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuDI = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuAI = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem9 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem16 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem40 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem41 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem17 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem42 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem18 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem43 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem44 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem45 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem46 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem19 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItem5 = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem47 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem48 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem49 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem50 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem20 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItem6 = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonItem51 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem21 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem52 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem53 = new DevComponents.DotNetBar.ButtonItem();
            this.layoutControlItem1 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem2 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.layoutControlItem4 = new DevComponents.DotNetBar.Layout.LayoutControlItem();
            this.lblGroup = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonItem57 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewExMain
            // 
            this.listViewExMain.AutoArrange = false;
            this.listViewExMain.BackColor = System.Drawing.Color.Azure;
            // 
            // 
            // 
            this.listViewExMain.Border.Class = "ListViewBorder";
            this.listViewExMain.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewExMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewExMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExMain.Font = new System.Drawing.Font("楷体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewExMain.HideSelection = false;
            this.listViewExMain.Location = new System.Drawing.Point(0, 0);
            this.listViewExMain.MultiSelect = false;
            this.listViewExMain.Name = "listViewExMain";
            this.listViewExMain.Size = new System.Drawing.Size(707, 445);
            this.listViewExMain.TabIndex = 0;
            this.listViewExMain.UseCompatibleStateImageBehavior = false;
            this.listViewExMain.DoubleClick += new System.EventHandler(this.listViewExMain_DoubleClick);
            this.listViewExMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewExMain_MouseUp);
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
            this.btnMenuAI});
            this.contextMenuBar1.Location = new System.Drawing.Point(0, 0);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(707, 26);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 1;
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
            this.buttonItem2,
            this.buttonItem6,
            this.buttonItem57,
            this.buttonItem1});
            this.btnMenuArea.Text = "区域DO操作";
            // 
            // labelItem10
            // 
            this.labelItem10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem10.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem10.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem10.Name = "labelItem10";
            this.labelItem10.PaddingBottom = 1;
            this.labelItem10.PaddingLeft = 10;
            this.labelItem10.PaddingTop = 1;
            this.labelItem10.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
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
            this.labelItem11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem11.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem11.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem11.Name = "labelItem11";
            this.labelItem11.PaddingBottom = 1;
            this.labelItem11.PaddingLeft = 10;
            this.labelItem11.PaddingTop = 1;
            this.labelItem11.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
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
            this.labelItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem6.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem6.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.PaddingBottom = 1;
            this.labelItem6.PaddingLeft = 10;
            this.labelItem6.PaddingTop = 1;
            this.labelItem6.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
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
            this.labelItem12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem12.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem12.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem12.Name = "labelItem12";
            this.labelItem12.PaddingBottom = 1;
            this.labelItem12.PaddingLeft = 10;
            this.labelItem12.PaddingTop = 1;
            this.labelItem12.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem12.Text = "区域信息编辑";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Tag = "new";
            this.buttonItem2.Text = "添加区域";
            this.buttonItem2.Click += new System.EventHandler(this.SensorGroupEdit_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Tag = "new";
            this.buttonItem6.Text = "添加设备";
            this.buttonItem6.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Tag = "edit";
            this.buttonItem1.Text = "区域信息";
            this.buttonItem1.Click += new System.EventHandler(this.SensorGroupEdit_Click);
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
            this.buttonItem10,
            this.buttonItem11});
            this.btnMenuDO.Text = "DO操作";
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 1;
            this.labelItem1.PaddingLeft = 10;
            this.labelItem1.PaddingTop = 1;
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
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
            this.labelItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingBottom = 1;
            this.labelItem2.PaddingLeft = 10;
            this.labelItem2.PaddingTop = 1;
            this.labelItem2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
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
            this.labelItem13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem13.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem13.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem13.Name = "labelItem13";
            this.labelItem13.PaddingBottom = 1;
            this.labelItem13.PaddingLeft = 10;
            this.labelItem13.PaddingTop = 1;
            this.labelItem13.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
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
            this.labelItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem3.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem3.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.PaddingBottom = 1;
            this.labelItem3.PaddingLeft = 10;
            this.labelItem3.PaddingTop = 1;
            this.labelItem3.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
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
            this.labelItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem4.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem4.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.PaddingBottom = 1;
            this.labelItem4.PaddingLeft = 10;
            this.labelItem4.PaddingTop = 1;
            this.labelItem4.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem4.Text = "设备信息";
            // 
            // buttonItem10
            // 
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Tag = "edit";
            this.buttonItem10.Text = "设备信息";
            this.buttonItem10.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Tag = "del";
            this.buttonItem11.Text = "删除设备";
            this.buttonItem11.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // btnMenuDI
            // 
            this.btnMenuDI.AutoExpandOnClick = true;
            this.btnMenuDI.Name = "btnMenuDI";
            this.btnMenuDI.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8,
            this.buttonItem18,
            this.buttonItem19});
            this.btnMenuDI.Text = "DI操作";
            // 
            // labelItem8
            // 
            this.labelItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.PaddingBottom = 1;
            this.labelItem8.PaddingLeft = 10;
            this.labelItem8.PaddingTop = 1;
            this.labelItem8.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem8.Text = "设备信息";
            // 
            // buttonItem18
            // 
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Tag = "edit";
            this.buttonItem18.Text = "设备信息";
            this.buttonItem18.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Tag = "del";
            this.buttonItem19.Text = "删除设备";
            this.buttonItem19.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // btnMenuAI
            // 
            this.btnMenuAI.AutoExpandOnClick = true;
            this.btnMenuAI.Name = "btnMenuAI";
            this.btnMenuAI.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5,
            this.buttonItem12,
            this.buttonItem13});
            this.btnMenuAI.Text = "AI操作";
            // 
            // labelItem5
            // 
            this.labelItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem5.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem5.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.PaddingBottom = 1;
            this.labelItem5.PaddingLeft = 10;
            this.labelItem5.PaddingTop = 1;
            this.labelItem5.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem5.Text = "设备信息";
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Tag = "edit";
            this.buttonItem12.Text = "设备信息";
            this.buttonItem12.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // buttonItem13
            // 
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Tag = "del";
            this.buttonItem13.Text = "删除设备";
            this.buttonItem13.Click += new System.EventHandler(this.SensorInfoEdit_Click);
            // 
            // labelItem9
            // 
            this.labelItem9.Name = "labelItem9";
            this.labelItem9.Text = "labelItem9";
            // 
            // labelItem16
            // 
            this.labelItem16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem16.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem16.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem16.Name = "labelItem16";
            this.labelItem16.PaddingBottom = 1;
            this.labelItem16.PaddingLeft = 10;
            this.labelItem16.PaddingTop = 1;
            this.labelItem16.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem16.Text = "操作设备";
            // 
            // buttonItem39
            // 
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.Text = "反转";
            // 
            // buttonItem40
            // 
            this.buttonItem40.Name = "buttonItem40";
            this.buttonItem40.Text = "打开";
            // 
            // buttonItem41
            // 
            this.buttonItem41.Name = "buttonItem41";
            this.buttonItem41.Text = "关闭";
            // 
            // labelItem17
            // 
            this.labelItem17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem17.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem17.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem17.Name = "labelItem17";
            this.labelItem17.PaddingBottom = 1;
            this.labelItem17.PaddingLeft = 10;
            this.labelItem17.PaddingTop = 1;
            this.labelItem17.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem17.Text = "定时控制";
            // 
            // buttonItem42
            // 
            this.buttonItem42.Name = "buttonItem42";
            this.buttonItem42.Text = "定时控制";
            // 
            // labelItem18
            // 
            this.labelItem18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem18.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem18.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem18.Name = "labelItem18";
            this.labelItem18.PaddingBottom = 1;
            this.labelItem18.PaddingLeft = 10;
            this.labelItem18.PaddingTop = 1;
            this.labelItem18.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem18.Text = "闪断闪闭功能";
            // 
            // buttonItem43
            // 
            this.buttonItem43.Name = "buttonItem43";
            this.buttonItem43.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem44,
            this.buttonItem45,
            this.buttonItem46,
            this.labelItem19,
            this.textBoxItem5});
            this.buttonItem43.Text = "闪闭";
            // 
            // buttonItem44
            // 
            this.buttonItem44.Name = "buttonItem44";
            this.buttonItem44.Text = "0.1秒";
            // 
            // buttonItem45
            // 
            this.buttonItem45.Name = "buttonItem45";
            this.buttonItem45.Text = "1秒";
            // 
            // buttonItem46
            // 
            this.buttonItem46.Name = "buttonItem46";
            this.buttonItem46.Text = "10秒";
            // 
            // labelItem19
            // 
            this.labelItem19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem19.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem19.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem19.Name = "labelItem19";
            this.labelItem19.PaddingBottom = 1;
            this.labelItem19.PaddingLeft = 10;
            this.labelItem19.PaddingTop = 1;
            this.labelItem19.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem19.Text = "自定义时间（0.1秒）";
            // 
            // textBoxItem5
            // 
            this.textBoxItem5.Name = "textBoxItem5";
            this.textBoxItem5.Text = "textBoxItem1";
            this.textBoxItem5.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem47
            // 
            this.buttonItem47.Name = "buttonItem47";
            this.buttonItem47.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem48,
            this.buttonItem49,
            this.buttonItem50,
            this.labelItem20,
            this.textBoxItem6});
            this.buttonItem47.Text = "闪断";
            // 
            // buttonItem48
            // 
            this.buttonItem48.Name = "buttonItem48";
            this.buttonItem48.Text = "0.1秒";
            // 
            // buttonItem49
            // 
            this.buttonItem49.Name = "buttonItem49";
            this.buttonItem49.Text = "1秒";
            // 
            // buttonItem50
            // 
            this.buttonItem50.Name = "buttonItem50";
            this.buttonItem50.Text = "10秒";
            // 
            // labelItem20
            // 
            this.labelItem20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem20.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem20.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem20.Name = "labelItem20";
            this.labelItem20.PaddingBottom = 1;
            this.labelItem20.PaddingLeft = 10;
            this.labelItem20.PaddingTop = 1;
            this.labelItem20.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem20.Text = "自定义操作（0.1秒）";
            // 
            // textBoxItem6
            // 
            this.textBoxItem6.Name = "textBoxItem6";
            this.textBoxItem6.Text = "textBoxItem2";
            this.textBoxItem6.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // buttonItem51
            // 
            this.buttonItem51.Name = "buttonItem51";
            this.buttonItem51.Text = "频闪";
            // 
            // labelItem21
            // 
            this.labelItem21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem21.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem21.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem21.Name = "labelItem21";
            this.labelItem21.PaddingBottom = 1;
            this.labelItem21.PaddingLeft = 10;
            this.labelItem21.PaddingTop = 1;
            this.labelItem21.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem21.Text = "设备信息";
            // 
            // buttonItem52
            // 
            this.buttonItem52.Name = "buttonItem52";
            this.buttonItem52.Text = "设备信息";
            // 
            // buttonItem53
            // 
            this.buttonItem53.Name = "buttonItem53";
            this.buttonItem53.Text = "删除设备";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Height = 31;
            this.layoutControlItem1.MinSize = new System.Drawing.Size(32, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Width = 83;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Height = 31;
            this.layoutControlItem2.MinSize = new System.Drawing.Size(32, 20);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Width = 83;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Height = 50;
            this.layoutControlItem4.MinSize = new System.Drawing.Size(32, 20);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "121";
            this.layoutControlItem4.TextAlignment = DevComponents.DotNetBar.Layout.eTextAlignment.Bottom;
            this.layoutControlItem4.TextPosition = DevComponents.DotNetBar.Layout.eLayoutPosition.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 10);
            this.layoutControlItem4.Width = 100;
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGroup.AutoSize = true;
            this.lblGroup.BackColor = System.Drawing.Color.Azure;
            // 
            // 
            // 
            this.lblGroup.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblGroup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGroup.Font = new System.Drawing.Font("仿宋", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblGroup.Location = new System.Drawing.Point(12, 410);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.SingleLineColor = System.Drawing.Color.Maroon;
            this.lblGroup.Size = new System.Drawing.Size(31, 18);
            this.lblGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblGroup.TabIndex = 2;
            this.lblGroup.Text = "区域";
            this.lblGroup.Click += new System.EventHandler(this.lblGroup_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.listViewExMain);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(707, 445);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // buttonItem57
            // 
            this.buttonItem57.Name = "buttonItem57";
            this.buttonItem57.Tag = "addscene";
            this.buttonItem57.Text = "添加场景";
            this.buttonItem57.Visible = false;
            this.buttonItem57.Click += new System.EventHandler(this.SceneInfoEdit_Click);
            // 
            // FrmSensorInfoShow
            // 
            this.ClientSize = new System.Drawing.Size(707, 445);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorInfoShow";
            this.Text = "FrmSensorGroupShow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSensorInfoShow_FormClosing);
            this.Load += new System.EventHandler(this.FrmSensorInfoShow_Load);
            this.Shown += new System.EventHandler(this.FrmSensorInfoShow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ListViewEx listViewExMain;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem btnMenuDO;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem btnTimingSet;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.TextBoxItem txtOpenOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.TextBoxItem txtCloseOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem btnMenuDI;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem btnMenuAI;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.LabelItem labelItem9;
        private DevComponents.DotNetBar.ButtonItem btnMenuArea;
        private DevComponents.DotNetBar.LabelItem labelItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem39;
        private DevComponents.DotNetBar.ButtonItem buttonItem40;
        private DevComponents.DotNetBar.ButtonItem buttonItem41;
        private DevComponents.DotNetBar.LabelItem labelItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem42;
        private DevComponents.DotNetBar.LabelItem labelItem18;
        private DevComponents.DotNetBar.ButtonItem buttonItem43;
        private DevComponents.DotNetBar.ButtonItem buttonItem44;
        private DevComponents.DotNetBar.ButtonItem buttonItem45;
        private DevComponents.DotNetBar.ButtonItem buttonItem46;
        private DevComponents.DotNetBar.LabelItem labelItem19;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem47;
        private DevComponents.DotNetBar.ButtonItem buttonItem48;
        private DevComponents.DotNetBar.ButtonItem buttonItem49;
        private DevComponents.DotNetBar.ButtonItem buttonItem50;
        private DevComponents.DotNetBar.LabelItem labelItem20;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem51;
        private DevComponents.DotNetBar.LabelItem labelItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem52;
        private DevComponents.DotNetBar.ButtonItem buttonItem53;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem1;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem2;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem4;
        private DevComponents.DotNetBar.LabelItem labelItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.LabelX lblGroup;
        private DevComponents.DotNetBar.LabelItem labelItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.LabelItem labelItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.TextBoxItem txtAreaOpenOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCloseOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleCnt;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleOnTime;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleOffTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem35;
        private DevComponents.DotNetBar.TextBoxItem txtCycleCnt;
        private DevComponents.DotNetBar.TextBoxItem txtCycleOnTime;
        private DevComponents.DotNetBar.TextBoxItem txtCycleOffTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        private DevComponents.DotNetBar.ButtonItem buttonItem38;
        private DevComponents.DotNetBar.ButtonItem buttonItem54;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem55;
        private DevComponents.DotNetBar.SwitchButtonItem switchBtnTiming;
        private DevComponents.DotNetBar.SwitchButtonItem switchBtnLogic;
        private DevComponents.DotNetBar.LabelItem labelItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem56;
        private DevComponents.DotNetBar.ButtonItem buttonItem57;
    }
}
