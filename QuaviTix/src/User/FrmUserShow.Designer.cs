namespace QuaviTix.User
{
    partial class FrmUserShow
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
            this.GridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colmanager = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.coledit = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colopr = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colremark = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow1 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow2 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnAddUser = new DevComponents.DotNetBar.ButtonX();
            this.btnShowSel = new DevComponents.DotNetBar.ButtonX();
            this.btnRefrush = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridMain
            // 
            this.GridMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.GridMain.ForeColor = System.Drawing.Color.Black;
            this.GridMain.LicenseKey = "YOUR-LICENSE-KEY";
            this.GridMain.Location = new System.Drawing.Point(0, 36);
            this.GridMain.Name = "GridMain";
            this.GridMain.PrimaryGrid.AllowRowHeaderResize = true;
            this.GridMain.PrimaryGrid.AllowRowResize = true;
            this.GridMain.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.GridMain.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.GridMain.PrimaryGrid.Columns.Add(this.colmanager);
            this.GridMain.PrimaryGrid.Columns.Add(this.coledit);
            this.GridMain.PrimaryGrid.Columns.Add(this.colopr);
            this.GridMain.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.GridMain.PrimaryGrid.Columns.Add(this.colremark);
            this.GridMain.PrimaryGrid.MultiSelect = false;
            this.GridMain.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow1);
            this.GridMain.PrimaryGrid.Rows.Add(this.gridRow2);
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.GridMain.PrimaryGrid.ShowRowGridIndex = true;
            this.GridMain.Size = new System.Drawing.Size(906, 604);
            this.GridMain.TabIndex = 14;
            this.GridMain.Text = "superGridControl1";
            this.GridMain.RowDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowDoubleClickEventArgs>(this.GridMain_RowDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn1.FillWeight = 200;
            this.gridColumn1.HeaderText = "用户全称";
            this.gridColumn1.Name = "colName";
            // 
            // colmanager
            // 
            this.colmanager.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.colmanager.FillWeight = 50;
            this.colmanager.HeaderText = "管理权限";
            this.colmanager.Name = "colmanager";
            // 
            // coledit
            // 
            this.coledit.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.coledit.FillWeight = 50;
            this.coledit.HeaderText = "编辑权限";
            this.coledit.Name = "coledit";
            // 
            // colopr
            // 
            this.colopr.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.colopr.FillWeight = 50;
            this.colopr.HeaderText = "操作权限";
            this.colopr.Name = "colopr";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn2.FillWeight = 50;
            this.gridColumn2.HeaderText = "只读权限";
            this.gridColumn2.Name = "colread";
            // 
            // colremark
            // 
            this.colremark.HeaderText = "备注";
            this.colremark.Name = "colremark";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.GridMain);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(906, 640);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.panelEx2.Controls.Add(this.btnAddUser);
            this.panelEx2.Controls.Add(this.btnShowSel);
            this.panelEx2.Controls.Add(this.btnRefrush);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(906, 36);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 15;
            // 
            // btnAddUser
            // 
            this.btnAddUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddUser.Location = new System.Drawing.Point(363, 7);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(75, 23);
            this.btnAddUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddUser.TabIndex = 2;
            this.btnAddUser.Text = "添加用户";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnShowSel
            // 
            this.btnShowSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowSel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowSel.Location = new System.Drawing.Point(113, 7);
            this.btnShowSel.Name = "btnShowSel";
            this.btnShowSel.Size = new System.Drawing.Size(75, 23);
            this.btnShowSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnShowSel.TabIndex = 1;
            this.btnShowSel.Text = "筛选框";
            this.btnShowSel.Click += new System.EventHandler(this.btnShowSel_Click);
            // 
            // btnRefrush
            // 
            this.btnRefrush.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefrush.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefrush.Location = new System.Drawing.Point(22, 7);
            this.btnRefrush.Name = "btnRefrush";
            this.btnRefrush.Size = new System.Drawing.Size(75, 23);
            this.btnRefrush.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefrush.TabIndex = 0;
            this.btnRefrush.Text = "刷新";
            this.btnRefrush.Click += new System.EventHandler(this.btnRefrush_Click);
            // 
            // FrmUserShow
            // 
            this.ClientSize = new System.Drawing.Size(906, 640);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUserShow";
            this.Text = "FrmSensorNow";
            this.Load += new System.EventHandler(this.FrmUserShow_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl GridMain;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colopr;
        private DevComponents.DotNetBar.SuperGrid.GridColumn coledit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colmanager;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow1;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnAddUser;
        private DevComponents.DotNetBar.ButtonX btnShowSel;
        private DevComponents.DotNetBar.ButtonX btnRefrush;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colremark;
    }
}
