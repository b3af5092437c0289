/*
 * Lets the user edit the timed output schedules of one sensor, keep them in memory and store them.
 * `fSensorID` must be set before the form is shown, because the `Shown` event runs `InitScreen`,
 * which reloads `listModels` from every database record whose `fFlag` equals that ID.
 * `EventCommand` is the single dispatcher: toolbar buttons, row clicks and other callers all go
 * through it. Edits move between the controls and `m_selModel` through `ShowModel` and
 * `UpdateModel`. On each store, `DBSave` writes the whole of `listModels` into one record for the
 * sensor. `ShowOprMode` then sets which buttons and which part of the editor are enabled.
 */
using DevComponents.DotNetBar.SuperGrid;
using JYDAL;
using JYDBSync;
using JYModel;
using JYModel.SensorLogic;
using JYUtil.Methord;
using JYUtil.Sys;
using JYUtil.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace QuaviTix.Custum
{
    public partial class FrmTiming : OfficeForm
    {
        /// <summary>
        /// Key of the sensor being edited. It is used as the `fFlag` filter for every database
        /// query and stamped as `fEquipID` on saved and imported entries.
        /// </summary>
        public string fSensorID = "";
        /// <summary>
        /// Default file name, without extension, offered by the export dialog.
        /// </summary>
        public string fName = "";
        /// <summary>
        /// Working set of all timing entries for the sensor. The grid, `DBSave` and export all read
        /// from this list, so it must be reloaded through `SelEquipID` before anything relies on
        /// it.
        /// </summary>
        List<JYModel.SensorLogic.sys_SensorTimingModel> listModels = new List<sys_SensorTimingModel>();

        /// <summary>
        /// Entry currently shown in the editor. An empty `fID` marks it as not yet stored, which
        /// sends Save to `DBSaveNew` instead of `DBSaveEdit`.
        /// </summary>
        JYModel.SensorLogic.sys_SensorTimingModel m_selModel = new sys_SensorTimingModel();
        JYModel.SensorLogic.CSensorTimingModel m_groupModel = new CSensorTimingModel();

        /// <summary>
        /// Table behind `GridMain`. It is built once and then cleared and refilled on each
        /// `ShowGrid` call.
        /// </summary>
        DataTable dtTimingInfo;

        public FrmTiming()
        {
            InitializeComponent();
        }

        private void FrmTiming_Load(object sender, EventArgs e)
        {

        }

        private void FrmTiming_Shown(object sender, EventArgs e)
        {
            InitScreen();
        }

        private void FrmTiming_FormClosing(object sender, FormClosingEventArgs e)
        {

        }


        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitScreen()
        {
            // Reloads the list from the database, fills the grid and puts the buttons into the
            // idle state.
            EventCommand("Refrush");
        }


        /// <summary>
        /// Sets the toolbar and editor state for a mode. Only "New", "Edit" and "Copy" enable the
        /// editing panel. Any other string, including the "" that `EventCommand` passes after
        /// refresh, delete and load, leaves only Refresh and New usable.
        /// </summary>
        private void ShowOprMode(string mode)
        {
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
                    {
                        btnRefrush.Enabled = true;
                        btnNew.Enabled = true;
                        btnCopy.Enabled = false;
                        btnSave.Enabled = false;
                        btnDelete.Enabled = false;
                        panelExEdit.Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// 显示列表
        /// </summary>
        private void ShowGrid()
        {
            // Columns are created only on the first call. Later calls reuse the same table and
            // only clear its rows.
            if (dtTimingInfo == null)
            {
                dtTimingInfo = new System.Data.DataTable();
                dtTimingInfo.Columns.Add(new DataColumn("次序"));
                dtTimingInfo.Columns.Add(new DataColumn("工作模式"));
                dtTimingInfo.Columns.Add(new DataColumn("星期选择"));
                dtTimingInfo.Columns.Add(new DataColumn("有效时间段"));
                dtTimingInfo.Columns.Add(new DataColumn("忽略小时/分钟"));
                dtTimingInfo.Columns.Add(new DataColumn("执行内容"));

                dtTimingInfo.Columns.Add(new DataColumn("ID"));

                // The `ID` column holds each entry's `fID`, so `GridMain_RowClick` can map a grid
                // row back to its model.
                dtTimingInfo.Columns["ID"].ColumnMapping = MappingType.Hidden;
            }

            dtTimingInfo.Clear();

            // The order column is 1-based and follows the position in `listModels`, not any stored
            // value.
            int rowNum = 1;

            foreach (var item in listModels)
            {
                var dr = dtTimingInfo.NewRow();
                dr["ID"] = item.fID;

                dr["次序"] = rowNum++;
                // Work mode values are the `cbxTimingMode` indexes: 1 is the fixed-time item and 2
                // the weekday item. Any other value is shown as disabled.
                if(item.fWorkMode==1)
                {
                    dr["工作模式"] = "定点控制";
                }
                else if (item.fWorkMode == 2)
                {
                    dr["工作模式"] = "星期控制";
                }
                else
                {
                    dr["工作模式"] = "禁用";
                }
                

                // `fWeek` uses index 0 for Sunday and 1 to 6 for Monday to Saturday, but the days
                // are listed Monday first. For example, `fWeek[1]` and `fWeek[0]` both set gives
                // "星期 一 日".
                dr["星期选择"] = "星期";
                if (item.fWeek[1]) { dr["星期选择"] += " 一"; }
                if (item.fWeek[2]) { dr["星期选择"] += " 二"; }
                if (item.fWeek[3]) { dr["星期选择"] += " 三"; }
                if (item.fWeek[4]) { dr["星期选择"] += " 四"; }
                if (item.fWeek[5]) { dr["星期选择"] += " 五"; }
                if (item.fWeek[6]) { dr["星期选择"] += " 六"; }
                if (item.fWeek[0]) { dr["星期选择"] += " 日"; }

                dr["有效时间段"] = string.Format("{0}~{1}", item.fBeginTime.ToShortDateString(), item.fEndTime.ToShortDateString());

                dr["忽略小时/分钟"] = "";
                if (item.IsHourIgnore) { dr["忽略小时/分钟"] += "忽略小时;"; }
                if (item.IsMinuteIgnore) { dr["忽略小时/分钟"] += "忽略分钟"; }

                dr["执行内容"] = "";

                // Each of the four output slots stores seconds since midnight plus a state that
                // matches the `cbxDOState` items: 0 disabled, 1 close, 2 open.
                TimeSpan ts1=new TimeSpan();

                for (int i=0;i<4;i++)
                {
                    // For example, 30615 seconds with state 2 appends "8：30：15打开;". The fields are
                    // not zero-padded.
                    ts1 = TimeSpan.FromSeconds(item.fDOTime[i]);
                    if(item.fDOState[i]==1)
                    {
                        dr["执行内容"] += string.Format("{0}：{1}：{2}关闭;", 
                            ts1.Hours, ts1.Minutes, ts1.Seconds);
                    }
                    else if(item.fDOState[i]==2)
                    {
                        dr["执行内容"] += string.Format("{0}：{1}：{2}打开;",
                            ts1.Hours, ts1.Minutes, ts1.Seconds);
                    }
                    else
                    {
                        dr["执行内容"] += "禁用；";
                    }
                }


                dtTimingInfo.Rows.Add(dr);
            }

            GridMain.PrimaryGrid.DataSource = dtTimingInfo;
        }

        #region 事件响应

        /// <summary>
        /// 列表选择事件
        /// 参数设置
        /// </summary>
        private void GridMain_RowClick(object sender, GridRowClickEventArgs e)
        {
            // `MultiSelect` is off in the designer, so at most one row is selected and only the
            // first is used.
            DevComponents.DotNetBar.SuperGrid.SelectedElementCollection selRow = GridMain.PrimaryGrid.GetSelectedRows();
            if (selRow.Count > 0)
            {
                GridRow row = selRow[0] as GridRow;

                string fID = row["ID"].Value.ToString();

                for (int i = 0; i < listModels.Count; i++)
                {
                    // Looks up the model by the hidden `ID` value. If no entry matches, the editor
                    // and the buttons stay as they are.
                    if (listModels[i].fID == fID)
                    {
                        m_selModel = listModels[i];
                        //显示
                        ShowModel(m_selModel);
                        EventCommand("Edit");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 响应定时模式发生变化
        /// 选择星期模式或定点模式
        /// </summary>
        private void cbxTimingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the designer items: 0 disabled, 1 fixed-time, 2 weekday. The weekday
            // panel is hidden only for the fixed-time mode. This handler also fires when
            // `ShowModel` sets `SelectedIndex`.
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
                default:
                    break;
            }
        }

        /// <summary>
       /// 菜单栏
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Each toolbar button's `Tag` (for example "Refrush" or "Save") is the command name
            // passed to `EventCommand`. A null or empty tag is ignored.
            string tag = Util.ToString((sender as ButtonItem).Tag);
            if (tag == null)
                return;
            if (tag == string.Empty)
                return;
            EventCommand(tag);
        }

        /// <summary>
        /// 命令调度函数:其他界面可调用
        /// </summary>
        public void EventCommand(string commond)
        {
            // Command names match the toolbar tags. "Edit" is raised from the grid row click
            // rather than from a button.
            switch (commond)
            {
                case "Refrush":
                    {
                        SelEquipID(fSensorID);

                        ShowGrid();

                        ShowOprMode("");
                    }
                    break;
                case "New":
                    {
                        // A new entry gets an empty `fID`, so the following Save takes the
                        // `DBSaveNew` path.
                        m_selModel = new sys_SensorTimingModel();
                        m_selModel.fID = "";
                        ShowModel(m_selModel);

                        //新建
                        ShowOprMode("New");

                    }
                    break;
                case "Edit":
                    {
                        ShowOprMode("Edit");
                    }
                    break;
                case "Copy":
                    {

                        // Copies the values currently in the editor with an empty ID. Saving it
                        // afterwards adds a new entry and leaves the source entry untouched.
                        m_selModel = UpdateModel("");

                        ShowModel(m_selModel);
                        ShowOprMode("Copy");
                    }
                    break;
                case "Save":
                    {

                        // Rebuilds the model from the controls while keeping the current ID, so an
                        // existing entry is replaced in place.
                        m_selModel = UpdateModel(m_selModel.fID);
                        m_selModel.fEquipID = fSensorID;
                        if (m_selModel.fID == "")
                        {
                            DBSaveNew();
                        }
                        else
                        {
                            DBSaveEdit();
                        }

                        // This check runs after the entry has already been written. When it
                        // triggers, the early return skips the reload, the grid refresh and the
                        // button update.
                        if (LoginUser.RegFlag != 1 && listModels.Count > 5)
                        {
                            MessageBox.Show("软件未注册，功能受限。");
                            return;
                        }

                        SelEquipID(fSensorID);

                        ShowGrid();

                        ShowOprMode("Save");

                        // Called after each successful save and delete.
                        CDBSync.Initdb("handinit");
                    }
                    break;
                case "Delete":
                    {

                        // Removes the entry from the list and rewrites the sensor's record. The
                        // editor is then cleared, and the list is reloaded from the database.
                        DBDelete(m_selModel.fID);

                        m_selModel = new sys_SensorTimingModel();
                        ShowModel(m_selModel);

                        CDBSync.Initdb("handinit");
                        SelEquipID(fSensorID);

                        ShowGrid();

                        ShowOprMode("");

                    }
                    break;

                case "Export":
                    {
                        // Exports what is stored in the database, because `ExportCfg` reloads the
                        // list first; unsaved editor changes are not included.
                        ExportCfg(fSensorID);
                    }
                    break;
                case "Load":
                    {
                        // `LoadCfg` appends the file's entries to the freshly reloaded list, and
                        // `DBSave` stores the merged result. If the dialog is cancelled, the
                        // reloaded list is simply written back as it was.
                        LoadCfg(fSensorID);
                        DBSave();

                        ShowGrid();

                        ShowOprMode("");
                    }
                    break;
                default:
                    break;
            }
        }

        public void ExportCfg(string fID)
        {
            // Export needs Edit authority, like every method here that reads from or writes to the
            // store.
            if (!CDBSync.m_user.CheckAuthority(AuthAuthority.Edit))
            {
                MessageBox.Show("无权限");
                return;
            }

            // Replaces `listModels` with the stored entries for this ID. It also sets `fSensorID`
            // and shows the first entry in the editor.
            SelEquipID(fID);

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Json (.tjson)|*.tjson";
                sfd.FileName = fName + ".tjson";
                if (sfd.ShowDialog() != DialogResult.Cancel)
                {
                    //去掉后缀大于4的情况
                    FileInfo fInfo = new FileInfo(sfd.FileName);
                    // The file is written only when the chosen name ends exactly in ".tjson". The
                    // comparison is an ordinal string match, so ".TJSON" is skipped without a
                    // message.
                    if (fInfo.Extension == ".tjson")
                    {
                        //写个json
                        System.IO.File.WriteAllText(sfd.FileName, JsonConvert.SerializeObject(listModels,
                                                                        Formatting.Indented));

                    }
                }
            }

        }

        public void LoadCfg(string fID)
        {
            if (!CDBSync.m_user.CheckAuthority(AuthAuthority.Edit))
            {
                MessageBox.Show("无权限");
                return;
            }

            // Reloads first, so imported entries are added on top of what is stored, not on top of
            // unsaved edits.
            SelEquipID(fID);

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Json (.tjson)|*.tjson";
                ofd.RestoreDirectory = true;//上次目录
                ofd.FilterIndex = 1;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    List<sys_SensorTimingModel> listTimings = JsonConvert.DeserializeObject<List<sys_SensorTimingModel>
                                                                >(System.IO.File.ReadAllText(ofd.FileName));
                    if (listTimings != null)
                    {
                        foreach (var item in listTimings)
                        {
                            // Imported entries get new IDs and the current sensor key. Loading the
                            // same file twice therefore yields duplicate schedules rather than ID
                            // clashes.
                            item.fID = IdGenerator.Gen();
                            item.fEquipID = fSensorID;
                        }

                        listModels.AddRange(listTimings);
                    }
                }
            }
        }

        //所选的串口或TCP等ID
        public string SelEquipID(string fID)
        {
            // The ID is kept for later saves, even when no record is found.
            fSensorID = fID;

            if (listModels == null)
            {
                listModels = new List<sys_SensorTimingModel>();
            }
            listModels.Clear();

            // Single quotes in the key are doubled before it is placed inside the quoted filter,
            // so a key like a'b becomes `fFlag='a''b'`.
            var groups = new sys_SensorTimingServices().GetModels(string.Format("fFlag='{0}'", (fSensorID ?? "").Replace("'", "''")));
            if (groups == null) { return ""; }
            if (groups.Count <= 0) { return ""; }

            // The extra records are merged here and removed by DBSave once the merged list is
            // stored in the first one.
            foreach (var item in groups)
            {
                listModels.AddRange(item.fParam.listTiming);
            }

            if (listModels.Count > 0)
            {
                ShowModel(listModels[0]);//默认第一个
            }

            // The return value is always empty. Callers rely only on the side effects on
            // `listModels`, `fSensorID` and the editor.
            return "";
        }

        public string DBSaveNew()
        {
            if (!CDBSync.m_user.CheckAuthority(AuthAuthority.Edit))
            {
                MessageBox.Show("无权限");
                return "";
            }

            // The ID is assigned only after the permission check passes. If permission is denied,
            // `m_selModel` keeps its empty ID and is not added to the list.
            m_selModel.fID = IdGenerator.Gen();
            listModels.Add(m_selModel);

            return DBSave();

        }

        public string DBSaveEdit()
        {
            if (!CDBSync.m_user.CheckAuthority(AuthAuthority.Edit))
            {
                MessageBox.Show("无权限");
                return "";
            }

            // Replaces every list entry whose ID matches the edited model. If none matches,
            // nothing changes, but the list is still written.
            for (int i = listModels.Count - 1; i >= 0; i--)
            {
                if (listModels[i].fID == m_selModel.fID)
                {
                    listModels[i] = m_selModel;
                }
            }

            return DBSave();
        }

        public string DBSave()
        {
            if (!CDBSync.m_user.CheckAuthority(AuthAuthority.Edit))
            {
                MessageBox.Show("无权限");
                return "";
            }

            // All entries for a sensor live in one record. When no record exists, a new one is
            // created with `AddModel`; otherwise the first one is updated.
            bool newFlag = false;
            var list = new sys_SensorTimingServices().GetModels(string.Format("fFlag='{0}'", (fSensorID ?? "").Replace("'", "''")));
            if (list == null)
            {
                list = new System.Collections.Generic.List<JYModel.SensorLogic.CSensorTimingModel>();

            }
            if (list.Count <= 0)
            {
                list.Add(new CSensorTimingModel());
                newFlag = true;
            }
            list[0].fFlag = fSensorID;
            // The stored record receives the whole in-memory list, so any entry missing from
            // `listModels` is removed from the database on this write.
            list[0].fParam.listTiming = listModels;

            string result;
            if (newFlag)
            {
                result = new JYDAL.sys_SensorTimingServices().AddModel(list[0]);
            }
            else
            {
                result = new JYDAL.sys_SensorTimingServices().UpdateModel(list[0].fID, list[0]);
            }

            //清理多余数据
            if (result == "OK")
            {
                // Only after a successful write are the other records with the same `fFlag`
                // deleted. For example, with three records, records 2 and 3 are deleted once
                // record 1 holds the merged list.
                for (int i = 1; i < list.Count; i++)
                {
                    new JYDAL.sys_SensorTimingServices().DeleteModel(list[i].fID);
                }
            }
            return result;
        }

        public string DBDelete(string id)
        {
            if (!CDBSync.m_user.CheckAuthority(AuthAuthority.Edit))
            {
                MessageBox.Show("无权限");
                return "";
            }

            // Walks backwards so that `RemoveAt` does not shift entries that have not been checked
            // yet. Every entry with the ID is removed.
            for (int i = listModels.Count - 1; i >= 0; i--)
            {
                if (listModels[i].fID == id)
                {
                    listModels.RemoveAt(i);
                }
            }

            // The result of the write is not passed on; this method always returns "".
            DBSave();

            return "";
        }


        #endregion
        /// <summary>
        /// 显示
        /// </summary>
        private void ShowModel(JYModel.SensorLogic.sys_SensorTimingModel model)
        {
            // Mode and output states are used directly as combo indexes, so stored values must
            // match the designer item order. Setting the mode also toggles the weekday panel.
            cbxTimingMode.SelectedIndex = model.fWorkMode;
            txtRemark.Text = model.fRemark;

            // Only the date parts are shown, because both pickers use the short date format.
            dtpBeginTime.Value = model.fBeginTime.Date;
            dtpEndTime.Value = model.fEndTime.Date;

            // Seconds since midnight are turned into a time by adding them to a fixed day. For
            // example, 85920 seconds is shown as 23:52:00.
            dtpDOTime1.Value = new DateTime(2000, 1, 1).AddSeconds(model.fDOTime[0]);
            dtpDOTime2.Value = new DateTime(2000, 1, 1).AddSeconds(model.fDOTime[1]);
            dtpDOTime3.Value = new DateTime(2000, 1, 1).AddSeconds(model.fDOTime[2]);
            dtpDOTime4.Value = new DateTime(2000, 1, 1).AddSeconds(model.fDOTime[3]);

            cbxDOState1.SelectedIndex = model.fDOState[0];
            cbxDOState2.SelectedIndex = model.fDOState[1];
            cbxDOState3.SelectedIndex = model.fDOState[2];
            cbxDOState4.SelectedIndex = model.fDOState[3];

            // The checkboxes run Monday to Sunday, so `chkWeek7` (Sunday) maps to `fWeek[0]`.
            chkWeek1.Checked = model.fWeek[1];
            chkWeek2.Checked = model.fWeek[2];
            chkWeek3.Checked = model.fWeek[3];
            chkWeek4.Checked = model.fWeek[4];
            chkWeek5.Checked = model.fWeek[5];
            chkWeek6.Checked = model.fWeek[6];
            chkWeek7.Checked = model.fWeek[0];

            //忽略小时 忽略分钟
            chkHour.Checked = model.IsHourIgnore;
            chkMinuter.Checked = model.IsMinuteIgnore;
        }

        private int getSecond(DateTime time)
        {
            // Seconds since midnight. For example, 23:52:00 gives 82800 + 3120 + 0 = 85920, the
            // same value `UpdateModel` derives from `TimeOfDay`.
            return time.Hour * 3600 + time.Minute * 60 + time.Second;
        }

        private sys_SensorTimingModel UpdateModel(string fID)
        {
            // Builds a new model from the controls; nothing is written to the list or the database
            // here. The begin and end dates keep whatever time of day the pickers hold.
            sys_SensorTimingModel model = new sys_SensorTimingModel()
            {
                fID = fID,
                fWorkMode = cbxTimingMode.SelectedIndex,
                fRemark = txtRemark.Text,
                fBeginTime = dtpBeginTime.Value,
                fEndTime = dtpEndTime.Value
            };

            // Truncating to whole seconds drops any fraction; for example, 08:30:15.7 becomes
            // 30615.
            model.fDOTime[0] = (int)dtpDOTime1.Value.TimeOfDay.TotalSeconds;
            model.fDOTime[1] = (int)dtpDOTime2.Value.TimeOfDay.TotalSeconds;
            model.fDOTime[2] = (int)dtpDOTime3.Value.TimeOfDay.TotalSeconds;
            model.fDOTime[3] = (int)dtpDOTime4.Value.TimeOfDay.TotalSeconds;

            model.fDOState[0] = cbxDOState1.SelectedIndex;
            model.fDOState[1] = cbxDOState2.SelectedIndex;
            model.fDOState[2] = cbxDOState3.SelectedIndex;
            model.fDOState[3] = cbxDOState4.SelectedIndex;

            model.fWeek[1] = chkWeek1.Checked;
            model.fWeek[2] = chkWeek2.Checked;
            model.fWeek[3] = chkWeek3.Checked;
            model.fWeek[4] = chkWeek4.Checked;
            model.fWeek[5] = chkWeek5.Checked;
            model.fWeek[6] = chkWeek6.Checked;
            // Mirrors the index mapping in `ShowModel`, so a show-then-update round trip keeps
            // each day in place.
            model.fWeek[0] = chkWeek7.Checked;

            model.IsHourIgnore = chkHour.Checked;
            model.IsMinuteIgnore = chkMinuter.Checked;

            return model;
        }

    }
}
