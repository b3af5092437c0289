/*
 * Shows the sensors of one group as large icons in a list view, grouped by team, and keeps their
 * icons and text current. A background thread wakes every 200 ms and marshals a refresh onto the
 * UI thread, which reads each sensor's live value from CEquipServer. Right-clicking picks a
 * context menu by sensor mode and records the sensor in Selmodel. The menu handlers turn each
 * item's Tag string into an operation for CSensorOpr or open an edit dialog. Load subscribes to
 * the static sensor events, Shown builds the list and starts the thread, and FormClosing undoes
 * both; groupid, Selmodel and listviewsize are shared by all of these paths.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JYDelegate;
using JYConfig.Sensro;
using JYModel.Sensor;
using JYDAL;
using System.Collections.Generic;
using System.Linq;
using JYUtil.Sys;
using JYConfig;
using JYDBSync;
using EquipServer;

namespace QuaviTix.CSensor
{
    public partial class FrmSensorInfoShow : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Icon edge length cycled by lblGroup_Click; each click grows it by half, using integer
        /// division.
        /// </summary>
        public int iconsize = 12;
        /// <summary>
        /// Group whose sensors are shown. A value of 0 or less tells SensorInfo_ShowInfo to adopt
        /// the group of the first sensor it reads. Area operations, group editing and the
        /// background-image lookup all read it.
        /// </summary>
        public int groupid =0;
        /// <summary>
        /// Sensor last right-clicked or double-clicked; the per-sensor menu handlers, the timing
        /// dialog and the two switches act on it.
        /// </summary>
        sys_SensorInfoModel Selmodel = new sys_SensorInfoModel(0);
        Thread m_thread = null;
        /// <summary>
        /// List view size when the background image was last loaded; the refresh compares against
        /// it to rescale the image after a resize.
        /// </summary>
        Size listviewsize = new Size();
        public FrmSensorInfoShow()
        {
            InitializeComponent();
        }

        private void FrmSensorInfoShow_Load(object sender, EventArgs e)
        {
            // These subscriptions are on static events, so they must be removed in FormClosing or
            // the events keep calling into this form.
            CSensorEvent.SensorInfoShowThread += SensorInfo_ShowEvent;
            CSensorEvent.SensorGroupSelThread += SensorInfo_ShowGroupID;
        }

        private void FrmSensorInfoShow_Shown(object sender, EventArgs e)
        {
            // The image list must be in place before the list is built, because items refer to
            // images by key.
            listViewExMain.LargeImageList = AppImageInfo.GetImageList(CSysConfig.ImageSizeW, CSysConfig.ImageSizeH);
            listViewExMain.View = System.Windows.Forms.View.LargeIcon;
            // Refreshes from the thread go through a synchronous Invoke, so they wait until this
            // handler returns and the list exists.
            InitEvent();
            SensorInfo_ShowEvent("hand");
        }

        private void FrmSensorInfoShow_FormClosing(object sender, FormClosingEventArgs e)
        {
            CSensorEvent.SensorInfoShowThread -= SensorInfo_ShowEvent;
            CSensorEvent.SensorGroupSelThread -= SensorInfo_ShowGroupID;
            // Unsubscribe first so no event rebuilds the list while the refresh thread is being
            // stopped.
            EventClose();
        }

        /// <summary>
        /// Rebuilds the whole list. It reads every sensor, keeps those of groupid, groups them by
        /// fTeam, loads a background image named after the group, and then runs one value refresh.
        /// Any exception is swallowed, leaving the previous list on screen.
        /// </summary>
        public void SensorInfo_ShowInfo(string opr)
        {
            try
            {
                if (JYDelegate.SysEvent.CSysEvent.IsClosing) { return; }

                var services = new sys_SensorInfoServices();

                List<sys_SensorInfoModel> listsensor = services.GetModels(null);
                if (listsensor == null)
                { return; }

                Dictionary<string, ListViewGroup> teams = new Dictionary<string, ListViewGroup>();
                List<ListViewItem> items = new List<ListViewItem>();

                foreach (sys_SensorInfoModel model in listsensor)
                {
                    if(groupid <= 0)
                    {
                        // Example: groupid is 0 and the first sensor has fGroupID 3, so groupid
                        // becomes 3 and sensors of every other group are then skipped.
                        groupid = model.fGroupID;
                    }

                    if (model.fGroupID != groupid)
                    { continue; }

                       ListViewGroup group;
                    // One ListViewGroup per team name; the first sensor met for a team becomes
                    // that group's Tag.
                    if (teams.ContainsKey(model.fTeam))
                    {
                        group = teams[model.fTeam];
                    }
                    else
                    {
                        group = new ListViewGroup(model.fTeam, HorizontalAlignment.Left);
                        group.Tag = model;
                        teams.Add(model.fTeam, group);
                    }

                    // The initial image is fImgON; the value refresh called at the end swaps it
                    // for the state-specific key.
                    ListViewItem item = new ListViewItem(model.fName, model.fImgON, group);

                    item.Tag = model;
                    item.BackColor = Color.Transparent;
                    items.Add(item);

                }

                // The list is cleared and refilled in batches so that no stale sensors or groups
                // from a previous group remain.
                listViewExMain.Groups.Clear();
                listViewExMain.Items.Clear();
                listViewExMain.Groups.AddRange(teams.Values.ToArray());
                listViewExMain.Items.AddRange(items.ToArray());

                // Recorded so that SensorValue_ShowValue can detect a later resize.
                listviewsize = listViewExMain.Size;

                sys_SensorGroupModel GroupModel = CDBSync.FindGroupModel(groupid);
                if (GroupModel != null)
                {
                    lblGroup.Text = GroupModel.fName;
                    // The file name is the group name plus ".png", scaled to the list size. If the
                    // group or image is not found, the label and the old background stay as they
                    // were.
                    Image image = AppImageInfo.GetbkImage(GroupModel.fName + ".png", listviewsize.Width, listviewsize.Height);
                    if (image != null)
                    {
                        this.listViewExMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        this.listViewExMain.BackgroundImage = image;
                    }
                }

                SensorValue_ShowEvent(opr);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Maps a DO/DI state to an image key: 0 gives fImgOFF, 1 gives fImgON and -1 gives
        /// fImgOFFLine. Any other value gives "Off_" plus the offline key, and that image is added
        /// to the list on demand. The item changes only when its key differs, so unchanged sensors
        /// are not redrawn.
        /// </summary>
        public void ShowDODIValue(ListViewItem item, sys_SensorInfoModel model, int val)
        {
            string key = model.fImgOFFLine;
            switch (val)
            {
                case 0: key = model.fImgOFF; break;
                case 1: key = model.fImgON; break;
                case -1: key = model.fImgOFFLine; break;
                default:
                    {
                        key = "Off_"+ model.fImgOFFLine;
                        // The key must exist in the image list before it is assigned to the item.
                        ImageListAddImage(key);
                    }
                    break;
            }

            if (item.ImageKey != key)
            {
                item.ImageKey = key;
                // The text colour is updated only together with a key change; Fuchsia marks -1.
                if (val == -1)
                {
                    item.ForeColor = Color.Fuchsia;
                }
                else
                {
                    item.ForeColor = Color.Black;
                }
            }

        }


        /// <summary>
        /// Converts the raw reading with MathAIValue and gets an alarm code from MathAlarm. The
        /// colour changes only when the displayed text changes; the image key is chosen from the
        /// alarm code on every call.
        /// </summary>
        public void ShowAIValue(ListViewItem item, sys_SensorInfoModel model, double val)
        {

            val = model.MathAIValue(val);

            int bAlarm = model.MathAlarm(val);
            // G4 keeps four significant digits, for example 12.3456 becomes "12.35" and 12345.6
            // becomes "1.235E+04", so tiny fluctuations do not change the text.
            string name = model.fName + "\n" + val.ToString("G4") + model.fUNIT;
            if (item.Text != name)
            {
                item.Text = name;
                switch (bAlarm)
                {
                    case 0: item.ForeColor = Color.Black; break;
                    case 1: item.ForeColor = Color.Red; break;
                    case 2: item.ForeColor = Color.LimeGreen; break;
                    case -1: item.ForeColor = Color.Fuchsia; break;
                    default: item.ForeColor = Color.YellowGreen; break;
                }

            }

            // 0 gives fImgOFF, 1 gives fImgON and 2 gives fImgOFFLine. -1 gives "Off_" plus the
            // offline key and any other code gives "Off_" plus the on key; both of these are added
            // to the image list on demand.
            string key = model.fImgOFF;
            switch (bAlarm)
            {
                case 0: key = model.fImgOFF; break;
                case 1: key = model.fImgON; break;
                case 2: key = model.fImgOFFLine; break;
                case -1:
                    {
                        key = "Off_" + model.fImgOFFLine;
                        ImageListAddImage(key);
                    }
                    break;
                default:
                    {
                        key = "Off_" + model.fImgON;
                        ImageListAddImage(key);
                    }
                    break;
            }

            if (item.ImageKey != key)
            {
                item.ImageKey = key;
            }

        }

        /// <summary>
        /// Runs on the UI thread. It skips the pass while the system is closing or the form is
        /// hidden, rescales the background after a resize, and then polls every item by sensor
        /// mode. Exceptions are swallowed, so one failing item ends the rest of that pass.
        /// </summary>
        public void SensorValue_ShowValue(string opr)
        {
            if (JYDelegate.SysEvent.CSysEvent.IsClosing) { return; }
            if (this.Visible == false) { return; }
            try
            {
                // The image is reloaded only when one was already set; a group without an image is
                // not looked up again here.
                if (this.listViewExMain.BackgroundImage != null)
                {
                    if (listviewsize != listViewExMain.Size)
                    {
                        listviewsize = listViewExMain.Size;

                        sys_SensorGroupModel GroupModel = CDBSync.FindGroupModel(groupid);
                        if (GroupModel != null)
                        {
                            lblGroup.Text = GroupModel.fName;
                            Image image = AppImageInfo.GetbkImage(GroupModel.fName + ".png", listviewsize.Width, listviewsize.Height);
                            if (image != null)
                            {
                                this.listViewExMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                                this.listViewExMain.BackgroundImage = image;
                            }
                        }
                    }
                }


                int state;
                foreach (ListViewItem item in listViewExMain.Items)
                {
                    sys_SensorInfoModel model = item.Tag as sys_SensorInfoModel;
                    // Mode 0 is DO, 1 is DI and 2–5 are analog variants. Items of any other mode
                    // are left as they are.
                    switch (model.fSensorMode)
                    {
                        case 0:
                            state = CEquipServer.GetDOValue(model.fLinkInfo, model.fAddr, model.fSensorAddr);
                            ShowDODIValue(item, model, state);
                            break;
                        case 1:
                            state = CEquipServer.GetDIValue(model.fLinkInfo, model.fAddr, model.fSensorAddr);
                            ShowDODIValue(item, model, state);
                            break;
                        case 2://AI
                        case 3://AIU
                        case 4://AIT
                        case 5://AITU
                            double val = CEquipServer.GetAIValue(model.fLinkInfo, model.fAddr, model.fSensorAddr);
                            ShowAIValue(item, model, val);
                            break;
                        default:

                            break;
                    }
                }

            }
            catch (Exception ex)
            { }

        }


        /// <summary>
        /// Invoke is synchronous, so the refresh thread waits until the UI update finishes and at
        /// most one refresh per thread is in flight.
        /// </summary>
        public void SensorValue_ShowEvent(string opr)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new CSensorEvent.SensorInfoShowDelegate(SensorValue_ShowValue), new object[] { opr });

                return;
            }
            SensorValue_ShowValue(opr);

        }


        /// <summary>
        /// Handler for the static SensorInfoShowThread event; it marshals the full rebuild onto the
        /// UI thread.
        /// </summary>
        private void SensorInfo_ShowEvent(string opr)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new CSensorEvent.SensorInfoShowDelegate(SensorInfo_ShowInfo), new object[] { opr });

                return;
            }
            SensorInfo_ShowInfo(opr);
        }

        /// <summary>
        /// A parsed value of 0 or less lets the rebuild adopt the first sensor's group. This
        /// handler calls SensorInfo_ShowInfo directly, without marshalling.
        /// </summary>
        public void SensorInfo_ShowGroupID(string _groupid)
        {
            groupid = JYUtil.Util.Util.ToInt16(_groupid, 0);
            SensorInfo_ShowInfo("");
        }

        private void listViewExMain_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Screen coordinates are used for the popup, while GetItemAt uses the client
                // coordinates from e.
                Point pt = System.Windows.Forms.Cursor.Position;

                if (e.Button == MouseButtons.Right)
                {
                    // A right-click with any modifier key held opens no menu.
                    if (System.Windows.Forms.Control.ModifierKeys != Keys.None) { return; }

                    ListViewItem item;
                    item = this.listViewExMain.GetItemAt(e.X, e.Y);

                    if (item != null)
                    {
                        sys_SensorInfoModel model = item.Tag as sys_SensorInfoModel;
                        // Set before any popup so that the menu handlers act on this sensor.
                        Selmodel = model;

                        switch (model.fSensorMode)
                        {
                            case 0:
                                btnMenuDO.Popup(pt);
                                // The switches are loaded from the sensor's saved flags. Their
                                // ValueChanged handlers write through Selmodel, which already
                                // points at this sensor.
                                switchBtnLogic.Value = model.fParam.basicParam.EnableLogicOpr;
                                switchBtnTiming.Value = model.fParam.basicParam.EnableTimingOpr;
                                break;
                            case 1:
                                btnMenuDI.Popup(pt);
                                break;
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            // Modes 2–5 and any unknown mode share the AI menu.
                            default:
                                btnMenuAI.Popup(pt);
                                break;
                        }


                    }
                    else
                    {
                        // A click on empty space opens the area menu, whose operations target
                        // groupid.
                        btnMenuArea.Popup(pt);
                    }




                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }

        }

        /// <summary>
        /// A double-click acts only on DO sensors. It repeats the last operation stored in
        /// CCommon.DicEquipConfig under the sensor ID, or toggles with "DIR" when none is stored;
        /// DI and analog sensors do nothing.
        /// </summary>
        private void listViewExMain_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (listViewExMain.SelectedItems.Count == 0)
                { return; }

                ListViewItem detail = listViewExMain.SelectedItems[0];
                if (detail == null)
                { return; }

                sys_SensorInfoModel model = detail.Tag as sys_SensorInfoModel;
                Selmodel = model;

                switch (model.fSensorMode)
                {
                    case 0: //DO
                        {
                            if(CCommon.DicEquipConfig.ContainsKey(model.fID.ToString()))
                            {
                                CLastoprModel m = CCommon.DicEquipConfig[model.fID.ToString()];
                                CSensorOpr.EquipOprDO(model, m.OprType, m.OprInfo);
                            }
                            else
                            {
                                CSensorOpr.EquipOprDO(model, "DIR", "");
                            }
                        }

                        break;
                    case 1://DI

                        break;
                    case 2://AI
                    case 3://AIU
                    case 4://AIT
                    case 5://AITU

                        break;
                }


            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }


        private void lblGroup_Click(object sender, EventArgs e)
        {
            // Starting from 12, clicks give 18, 27, 40, 60, 90, 135, 202 and then 303, which is
            // over 256 and wraps to 8; from 8 the sequence continues with 12.
            iconsize += iconsize / 2;
            if (iconsize > 256)
            {
                iconsize = 8;
            }
            CSysConfig.ImageSizeW = iconsize;
            CSysConfig.ImageSizeH = iconsize;
            // The new size is saved to the configuration, and the image list is rebuilt at that
            // size.
            CSysConfig.Config_SystemParam_Write();

            listViewExMain.LargeImageList = AppImageInfo.GetImageList(CSysConfig.ImageSizeW, CSysConfig.ImageSizeH);
        }


        /// <summary>
        /// Adds an image to the list under its key at the configured size. It does nothing when
        /// there is no image list or the key is already present.
        /// </summary>
        void ImageListAddImage(string key)
        {
            if (listViewExMain.LargeImageList == null)
            { return; }
            if (listViewExMain.LargeImageList.Images.ContainsKey(key) == true)
            {
                return;
            }

            Image image = AppImageInfo.GetImage(CSysConfig.ImageSizeW, CSysConfig.ImageSizeH, key);
            listViewExMain.LargeImageList.Images.Add(key, image);
        }

        /// <summary>
        /// Called with null for the "new" tag and with the current group for "edit". The database
        /// is reloaded only when the dialog returns OK.
        /// </summary>
        void TreeAdd(sys_SensorGroupModel model)
        {
            FrmSensorGroup frm = new FrmSensorGroup(model);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CDBSync.Initdb("handinit");
            }
        }

        /// <summary>
        /// Called with null for "new" and with Selmodel for "edit"; the database is reloaded when
        /// the dialog returns OK.
        /// </summary>
        void EquipAdd(sys_SensorInfoModel model)
        {
            FrmSensor frm = new FrmSensor(model);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CDBSync.Initdb("handinit");
            }
        }


        /// <summary>
        /// Bound to the scene menu item, which the designer sets to hidden; the handler takes no
        /// action.
        /// </summary>
        private void SceneInfoEdit_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Opens the logic dialog for the group, owned by this form.
        /// </summary>
        void LogicAdd(sys_SensorGroupModel model)
        {
            Custum.FrmAutoOpr frm = new Custum.FrmAutoOpr();
            frm.fGroupID = model.fID;
            frm.ShowDialog(this);
        }





        /// <summary>
        /// Dispatches on the menu item's Tag. "new" requires at least one group to exist; "del" and
        /// "edit" act on Selmodel; unknown tags do nothing.
        /// </summary>
        private void SensorInfoEdit_Click(object sender, EventArgs e)
        {
            string tag = JYUtil.Util.Util.ToString((sender as DevComponents.DotNetBar.ButtonItem).Tag);
            if (tag == null)
            {
                return;
            }
            if (tag == string.Empty)
            {
                return;
            }

            switch (tag)
            {
                case "new":
                    if (CDBSync.m_SensorGroupInfo.Count <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("请先创建区域");
                        return;
                    }
                    EquipAdd(null);
                    break;
                case "del":
                    if (FrmSensor.Delete(Selmodel)) CDBSync.Initdb("handinit");
                    break;
                case "edit":
                    EquipAdd(Selmodel);
                    break;
            }

        }

        /// <summary>
        /// Dispatches group actions on the Tag. "edit", "del" and "logic" all look up groupid and
        /// return silently when it has no group.
        /// </summary>
        private void SensorGroupEdit_Click(object sender, EventArgs e)
        {
            string tag = JYUtil.Util.Util.ToString((sender as DevComponents.DotNetBar.ButtonItem).Tag);
            if (tag == null)
            {
                return;
            }
            if (tag == string.Empty)
            {
                return;
            }

            switch (tag)
            {
                case "new":
                    TreeAdd(null);
                    break;
                case "del":
                case "edit":
                    {
                        sys_SensorGroupModel model = CDBSync.FindGroupModel(groupid);
                        if (model == null)
                        { return; }
                        if (tag == "del")
                        { if (FrmSensorGroup.Delete(model)) CDBSync.Initdb("handinit"); return; }
                        TreeAdd(model);
                    }
                    break;
                case "logic":
                    {
                        sys_SensorGroupModel model = CDBSync.FindGroupModel(groupid);
                        if (model == null)
                        { return; }
                        LogicAdd(model);
                    }
                    break;
            }
        }



        /// <summary>
        /// Per-sensor operation for Selmodel. The DoOpr authority check runs first, and then the
        /// Tag is turned into the time argument.
        /// </summary>
        private void SensorOpr_Click(object sender, EventArgs e)
        {
            if (CDBSync.m_user.CheckAuthority(JYModel.AuthAuthority.DoOpr) == false)
            {
                System.Windows.Forms.MessageBox.Show("无操作权限"); return;
            }

            //设备控制 
            string tag = JYUtil.Util.Util.ToString((sender as DevComponents.DotNetBar.ButtonItem).Tag);
            if (tag == null)
            {
                return;
            }

            string ltime = "";
            switch (tag)
            {
                case "dir":
                case "open":
                case "close": break;
                // The preset tags pass fixed strings: _1 passes "5", _10 passes "10" and _100
                // passes "100".
                case "openone_1": ltime = "5"; break;
                case "openone_10": ltime = "10"; break;
                case "openone_100": ltime = "100"; break;
                // The custom value is passed as typed, without parsing or range checks.
                case "openone_0": ltime = txtOpenOneTime.Text; break;
                case "closeone_1": ltime = "5"; break;
                case "closeone_10": ltime = "10"; break;
                case "closeone_100": ltime = "100"; break;
                case "closeone_0": ltime = txtCloseOneTime.Text; break;
                // Count, on time and off time are joined with underscores, so the default values
                // give "10_10_10".
                case "cycle": ltime = txtCycleCnt.Text + "_" + txtCycleOnTime.Text + "_" + txtCycleOffTime.Text; break;
                // A tag outside the list ends the handler without calling CSensorOpr.
                default: return;
            }

            CSensorOpr.SensorOpr_Click(tag, Selmodel, ltime);
        }

        /// <summary>
        /// Same tag mapping as SensorOpr_Click, but it reads the area text boxes and applies the
        /// operation to every sensor of groupid.
        /// </summary>
        private void AreaSensorOpr_Click(object sender, EventArgs e)
        {
            if (CDBSync.m_user.CheckAuthority(JYModel.AuthAuthority.DoOpr) == false)
            {
                System.Windows.Forms.MessageBox.Show("无操作权限"); return;
            }

            //设备控制 
            string tag = JYUtil.Util.Util.ToString((sender as DevComponents.DotNetBar.ButtonItem).Tag);
            if (tag == null)
            {
                return;
            }

            string ltime = "";
            switch (tag)
            {
                case "dir":
                case "open":
                case "close": break;
                case "openone_1": ltime = "5"; break;
                case "openone_10": ltime = "10"; break;
                case "openone_100": ltime = "100"; break;
                case "openone_0": ltime = txtAreaOpenOneTime.Text; break;
                case "closeone_1": ltime = "5"; break;
                case "closeone_10": ltime = "10"; break;
                case "closeone_100": ltime = "100"; break;
                case "closeone_0": ltime = txtAreaCloseOneTime.Text; break;
                case "cycle": ltime = txtAreaCycleCnt.Text + "_" + txtAreaCycleOnTime.Text + "_" + txtAreaCycleOffTime.Text; break;
                default: return;
            }


            CSensorOpr.AreaSensorOpr_Click(tag, groupid, ltime);
        }

        private void btnTimingSet_Click(object sender, EventArgs e)
        {
            sys_SensorInfoModel model = Selmodel;
            Custum.FrmTiming frm = new Custum.FrmTiming();
            // The dialog receives the sensor ID as a string.
            frm.fSensorID = model.fID.ToString();
            frm.fName = model.fName;
            frm.ShowDialog();
        }

        private void switchBtnTiming_ValueChanged(object sender, EventArgs e)
        {
            sys_SensorInfoModel model = Selmodel;
            if (model == null)
            { return; }

            // The flag is stored on the shared model object and saved at once, so toggling the
            // switch persists immediately.
            model.fParam.basicParam.EnableTimingOpr = switchBtnTiming.Value;
            CSensorOpr.SensorInfoSaveParam(model);

        }

        private void switchBtnLogic_ValueChanged(object sender, EventArgs e)
        {
            sys_SensorInfoModel model = Selmodel;
            if (model == null)
            { return; }

            model.fParam.basicParam.EnableLogicOpr = switchBtnLogic.Value;
            CSensorOpr.SensorInfoSaveParam(model);
        }


        /// <summary>
        /// Abort ends the refresh loop, and Join waits for the thread to exit before closing
        /// continues.
        /// </summary>
        public void EventClose()
        {
            if (m_thread != null)
            {
                m_thread.Abort();
                m_thread.Join();
            }
        }

        public void InitEvent()
        {
            m_thread = new Thread(new ThreadStart(RefrushThreadStart));
            // As a background thread it does not keep the process running after the forms close.
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        private void RefrushThreadStart()
        {
            // IsAlive stays true while the thread runs, so the loop continues until EventClose
            // aborts it. Each pass sleeps 200 ms before it refreshes.
            while (m_thread.IsAlive == true)
            {
                Thread.Sleep(200);
                SensorValue_ShowEvent("");
            }
        }
    }
}
