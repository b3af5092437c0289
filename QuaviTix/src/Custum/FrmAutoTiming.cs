/*
 * Manages timing rules for the user's devices: a grid lists the loaded rules, an edit panel shows
 * one of them, and toolbar buttons send their Tag strings to EventCommand. Rules are read from the
 * database into listModels (DBInit), turned into a DataTable bound to the grid (ShowGrid), loaded
 * into the editor when a row is clicked (through the SelID setter and ShowTimingModel), and read
 * back out by UpdateModel for DBSaveNew or DBSaveEdit. SelID is the shared state that decides
 * between insert and update: empty means insert. After each save or delete the list is reloaded
 * and the grid rebuilt, so the grid shows what the database returns rather than local changes.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using JYModel.SensorLogic;
using JYModel.SensorLogic.Copr;
using QuaviTix.CControl;
using JYUtil.Methord;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuaviTix.Custum
{
    /// <summary>
    /// 自动定时控制页面
    /// </summary>
    public partial class FrmAutoTiming : OfficeForm
    {

        /// <summary>
        /// Empty means no rule is selected, so Save inserts instead of editing. Set it through
        /// SelID rather than directly so that the editor is refreshed.
        /// </summary>
        string m_selID="";//选择的配置ID

        /// <summary>
        /// Rules from the last DBInit. ShowGrid sorts this list in place and the SelID setter
        /// searches it by fID, so the grid rows and this list must come from the same load.
        /// </summary>
        List<CUserEquipTimingModel> listModels = new List<CUserEquipTimingModel>();//定时配置整行
        /// <summary>
        /// Created by the first ShowGrid call, then cleared and refilled on every refresh, so the
        /// grid stays bound to the same table instance.
        /// </summary>
        DataTable dtTimingInfo = null;//定时列表

        public FrmAutoTiming()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Number of owned devices, read on Load. The save limit for unregistered use is five rules
        /// per device.
        /// </summary>
        public int ownequipnum = 1;

        #region 初始化
        void FrmAutoTiming_Load(object sender, EventArgs e)
        {
            // Fills the device combo before Shown runs the first refresh, so that a rule's
            // fEquipID can be selected in it later.
            CUICondition.ComboBoxExAppend_EquipOpr(cbxEquip, "own");
            ownequipnum = CUICondition.GetOwnEquipNum("own");

        }
        /// <summary>
        /// 显示时刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmAutoTiming_Shown(object sender, EventArgs e)
        {
            // First refresh: loads the rules, builds the grid and locks the editor, leaving only
            // Refresh and New enabled.
            EventCommand("Refrush");
        }
        void FrmAutoTiming_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region 按键事件
        /// <summary>
        /// 命令
        /// </summary>
        public void EventCommand(string commond)
        {
            // Holds the database result. Only the exact string "OK" counts as success.
            string strResult = "";
            switch (commond)
            {
                case "Refrush":
                    DBInit();
                    ShowGrid();
                    ShowOprMode("");
                    break;
                case "New":
                    // Showing a blank model resets every editor field to the model defaults.
                    // ShowOprMode runs afterwards, so if the display fails and disables buttons,
                    // Save is enabled again.
                    ShowTimingModel(new CUserEquipTimingModel());
                    ShowOprMode("New");
                    SelID = "";
                    break;
                // The editor contents are kept and only SelID is cleared. The next Save therefore
                // goes through DBSaveNew and inserts a new rule with the same settings.
                case "Copy":
                    ShowOprMode("Copy");
                    SelID = "";
                    break;
                case "Save":

                    var model = UpdateModel(SelID);
                    // UpdateModel returns null when no device is selected. In that case nothing is
                    // saved, the user is told, and the editor stays as it was so a device can be
                    // chosen and the rule saved again (Copy has the same buttons as New).
                    if (model == null)
                    {
                        MessageBox.Show("请选择设备");
                        ShowOprMode(SelID == "" ? "New" : "Edit");
                    }
                    else
                    {
                        // Unregistered users are refused once the loaded list holds more than five
                        // rules per owned device. For example, with ownequipnum 2, any save is
                        // blocked when 11 or more rules exist. The check applies to edits as well
                        // as new rules, and returning here leaves the editor open.
                        if(JYUtil.Sys.LoginUser.RegFlag!=1)
                        {
                            
                            if(listModels.Count > ownequipnum*5)
                            {
                                MessageBox.Show("软件未注册，功能受限。");
                                return;
                            }
                        }
                        // SelID chooses between insert and update. Either way, a failure message
                        // is shown, but the list is still reloaded and the editor locked.
                        if (SelID == "") strResult = DBSaveNew(model);
                        else strResult = DBSaveEdit(model);
                        if (strResult != "OK")
                        {
                            MessageBox.Show(strResult);
                        }
                        DBInit();
                        ShowGrid();
                        ShowOprMode("Save");

                    }
                    break;
                case "Delete":
                    // Deletes the selected rule, reloads from the database, and clears the
                    // selection so the editor stays locked.
                    strResult = DBDelete(SelID);
                    if (strResult != "OK")
                    {
                        MessageBox.Show(strResult);
                    }
                    DBInit();
                    ShowGrid();
                    ShowOprMode("");
                    SelID = "";
                    break;
                case "Debug":
                    break;
            }
        }
        /// <summary>
        /// 按键事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnMenu_Click(object sender, EventArgs e)
        {//执行操作
            // Each toolbar button holds its command name in Tag. The separator labels have no
            // Click handler, and an empty Tag does nothing.
            string strTag = JYUtil.Util.Util.ToString((sender as ButtonItem).Tag);
            if (strTag == null) return;
            if (strTag == string.Empty) return;
            EventCommand(strTag);
        }
        /// <summary>
        /// 显示操作状态
        /// </summary>
        /// <param name="mode"></param>
        void ShowOprMode(string mode)
        {
            // Sets toolbar and editor enablement for each mode. New and Copy enable only Refresh
            // and Save; Edit enables everything. Save, Delete and the empty default lock the
            // editor, and only Save leaves Copy enabled.
            switch (mode)
            {
                case "New":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = false;
                    btnCopy.Enabled = false;
                    btnSave.Enabled = true;
                    btnDelete.Enabled = false;
                    panelExEdit.Enabled = true;
                    break;
                case "Edit":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = true;
                    btnCopy.Enabled = true;
                    btnSave.Enabled = true;
                    btnDelete.Enabled = true;
                    panelExEdit.Enabled = true;
                    break;
                case "Copy":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = false;
                    btnCopy.Enabled = false;
                    btnSave.Enabled = true;
                    btnDelete.Enabled = false;
                    panelExEdit.Enabled = true;
                    break;
                case "Save":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = true;
                    btnCopy.Enabled = true;
                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;
                    panelExEdit.Enabled = false;
                    break;
                case "Delete":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = true;
                    btnCopy.Enabled = false;
                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;
                    panelExEdit.Enabled = false;
                    break;
                default:
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = true;
                    btnCopy.Enabled = false;
                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;
                    panelExEdit.Enabled = false;
                    break;
            }
        }
        void cbxTimingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are ordered 禁用, 定点模式, 星期模式. Only index 1 hides the weekday panel, and
            // index -1 leaves its visibility as it is.
            switch (cbxTimingMode.SelectedIndex)
            {
                case 0:
                    panelExWeek.Visible = true;
                    break;
                case 1:
                    panelExWeek.Visible = false;
                    break;
                case 2:
                    panelExWeek.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// 动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnOprInfo_Click(object sender, EventArgs e)
        {
            ButtonX btn = sender as ButtonX;
            if (cbxEquip.SelectedValue == null) return;
            string equipID = cbxEquip.SelectedValue.ToString();
            JYModel.sys_EquipTypeModel equipType = JYDBSync.CDBEquipInfo.GetEquipTypeModel(equipID);
            // 32 is used when the device type is not found, which selects the larger selector. A
            // type that reports 0 outputs stops here, for example, and 16 or fewer outputs opens
            // FrmSelectIO16.
            int num = 32;
            if (equipType != null) num = equipType.fDONum;
            if (num == 0)
            {
                MessageBoxEx.Show("当前设备无继电器输出端口");
                return;
            }
            else if (num <= 16)
            {
                using (FrmSelectIO16 frm = new FrmSelectIO16())
                {
                    // The button's Tag holds the current COprDOInfo and is passed in so the dialog
                    // opens on it. On OK both Tag and Text are replaced; on cancel both are kept.
                    if (btn.Tag != null) frm.ShowModel(btn.Tag as COprDOInfo, equipID);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        btn.Text = frm.oprModel.ToString();
                        btn.Tag = frm.oprModel;
                    }
                }
            }
            else
            {
                using (FrmSelectIO frm = new FrmSelectIO())
                {
                    if (btn.Tag != null) frm.ShowModel(btn.Tag as COprDOInfo, equipID);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        btn.Text = frm.oprModel.ToString();
                        btn.Tag = frm.oprModel;
                    }
                }
            }

        }
        #endregion

        #region 方法
        public string SelID
        {
            get { return m_selID; }
            set
            {
                // The field is set before the empty check, so assigning "" clears the selection
                // without changing the editor.
                m_selID = value;
                if (listModels == null) listModels = new List<CUserEquipTimingModel>();
                if (m_selID == "") return;
                // ShowOprMode runs before ShowTimingModel so that buttons disabled by a failed
                // display stay disabled. If several entries share an fID, the last one is the one
                // left shown.
                foreach (var item in listModels)
                {
                    if (item.fID == m_selID)
                    {
                        ShowOprMode("Edit");
                        ShowTimingModel(item);
                    }
                }
            }
        }

        /// <summary>
        /// 显示定时配置
        /// </summary>
        /// <param name="usrmodel"></param>
        private void ShowTimingModel(CUserEquipTimingModel usrmodel)
        {
            try
            {
                CEquipTimingModel model = usrmodel.fTiming.fTiming;
                cbxEquip.SelectedValue = model.fEquipID;
                cbxTimingMode.SelectedIndex = model.fWorkMode;
                txtRemark.Text = model.fRemark;
                // Only the date part of the validity period is shown.
                dtpBeginTime.Value = model.fBeginTime.Date;
                dtpEndTime.Value = model.fEndTime.Date;
                // fDOTime holds seconds after midnight. Adding them to a fixed date gives a value
                // whose time of day the picker shows; for example, 29100 becomes 08:05:00.
                dtpDOTime1.Value = new System.DateTime(2000, 1, 1).AddSeconds(model.fDOTime[0]);
                dtpDOTime2.Value = new System.DateTime(2000, 1, 1).AddSeconds(model.fDOTime[1]);
                dtpDOTime3.Value = new System.DateTime(2000, 1, 1).AddSeconds(model.fDOTime[2]);
                dtpDOTime4.Value = new System.DateTime(2000, 1, 1).AddSeconds(model.fDOTime[3]);


                // fWeek is indexed like DayOfWeek: 0 is Sunday (chkWeek7), and 1 to 6 are Monday
                // to Saturday.
                chkWeek1.Checked = model.fWeek[1];
                chkWeek2.Checked = model.fWeek[2];
                chkWeek3.Checked = model.fWeek[3];
                chkWeek4.Checked = model.fWeek[4];
                chkWeek5.Checked = model.fWeek[5];
                chkWeek6.Checked = model.fWeek[6];
                chkWeek7.Checked = model.fWeek[0];

                chkHour.Checked = model.IsHourIgnore;
                chkMinuter.Checked = model.IsMinuteIgnore;

                // Null actions are replaced in the model itself, so every button Tag is a
                // COprDOInfo that UpdateModel can read back with the 'as' cast.
                for (int i = 0; i < 4; i++)
                {
                    if (model.oprinfo[i] == null) model.oprinfo[i] = new COprDOInfo();
                }
                btnOprInfo1.Text = model.oprinfo[0].ToString();
                btnOprInfo2.Text = model.oprinfo[1].ToString();
                btnOprInfo3.Text = model.oprinfo[2].ToString();
                btnOprInfo4.Text = model.oprinfo[3].ToString();

                btnOprInfo1.Tag = model.oprinfo[0];
                btnOprInfo2.Tag = model.oprinfo[1];
                btnOprInfo3.Tag = model.oprinfo[2];
                btnOprInfo4.Tag = model.oprinfo[3];

            }
            catch (Exception ee)
            {
                // 只显示了一部分的规则不能保存或复制，以免存入新旧混杂的内容；仍可删除
                MessageBox.Show("定时配置显示失败：" + ee.Message);
                btnCopy.Enabled = false;
                btnSave.Enabled = false;
                panelExEdit.Enabled = false;
            }
        }
        /// <summary>
        /// 从对象更新
        /// </summary>
        /// <param name="fID">ID</param>
        private CUserEquipTimingModel UpdateModel(string fID)
        {
            // Builds a new model from the controls instead of editing the one in listModels. fID
            // is empty for new and copied rules.
            CUserEquipTimingModel usrmodel = new CUserEquipTimingModel();
            usrmodel.fID = fID;

            CEquipTimingModel model = usrmodel.fTiming.fTiming;
            model.fID = fID;
            model.fWorkMode = cbxTimingMode.SelectedIndex;
            model.fRemark = txtRemark.Text;
            // Unlike ShowTimingModel, the full picker values are stored here, including the time
            // of day.
            model.fBeginTime = dtpBeginTime.Value;
            model.fEndTime = dtpEndTime.Value;

            // Converted back to whole seconds after midnight; for example, 08:05:00 gives 29100.
            // The cast drops any fraction of a second.
            model.fDOTime[0] =(int) dtpDOTime1.Value.TimeOfDay.TotalSeconds;
            model.fDOTime[1] = (int)dtpDOTime2.Value.TimeOfDay.TotalSeconds;
            model.fDOTime[2] = (int)dtpDOTime3.Value.TimeOfDay.TotalSeconds;
            model.fDOTime[3] = (int)dtpDOTime4.Value.TimeOfDay.TotalSeconds;

            model.fWeek[1] = chkWeek1.Checked;
            model.fWeek[2] = chkWeek2.Checked;
            model.fWeek[3] = chkWeek3.Checked;
            model.fWeek[4] = chkWeek4.Checked;
            model.fWeek[5] = chkWeek5.Checked;
            model.fWeek[6] = chkWeek6.Checked;
            model.fWeek[0] = chkWeek7.Checked;

            model.IsHourIgnore = chkHour.Checked;
            model.IsMinuteIgnore = chkMinuter.Checked;

            model.oprinfo[0] = btnOprInfo1.Tag as COprDOInfo;
            model.oprinfo[1] = btnOprInfo2.Tag as COprDOInfo;
            model.oprinfo[2] = btnOprInfo3.Tag as COprDOInfo;
            model.oprinfo[3] = btnOprInfo4.Tag as COprDOInfo;

            for (int i = 0; i < 4; i++)
            {
                if (model.oprinfo[i] == null) model.oprinfo[i] = new COprDOInfo();
            }

            // The device is resolved last, so null is returned only after the other fields have
            // been read. This needs the combo's DataSource to be a DataTable with fEquipID and
            // fUNID columns, whose row order matches the combo items.
            int index = cbxEquip.SelectedIndex;
            if (index < 0) return null;
            var dr = (cbxEquip.DataSource as DataTable).Rows[index];
            if (dr == null) return null;
            model.fEquipID = dr["fEquipID"].ToString();
            model.fUNID = dr["fUNID"].ToString();

            return usrmodel;
        }
        private void ShowGrid()
        {
            if (dtTimingInfo == null)
            {
                dtTimingInfo = new DataTable();
                dtTimingInfo.Columns.Add(new DataColumn("设备"));
                dtTimingInfo.Columns.Add(new DataColumn("工作模式"));
                dtTimingInfo.Columns.Add(new DataColumn("星期选择"));
                dtTimingInfo.Columns.Add(new DataColumn("有效时间段"));
                dtTimingInfo.Columns.Add(new DataColumn("忽略小时/分钟"));
                dtTimingInfo.Columns.Add(new DataColumn("执行内容1"));
                dtTimingInfo.Columns.Add(new DataColumn("执行内容2"));
                dtTimingInfo.Columns.Add(new DataColumn("执行内容3"));
                dtTimingInfo.Columns.Add(new DataColumn("执行内容4"));
                dtTimingInfo.Columns.Add(new DataColumn("ID"));
                // ID is not displayed but stays in each row, so GridMain_RowClick can map a
                // clicked row back to its rule.
                dtTimingInfo.Columns["ID"].ColumnMapping = MappingType.Hidden;
            }
            dtTimingInfo.Clear();

            // Rules are ordered by device name, then remark, then work mode. A rule whose timing
            // or device record is missing sorts first.
            listModels.Sort((CUserEquipTimingModel p1, CUserEquipTimingModel p2) =>
            {
                CEquipTimingModel m1 = p1.fTiming.fTiming;
                CEquipTimingModel m2 = p2.fTiming.fTiming;
                if (m1 == null) return m2 == null ? 0 : -1;
                if (m2 == null) return 1;
                JYModel.sys_EquipInfoModel einfo1 = JYDBSync.CDBEquipInfo.GetEquipInfoModel(m1.fEquipID);
                JYModel.sys_EquipInfoModel einfo2 = JYDBSync.CDBEquipInfo.GetEquipInfoModel(m2.fEquipID);
                if (einfo1 == null) return einfo2 == null ? 0 : -1;
                if (einfo2 == null) return 1;
                int re;
                // Device names are compared using the current culture. Remarks use string.Compare,
                // which puts null before any text.
                re = einfo1.fName.CompareTo(einfo2.fName);
                if (re != 0) return re;
                re = string.Compare(m1.fRemark, m2.fRemark);
                if (re != 0) return re;
                re = m1.fWorkMode - m2.fWorkMode;
                if (re != 0) return re;
                return 0;
            });
            foreach (CUserEquipTimingModel item in listModels)
            {
                // A rule that throws while being formatted is skipped, so the grid can show fewer
                // rows than listModels holds.
                try{
                CEquipTimingModel model = item.fTiming.fTiming;
                DataRow dr = dtTimingInfo.NewRow();
                dr["ID"] = item.fID;

                // When the device is unknown, the raw device ID is shown instead of a name.
                var equipInfoModel = JYDBSync.CDBEquipInfo.GetEquipInfoModel(model.fEquipID);
                if (equipInfoModel != null)
                {
                    dr["设备"] = equipInfoModel.fName;
                }
                else dr["设备"] = model.fEquipID;

                if (model.fWorkMode == 1) dr["工作模式"] = "定点控制";
                else if (model.fWorkMode == 2) dr["工作模式"] = "星期控制";
                else dr["工作模式"] = "禁用";

                // Days are added Monday first and Sunday last; for example, fWeek[1] and fWeek[0]
                // set give "星期 一 日".
                dr["星期选择"] = "星期";
                if (model.fWeek[1]) dr["星期选择"] += " 一";
                if (model.fWeek[2]) dr["星期选择"] += " 二";
                if (model.fWeek[3]) dr["星期选择"] += " 三";
                if (model.fWeek[4]) dr["星期选择"] += " 四";
                if (model.fWeek[5]) dr["星期选择"] += " 五";
                if (model.fWeek[6]) dr["星期选择"] += " 六";
                if (model.fWeek[0]) dr["星期选择"] += " 日";

                dr["有效时间段"] = $"{model.fBeginTime.ToShortDateString()}~{model.fEndTime.ToShortDateString()}";

                // Empty when neither flag is set; with both set the text is "小时 分钟".
                if(!(model.IsHourIgnore| model.IsMinuteIgnore))dr["忽略小时/分钟"]="";
                else {
                    if (model.IsHourIgnore) dr["忽略小时/分钟"] = "小时 ";
                    if (model.IsMinuteIgnore) dr["忽略小时/分钟"] += "分钟";
                }
                
                TimeSpan sp=new TimeSpan(0);
                for (int i = 0; i < 4; i++)
                {
                    if (model.oprinfo[i] == null) model.oprinfo[i] = new COprDOInfo();
                    // The parts are not zero-padded: 29100 seconds shows as [8:5:0], followed by
                    // the action text.
                    sp = TimeSpan.FromSeconds(model.fDOTime[i]);
                    dr["执行内容" + (i + 1).ToString()] = $"[{sp.Hours}:{sp.Minutes}:{sp.Seconds}]{model.oprinfo[i].ToString()}";
                }
                

                
                dtTimingInfo.Rows.Add(dr);
                }
                catch (Exception) { }
            }
            // The grid options are applied again before each rebind.
            InitGrid();
            GridMain.PrimaryGrid.DataSource = dtTimingInfo;
        }
        private void GridMain_RowClick(object sender, GridRowClickEventArgs e)
        {
            // With MultiSelect off, the first selected row is the clicked one. Its hidden ID goes
            // through SelID, which fills the editor.
            var selectedElements = GridMain.PrimaryGrid.GetSelectedRows();
            if (selectedElements.Count > 0)
            {
                GridRow gr = selectedElements[0] as GridRow;
                SelID = gr["ID"].Value.ToString();
            }
        }
        /// <summary>
        /// 初始化列表
        /// </summary>
        private void InitGrid()
        {
            GridMain.PrimaryGrid.AllowEdit = false;
            GridMain.PrimaryGrid.ShowRowGridIndex = true;
            // Row numbers in the row header start at 1 instead of 0.
            GridMain.PrimaryGrid.RowHeaderIndexOffset = 1;
            GridMain.PrimaryGrid.EnableFiltering = false;
            GridMain.PrimaryGrid.EnableColumnFiltering = false;
            GridMain.PrimaryGrid.Filter.Visible = false;
            GridMain.PrimaryGrid.ColumnAutoSizeMode = ColumnAutoSizeMode.Fill;
            GridMain.PrimaryGrid.MultiSelect = false;
            GridMain.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            GridMain.PrimaryGrid.GroupByRow.Visible = false;
        }
        #endregion

        #region 数据库交互
        public string DBInit()
        {
            // Replaces the whole list. A null result becomes an empty list, so later Count and
            // foreach calls still work. The return value is always an empty string.
            listModels = JYDBSync.CDBEquipLogic.EquipTimingModel_Get();
            if (listModels == null) listModels = new List<CUserEquipTimingModel>();
            return "";
        }
        /// <summary>
        /// 数据库保存新增
        /// </summary>
        /// <param name="model">定时配置</param>
        /// <returns></returns>
        public string DBSaveNew(CUserEquipTimingModel model)
        {
            // A new ID is generated and the model added to the local list before the database
            // call. EventCommand reloads the list afterwards in either case.
            model.fID = Str.Unique("timing");
            listModels.Add(model);
            return JYDBSync.CDBEquipLogic.EquipTimingModel_Add(model);
        }
       
        public string DBSaveEdit(CUserEquipTimingModel model)
        {
            
            return JYDBSync.CDBEquipLogic.EquipTimingModel_Edit(model);
        }
        public string DBDelete(string fID)
        {
            
            // Runs backwards so RemoveAt does not shift entries not yet visited. Every entry with
            // a matching fID is removed before the database delete.
            for (int i = listModels.Count - 1; i >= 0; i--)
            {
                if (listModels[i].fID == fID) listModels.RemoveAt(i);
            }
            return JYDBSync.CDBEquipLogic.EquipTimingModel_Del(fID);
        }
        #endregion
    }
}
