namespace QuaviTix.Custum
{
    partial class FrmAutoOpr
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.TreeGXMain = new DevComponents.Tree.TreeGX();
            this.nodeRoot = new DevComponents.Tree.Node();
            this.nodeConnector2 = new DevComponents.Tree.NodeConnector();
            this.elementStyle1 = new DevComponents.Tree.ElementStyle();
            this.nodeConnector1 = new DevComponents.Tree.NodeConnector();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnMenuNode = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuRoot = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRefrush = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnCopy = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.comboLayout = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboLayoutType = new DevComponents.DotNetBar.ComboBoxItem();
            this.sliderZoom = new DevComponents.DotNetBar.SliderItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeGXMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.TreeGXMain);
            this.panelEx1.Controls.Add(this.contextMenuBar1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 41);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(850, 317);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // TreeGXMain
            // 
            this.TreeGXMain.AllowDrop = true;
            this.TreeGXMain.BackgroundStyle.BackColor = System.Drawing.Color.LightCyan;
            this.TreeGXMain.BackgroundStyle.BackColor2 = System.Drawing.Color.Azure;
            this.TreeGXMain.CommandBackColorGradientAngle = 90;
            this.TreeGXMain.CommandMouseOverBackColor2SchemePart = DevComponents.Tree.eColorSchemePart.ItemHotBackground2;
            this.TreeGXMain.CommandMouseOverBackColorGradientAngle = 90;
            this.TreeGXMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeGXMain.ExpandLineColorSchemePart = DevComponents.Tree.eColorSchemePart.BarDockedBorder;
            this.TreeGXMain.LicenseKey = "YOUR-TREEGX-LICENSE-KEY";
            this.TreeGXMain.Location = new System.Drawing.Point(0, 0);
            this.TreeGXMain.Name = "TreeGXMain";
            this.TreeGXMain.Nodes.AddRange(new DevComponents.Tree.Node[] {
            this.nodeRoot});
            this.TreeGXMain.NodesConnector = this.nodeConnector2;
            this.TreeGXMain.NodeStyle = this.elementStyle1;
            this.TreeGXMain.PathSeparator = ";";
            this.TreeGXMain.RootConnector = this.nodeConnector1;
            this.TreeGXMain.Size = new System.Drawing.Size(850, 291);
            this.TreeGXMain.Styles.Add(this.elementStyle1);
            this.TreeGXMain.SuspendPaint = false;
            this.TreeGXMain.TabIndex = 12;
            this.TreeGXMain.Text = "treeGX1";
            this.TreeGXMain.NodeMouseUp += new DevComponents.Tree.TreeGXNodeMouseEventHandler(this.TreeGXMain_NodeMouseUp);
            this.TreeGXMain.NodeDoubleClick += new DevComponents.Tree.TreeGXNodeMouseEventHandler(this.TreeGXMain_NodeDoubleClick);
            // 
            // nodeRoot
            // 
            this.nodeRoot.Expanded = true;
            this.nodeRoot.Name = "nodeRoot";
            this.nodeRoot.Text = "动作执行";
            // 
            // nodeConnector2
            // 
            this.nodeConnector2.LineWidth = 5;
            // 
            // elementStyle1
            // 
            this.elementStyle1.BackColor2SchemePart = DevComponents.Tree.eColorSchemePart.BarBackground2;
            this.elementStyle1.BackColorGradientAngle = 90;
            this.elementStyle1.BackColorSchemePart = DevComponents.Tree.eColorSchemePart.BarBackground;
            this.elementStyle1.BorderBottom = DevComponents.Tree.eStyleBorderType.Solid;
            this.elementStyle1.BorderBottomWidth = 1;
            this.elementStyle1.BorderColorSchemePart = DevComponents.Tree.eColorSchemePart.BarDockedBorder;
            this.elementStyle1.BorderLeft = DevComponents.Tree.eStyleBorderType.Solid;
            this.elementStyle1.BorderLeftWidth = 1;
            this.elementStyle1.BorderRight = DevComponents.Tree.eStyleBorderType.Solid;
            this.elementStyle1.BorderRightWidth = 1;
            this.elementStyle1.BorderTop = DevComponents.Tree.eStyleBorderType.Solid;
            this.elementStyle1.BorderTopWidth = 1;
            this.elementStyle1.CornerDiameter = 4;
            this.elementStyle1.CornerType = DevComponents.Tree.eCornerType.Rounded;
            this.elementStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.PaddingBottom = 3;
            this.elementStyle1.PaddingLeft = 3;
            this.elementStyle1.PaddingRight = 3;
            this.elementStyle1.PaddingTop = 3;
            this.elementStyle1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineWidth = 5;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMenuNode,
            this.btnMenuRoot});
            this.contextMenuBar1.Location = new System.Drawing.Point(0, 291);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(850, 26);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 11;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // btnMenuNode
            // 
            this.btnMenuNode.AutoExpandOnClick = true;
            this.btnMenuNode.Name = "btnMenuNode";
            this.btnMenuNode.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem6,
            this.buttonItem11,
            this.buttonItem8,
            this.buttonItem9,
            this.buttonItem6,
            this.labelItem5,
            this.buttonItem5});
            this.btnMenuNode.Text = "节点操作";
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
            this.labelItem6.Text = "增加触发条件";
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Tag = "TimeEvent";
            this.buttonItem11.Text = "时间触发";
            this.buttonItem11.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
            // 
            // buttonItem8
            // 
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Tag = "DIEvent";
            this.buttonItem8.Text = "DI触发";
            this.buttonItem8.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Tag = "DOEvent";
            this.buttonItem9.Text = "DO触发";
            this.buttonItem9.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Tag = "AIEvent";
            this.buttonItem6.Text = "AI触发";
            this.buttonItem6.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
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
            this.labelItem5.Text = "节点操作";
            // 
            // buttonItem5
            // 
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Tag = "DelEvent";
            this.buttonItem5.Text = "删除节点";
            this.buttonItem5.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
            // 
            // btnMenuRoot
            // 
            this.btnMenuRoot.AutoExpandOnClick = true;
            this.btnMenuRoot.Name = "btnMenuRoot";
            this.btnMenuRoot.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem7,
            this.buttonItem13,
            this.buttonItem14,
            this.buttonItem15,
            this.labelItem8,
            this.buttonItem17});
            this.btnMenuRoot.Text = "根节点操作";
            // 
            // labelItem7
            // 
            this.labelItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem7.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem7.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.PaddingBottom = 1;
            this.labelItem7.PaddingLeft = 10;
            this.labelItem7.PaddingTop = 1;
            this.labelItem7.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem7.Text = "增加触发条件";
            // 
            // buttonItem13
            // 
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Tag = "DIEvent";
            this.buttonItem13.Text = "DI触发";
            this.buttonItem13.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
            // 
            // buttonItem14
            // 
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Tag = "DOEvent";
            this.buttonItem14.Text = "DO触发";
            this.buttonItem14.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Tag = "AIEvent";
            this.buttonItem15.Text = "AI触发";
            this.buttonItem15.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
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
            this.labelItem8.Text = "执行动作";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Tag = "OprEvent";
            this.buttonItem17.Text = "执行动作";
            this.buttonItem17.Click += new System.EventHandler(this.btnNodeRightMenu_Click);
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
            this.btnDelete,
            this.labelItem3,
            this.comboLayout,
            this.comboLayoutType,
            this.sliderZoom,
            this.buttonItem1});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(850, 41);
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
            this.btnRefrush.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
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
            this.btnNew.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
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
            this.btnCopy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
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
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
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
            this.btnDelete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
            this.btnDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnDelete.Tag = "Delete";
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "  |  ";
            // 
            // comboLayout
            // 
            this.comboLayout.DropDownHeight = 106;
            this.comboLayout.DropDownWidth = 120;
            this.comboLayout.ItemHeight = 18;
            this.comboLayout.Name = "comboLayout";
            this.comboLayout.SelectedIndexChanged += new System.EventHandler(this.comboLayout_SelectedIndexChanged);
            // 
            // comboLayoutType
            // 
            this.comboLayoutType.DropDownHeight = 106;
            this.comboLayoutType.DropDownWidth = 120;
            this.comboLayoutType.ItemHeight = 18;
            this.comboLayoutType.Name = "comboLayoutType";
            this.comboLayoutType.SelectedIndexChanged += new System.EventHandler(this.comboLayoutType_SelectedIndexChanged);
            // 
            // sliderZoom
            // 
            this.sliderZoom.LabelWidth = 45;
            this.sliderZoom.Name = "sliderZoom";
            this.sliderZoom.Text = "zoom";
            this.sliderZoom.Value = 0;
            this.sliderZoom.ValueChanged += new System.EventHandler(this.sliderZoom_ValueChanged);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = global::QuaviTix.Properties.Resources.info;
            this.buttonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Default;
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem1.Tag = "Debug";
            this.buttonItem1.Text = "调试";
            this.buttonItem1.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridMain.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.GridMain.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.GridMain.Location = new System.Drawing.Point(0, 358);
            this.GridMain.Name = "GridMain";
            this.GridMain.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.GridMain.PrimaryGrid.MultiSelect = false;
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.GridMain.Size = new System.Drawing.Size(850, 140);
            this.GridMain.TabIndex = 15;
            this.GridMain.Text = "superGridControl1";
            this.GridMain.RowClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowClickEventArgs>(this.GridMain_RowClick);
            // 
            // FrmAutoOpr
            // 
            this.ClientSize = new System.Drawing.Size(850, 498);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.GridMain);
            this.DoubleBuffered = true;
            this.Name = "FrmAutoOpr";
            this.Text = "逻辑配置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAutoOpr_FormClosing);
            this.Load += new System.EventHandler(this.FrmAutoOpr_Load);
            this.Shown += new System.EventHandler(this.FrmAutoOpr_Shown);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreeGXMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnRefrush;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ComboBoxItem comboLayout;
        private DevComponents.DotNetBar.ComboBoxItem comboLayoutType;
        private DevComponents.DotNetBar.SliderItem sliderZoom;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem btnMenuNode;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem btnMenuRoot;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl GridMain;
        private DevComponents.Tree.TreeGX TreeGXMain;
        private DevComponents.Tree.Node nodeRoot;
        private DevComponents.Tree.NodeConnector nodeConnector2;
        private DevComponents.Tree.ElementStyle elementStyle1;
        private DevComponents.Tree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
    }
}
