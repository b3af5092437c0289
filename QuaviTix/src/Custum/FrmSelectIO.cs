/*
 * Edits a COprDOInfo in a modal dialog. ShowModel copies a stored setting and a device's DO names
 * into the controls, the user changes them, and GetModel turns the controls back into a new
 * COprDOInfo. The 32 output buttons hold their state only in SymbolColor: ShowModel sets it from
 * the oprdo string, and GetModel reads it back as one character per button. The open and close
 * tabs each pair a channel list with a time box, mapped to openone_io/openone_time and
 * closeone_io/closeone_time. ShowModel may run before Load, so both build the button array, and
 * Load fills the lists only while they are empty.
 */
using DevComponents.DotNetBar.Controls;
using JYModel.SensorLogic.Copr;
using QuaviTix.CControl;
using JYUtil.Util;
using System;
using System.Drawing;
using System.Text;

namespace QuaviTix.Custum
{
    /// <summary>
    /// Five tabs share one form. The open-time, close-time and whole-operation tabs each have their
    /// own 确定/取消 pair, and all of these are wired to btnOPR_click.
    /// </summary>
    public class FrmSelectIO : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Stays null until Load or ShowModel runs, and btnOPR_click does nothing while it is null.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX[] listCheck = null;
        private DevComponents.DotNetBar.PanelEx panelExWeek;
        private DevComponents.DotNetBar.ButtonX btnCloseAll;
        private DevComponents.DotNetBar.ButtonX btnOpenAll;
        private DevComponents.DotNetBar.ButtonX btnCancle;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancleAll;
        private DevComponents.DotNetBar.ButtonX btndo2;
        private DevComponents.DotNetBar.ButtonX btndo1;
        private DevComponents.DotNetBar.ButtonX btndo32;
        private DevComponents.DotNetBar.ButtonX btndo31;
        private DevComponents.DotNetBar.ButtonX btndo30;
        private DevComponents.DotNetBar.ButtonX btndo29;
        private DevComponents.DotNetBar.ButtonX btndo28;
        private DevComponents.DotNetBar.ButtonX btndo27;
        private DevComponents.DotNetBar.ButtonX btndo26;
        private DevComponents.DotNetBar.ButtonX btndo25;
        private DevComponents.DotNetBar.ButtonX btndo24;
        private DevComponents.DotNetBar.ButtonX btndo23;
        private DevComponents.DotNetBar.ButtonX btndo22;
        private DevComponents.DotNetBar.ButtonX btndo21;
        private DevComponents.DotNetBar.ButtonX btndo20;
        private DevComponents.DotNetBar.ButtonX btndo19;
        private DevComponents.DotNetBar.ButtonX btndo18;
        private DevComponents.DotNetBar.ButtonX btndo17;
        private DevComponents.DotNetBar.ButtonX btndo16;
        private DevComponents.DotNetBar.ButtonX btndo15;
        private DevComponents.DotNetBar.ButtonX btndo14;
        private DevComponents.DotNetBar.ButtonX btndo13;
        private DevComponents.DotNetBar.ButtonX btndo12;
        private DevComponents.DotNetBar.ButtonX btndo11;
        private DevComponents.DotNetBar.ButtonX btndo10;
        private DevComponents.DotNetBar.ButtonX btndo9;
        private DevComponents.DotNetBar.ButtonX btndo8;
        private DevComponents.DotNetBar.ButtonX btndo7;
        private DevComponents.DotNetBar.ButtonX btndo6;
        private DevComponents.DotNetBar.ButtonX btndo5;
        private DevComponents.DotNetBar.ButtonX btndo4;
        private DevComponents.DotNetBar.ButtonX btndo3;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TextBoxX txtclosetime;
        private ComboBoxEx cbxcloseio;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TextBoxX txtopentime;
        private ComboBoxEx cbxopenio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label label7;
        private ComboBoxEx cbxao1;
        private TextBoxX txtao4;
        private ComboBoxEx cbxao4;
        private TextBoxX txtao3;
        private ComboBoxEx cbxao3;
        private TextBoxX txtao2;
        private ComboBoxEx cbxao2;
        private System.Windows.Forms.Label label9;
        private TextBoxX txtao1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxX txtwaddr4;
        private TextBoxX txtwinfo4;
        private TextBoxX txtwaddr3;
        private TextBoxX txtwinfo3;
        private TextBoxX txtwaddr2;
        private TextBoxX txtwinfo2;
        private TextBoxX txtwaddr1;
        private System.Windows.Forms.Label label25;
        private TextBoxX txtwinfo1;
        private System.Windows.Forms.Label label26;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts as an empty COprDOInfo. ShowModel replaces it with the object it receives, and a
        /// 确定 click replaces it again with a fresh GetModel result.
        /// </summary>
        public COprDOInfo oprModel = new COprDOInfo();

        public FrmSelectIO()
        {
            // Creates the controls and wires the Load event. The button array is not built here.
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds listCheck with the same 32 buttons on every call. It runs once from ShowModel
        /// and again from the Load event.
        /// </summary>
        private void FrmSelectIO_Load(object sender, EventArgs e)
        {
            // The array order must match DO1..DO32. ShowModel and GetModel map by index, not by
            // Tag.
            listCheck = new DevComponents.DotNetBar.ButtonX[] { btndo1, btndo2, btndo3, btndo4, btndo5, btndo6, btndo7, btndo8, btndo9, btndo10,
                btndo11, btndo12, btndo13, btndo14, btndo15, btndo16, btndo17, btndo18, btndo19, btndo20, btndo21, btndo22, btndo23, btndo24, btndo25,
                btndo26, btndo27, btndo28, btndo29, btndo30, btndo31, btndo32 };
            // ShowModel has already filled the lists with the device's names and the stored channels.
            if (cbxopenio.Items.Count > 0) return;
            // "禁用" goes in first so SelectedIndex 0 means disabled, matching the layout ShowModel
            // rebuilds.
            cbxopenio.Items.Add("禁用"); CUIBasicFunc.ComboBoxExAppend(cbxopenio, 0, CUIBasicFunc.GetChannelName("", 1, 32, ""));
            // Both lists get the same items, so an index means the same channel in either list.
            cbxcloseio.Items.Add("禁用"); CUIBasicFunc.ComboBoxExAppend(cbxcloseio, 0, CUIBasicFunc.GetChannelName("", 1, 32, ""));
        }

        /// <summary>
        /// Called before the dialog is shown, so the button array is built here when Load has not
        /// run yet.
        /// </summary>
        public void ShowModel(COprDOInfo opr, string EquipID)
        {
            // When ShowModel comes first, the later Load event finds cbxopenio already filled and
            // keeps ShowModel's lists and selections.
            if (listCheck == null) FrmSelectIO_Load(this, EventArgs.Empty);
            // This is assigned before the null check, so passing null leaves oprModel null.
            oprModel = opr;
            if (oprModel == null)
                return;
            JYModel.sys_EquipInfoModel model = JYDBSync.CDBEquipInfo.GetEquipInfoModel(EquipID);
            // With no device record, the dialog keeps Load's default items and the designer
            // colors, though oprModel already holds opr.
            if (model == null)
                return;
            // Any exception below stops the filling at that point, and controls already set keep
            // their new values.
            try
            {
                txtopentime.Text = opr.openone_time.ToString();
                txtclosetime.Text = opr.closeone_time.ToString();

                // Replaces the items added in Load: "禁用" first, then the device's DO names.
                CUIBasicFunc.ComboBoxExInitSelDODI(cbxopenio, opr.openone_io, model.fDOName);
                // GetModel writes these fields back from SelectedIndex. The round trip holds only
                // while 禁用 stays at index 0 in both lists.
                CUIBasicFunc.ComboBoxExInitSelDODI(cbxcloseio, opr.closeone_io, model.fDOName);

                // Each character of oprdo drives the button at the same index, and index i is
                // output DO(i+1). Characters other than '0', '1' and '2' leave that button's color
                // as it was. Buttons past the end of the string also keep their color.
                for (int i = 0; i < opr.oprdo.Length && i < 32; i++)
                {
                    // Example: oprdo "102" makes DO1 Green, DO2 Black and DO3
                    // LightGoldenrodYellow, and DO4 to DO32 keep their current color.
                    if (opr.oprdo[i] == '0')
                    {
                        listCheck[i].SymbolColor = Color.Black;
                    }
                    else if (opr.oprdo[i] == '1')
                    {
                        listCheck[i].SymbolColor = Color.Green;
                    }
                    else if (opr.oprdo[i] == '2')
                    {
                        listCheck[i].SymbolColor = Color.LightGoldenrodYellow;
                    }

                    // Outputs past the end of fDOName, or with an empty name, are shown as DO(i+1).
                    if (i < model.fDOName.Length && model.fDOName[i] != "")
                        listCheck[i].Text = model.fDOName[i];
                    else
                        listCheck[i].Text = "DO" + (i + 1).ToString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds a new object from the controls only. It neither reads nor changes oprModel, and
        /// any field it does not set keeps COprDOInfo's default.
        /// </summary>
        public COprDOInfo GetModel()
        {
            COprDOInfo model = new COprDOInfo();
            // Index 0 is the "禁用" entry because it is added first. The value is -1 when nothing is
            // selected.
            model.openone_io = cbxopenio.SelectedIndex;
            model.closeone_io = cbxcloseio.SelectedIndex;
            // The 0.1s labels beside the time boxes mean the value counts tenths of a second, so
            // 50 is 5 s.
            model.openone_time = Util.ToInt32(txtopentime.Text, 0);
            model.closeone_time = Util.ToInt32(txtclosetime.Text, 0);

            Color c = Color.Red;
            StringBuilder build = new StringBuilder();
            // The loop runs over listCheck, so calling this before Load or ShowModel has built the
            // array fails.
            for (int i = 0; i < listCheck.Length; i++)
            {
                c = listCheck[i].SymbolColor;
                // Color is the only state kept per output: Green gives '1', Black gives '0', and
                // any other color gives '2'. This includes the designer's LightGoldenrodYellow. A
                // new state color must be added both here and in ShowModel, or it will save as
                // '2'.
                if (c == Color.Green)
                {
                    build.Append("1");
                }
                else if (c == Color.Black)//黑色
                {
                    build.Append("0");
                }
                else
                {
                    build.Append("2");
                }
            }
            // The string always has one character per entry in listCheck, so 32 here. Example: DO1
            // Green, DO2 Black, the rest untouched gives "10" followed by thirty '2's.
            model.oprdo = build.ToString();
            return model;
        }

        /// <summary>
        /// All tabs' 确定 buttons share this handler, and GetModel reads every tab. The dialog closes
        /// through each button's DialogResult set in the designer, not here.
        /// </summary>
        private void btnOPR_click(object sender, EventArgs e)
        {
            // Dispatch is on Tag, not Text. A button wired here must have a Tag, or ToString
            // throws.
            string cmd = (sender as DevComponents.DotNetBar.ButtonX).Tag.ToString();
            // Guards clicks that arrive before the array exists. The Tag is still read first.
            if (listCheck == null)
                return;
            // A Tag not listed here falls through with no effect.
            switch (cmd)
            {
                // The caller reads oprModel after the dialog returns OK. Cancel leaves it holding
                // what ShowModel was given.
                case "确定":
                    // Replaces the object rather than updating it, so the instance passed to
                    // ShowModel is left unchanged.
                    oprModel = GetModel();
                    break;
                case "取消":
                    break;
                // These three buttons have no DialogResult, so the dialog stays open for further
                // edits.
                case "打开全部":
                    for (int i = 0; i < listCheck.Length; i++)
                    {
                        // This is Green, not the Lime on this button's own symbol, because
                        // GetModel maps only Green to '1'.
                        listCheck[i].SymbolColor = Color.Green;
                    }
                    break;
                case "关闭全部":
                    for (int i = 0; i < listCheck.Length; i++)
                    {
                        listCheck[i].SymbolColor = Color.Black;
                    }
                    break;
                case "忽略全部":
                    for (int i = 0; i < listCheck.Length; i++)
                    {
                        // GetModel saves this color as '2', so every output becomes '2'.
                        listCheck[i].SymbolColor = Color.LightGoldenrodYellow;
                    }
                    break;
            }
        }

        /// <summary>
        /// Click handler shared by all 32 output buttons. It changes only the clicked button's
        /// color, and nothing is stored until 确定 runs GetModel.
        /// </summary>
        private void btnDO_click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = sender as DevComponents.DotNetBar.ButtonX;
            // Convert.ToInt16 throws on a Tag that is not a number, so every button wired here
            // needs a numeric Tag.
            int n = Convert.ToInt16(((sender as DevComponents.DotNetBar.ButtonX).Tag).ToString());
            // Each click cycles Green → Black → LightGoldenrodYellow → Green. Any other color
            // jumps to Green.
            if (btn.SymbolColor == Color.Green)
            {
                // Green to Black moves the saved character from '1' to '0'.
                btn.SymbolColor = Color.Black;
                return;
            }
            if (btn.SymbolColor == Color.Black)
            {
                // Black to LightGoldenrodYellow moves the saved character from '0' to '2'.
                btn.SymbolColor = Color.LightGoldenrodYellow;
                return;
            }
            btn.SymbolColor = Color.Green;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tab items created with it. The controls themselves go away
            // through base.Dispose as children of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each DO button starts LightGoldenrodYellow, with a Tag equal to its
        /// number and Click wired to btnDO_click. The tab buttons get Tags that match
        /// btnOPR_click's cases, and SelectedTabIndex 1 makes the open-time tab show first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelExWeek = new DevComponents.DotNetBar.PanelEx();
            this.btndo32 = new DevComponents.DotNetBar.ButtonX();
            this.btndo31 = new DevComponents.DotNetBar.ButtonX();
            this.btndo30 = new DevComponents.DotNetBar.ButtonX();
            this.btndo29 = new DevComponents.DotNetBar.ButtonX();
            this.btndo28 = new DevComponents.DotNetBar.ButtonX();
            this.btndo27 = new DevComponents.DotNetBar.ButtonX();
            this.btndo26 = new DevComponents.DotNetBar.ButtonX();
            this.btndo25 = new DevComponents.DotNetBar.ButtonX();
            this.btndo24 = new DevComponents.DotNetBar.ButtonX();
            this.btndo23 = new DevComponents.DotNetBar.ButtonX();
            this.btndo22 = new DevComponents.DotNetBar.ButtonX();
            this.btndo21 = new DevComponents.DotNetBar.ButtonX();
            this.btndo20 = new DevComponents.DotNetBar.ButtonX();
            this.btndo19 = new DevComponents.DotNetBar.ButtonX();
            this.btndo18 = new DevComponents.DotNetBar.ButtonX();
            this.btndo17 = new DevComponents.DotNetBar.ButtonX();
            this.btndo16 = new DevComponents.DotNetBar.ButtonX();
            this.btndo15 = new DevComponents.DotNetBar.ButtonX();
            this.btndo14 = new DevComponents.DotNetBar.ButtonX();
            this.btndo13 = new DevComponents.DotNetBar.ButtonX();
            this.btndo12 = new DevComponents.DotNetBar.ButtonX();
            this.btndo11 = new DevComponents.DotNetBar.ButtonX();
            this.btndo10 = new DevComponents.DotNetBar.ButtonX();
            this.btndo9 = new DevComponents.DotNetBar.ButtonX();
            this.btndo8 = new DevComponents.DotNetBar.ButtonX();
            this.btndo7 = new DevComponents.DotNetBar.ButtonX();
            this.btndo6 = new DevComponents.DotNetBar.ButtonX();
            this.btndo5 = new DevComponents.DotNetBar.ButtonX();
            this.btndo4 = new DevComponents.DotNetBar.ButtonX();
            this.btndo3 = new DevComponents.DotNetBar.ButtonX();
            this.btnCancleAll = new DevComponents.DotNetBar.ButtonX();
            this.btndo2 = new DevComponents.DotNetBar.ButtonX();
            this.btndo1 = new DevComponents.DotNetBar.ButtonX();
            this.btnCloseAll = new DevComponents.DotNetBar.ButtonX();
            this.btnOpenAll = new DevComponents.DotNetBar.ButtonX();
            this.btnCancle = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtao4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxao4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtao3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxao3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtao2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxao2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtao1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxao1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtwaddr4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtwinfo4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtwaddr3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtwinfo3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtwaddr2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtwinfo2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtwaddr1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label25 = new System.Windows.Forms.Label();
            this.txtwinfo1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label26 = new System.Windows.Forms.Label();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtclosetime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxcloseio = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtopentime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxopenio = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelExWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExWeek
            // 
            this.panelExWeek.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExWeek.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExWeek.Controls.Add(this.btndo32);
            this.panelExWeek.Controls.Add(this.btndo31);
            this.panelExWeek.Controls.Add(this.btndo30);
            this.panelExWeek.Controls.Add(this.btndo29);
            this.panelExWeek.Controls.Add(this.btndo28);
            this.panelExWeek.Controls.Add(this.btndo27);
            this.panelExWeek.Controls.Add(this.btndo26);
            this.panelExWeek.Controls.Add(this.btndo25);
            this.panelExWeek.Controls.Add(this.btndo24);
            this.panelExWeek.Controls.Add(this.btndo23);
            this.panelExWeek.Controls.Add(this.btndo22);
            this.panelExWeek.Controls.Add(this.btndo21);
            this.panelExWeek.Controls.Add(this.btndo20);
            this.panelExWeek.Controls.Add(this.btndo19);
            this.panelExWeek.Controls.Add(this.btndo18);
            this.panelExWeek.Controls.Add(this.btndo17);
            this.panelExWeek.Controls.Add(this.btndo16);
            this.panelExWeek.Controls.Add(this.btndo15);
            this.panelExWeek.Controls.Add(this.btndo14);
            this.panelExWeek.Controls.Add(this.btndo13);
            this.panelExWeek.Controls.Add(this.btndo12);
            this.panelExWeek.Controls.Add(this.btndo11);
            this.panelExWeek.Controls.Add(this.btndo10);
            this.panelExWeek.Controls.Add(this.btndo9);
            this.panelExWeek.Controls.Add(this.btndo8);
            this.panelExWeek.Controls.Add(this.btndo7);
            this.panelExWeek.Controls.Add(this.btndo6);
            this.panelExWeek.Controls.Add(this.btndo5);
            this.panelExWeek.Controls.Add(this.btndo4);
            this.panelExWeek.Controls.Add(this.btndo3);
            this.panelExWeek.Controls.Add(this.btnCancleAll);
            this.panelExWeek.Controls.Add(this.btndo2);
            this.panelExWeek.Controls.Add(this.btndo1);
            this.panelExWeek.Controls.Add(this.btnCloseAll);
            this.panelExWeek.Controls.Add(this.btnOpenAll);
            this.panelExWeek.Controls.Add(this.btnCancle);
            this.panelExWeek.Controls.Add(this.btnOK);
            this.panelExWeek.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExWeek.Location = new System.Drawing.Point(1, 1);
            this.panelExWeek.Name = "panelExWeek";
            this.panelExWeek.Size = new System.Drawing.Size(711, 264);
            // 
            // 
            // 
            this.panelExWeek.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExWeek.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelExWeek.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExWeek.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelExWeek.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelExWeek.Style.GradientAngle = 90;
            this.panelExWeek.TabIndex = 16;
            // 
            // btndo32
            // 
            this.btndo32.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo32.Location = new System.Drawing.Point(614, 159);
            this.btndo32.Name = "btndo32";
            this.btndo32.Size = new System.Drawing.Size(80, 43);
            this.btndo32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo32.Symbol = "58278";
            this.btndo32.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo32.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo32.SymbolSize = 12F;
            this.btndo32.TabIndex = 66;
            this.btndo32.Tag = "32";
            this.btndo32.Text = "DO32";
            this.btndo32.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo31
            // 
            this.btndo31.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo31.Location = new System.Drawing.Point(528, 159);
            this.btndo31.Name = "btndo31";
            this.btndo31.Size = new System.Drawing.Size(80, 43);
            this.btndo31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo31.Symbol = "58278";
            this.btndo31.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo31.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo31.SymbolSize = 12F;
            this.btndo31.TabIndex = 65;
            this.btndo31.Tag = "31";
            this.btndo31.Text = "DO31";
            this.btndo31.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo30
            // 
            this.btndo30.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo30.Location = new System.Drawing.Point(442, 159);
            this.btndo30.Name = "btndo30";
            this.btndo30.Size = new System.Drawing.Size(80, 43);
            this.btndo30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo30.Symbol = "58278";
            this.btndo30.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo30.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo30.SymbolSize = 12F;
            this.btndo30.TabIndex = 64;
            this.btndo30.Tag = "30";
            this.btndo30.Text = "DO30";
            this.btndo30.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo29
            // 
            this.btndo29.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo29.Location = new System.Drawing.Point(356, 159);
            this.btndo29.Name = "btndo29";
            this.btndo29.Size = new System.Drawing.Size(80, 43);
            this.btndo29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo29.Symbol = "58278";
            this.btndo29.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo29.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo29.SymbolSize = 12F;
            this.btndo29.TabIndex = 63;
            this.btndo29.Tag = "29";
            this.btndo29.Text = "DO29";
            this.btndo29.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo28
            // 
            this.btndo28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo28.Location = new System.Drawing.Point(270, 159);
            this.btndo28.Name = "btndo28";
            this.btndo28.Size = new System.Drawing.Size(80, 43);
            this.btndo28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo28.Symbol = "58278";
            this.btndo28.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo28.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo28.SymbolSize = 12F;
            this.btndo28.TabIndex = 62;
            this.btndo28.Tag = "28";
            this.btndo28.Text = "DO28";
            this.btndo28.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo27
            // 
            this.btndo27.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo27.Location = new System.Drawing.Point(184, 159);
            this.btndo27.Name = "btndo27";
            this.btndo27.Size = new System.Drawing.Size(80, 43);
            this.btndo27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo27.Symbol = "58278";
            this.btndo27.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo27.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo27.SymbolSize = 12F;
            this.btndo27.TabIndex = 61;
            this.btndo27.Tag = "27";
            this.btndo27.Text = "DO27";
            this.btndo27.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo26
            // 
            this.btndo26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo26.Location = new System.Drawing.Point(98, 159);
            this.btndo26.Name = "btndo26";
            this.btndo26.Size = new System.Drawing.Size(80, 43);
            this.btndo26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo26.Symbol = "58278";
            this.btndo26.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo26.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo26.SymbolSize = 12F;
            this.btndo26.TabIndex = 60;
            this.btndo26.Tag = "26";
            this.btndo26.Text = "DO26";
            this.btndo26.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo25
            // 
            this.btndo25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo25.Location = new System.Drawing.Point(12, 159);
            this.btndo25.Name = "btndo25";
            this.btndo25.Size = new System.Drawing.Size(80, 43);
            this.btndo25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo25.Symbol = "58278";
            this.btndo25.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo25.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo25.SymbolSize = 12F;
            this.btndo25.TabIndex = 59;
            this.btndo25.Tag = "25";
            this.btndo25.Text = "DO25";
            this.btndo25.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo24
            // 
            this.btndo24.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo24.Location = new System.Drawing.Point(614, 110);
            this.btndo24.Name = "btndo24";
            this.btndo24.Size = new System.Drawing.Size(80, 43);
            this.btndo24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo24.Symbol = "58278";
            this.btndo24.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo24.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo24.SymbolSize = 12F;
            this.btndo24.TabIndex = 58;
            this.btndo24.Tag = "24";
            this.btndo24.Text = "DO24";
            this.btndo24.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo23
            // 
            this.btndo23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo23.Location = new System.Drawing.Point(528, 110);
            this.btndo23.Name = "btndo23";
            this.btndo23.Size = new System.Drawing.Size(80, 43);
            this.btndo23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo23.Symbol = "58278";
            this.btndo23.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo23.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo23.SymbolSize = 12F;
            this.btndo23.TabIndex = 57;
            this.btndo23.Tag = "23";
            this.btndo23.Text = "DO23";
            this.btndo23.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo22
            // 
            this.btndo22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo22.Location = new System.Drawing.Point(442, 110);
            this.btndo22.Name = "btndo22";
            this.btndo22.Size = new System.Drawing.Size(80, 43);
            this.btndo22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo22.Symbol = "58278";
            this.btndo22.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo22.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo22.SymbolSize = 12F;
            this.btndo22.TabIndex = 56;
            this.btndo22.Tag = "22";
            this.btndo22.Text = "DO22";
            this.btndo22.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo21
            // 
            this.btndo21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo21.Location = new System.Drawing.Point(356, 110);
            this.btndo21.Name = "btndo21";
            this.btndo21.Size = new System.Drawing.Size(80, 43);
            this.btndo21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo21.Symbol = "58278";
            this.btndo21.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo21.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo21.SymbolSize = 12F;
            this.btndo21.TabIndex = 55;
            this.btndo21.Tag = "21";
            this.btndo21.Text = "DO21";
            this.btndo21.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo20
            // 
            this.btndo20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo20.Location = new System.Drawing.Point(270, 110);
            this.btndo20.Name = "btndo20";
            this.btndo20.Size = new System.Drawing.Size(80, 43);
            this.btndo20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo20.Symbol = "58278";
            this.btndo20.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo20.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo20.SymbolSize = 12F;
            this.btndo20.TabIndex = 54;
            this.btndo20.Tag = "20";
            this.btndo20.Text = "DO20";
            this.btndo20.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo19
            // 
            this.btndo19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo19.Location = new System.Drawing.Point(184, 110);
            this.btndo19.Name = "btndo19";
            this.btndo19.Size = new System.Drawing.Size(80, 43);
            this.btndo19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo19.Symbol = "58278";
            this.btndo19.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo19.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo19.SymbolSize = 12F;
            this.btndo19.TabIndex = 53;
            this.btndo19.Tag = "19";
            this.btndo19.Text = "DO19";
            this.btndo19.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo18
            // 
            this.btndo18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo18.Location = new System.Drawing.Point(98, 110);
            this.btndo18.Name = "btndo18";
            this.btndo18.Size = new System.Drawing.Size(80, 43);
            this.btndo18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo18.Symbol = "58278";
            this.btndo18.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo18.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo18.SymbolSize = 12F;
            this.btndo18.TabIndex = 52;
            this.btndo18.Tag = "18";
            this.btndo18.Text = "DO18";
            this.btndo18.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo17
            // 
            this.btndo17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo17.Location = new System.Drawing.Point(12, 110);
            this.btndo17.Name = "btndo17";
            this.btndo17.Size = new System.Drawing.Size(80, 43);
            this.btndo17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo17.Symbol = "58278";
            this.btndo17.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo17.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo17.SymbolSize = 12F;
            this.btndo17.TabIndex = 51;
            this.btndo17.Tag = "17";
            this.btndo17.Text = "DO17";
            this.btndo17.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo16
            // 
            this.btndo16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo16.Location = new System.Drawing.Point(614, 61);
            this.btndo16.Name = "btndo16";
            this.btndo16.Size = new System.Drawing.Size(80, 43);
            this.btndo16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo16.Symbol = "58278";
            this.btndo16.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo16.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo16.SymbolSize = 12F;
            this.btndo16.TabIndex = 50;
            this.btndo16.Tag = "16";
            this.btndo16.Text = "DO16";
            this.btndo16.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo15
            // 
            this.btndo15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo15.Location = new System.Drawing.Point(528, 61);
            this.btndo15.Name = "btndo15";
            this.btndo15.Size = new System.Drawing.Size(80, 43);
            this.btndo15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo15.Symbol = "58278";
            this.btndo15.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo15.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo15.SymbolSize = 12F;
            this.btndo15.TabIndex = 49;
            this.btndo15.Tag = "15";
            this.btndo15.Text = "DO15";
            this.btndo15.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo14
            // 
            this.btndo14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo14.Location = new System.Drawing.Point(442, 61);
            this.btndo14.Name = "btndo14";
            this.btndo14.Size = new System.Drawing.Size(80, 43);
            this.btndo14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo14.Symbol = "58278";
            this.btndo14.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo14.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo14.SymbolSize = 12F;
            this.btndo14.TabIndex = 48;
            this.btndo14.Tag = "14";
            this.btndo14.Text = "DO14";
            this.btndo14.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo13
            // 
            this.btndo13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo13.Location = new System.Drawing.Point(356, 61);
            this.btndo13.Name = "btndo13";
            this.btndo13.Size = new System.Drawing.Size(80, 43);
            this.btndo13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo13.Symbol = "58278";
            this.btndo13.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo13.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo13.SymbolSize = 12F;
            this.btndo13.TabIndex = 47;
            this.btndo13.Tag = "13";
            this.btndo13.Text = "DO13";
            this.btndo13.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo12
            // 
            this.btndo12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo12.Location = new System.Drawing.Point(270, 61);
            this.btndo12.Name = "btndo12";
            this.btndo12.Size = new System.Drawing.Size(80, 43);
            this.btndo12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo12.Symbol = "58278";
            this.btndo12.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo12.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo12.SymbolSize = 12F;
            this.btndo12.TabIndex = 46;
            this.btndo12.Tag = "12";
            this.btndo12.Text = "DO12";
            this.btndo12.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo11
            // 
            this.btndo11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo11.Location = new System.Drawing.Point(184, 61);
            this.btndo11.Name = "btndo11";
            this.btndo11.Size = new System.Drawing.Size(80, 43);
            this.btndo11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo11.Symbol = "58278";
            this.btndo11.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo11.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo11.SymbolSize = 12F;
            this.btndo11.TabIndex = 45;
            this.btndo11.Tag = "11";
            this.btndo11.Text = "DO11";
            this.btndo11.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo10
            // 
            this.btndo10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo10.Location = new System.Drawing.Point(98, 61);
            this.btndo10.Name = "btndo10";
            this.btndo10.Size = new System.Drawing.Size(80, 43);
            this.btndo10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo10.Symbol = "58278";
            this.btndo10.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo10.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo10.SymbolSize = 12F;
            this.btndo10.TabIndex = 44;
            this.btndo10.Tag = "10";
            this.btndo10.Text = "DO10";
            this.btndo10.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo9
            // 
            this.btndo9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo9.Location = new System.Drawing.Point(12, 61);
            this.btndo9.Name = "btndo9";
            this.btndo9.Size = new System.Drawing.Size(80, 43);
            this.btndo9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo9.Symbol = "58278";
            this.btndo9.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo9.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo9.SymbolSize = 12F;
            this.btndo9.TabIndex = 43;
            this.btndo9.Tag = "9";
            this.btndo9.Text = "DO9";
            this.btndo9.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo8
            // 
            this.btndo8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo8.Location = new System.Drawing.Point(614, 12);
            this.btndo8.Name = "btndo8";
            this.btndo8.Size = new System.Drawing.Size(80, 43);
            this.btndo8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo8.Symbol = "58278";
            this.btndo8.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo8.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo8.SymbolSize = 12F;
            this.btndo8.TabIndex = 42;
            this.btndo8.Tag = "8";
            this.btndo8.Text = "DO8";
            this.btndo8.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo7
            // 
            this.btndo7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo7.Location = new System.Drawing.Point(528, 12);
            this.btndo7.Name = "btndo7";
            this.btndo7.Size = new System.Drawing.Size(80, 43);
            this.btndo7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo7.Symbol = "58278";
            this.btndo7.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo7.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo7.SymbolSize = 12F;
            this.btndo7.TabIndex = 41;
            this.btndo7.Tag = "7";
            this.btndo7.Text = "DO7";
            this.btndo7.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo6
            // 
            this.btndo6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo6.Location = new System.Drawing.Point(442, 12);
            this.btndo6.Name = "btndo6";
            this.btndo6.Size = new System.Drawing.Size(80, 43);
            this.btndo6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo6.Symbol = "58278";
            this.btndo6.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo6.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo6.SymbolSize = 12F;
            this.btndo6.TabIndex = 40;
            this.btndo6.Tag = "6";
            this.btndo6.Text = "DO6";
            this.btndo6.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo5
            // 
            this.btndo5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo5.Location = new System.Drawing.Point(356, 12);
            this.btndo5.Name = "btndo5";
            this.btndo5.Size = new System.Drawing.Size(80, 43);
            this.btndo5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo5.Symbol = "58278";
            this.btndo5.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo5.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo5.SymbolSize = 12F;
            this.btndo5.TabIndex = 39;
            this.btndo5.Tag = "5";
            this.btndo5.Text = "DO5";
            this.btndo5.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo4
            // 
            this.btndo4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo4.Location = new System.Drawing.Point(270, 12);
            this.btndo4.Name = "btndo4";
            this.btndo4.Size = new System.Drawing.Size(80, 43);
            this.btndo4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo4.Symbol = "58278";
            this.btndo4.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo4.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo4.SymbolSize = 12F;
            this.btndo4.TabIndex = 10;
            this.btndo4.Tag = "4";
            this.btndo4.Text = "DO4";
            this.btndo4.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo3
            // 
            this.btndo3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo3.Location = new System.Drawing.Point(184, 12);
            this.btndo3.Name = "btndo3";
            this.btndo3.Size = new System.Drawing.Size(80, 43);
            this.btndo3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo3.Symbol = "58278";
            this.btndo3.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo3.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo3.SymbolSize = 12F;
            this.btndo3.TabIndex = 9;
            this.btndo3.Tag = "3";
            this.btndo3.Text = "DO3";
            this.btndo3.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btnCancleAll
            // 
            this.btnCancleAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancleAll.Location = new System.Drawing.Point(563, 224);
            this.btnCancleAll.Name = "btnCancleAll";
            this.btnCancleAll.Size = new System.Drawing.Size(93, 23);
            this.btnCancleAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancleAll.Symbol = "58278";
            this.btnCancleAll.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btnCancleAll.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnCancleAll.SymbolSize = 16F;
            this.btnCancleAll.TabIndex = 8;
            this.btnCancleAll.Tag = "忽略全部";
            this.btnCancleAll.Text = "忽略全部";
            this.btnCancleAll.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // btndo2
            // 
            this.btndo2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo2.Location = new System.Drawing.Point(98, 12);
            this.btndo2.Name = "btndo2";
            this.btndo2.Size = new System.Drawing.Size(80, 43);
            this.btndo2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo2.Symbol = "58278";
            this.btndo2.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo2.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo2.SymbolSize = 12F;
            this.btndo2.TabIndex = 7;
            this.btndo2.Tag = "2";
            this.btndo2.Text = "DO2";
            this.btndo2.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btndo1
            // 
            this.btndo1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndo1.Location = new System.Drawing.Point(12, 12);
            this.btndo1.Name = "btndo1";
            this.btndo1.Size = new System.Drawing.Size(80, 43);
            this.btndo1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndo1.Symbol = "58278";
            this.btndo1.SymbolColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btndo1.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btndo1.SymbolSize = 12F;
            this.btndo1.TabIndex = 5;
            this.btndo1.Tag = "1";
            this.btndo1.Text = "DO1";
            this.btndo1.Click += new System.EventHandler(this.btnDO_click);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseAll.Location = new System.Drawing.Point(435, 224);
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Size = new System.Drawing.Size(93, 23);
            this.btnCloseAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCloseAll.Symbol = "58278";
            this.btnCloseAll.SymbolColor = System.Drawing.Color.Black;
            this.btnCloseAll.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnCloseAll.SymbolSize = 16F;
            this.btnCloseAll.TabIndex = 4;
            this.btnCloseAll.Tag = "关闭全部";
            this.btnCloseAll.Text = "关闭全部";
            this.btnCloseAll.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // btnOpenAll
            // 
            this.btnOpenAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpenAll.Location = new System.Drawing.Point(307, 224);
            this.btnOpenAll.Name = "btnOpenAll";
            this.btnOpenAll.Size = new System.Drawing.Size(93, 23);
            this.btnOpenAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpenAll.Symbol = "58278";
            this.btnOpenAll.SymbolColor = System.Drawing.Color.Lime;
            this.btnOpenAll.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnOpenAll.SymbolSize = 16F;
            this.btnOpenAll.TabIndex = 3;
            this.btnOpenAll.Tag = "打开全部";
            this.btnOpenAll.Text = "打开全部";
            this.btnOpenAll.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(179, 224);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(93, 23);
            this.btnCancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancle.Symbol = "\uF112";
            this.btnCancle.SymbolSize = 12F;
            this.btnCancle.TabIndex = 2;
            this.btnCancle.Tag = "取消";
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(51, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.Symbol = "\uF00C";
            this.btnOK.SymbolSize = 12F;
            this.btnOK.TabIndex = 1;
            this.btnOK.Tag = "确定";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ForeColor = System.Drawing.Color.Black;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(713, 292);
            this.tabControl1.TabIndex = 20;
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem5);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.panelEx4);
            this.tabControlPanel5.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(713, 266);
            // 
            // 
            // 
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 32;
            this.tabControlPanel5.TabItem = this.tabItem5;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtao4);
            this.panelEx3.Controls.Add(this.cbxao4);
            this.panelEx3.Controls.Add(this.txtao3);
            this.panelEx3.Controls.Add(this.cbxao3);
            this.panelEx3.Controls.Add(this.txtao2);
            this.panelEx3.Controls.Add(this.cbxao2);
            this.panelEx3.Controls.Add(this.label9);
            this.panelEx3.Controls.Add(this.txtao1);
            this.panelEx3.Controls.Add(this.label7);
            this.panelEx3.Controls.Add(this.cbxao1);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(1, 1);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(711, 264);
            // 
            // 
            // 
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 8;
            // 
            // txtao4
            // 
            this.txtao4.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtao4.Border.Class = "TextBoxBorder";
            this.txtao4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtao4.DisabledBackColor = System.Drawing.Color.White;
            this.txtao4.ForeColor = System.Drawing.Color.Black;
            this.txtao4.Location = new System.Drawing.Point(184, 149);
            this.txtao4.Name = "txtao4";
            this.txtao4.PreventEnterBeep = true;
            this.txtao4.Size = new System.Drawing.Size(98, 21);
            this.txtao4.TabIndex = 20;
            // 
            // cbxao4
            // 
            this.cbxao4.DisplayMember = "Text";
            this.cbxao4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxao4.ForeColor = System.Drawing.Color.Black;
            this.cbxao4.FormattingEnabled = true;
            this.cbxao4.ItemHeight = 15;
            this.cbxao4.Location = new System.Drawing.Point(30, 147);
            this.cbxao4.Name = "cbxao4";
            this.cbxao4.Size = new System.Drawing.Size(121, 21);
            this.cbxao4.TabIndex = 18;
            this.cbxao4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // txtao3
            // 
            this.txtao3.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtao3.Border.Class = "TextBoxBorder";
            this.txtao3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtao3.DisabledBackColor = System.Drawing.Color.White;
            this.txtao3.ForeColor = System.Drawing.Color.Black;
            this.txtao3.Location = new System.Drawing.Point(184, 110);
            this.txtao3.Name = "txtao3";
            this.txtao3.PreventEnterBeep = true;
            this.txtao3.Size = new System.Drawing.Size(98, 21);
            this.txtao3.TabIndex = 15;
            // 
            // cbxao3
            // 
            this.cbxao3.DisplayMember = "Text";
            this.cbxao3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxao3.ForeColor = System.Drawing.Color.Black;
            this.cbxao3.FormattingEnabled = true;
            this.cbxao3.ItemHeight = 15;
            this.cbxao3.Location = new System.Drawing.Point(30, 108);
            this.cbxao3.Name = "cbxao3";
            this.cbxao3.Size = new System.Drawing.Size(121, 21);
            this.cbxao3.TabIndex = 13;
            this.cbxao3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // txtao2
            // 
            this.txtao2.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtao2.Border.Class = "TextBoxBorder";
            this.txtao2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtao2.DisabledBackColor = System.Drawing.Color.White;
            this.txtao2.ForeColor = System.Drawing.Color.Black;
            this.txtao2.Location = new System.Drawing.Point(184, 71);
            this.txtao2.Name = "txtao2";
            this.txtao2.PreventEnterBeep = true;
            this.txtao2.Size = new System.Drawing.Size(98, 21);
            this.txtao2.TabIndex = 10;
            // 
            // cbxao2
            // 
            this.cbxao2.DisplayMember = "Text";
            this.cbxao2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxao2.ForeColor = System.Drawing.Color.Black;
            this.cbxao2.FormattingEnabled = true;
            this.cbxao2.ItemHeight = 15;
            this.cbxao2.Location = new System.Drawing.Point(30, 69);
            this.cbxao2.Name = "cbxao2";
            this.cbxao2.Size = new System.Drawing.Size(121, 21);
            this.cbxao2.TabIndex = 8;
            this.cbxao2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(203, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "输出内容";
            // 
            // txtao1
            // 
            this.txtao1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtao1.Border.Class = "TextBoxBorder";
            this.txtao1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtao1.DisabledBackColor = System.Drawing.Color.White;
            this.txtao1.ForeColor = System.Drawing.Color.Black;
            this.txtao1.Location = new System.Drawing.Point(184, 33);
            this.txtao1.Name = "txtao1";
            this.txtao1.PreventEnterBeep = true;
            this.txtao1.Size = new System.Drawing.Size(98, 21);
            this.txtao1.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "选择通道";
            // 
            // cbxao1
            // 
            this.cbxao1.DisplayMember = "Text";
            this.cbxao1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxao1.ForeColor = System.Drawing.Color.Black;
            this.cbxao1.FormattingEnabled = true;
            this.cbxao1.ItemHeight = 15;
            this.cbxao1.Location = new System.Drawing.Point(30, 31);
            this.cbxao1.Name = "cbxao1";
            this.cbxao1.Size = new System.Drawing.Size(121, 21);
            this.cbxao1.TabIndex = 3;
            this.cbxao1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "自定义输出";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelExWeek);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(713, 266);
            // 
            // 
            // 
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "整体操作";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.panelEx3);
            this.tabControlPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(713, 266);
            // 
            // 
            // 
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 19;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.labelX1);
            this.panelEx4.Controls.Add(this.txtwaddr4);
            this.panelEx4.Controls.Add(this.txtwinfo4);
            this.panelEx4.Controls.Add(this.txtwaddr3);
            this.panelEx4.Controls.Add(this.txtwinfo3);
            this.panelEx4.Controls.Add(this.txtwaddr2);
            this.panelEx4.Controls.Add(this.txtwinfo2);
            this.panelEx4.Controls.Add(this.txtwaddr1);
            this.panelEx4.Controls.Add(this.label25);
            this.panelEx4.Controls.Add(this.txtwinfo1);
            this.panelEx4.Controls.Add(this.label26);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(1, 1);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(711, 264);
            // 
            // 
            // 
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 15;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(34, 168);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(210, 23);
            this.labelX1.TabIndex = 30;
            this.labelX1.Text = "说明：寄存器地址为0，表示禁用。";
            // 
            // txtwaddr4
            // 
            this.txtwaddr4.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwaddr4.Border.Class = "TextBoxBorder";
            this.txtwaddr4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwaddr4.DisabledBackColor = System.Drawing.Color.White;
            this.txtwaddr4.ForeColor = System.Drawing.Color.Black;
            this.txtwaddr4.Location = new System.Drawing.Point(31, 117);
            this.txtwaddr4.Name = "txtwaddr4";
            this.txtwaddr4.PreventEnterBeep = true;
            this.txtwaddr4.Size = new System.Drawing.Size(98, 21);
            this.txtwaddr4.TabIndex = 29;
            this.txtwaddr4.Text = "0";
            // 
            // txtwinfo4
            // 
            this.txtwinfo4.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwinfo4.Border.Class = "TextBoxBorder";
            this.txtwinfo4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwinfo4.DisabledBackColor = System.Drawing.Color.White;
            this.txtwinfo4.ForeColor = System.Drawing.Color.Black;
            this.txtwinfo4.Location = new System.Drawing.Point(158, 117);
            this.txtwinfo4.Name = "txtwinfo4";
            this.txtwinfo4.PreventEnterBeep = true;
            this.txtwinfo4.Size = new System.Drawing.Size(369, 21);
            this.txtwinfo4.TabIndex = 28;
            // 
            // txtwaddr3
            // 
            this.txtwaddr3.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwaddr3.Border.Class = "TextBoxBorder";
            this.txtwaddr3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwaddr3.DisabledBackColor = System.Drawing.Color.White;
            this.txtwaddr3.ForeColor = System.Drawing.Color.Black;
            this.txtwaddr3.Location = new System.Drawing.Point(31, 90);
            this.txtwaddr3.Name = "txtwaddr3";
            this.txtwaddr3.PreventEnterBeep = true;
            this.txtwaddr3.Size = new System.Drawing.Size(98, 21);
            this.txtwaddr3.TabIndex = 27;
            this.txtwaddr3.Text = "0";
            // 
            // txtwinfo3
            // 
            this.txtwinfo3.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwinfo3.Border.Class = "TextBoxBorder";
            this.txtwinfo3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwinfo3.DisabledBackColor = System.Drawing.Color.White;
            this.txtwinfo3.ForeColor = System.Drawing.Color.Black;
            this.txtwinfo3.Location = new System.Drawing.Point(158, 90);
            this.txtwinfo3.Name = "txtwinfo3";
            this.txtwinfo3.PreventEnterBeep = true;
            this.txtwinfo3.Size = new System.Drawing.Size(369, 21);
            this.txtwinfo3.TabIndex = 26;
            // 
            // txtwaddr2
            // 
            this.txtwaddr2.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwaddr2.Border.Class = "TextBoxBorder";
            this.txtwaddr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwaddr2.DisabledBackColor = System.Drawing.Color.White;
            this.txtwaddr2.ForeColor = System.Drawing.Color.Black;
            this.txtwaddr2.Location = new System.Drawing.Point(31, 63);
            this.txtwaddr2.Name = "txtwaddr2";
            this.txtwaddr2.PreventEnterBeep = true;
            this.txtwaddr2.Size = new System.Drawing.Size(98, 21);
            this.txtwaddr2.TabIndex = 25;
            this.txtwaddr2.Text = "0";
            // 
            // txtwinfo2
            // 
            this.txtwinfo2.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwinfo2.Border.Class = "TextBoxBorder";
            this.txtwinfo2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwinfo2.DisabledBackColor = System.Drawing.Color.White;
            this.txtwinfo2.ForeColor = System.Drawing.Color.Black;
            this.txtwinfo2.Location = new System.Drawing.Point(158, 63);
            this.txtwinfo2.Name = "txtwinfo2";
            this.txtwinfo2.PreventEnterBeep = true;
            this.txtwinfo2.Size = new System.Drawing.Size(369, 21);
            this.txtwinfo2.TabIndex = 24;
            // 
            // txtwaddr1
            // 
            this.txtwaddr1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwaddr1.Border.Class = "TextBoxBorder";
            this.txtwaddr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwaddr1.DisabledBackColor = System.Drawing.Color.White;
            this.txtwaddr1.ForeColor = System.Drawing.Color.Black;
            this.txtwaddr1.Location = new System.Drawing.Point(31, 33);
            this.txtwaddr1.Name = "txtwaddr1";
            this.txtwaddr1.PreventEnterBeep = true;
            this.txtwaddr1.Size = new System.Drawing.Size(98, 21);
            this.txtwaddr1.TabIndex = 23;
            this.txtwaddr1.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(180, 16);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 6;
            this.label25.Text = "输出内容";
            // 
            // txtwinfo1
            // 
            this.txtwinfo1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtwinfo1.Border.Class = "TextBoxBorder";
            this.txtwinfo1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwinfo1.DisabledBackColor = System.Drawing.Color.White;
            this.txtwinfo1.ForeColor = System.Drawing.Color.Black;
            this.txtwinfo1.Location = new System.Drawing.Point(158, 33);
            this.txtwinfo1.Name = "txtwinfo1";
            this.txtwinfo1.PreventEnterBeep = true;
            this.txtwinfo1.Size = new System.Drawing.Size(369, 21);
            this.txtwinfo1.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(45, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 4;
            this.label26.Text = "寄存器地址";
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "控制AO输出";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelEx2);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(713, 266);
            // 
            // 
            // 
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 9;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.buttonX3);
            this.panelEx2.Controls.Add(this.buttonX4);
            this.panelEx2.Controls.Add(this.label5);
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.txtclosetime);
            this.panelEx2.Controls.Add(this.cbxcloseio);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(711, 264);
            // 
            // 
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX3.Location = new System.Drawing.Point(200, 224);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(93, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.Symbol = "\uF112";
            this.buttonX3.SymbolSize = 12F;
            this.buttonX3.TabIndex = 6;
            this.buttonX3.Tag = "取消";
            this.buttonX3.Text = "取消";
            this.buttonX3.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonX4.Location = new System.Drawing.Point(72, 224);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(93, 23);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.Symbol = "\uF00C";
            this.buttonX4.SymbolSize = 12F;
            this.buttonX4.TabIndex = 5;
            this.buttonX4.Tag = "确定";
            this.buttonX4.Text = "确定";
            this.buttonX4.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "0.1s";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "间隔时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "选择通道";
            // 
            // txtclosetime
            // 
            this.txtclosetime.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtclosetime.Border.Class = "TextBoxBorder";
            this.txtclosetime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtclosetime.DisabledBackColor = System.Drawing.Color.White;
            this.txtclosetime.ForeColor = System.Drawing.Color.Black;
            this.txtclosetime.Location = new System.Drawing.Point(72, 76);
            this.txtclosetime.Name = "txtclosetime";
            this.txtclosetime.PreventEnterBeep = true;
            this.txtclosetime.Size = new System.Drawing.Size(98, 21);
            this.txtclosetime.TabIndex = 1;
            // 
            // cbxcloseio
            // 
            this.cbxcloseio.DisplayMember = "Text";
            this.cbxcloseio.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxcloseio.ForeColor = System.Drawing.Color.Black;
            this.cbxcloseio.FormattingEnabled = true;
            this.cbxcloseio.ItemHeight = 15;
            this.cbxcloseio.Location = new System.Drawing.Point(72, 31);
            this.cbxcloseio.Name = "cbxcloseio";
            this.cbxcloseio.Size = new System.Drawing.Size(121, 21);
            this.cbxcloseio.TabIndex = 0;
            this.cbxcloseio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "关闭一段时间后关闭";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx1);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(713, 266);
            // 
            // 
            // 
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 5;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.txtopentime);
            this.panelEx1.Controls.Add(this.cbxopenio);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(711, 264);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(176, 224);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(93, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Symbol = "\uF112";
            this.buttonX1.SymbolSize = 12F;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Tag = "取消";
            this.buttonX1.Text = "取消";
            this.buttonX1.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonX2.Location = new System.Drawing.Point(48, 224);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(93, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.Symbol = "\uF00C";
            this.buttonX2.SymbolSize = 12F;
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Tag = "确定";
            this.buttonX2.Text = "确定";
            this.buttonX2.Click += new System.EventHandler(this.btnOPR_click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "0.1s";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "间隔时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "选择通道";
            // 
            // txtopentime
            // 
            this.txtopentime.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtopentime.Border.Class = "TextBoxBorder";
            this.txtopentime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtopentime.DisabledBackColor = System.Drawing.Color.White;
            this.txtopentime.ForeColor = System.Drawing.Color.Black;
            this.txtopentime.Location = new System.Drawing.Point(72, 76);
            this.txtopentime.Name = "txtopentime";
            this.txtopentime.PreventEnterBeep = true;
            this.txtopentime.Size = new System.Drawing.Size(98, 21);
            this.txtopentime.TabIndex = 5;
            // 
            // cbxopenio
            // 
            this.cbxopenio.DisplayMember = "Text";
            this.cbxopenio.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxopenio.ForeColor = System.Drawing.Color.Black;
            this.cbxopenio.FormattingEnabled = true;
            this.cbxopenio.ItemHeight = 15;
            this.cbxopenio.Location = new System.Drawing.Point(72, 31);
            this.cbxopenio.Name = "cbxopenio";
            this.cbxopenio.Size = new System.Drawing.Size(121, 21);
            this.cbxopenio.TabIndex = 4;
            this.cbxopenio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "打开一段时间后关闭";
            // 
            // FrmSelectIO
            // 
            this.ClientSize = new System.Drawing.Size(713, 292);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Name = "FrmSelectIO";
            this.Text = "选择端口";
            this.Load += new System.EventHandler(this.FrmSelectIO_Load);
            this.panelExWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
