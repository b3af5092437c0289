namespace QuaviTix.CSensor
{
    partial class FrmSensorNow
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dotNetBarManagerMain = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.barDebug = new DevComponents.DotNetBar.Bar();
            this.panelEvent1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.panelEvent2 = new DevComponents.DotNetBar.PanelDockContainer();
            this.panelSysDebug = new DevComponents.DotNetBar.DockContainerItem();
            this.panelEquipDebug = new DevComponents.DotNetBar.DockContainerItem();
            this.barAlarm = new DevComponents.DotNetBar.Bar();
            this.panelEvent3 = new DevComponents.DotNetBar.PanelDockContainer();
            this.dockEvent3 = new DevComponents.DotNetBar.DockContainerItem();
            this.barUserOpr = new DevComponents.DotNetBar.Bar();
            this.panelEvent4 = new DevComponents.DotNetBar.PanelDockContainer();
            this.dockEvent4 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite9 = new DevComponents.DotNetBar.DockSite();
            this.barMain = new DevComponents.DotNetBar.Bar();
            this.panelMain = new DevComponents.DotNetBar.PanelDockContainer();
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.barArea = new DevComponents.DotNetBar.Bar();
            this.panelTree = new DevComponents.DotNetBar.PanelDockContainer();
            this.dockContainerItem4 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.dockSite4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barDebug)).BeginInit();
            this.barDebug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAlarm)).BeginInit();
            this.barAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barUserOpr)).BeginInit();
            this.barUserOpr.SuspendLayout();
            this.dockSite9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.barMain.SuspendLayout();
            this.dockSite1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barArea)).BeginInit();
            this.barArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // dotNetBarManagerMain
            // 
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManagerMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManagerMain.BottomDockSite = this.dockSite4;
            this.dotNetBarManagerMain.EnableFullSizeDock = false;
            this.dotNetBarManagerMain.FillDockSite = this.dockSite9;
            this.dotNetBarManagerMain.LeftDockSite = this.dockSite1;
            this.dotNetBarManagerMain.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.dotNetBarManagerMain.ParentForm = this;
            this.dotNetBarManagerMain.RightDockSite = this.dockSite2;
            this.dotNetBarManagerMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dotNetBarManagerMain.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManagerMain.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManagerMain.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManagerMain.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManagerMain.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Controls.Add(this.barDebug);
            this.dockSite4.Controls.Add(this.barAlarm);
            this.dockSite4.Controls.Add(this.barUserOpr);
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.barAlarm, 231, 192))),
            ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.barUserOpr, 231, 192))),
            ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.barDebug, 231, 192)))}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite4.Location = new System.Drawing.Point(0, 283);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(699, 195);
            this.dockSite4.TabIndex = 3;
            this.dockSite4.TabStop = false;
            // 
            // barDebug
            // 
            this.barDebug.AccessibleDescription = "DotNetBar Bar (barDebug)";
            this.barDebug.AccessibleName = "DotNetBar Bar";
            this.barDebug.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barDebug.AutoSyncBarCaption = true;
            this.barDebug.Controls.Add(this.panelEvent1);
            this.barDebug.Controls.Add(this.panelEvent2);
            this.barDebug.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.barDebug.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barDebug.IsMaximized = false;
            this.barDebug.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panelSysDebug,
            this.panelEquipDebug});
            this.barDebug.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barDebug.Location = new System.Drawing.Point(468, 3);
            this.barDebug.Name = "barDebug";
            this.barDebug.SelectedDockTab = 0;
            this.barDebug.Size = new System.Drawing.Size(231, 192);
            this.barDebug.Stretch = true;
            this.barDebug.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barDebug.TabIndex = 2;
            this.barDebug.TabStop = false;
            this.barDebug.Text = "dockEvent1";
            // 
            // panelEvent1
            // 
            this.panelEvent1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEvent1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEvent1.Location = new System.Drawing.Point(3, 10);
            this.panelEvent1.Name = "panelEvent1";
            this.panelEvent1.Size = new System.Drawing.Size(225, 154);
            this.panelEvent1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEvent1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEvent1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEvent1.Style.GradientAngle = 90;
            this.panelEvent1.TabIndex = 0;
            // 
            // panelEvent2
            // 
            this.panelEvent2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEvent2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEvent2.Location = new System.Drawing.Point(3, 10);
            this.panelEvent2.Name = "panelEvent2";
            this.panelEvent2.Size = new System.Drawing.Size(225, 154);
            this.panelEvent2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEvent2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEvent2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEvent2.Style.GradientAngle = 90;
            this.panelEvent2.TabIndex = 0;
            // 
            // panelSysDebug
            // 
            this.panelSysDebug.Control = this.panelEvent1;
            this.panelSysDebug.Name = "panelSysDebug";
            this.panelSysDebug.Text = "dockEvent1";
            // 
            // panelEquipDebug
            // 
            this.panelEquipDebug.Control = this.panelEvent2;
            this.panelEquipDebug.Name = "panelEquipDebug";
            this.panelEquipDebug.Text = "dockEvent2";
            // 
            // barAlarm
            // 
            this.barAlarm.AccessibleDescription = "DotNetBar Bar (barAlarm)";
            this.barAlarm.AccessibleName = "DotNetBar Bar";
            this.barAlarm.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barAlarm.AutoSyncBarCaption = true;
            this.barAlarm.Controls.Add(this.panelEvent3);
            this.barAlarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.barAlarm.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barAlarm.IsMaximized = false;
            this.barAlarm.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockEvent3});
            this.barAlarm.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barAlarm.Location = new System.Drawing.Point(0, 3);
            this.barAlarm.Name = "barAlarm";
            this.barAlarm.Size = new System.Drawing.Size(231, 192);
            this.barAlarm.Stretch = true;
            this.barAlarm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barAlarm.TabIndex = 3;
            this.barAlarm.TabStop = false;
            this.barAlarm.Text = "dockEvent3";
            // 
            // panelEvent3
            // 
            this.panelEvent3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEvent3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEvent3.Location = new System.Drawing.Point(3, 10);
            this.panelEvent3.Name = "panelEvent3";
            this.panelEvent3.Size = new System.Drawing.Size(225, 179);
            this.panelEvent3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEvent3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEvent3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEvent3.Style.GradientAngle = 90;
            this.panelEvent3.TabIndex = 0;
            // 
            // dockEvent3
            // 
            this.dockEvent3.Control = this.panelEvent3;
            this.dockEvent3.Name = "dockEvent3";
            this.dockEvent3.Text = "dockEvent3";
            // 
            // barUserOpr
            // 
            this.barUserOpr.AccessibleDescription = "DotNetBar Bar (barUserOpr)";
            this.barUserOpr.AccessibleName = "DotNetBar Bar";
            this.barUserOpr.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barUserOpr.AutoSyncBarCaption = true;
            this.barUserOpr.Controls.Add(this.panelEvent4);
            this.barUserOpr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.barUserOpr.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barUserOpr.IsMaximized = false;
            this.barUserOpr.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockEvent4});
            this.barUserOpr.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barUserOpr.Location = new System.Drawing.Point(234, 3);
            this.barUserOpr.Name = "barUserOpr";
            this.barUserOpr.Size = new System.Drawing.Size(231, 192);
            this.barUserOpr.Stretch = true;
            this.barUserOpr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barUserOpr.TabIndex = 4;
            this.barUserOpr.TabStop = false;
            this.barUserOpr.Text = "dockEvent4";
            // 
            // panelEvent4
            // 
            this.panelEvent4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEvent4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEvent4.Location = new System.Drawing.Point(3, 10);
            this.panelEvent4.Name = "panelEvent4";
            this.panelEvent4.Size = new System.Drawing.Size(225, 179);
            this.panelEvent4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEvent4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEvent4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEvent4.Style.GradientAngle = 90;
            this.panelEvent4.TabIndex = 0;
            // 
            // dockEvent4
            // 
            this.dockEvent4.Control = this.panelEvent4;
            this.dockEvent4.Name = "dockEvent4";
            this.dockEvent4.Text = "dockEvent4";
            // 
            // dockSite9
            // 
            this.dockSite9.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite9.Controls.Add(this.barMain);
            this.dockSite9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockSite9.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.barMain, 492, 283)))}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite9.Location = new System.Drawing.Point(207, 0);
            this.dockSite9.Name = "dockSite9";
            this.dockSite9.Size = new System.Drawing.Size(492, 283);
            this.dockSite9.TabIndex = 8;
            this.dockSite9.TabStop = false;
            // 
            // barMain
            // 
            this.barMain.AccessibleDescription = "DotNetBar Bar (barMain)";
            this.barMain.AccessibleName = "DotNetBar Bar";
            this.barMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barMain.AutoHideTabTextAlwaysVisible = true;
            this.barMain.CanDockBottom = false;
            this.barMain.CanDockDocument = true;
            this.barMain.CanDockLeft = false;
            this.barMain.CanDockRight = false;
            this.barMain.CanDockTop = false;
            this.barMain.CanUndock = false;
            this.barMain.Controls.Add(this.panelMain);
            this.barMain.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.barMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.barMain.IsMaximized = false;
            this.barMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem1});
            this.barMain.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barMain.Location = new System.Drawing.Point(0, 0);
            this.barMain.Name = "barMain";
            this.barMain.Size = new System.Drawing.Size(492, 283);
            this.barMain.Stretch = true;
            this.barMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMain.TabIndex = 0;
            this.barMain.TabNavigation = true;
            this.barMain.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(486, 277);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.Control = this.panelMain;
            this.dockContainerItem1.Name = "dockContainerItem1";
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Controls.Add(this.barArea);
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.barArea, 204, 283)))}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite1.Location = new System.Drawing.Point(0, 0);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(207, 283);
            this.dockSite1.TabIndex = 0;
            this.dockSite1.TabStop = false;
            // 
            // barArea
            // 
            this.barArea.AccessibleDescription = "DotNetBar Bar (barArea)";
            this.barArea.AccessibleName = "DotNetBar Bar";
            this.barArea.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barArea.AutoSyncBarCaption = true;
            this.barArea.Controls.Add(this.panelTree);
            this.barArea.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.barArea.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barArea.IsMaximized = false;
            this.barArea.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem4});
            this.barArea.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barArea.Location = new System.Drawing.Point(0, 0);
            this.barArea.Name = "barArea";
            this.barArea.PaddingTop = 3;
            this.barArea.Size = new System.Drawing.Size(204, 283);
            this.barArea.Stretch = true;
            this.barArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barArea.TabIndex = 0;
            this.barArea.TabStop = false;
            this.barArea.Text = "dockContainerItem4";
            // 
            // panelTree
            // 
            this.panelTree.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTree.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTree.Location = new System.Drawing.Point(3, 12);
            this.panelTree.Name = "panelTree";
            this.panelTree.Size = new System.Drawing.Size(198, 268);
            this.panelTree.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTree.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelTree.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTree.Style.GradientAngle = 90;
            this.panelTree.TabIndex = 0;
            // 
            // dockContainerItem4
            // 
            this.dockContainerItem4.Control = this.panelTree;
            this.dockContainerItem4.Name = "dockContainerItem4";
            this.dockContainerItem4.Text = "dockContainerItem4";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(699, 0);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 283);
            this.dockSite2.TabIndex = 1;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 478);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(699, 0);
            this.dockSite8.TabIndex = 7;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 0);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 478);
            this.dockSite5.TabIndex = 4;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(699, 0);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 478);
            this.dockSite6.TabIndex = 5;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 0);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(699, 0);
            this.dockSite7.TabIndex = 6;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(0, 0);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(699, 0);
            this.dockSite3.TabIndex = 2;
            this.dockSite3.TabStop = false;
            // 
            // FrmSensorNow
            // 
            this.ClientSize = new System.Drawing.Size(699, 478);
            this.Controls.Add(this.dockSite9);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSensorNow";
            this.Text = "FrmSensorNow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSensorNow_FormClosing);
            this.Load += new System.EventHandler(this.FrmSensorNow_Load);
            this.Shown += new System.EventHandler(this.FrmSensorNow_Shown);
            this.dockSite4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barDebug)).EndInit();
            this.barDebug.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAlarm)).EndInit();
            this.barAlarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barUserOpr)).EndInit();
            this.barUserOpr.ResumeLayout(false);
            this.dockSite9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.barMain.ResumeLayout(false);
            this.dockSite1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barArea)).EndInit();
            this.barArea.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManagerMain;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.PanelDockContainer panelEvent4;
        private DevComponents.DotNetBar.DockContainerItem dockEvent4;
        private DevComponents.DotNetBar.PanelDockContainer panelEvent3;
        private DevComponents.DotNetBar.DockContainerItem dockEvent3;
        private DevComponents.DotNetBar.Bar barDebug;
        private DevComponents.DotNetBar.PanelDockContainer panelEvent1;
        private DevComponents.DotNetBar.DockContainerItem panelSysDebug;
        private DevComponents.DotNetBar.PanelDockContainer panelEvent2;
        private DevComponents.DotNetBar.DockContainerItem panelEquipDebug;
        private DevComponents.DotNetBar.DockSite dockSite9;
        private DevComponents.DotNetBar.Bar barMain;
        private DevComponents.DotNetBar.PanelDockContainer panelMain;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.Bar barArea;
        private DevComponents.DotNetBar.PanelDockContainer panelTree;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem4;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.Bar barAlarm;
        private DevComponents.DotNetBar.Bar barUserOpr;
    }
}
