using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace QuaviTix
{
    partial class FrmDBRecover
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
            // Only the disposing path releases components, which owns imageListDB; when called
            // from a finalizer other managed objects may already be gone, so they are not touched.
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("1", 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDBRecover));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("1", 0);
            this.listViewExMain = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imageListDB = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnMenuDB = new DevComponents.DotNetBar.ButtonItem();
            this.btnDBRecover = new DevComponents.DotNetBar.ButtonItem();
            this.btnDBDel = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.listViewExSlave = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.contextMenuBar2 = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnMenu2DB = new DevComponents.DotNetBar.ButtonItem();
            this.btnDB2Recover = new DevComponents.DotNetBar.ButtonItem();
            this.btnDB2Del = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewExMain
            // 
            this.listViewExMain.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.listViewExMain.Border.Class = "ListViewBorder";
            this.listViewExMain.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewExMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewExMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExMain.ForeColor = System.Drawing.Color.Black;
            this.listViewExMain.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.listViewExMain.Location = new System.Drawing.Point(0, 0);
            this.listViewExMain.MultiSelect = false;
            this.listViewExMain.Name = "listViewExMain";
            this.listViewExMain.Size = new System.Drawing.Size(288, 328);
            this.listViewExMain.SmallImageList = this.imageListDB;
            this.listViewExMain.TabIndex = 0;
            this.listViewExMain.UseCompatibleStateImageBehavior = false;
            this.listViewExMain.View = System.Windows.Forms.View.SmallIcon;
            this.listViewExMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewExMain_MouseUp);
            // 
            // imageListDB
            // 
            this.imageListDB.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDB.ImageStream")));
            this.imageListDB.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDB.Images.SetKeyName(0, "onebit_14.png");
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Left;
            this.contextMenuBar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMenuDB});
            this.contextMenuBar1.Location = new System.Drawing.Point(76, 145);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(123, 26);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 1;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // btnMenuDB
            // 
            this.btnMenuDB.AutoExpandOnClick = true;
            this.btnMenuDB.Name = "btnMenuDB";
            this.btnMenuDB.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDBRecover,
            this.btnDBDel});
            this.btnMenuDB.Text = "数据恢复";
            // 
            // btnDBRecover
            // 
            this.btnDBRecover.Name = "btnDBRecover";
            this.btnDBRecover.Text = "恢复数据";
            this.btnDBRecover.Click += new System.EventHandler(this.btnDBRecover_Click);
            // 
            // btnDBDel
            // 
            this.btnDBDel.Name = "btnDBDel";
            this.btnDBDel.Text = "删除备份";
            this.btnDBDel.Click += new System.EventHandler(this.btnDBDel_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.contextMenuBar1);
            this.groupPanel1.Controls.Add(this.listViewExMain);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(294, 350);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 2;
            this.groupPanel1.Text = "配置文件恢复";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.contextMenuBar2);
            this.groupPanel2.Controls.Add(this.listViewExSlave);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(294, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(274, 350);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 3;
            this.groupPanel2.Text = "消息日志恢复";
            // 
            // listViewExSlave
            // 
            this.listViewExSlave.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.listViewExSlave.Border.Class = "ListViewBorder";
            this.listViewExSlave.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewExSlave.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewExSlave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExSlave.ForeColor = System.Drawing.Color.Black;
            this.listViewExSlave.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2});
            this.listViewExSlave.Location = new System.Drawing.Point(0, 0);
            this.listViewExSlave.MultiSelect = false;
            this.listViewExSlave.Name = "listViewExSlave";
            this.listViewExSlave.Size = new System.Drawing.Size(268, 326);
            this.listViewExSlave.SmallImageList = this.imageListDB;
            this.listViewExSlave.TabIndex = 1;
            this.listViewExSlave.UseCompatibleStateImageBehavior = false;
            this.listViewExSlave.View = System.Windows.Forms.View.SmallIcon;
            this.listViewExSlave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewExSlave_MouseUp);
            // 
            // contextMenuBar2
            // 
            this.contextMenuBar2.AntiAlias = true;
            this.contextMenuBar2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.contextMenuBar2.IsMaximized = false;
            this.contextMenuBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMenu2DB});
            this.contextMenuBar2.Location = new System.Drawing.Point(73, 150);
            this.contextMenuBar2.Name = "contextMenuBar2";
            this.contextMenuBar2.Size = new System.Drawing.Size(123, 26);
            this.contextMenuBar2.Stretch = true;
            this.contextMenuBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar2.TabIndex = 2;
            this.contextMenuBar2.TabStop = false;
            this.contextMenuBar2.Text = "contextMenuBar2";
            // 
            // btnMenu2DB
            // 
            this.btnMenu2DB.AutoExpandOnClick = true;
            this.btnMenu2DB.Name = "btnMenu2DB";
            this.btnMenu2DB.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDB2Recover,
            this.btnDB2Del});
            this.btnMenu2DB.Text = "数据恢复";
            // 
            // btnDB2Recover
            // 
            this.btnDB2Recover.Name = "btnDB2Recover";
            this.btnDB2Recover.Text = "恢复数据";
            this.btnDB2Recover.Click += new System.EventHandler(this.btnDB2Recover_Click);
            // 
            // btnDB2Del
            // 
            this.btnDB2Del.Name = "btnDB2Del";
            this.btnDB2Del.Text = "删除备份";
            this.btnDB2Del.Click += new System.EventHandler(this.btnDB2Del_Click);
            // 
            // FrmDBRecover
            // 
            this.ClientSize = new System.Drawing.Size(568, 350);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.Name = "FrmDBRecover";
            this.Text = "恢复数据库";
            this.Load += new System.EventHandler(this.FrmDBRecover_Load);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The event handlers read the selected item's Tag from these lists as the bare file name,
        /// which is appended to the backup folder path to build the full path.
        /// </summary>
        private ListViewEx listViewExMain;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem btnMenuDB;
        private ButtonItem btnDBRecover;
        private ButtonItem btnDBDel;
        private System.Windows.Forms.ImageList imageListDB;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private ListViewEx listViewExSlave;
        private ContextMenuBar contextMenuBar2;
        private ButtonItem btnMenu2DB;
        private ButtonItem btnDB2Recover;
        private ButtonItem btnDB2Del;
    }
}
