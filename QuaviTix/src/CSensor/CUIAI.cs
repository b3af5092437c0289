/*
 * Displays the analog-input channels of the currently selected device in a SuperGrid, with one row
 * per named channel plus fixed rows for device ID, acquisition date and acquisition time. ShowInit
 * rebuilds the rows from the info and type models held in CDBSync and then fills in values.
 * ShowValue only refreshes values, reading readings and alarm states from the matching CEquipInfo
 * in CEquipServer.DicEquipInfo. Text colour follows each channel's alarm state, and the date and
 * time rows change colour as the last reading ages. IsShow mirrors each channel's Show check box,
 * SelectChange reports changes to it, and a shared UI command event recolours the grid background
 * on the UI thread.
 */
using DevComponents.DotNetBar.SuperGrid;
using JYDelegate.SysEvent;
using JYModel;
using JYUtil.Sys;
using JYUtil.Util;
using System;
using System.Drawing;
using System.Windows.Forms;
using EquipServer;
using JYDBSync;


namespace QuaviTix.CSensor
{
    public class CUIAI : UserControl
    {
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridMain;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow1;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow2;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow3;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow4;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow5;
        private System.ComponentModel.IContainer components = null;

        public CUIAI()
        {
            InitializeComponent();
            // The subscription is to a shared event, so Dispose removes it again; the direct call
            // right after applies the current background colour without waiting for the next
            // broadcast.
            CSysEvent.UICommondEventThread += UICommondEvent;
            UICommondEvent("UIBKColor", "");

        }

        /// <summary>
        /// 更改界面颜色
        /// </summary>
        /// <param name="opr"></param>
        /// <param name="info"></param>
        private void _UICommondEvent(string opr, string info)
        {
            // Only the UIBKColor command is handled and the info argument is not used; any other
            // command leaves the grid unchanged.
            switch (opr)
            {
                case "UIBKColor":
                    superGridMain.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = CSysConfig.GetSysColor(2);
                    break;

            }
        }

        /// <summary>
        /// 更改界面颜色
        /// </summary>
        /// <param name="opr"></param>
        /// <param name="info"></param>
        private void UICommondEvent(string opr, string info)
        {
            // The shared event can be raised off the UI thread, so the call is re-sent through
            // Invoke, which blocks until the UI thread has run it; on the UI thread it runs
            // directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((e, s) =>
                {
                    _UICommondEvent(opr, info);
                }));
                return;
            }
            else
            {
                _UICommondEvent(opr, info);
            }
        }
        /// <summary>
        /// 增加AI行
        /// </summary>
        private void AddAI()
        {
            sys_EquipInfoModel equipModel = CDBSync.sel_InfoModel;
            sys_EquipTypeModel equiptype = CDBSync.sel_equiptype;
            // Resetting IsShow alongside the rows keeps later check-box comparisons based on the
            // new channel set rather than the previous device's.
            IsShow = new bool[32];

            superGridMain.PrimaryGrid.Rows.Clear();

            // An empty channel name hides that channel: no row is added and its IsShow slot stays
            // false. fAIName and fAIUNIT are read with the same index, and IsShow has 32 slots.
            for (int i = 0; i < equiptype.fAINum; i++)
            {
                if (equipModel.fAIName[i] != "")
                {
                    GridRow gridRow = superGridMain.PrimaryGrid.NewRow();
                    gridRow["AI"].Value = equipModel.fAIName[i];
                    gridRow["VAL"].Value = equipModel.fAIUNIT[i];
                    // ID carries the channel index that ShowAIValue uses to pick readings, and the
                    // Tag marks a channel row for the Show logic; channel 7 gets ID "7" and Tag
                    // "AI_7".
                    gridRow["ID"].Value = i.ToString();
                    gridRow["Show"].Value = true;
                    gridRow.Tag = "AI_" + i.ToString();
                    superGridMain.PrimaryGrid.Rows.Add(gridRow);
                    IsShow[i] = true;
                }
                else
                    IsShow[i] = false;
            }
            // The fixed rows get IDs 100 to 102, all at least 32, so ShowAIValue skips them, and
            // they have no Tag, so the Show logic ignores them.
            GridRow gridRowDate = superGridMain.PrimaryGrid.NewRow();
            gridRowDate["AI"].Value = "采集日期";
            gridRowDate["VAL"].Value = "";
            gridRowDate["ID"].Value = "100";
            gridRowDate["Show"].Value = false;

            GridRow gridRowTime = superGridMain.PrimaryGrid.NewRow();
            gridRowTime["AI"].Value = "采集时间";
            gridRowTime["VAL"].Value = "";
            gridRowTime["ID"].Value = "101";
            gridRowTime["Show"].Value = false;

            GridRow gridRowUNid = superGridMain.PrimaryGrid.NewRow();
            gridRowUNid["AI"].Value = "设备ID";
            gridRowUNid["VAL"].Value = CDBSync.sel_equip_unid;
            gridRowUNid["ID"].Value = "102";
            gridRowUNid["Show"].Value = false;

            // Add order matters: Show_Value treats the last two rows as date and time, so the
            // device-ID row must be added before them.
            superGridMain.PrimaryGrid.Rows.Add(gridRowUNid);
            superGridMain.PrimaryGrid.Rows.Add(gridRowDate);
            superGridMain.PrimaryGrid.Rows.Add(gridRowTime);
        }


        /// <summary>
        /// 初始化显示
        /// </summary>
        /// <param name="opr"></param>
        private void Show_Init(string opr)
        {
            // Nothing is rebuilt while the application is closing or before both a device and its
            // type are selected.
            if (CSysEvent.IsClosing)
                return;
            if (CDBSync.sel_InfoModel == null)
                return;
            if (CDBSync.sel_equiptype == null)
                return;
            AddAI();

        }

        public void ShowAIValue(GridRow row, Double[] aival, int[] alarmstatus, string[] aiunit)
        {
            // The fixed rows carry IDs 100 to 102 and return here, so their VAL text is left
            // alone.
            int index = Util.ToInt16(row["ID"].Value, 0);
            if (index >= 32)
                return;
            // G4 keeps four significant digits, so a reading of 12.3456 with unit "MPa" shows as
            // "12.35 MPa".
            string sval = aival[index].ToString("G4") + " " + aiunit[index];
            row["VAL"].Value = sval;

            System.Drawing.Color color = Color.Black;
            // The alarm state sets the text colour of the whole row: 0 black, 1 red, 2 lime green,
            // -1 fuchsia, and any other value yellow-green.
            switch (alarmstatus[index])
            {
                case 0:
                    color = Color.Black;
                    break;
                case 1:
                    color = Color.Red;
                    break;
                case 2:
                    color = Color.LimeGreen;
                    break;
                case -1:
                    color = Color.Fuchsia;
                    break;
                default:
                    color = Color.YellowGreen;
                    break;
            }

            row.CellStyles.Default.TextColor = color;
        }


        /// <summary>
        /// 显示值
        /// </summary>
        /// <param name="opr"></param>
        public void Show_Value(string opr)
        {
            if (CSysEvent.IsClosing)
                return;
            if (CDBSync.sel_InfoModel == null)
                return;
            if (CDBSync.sel_equiptype == null)
                return;
            // Returns without a change unless the selected device ID has an entry in the live
            // equipment dictionary.
            if (!CEquipServer.DicEquipInfo.ContainsKey(CDBSync.sel_equip_unid))
                return;
            CEquipInfo equip = CEquipServer.DicEquipInfo[CDBSync.sel_equip_unid];


            try
            {
                // Repainting is suspended while every row changes; the finally block makes sure
                // EndUpdate still runs when an exception is caught and ignored.
                superGridMain.BeginUpdate();
                // Buffers hold 32 channels, matching the index limit in ShowAIValue, and
                // RegAIString fills them by reference.
                double[] aival = new double[32];
                int[] alarmstatus = new int[32];
                string[] aiunit = CDBSync.sel_InfoModel.fAIUNIT;
                equip.master.RegAIString(ref aival, ref alarmstatus);
                foreach (GridRow row in superGridMain.PrimaryGrid.Rows)
                {
                    ShowAIValue(row, aival, alarmstatus, aiunit);
                }
                Color color = Color.Black;
                // The age of the last acquisition sets the date and time colour: a reading 20 s
                // old gives black, 90 s old gives fuchsia, and 3 minutes old gives red.
                if (equip.master.m_model.AITime.AddSeconds(30) > DateTime.Now)
                {
                    color = Color.Black;
                }
                else if (equip.master.m_model.AITime.AddMinutes(2) > DateTime.Now)//两分钟为超时
                {
                    color = Color.Fuchsia;

                }
                else
                {
                    color = Color.Red;
                }
                // Relies on AddAI having added the date row second to last and the time row last.
                GridRow AITimeRow = superGridMain.PrimaryGrid.Rows[superGridMain.PrimaryGrid.Rows.Count-2] as GridRow;
                AITimeRow["VAL"].Value = equip.master.m_model.AITime.ToString("yyyy-MM-dd");

                GridRow AITimeRow2 = superGridMain.PrimaryGrid.Rows[superGridMain.PrimaryGrid.Rows.Count - 1] as GridRow;
                AITimeRow2["VAL"].Value = equip.master.m_model.AITime.ToString("HH:mm:ss");
                AITimeRow.CellStyles.Default.TextColor = color;
                AITimeRow2.CellStyles.Default.TextColor = color;
            }
            catch (Exception)
            {

            }
            finally
            {
                superGridMain.EndUpdate();
            }


        }

        #region 控制显示事件
        /// <summary>
        /// Raised with the new IsShow array as sender and null event arguments.
        /// </summary>
        public event EventHandler SelectChange;

        /// <summary>
        /// 显示开关
        /// </summary>
        private bool[] IsShow = new bool[32];
        /// <summary>
        /// 改变显示
        /// </summary>
        /// <param name="show"></param>
        private void ShowCheck(bool show)
        {
            // Only rows tagged as channels change, so the device-ID, date and time rows keep Show
            // false.
            foreach (GridRow row in superGridMain.PrimaryGrid.Rows)
            {
                if (row.Tag == null)
                    continue;
                if (row.Tag.ToString().StartsWith("AI"))
                    row["Show"].Value = show;
            }
        }
        /// <summary>
        /// Context-menu handlers: one ticks the Show box of every channel row, and the other clears
        /// them all.
        /// </summary>
        private void 选择所有ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowCheck(true);
        }

        private void 取消选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowCheck(false);
        }
        #endregion



        public void ShowInit()
        {
            Show_Init("");
            Show_Value("");
        }
        public void ShowValue()
        {
            Show_Value("");
        }


        private void SuperGridMain_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // The Show state is read from every channel row, whichever cell changed; the
            // comparison below stops unrelated edits from raising SelectChange.
            bool[] showstate = new bool[32];
            foreach (GridRow row in superGridMain.PrimaryGrid.Rows)
            {
                if (row.Tag == null)
                    continue;
                if (row.Tag.ToString().StartsWith("AI"))
                {
                    // Substring(3) drops the "AI_" prefix, so Tag "AI_12" gives index 12; the
                    // bound check keeps the index inside the 32-slot array.
                    int index = Convert.ToInt16(row.Tag.ToString().Substring(3));
                    if (index < 32)
                        showstate[index] = Convert.ToBoolean(row["Show"].Value);
                }
            }
            #region 如果没有变化，则不进行刷新
            bool change = false;
            for (int i = 0; i < 32; i++)
            {
                if (IsShow[i] != showstate[i])
                {
                    change = true;
                }
            }
            if (!change)
                return;
            // The new array replaces IsShow instead of being copied into it, so subscribers
            // receive the same array this control now holds.
            IsShow = showstate;

            #endregion

            //重新刷新界面
            SelectChange(IsShow, null);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching from the shared event stops UI commands from reaching this control after
            // disposal.
            CSysEvent.UICommondEventThread -= UICommondEvent;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column names ID, Show, AI and VAL are the keys used by the row indexers in this
        /// class, and the ID and Show columns are hidden. The five empty rows added here are
        /// removed by the Rows.Clear in AddAI.
        /// </summary>
        private void InitializeComponent()
        {
            this.superGridMain = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridRow1 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow2 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow3 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow4 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow5 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.SuspendLayout();
            // 
            // superGridMain
            // 
            this.superGridMain.BackColor = System.Drawing.Color.Transparent;
            this.superGridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridMain.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridMain.ForeColor = System.Drawing.Color.Black;
            this.superGridMain.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.superGridMain.Location = new System.Drawing.Point(0, 0);
            this.superGridMain.Name = "superGridMain";
            this.superGridMain.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.superGridMain.PrimaryGrid.ColumnHeader.Visible = false;
            this.superGridMain.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridMain.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridMain.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridMain.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridMain.PrimaryGrid.Rows.Add(this.gridRow1);
            this.superGridMain.PrimaryGrid.Rows.Add(this.gridRow2);
            this.superGridMain.PrimaryGrid.Rows.Add(this.gridRow3);
            this.superGridMain.PrimaryGrid.Rows.Add(this.gridRow4);
            this.superGridMain.PrimaryGrid.Rows.Add(this.gridRow5);
            this.superGridMain.PrimaryGrid.ShowColumnHeader = false;
            this.superGridMain.PrimaryGrid.ShowRowHeaders = false;
            this.superGridMain.Size = new System.Drawing.Size(404, 434);
            this.superGridMain.TabIndex = 4;
            this.superGridMain.Text = "superGridControl1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.Name = "ID";
            this.gridColumn3.Visible = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn4.FillWeight = 20;
            this.gridColumn4.Name = "Show";
            this.gridColumn4.Visible = false;
            this.gridColumn4.Width = 20;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn1.CellStyles.Default.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridColumn1.FillWeight = 50;
            this.gridColumn1.Name = "AI";
            this.gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.AllowSelection = false;
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn2.CellStyles.Default.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridColumn2.Name = "VAL";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(404, 434);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            this.panelEx1.Text = "panelEx1";
            // 
            // gridRow1
            // 
            this.gridRow1.Expanded = true;
            // 
            // CUIAI
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.superGridMain);
            this.Controls.Add(this.panelEx1);
            this.Name = "CUIAI";
            this.Size = new System.Drawing.Size(404, 434);
            this.ResumeLayout(false);

        }
    }
}
