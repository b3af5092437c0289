/*
 * Shows the selected device's digital outputs and inputs as image tiles, and sends commands that
 * drive those outputs. Show_Init reads the global selection in CDBSync and builds one tile per
 * named channel, with the channel number stored in its tag. It also fills the per-channel on and
 * off image-key arrays that Show_Value later uses when it polls CEquipServer for each channel's
 * state. Right-click menus, double-click and the area menu send commands through CClientSend to
 * the selected device's unid, but only after CheckOprRight allows it. A right-click stores the
 * channel in selIO, and a later menu click reads it from there. The list background follows a
 * static UI command event, which the constructor subscribes to and Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    public class CUIDIDO : UserControl
    {
        /// <summary>
        /// Set to "DI" when the DI menu opens. The DO branch of the right-click handler leaves it
        /// unchanged.
        /// </summary>
        private string selMode = "";
        /// <summary>
        /// iconsize is the value lblGroup_Click cycles through. selIO is the channel index of the
        /// last right-clicked tile.
        /// </summary>
        private int iconsize = 12; int selIO = 0;
        /// <summary>
        /// Subscribes this instance to the shared static UI command event. Dispose removes the same
        /// handler, so the two must stay matched or the static event keeps calling into a disposed
        /// control.
        /// </summary>
        public CUIDIDO()
        {
            InitializeComponent();
            //加载事件
            JYDelegate.SysEvent.CSysEvent.UICommondEventThread += new JYDelegate.SysEvent.CSysEvent.UICommondEventDelegate(UICommondEvent);
            // Applies the configured background colour at construction instead of waiting for the
            // first broadcast.
            this.UICommondEvent("UIBKColor", "");
        }
        /// <summary>
        /// Does the actual work on the UI thread. Only "UIBKColor" is acted on: it repaints the
        /// list background from the system colour setting. info is not read, and any other command
        /// is ignored.
        /// </summary>
        private void _UICommondEvent(string opr, string info)
        {
            switch (opr)
            {
                case "UIBKColor":
                    this.listViewExMain.BackColor = JYUtil.Sys.CSysConfig.GetSysColor(1);
                    break;
            }
        }
        //委托界面操作
        private void UICommondEvent(string opr, string info = "")
        {
            // Commands can arrive off the UI thread, so the work is marshalled with Invoke before
            // touching controls. On the UI thread it runs directly.
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so the sending thread waits until _UICommondEvent has
                // finished on the UI thread.
                this.Invoke(new EventHandler((s, e) =>
                {
                    _UICommondEvent(opr, info);
                }));
                return;
            }
            else
            {
                // When the constructor runs, no window handle exists yet, so InvokeRequired is
                // false and the constructor's call arrives here directly.
                _UICommondEvent(opr, info);
            }
        }
        private void CUIDIDO_Load(object sender, EventArgs e)
        {
            // This is the initial image list from the application's shared image set. Show_Init
            // builds it again once a device is selected.
            listViewExMain.LargeImageList = JYConfig.AppImageInfo.GetImageList(JYUtil.Sys.CSysConfig.ImageSizeW, JYUtil.Sys.CSysConfig.ImageSizeH);
            // Tile view draws each tile from LargeImageList by the item's image key, so the list
            // has to be set before tiles appear.
            listViewExMain.View = View.Tile;
        }
        private List<ListViewItem> AddDO(ListViewGroup m_group)
        {
            // Reads the globally selected model and equipment type. Show_Init has already checked
            // both for null before calling here.
            var model = JYDBSync.CDBSync.sel_InfoModel;
            var modeltype = JYDBSync.CDBSync.sel_equiptype;
            var itemlist = new List<ListViewItem>();
            // AddDO fills the DO image-key arrays as a side effect, indexed by channel.
            // ShowDODIValue reads them, so Show_Init must run before any value refresh.
            DO_ONImage = model.GetString(model.fDOOnImg, 32, "kg03.png");
            DO_OFFImage = model.GetString(model.fDOOffImg, 32, "kg03_0.png");
            // fDONum sets how many channels are scanned, so fDOName and both DO image arrays must
            // hold at least that many entries.
            for (int i = 0; i < modeltype.fDONum; i++)
            {
                // Channels with an empty name get no tile.
                if (model.fDOName[i] != "")
                {
                    // Example: with four channels and channel 1 unnamed, three tiles are made,
                    // tagged DO_0, DO_2 and DO_3, each showing its off key until the first
                    // refresh.
                    var item = new ListViewItem(model.fDOName[i], DO_OFFImage[i], m_group);
                    // The tag holds the channel index, not the item's position. Unnamed channels
                    // get no tile, so positions and channels can differ. Every handler reads the
                    // index back from this tag to pick the image and address the device.
                    item.Tag = string.Format("DO_{0}", i.ToString());
                    // A transparent tile lets the list background, set through UIBKColor, show
                    // through.
                    item.BackColor = Color.Transparent;
                    itemlist.Add(item);
                }
            }
            return itemlist;
        }
        /// <summary>
        /// Image keys per channel. They stay null until AddDO and AddDI run, and ShowDODIValue
        /// indexes them by the channel number taken from a tile's tag.
        /// </summary>
        private string[] DO_ONImage = null;
        private string[] DI_ONImage = null;
        private string[] DO_OFFImage = null;
        private string[] DI_OFFImage = null;
        private List<ListViewItem> AddDI(ListViewGroup m_group)
        {
            var model = JYDBSync.CDBSync.sel_InfoModel;
            var modeltype = JYDBSync.CDBSync.sel_equiptype;
            var itemlist = new List<ListViewItem>();
            DI_ONImage = model.GetString(model.fDIOnImg, 32, "kg15.png");
            DI_OFFImage = model.GetString(model.fDIOffImg, 32, "kg09.png");
            // Same scan as AddDO, but bounded by fDINum and using the DI name and image arrays.
            for (int i = 0; i < modeltype.fDINum; i++)
            {
                if (model.fDIName[i] != "")
                {
                    // New tiles start with the off image. Show_Value sets the real state
                    // afterwards.
                    var item = new ListViewItem(model.fDIName[i], DI_OFFImage[i], m_group);
                    // The DI_ prefix routes this tile to GetDI in ShowDODIValue and to the DI menu
                    // on right-click. Double-click ignores it.
                    item.Tag = string.Format("DI_{0}", i.ToString());
                    item.BackColor = Color.Transparent;
                    itemlist.Add(item);
                }
            }
            return itemlist;
        }
        //动态操作控件
        private void Show_Init(string opr)
        {
            // Skips the rebuild while the application is shutting down.
            if (JYDelegate.SysEvent.CSysEvent.IsClosing) return;

            // Both the selected model and the equipment type are required. Without either one, the
            // view keeps its previous contents.
            if (JYDBSync.CDBSync.sel_InfoModel == null) return;
            if (JYDBSync.CDBSync.sel_equiptype == null) return;
            // Replaces the list set in Load with a fresh one from CEquipImageList (the shared
            // image set at the configured size), so the device's image keys resolve.
            this.listViewExMain.LargeImageList = CEquipImageList.GetImageList(JYDBSync.CDBSync.sel_InfoModel.fID, JYUtil.Sys.CSysConfig.ImageSizeW, JYUtil.Sys.CSysConfig.ImageSizeH);

            this.listViewExMain.View = View.Tile;
            // The dictionary only gathers the two groups so they can be added to the list as one
            // array.
            var m_groups = new Dictionary<string, ListViewGroup>();
            // All items are built before the list is cleared, so the control is emptied and
            // refilled in one step.
            var m_itemlist = new List<ListViewItem>();
            // Group headers are fixed text. DO tiles come first in the item list because AddDO
            // runs before AddDI.
            var m_group_DO = new ListViewGroup("DO控制操作", HorizontalAlignment.Left);
            var m_group_DI = new ListViewGroup("DI控制操作", HorizontalAlignment.Left);
            m_groups.Add("DO", m_group_DO);
            m_groups.Add("DI", m_group_DI);
            m_itemlist.AddRange(AddDO(m_group_DO));
            m_itemlist.AddRange(AddDI(m_group_DI));

            // The corner label shows the selected model's name. Clicking the same label cycles the
            // icon size.
            this.lblGroup.Text = JYDBSync.CDBSync.sel_InfoModel.fName;
            this.listViewExMain.Groups.Clear();
            this.listViewExMain.Items.Clear();
            // Groups are added before the items that point to them, so each tile shows under its
            // header.
            this.listViewExMain.Groups.AddRange(m_groups.Values.ToArray());
            this.listViewExMain.Items.AddRange(m_itemlist.ToArray());
        }

        /// <summary>
        /// Sets one tile's image from the live channel state of the device identified by unid.
        /// Example: tag "DI_2" splits into ["DI","2"], giving index 2. If GetDI(unid, 2) returns
        /// true, the tile gets DI_ONImage[2]; otherwise it gets DI_OFFImage[2].
        /// </summary>
        public void ShowDODIValue(ListViewItem item, string unid)
        {
            // The tag must be "DO_n" or "DI_n". Anything that doesn't split into exactly two parts
            // is left untouched. An index that fails to parse falls back to the 0 passed in here.
            var keys = item.Tag.ToString().Split('_');
            if (keys.Length != 2) return;
            var index = JYUtil.Util.Util.ToInt16(keys[1], 0);
            bool bval = false;
            // Only DO and DI prefixes change the image. Any other prefix leaves the item as it is.
            if (keys[0] == "DO")
            {
                // If the index is above fDONum, the method returns before any device read or image
                // change.
                if (index > JYDBSync.CDBSync.sel_equiptype.fDONum) return;
                bval = EquipServer.CEquipServer.GetDO(unid, index);
                if (bval)
                    item.ImageKey = this.DO_ONImage[index];
                else
                    item.ImageKey = this.DO_OFFImage[index];

            }
            else if (keys[0] == "DI")
            {
                if (index > JYDBSync.CDBSync.sel_equiptype.fDINum) return;
                bval = EquipServer.CEquipServer.GetDI(unid, index);
                if (bval)
                    item.ImageKey = this.DI_ONImage[index];
                else
                    item.ImageKey = this.DI_OFFImage[index];
            }
        }
        /// <summary>
        /// Refreshes only the images of tiles already in the list and never adds or removes tiles.
        /// After a device change, Show_Init must run first.
        /// </summary>
        public void Show_Value(string opr)
        {
            // These guards mirror Show_Init, because ShowValue can be called on its own.
            if (JYDelegate.SysEvent.CSysEvent.IsClosing) return;
            if (JYDBSync.CDBSync.sel_InfoModel == null) return;
            if (JYDBSync.CDBSync.sel_equiptype == null) return;
            try
            {
                // The try wraps the whole loop. An exception ends the pass, later tiles keep their
                // last image, and nothing is reported.
                foreach (ListViewItem item in listViewExMain.Items)
                {
                    // Every tile is read from the currently selected device's unid, so the tiles
                    // must belong to that device's model.
                    ShowDODIValue(item, JYDBSync.CDBSync.sel_equip_unid);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Double-clicking a DO tile toggles that output on the selected device. DI tiles have no
        /// double-click action.
        /// </summary>
        private void listViewExMain_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.listViewExMain.SelectedItems == null) return;
                if (this.listViewExMain.SelectedItems.Count == 0) return;
                // MultiSelect is off in the designer, so at most one item is selected and index 0
                // is the double-clicked tile.
                var item = this.listViewExMain.SelectedItems[0];
                if (item != null)
                {
                    var keys = item.Tag.ToString().Split('_');
                    if (keys.Length != 2) return;
                    var index = JYUtil.Util.Util.ToInt16(keys[1], 0);
                    var unid = JYDBSync.CDBSync.sel_equip_unid;
                    // Only DO tiles act. DI tiles return without a permission check or a message.
                    if (keys[0] == "DO")
                    {
                        if (!CheckOprRight())
                            return;
                        // Sends a toggle for the channel number from the tag, addressed to the
                        // selected device. The tile image changes only on a later Show_Value.
                        EquipServer.CClientSend.DO_Dir(unid, index);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the send path is shown to the user in a message box.
                MessageBox.Show(ex.Message);
            }
        }

        private void listViewExMain_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Popup takes screen coordinates, so the cursor position is used. The hit test
                // below uses the mouse event's client coordinates.
                System.Drawing.Point p = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                // Only a plain right-click opens a menu. If a modifier key is held, nothing
                // happens.
                if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None)
                {
                    var item = this.listViewExMain.GetItemAt(e.X, e.Y);
                    if (item != null)
                    {
                        var keys = item.Tag.ToString().Split('_');
                        if (keys.Length != 2) return;
                        var index = JYUtil.Util.Util.ToInt16(keys[1], 0);

                        // DO and DI tiles open different menus. Any other prefix opens nothing.
                        if (keys[0] == "DO")
                        {
                            if (index > JYDBSync.CDBSync.sel_equiptype.fDONum) return;
                            this.btnMenuDO.Popup(p);
                            // The channel index is remembered so SensorOpr_Click, which runs later
                            // when a menu entry is picked, knows which output to drive.
                            selIO = index;
                        }
                        else if (keys[0] == "DI")
                        {
                            // The DI menu holds only a header label, so picking from it sends no
                            // command. selIO is still overwritten.
                            if (index > JYDBSync.CDBSync.sel_equiptype.fDINum) return;
                            this.btnMenuDI.Popup(p);
                            selMode = "DI";
                            selIO = index;
                        }
                    }
                    else
                    {
                        // A right-click on empty space opens the area menu, which acts on all
                        // outputs of the device.
                        this.btnMenuArea.Popup(p);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of propagating out of the mouse
                // handler.
                MessageBox.Show(ex.Message);
            }
        }


        private void lblGroup_Click(object sender, EventArgs e)
        {
            // Each click grows the icon size by half with integer division and wraps past 256.
            // Starting from 12 it runs 12, 18, 27, 40, 60, 90, 135, 202, then 303 wraps to 8, and
            // 8 leads back to 12. The counter starts at 12 each time the control is created,
            // whatever size was stored before.
            if (JYDBSync.CDBSync.sel_InfoModel == null) return;//未选设备：无图标可缩放
            iconsize += iconsize / 2;
            if (iconsize > 256) iconsize = 8;

            // Width and height get the same value, so icons stay square.
            JYUtil.Sys.CSysConfig.ImageSizeW = iconsize;
            JYUtil.Sys.CSysConfig.ImageSizeH = iconsize;
            // The new size is written to the shared system config, so it persists and also affects
            // other views that read ImageSizeW and ImageSizeH.
            JYUtil.Sys.CSysConfig.Config_SystemParam_Write();
            // Rebuilds the image list at the new size from the selected model's image set, using
            // the values just written.
            this.listViewExMain.LargeImageList = CEquipImageList.GetImageList(JYDBSync.CDBSync.sel_InfoModel.fID, JYUtil.Sys.CSysConfig.ImageSizeW, JYUtil.Sys.CSysConfig.ImageSizeH);

            this.listViewExMain.View = View.Tile;
            // Invalidate forces a repaint, so existing tiles redraw against the new image list.
            listViewExMain.Invalidate();
        }
        /// <summary>
        /// Opens the logic dialog modally with this control as owner. The call blocks until the
        /// dialog closes.
        /// </summary>
        private void LogicAdd(JYModel.Sensor.sys_SensorGroupModel model)
        {
            var frm = new QuaviTix.Custum.FrmAutoLogic();
            frm.ShowDialog(this);

        }
        #region 菜单
        //按钮点击操作
        private void SensorInfoEdit_Click(object sender, EventArgs e)
        {
            // The menu tag is the command key. A null or empty tag returns before the switch.
            var menuList = (sender as DevComponents.DotNetBar.ButtonItem);
            var tagopr = JYUtil.Util.Util.ToString(menuList.Tag);
            if (tagopr == null) return;
            if (tagopr == string.Empty) return;
            switch (tagopr)
            {
                case "new"://新增
                    break;
                case "del":
                    break;
                case "edit":
                    break;
                default:
                    break;
            }
        }
        private void SensorGroupEdit_Click(object sender, EventArgs e)
        {
            // Uses the same tag dispatch as SensorInfoEdit_Click, with logic as an extra
            // recognised tag.
            var menuList = (sender as DevComponents.DotNetBar.ButtonItem);
            var tagopr = JYUtil.Util.Util.ToString(menuList.Tag);
            if (tagopr == null) return;
            if (tagopr == string.Empty) return;
            switch (tagopr)
            {
                case "new"://新增
                    break;
                case "del":
                    break;
                case "edit":
                    break;
                case "logic":
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// 所选设备的操作权限。Either right is enough. Only when both are zero is the operation refused.
        /// </summary>
        private bool CheckOprRight()
        {
            var right = JYDBSync.CDBSync.sel_UserAuthority;
            // A null authority is treated like both rights being zero. The message is shown and
            // false is returned, so callers only need to return.
            if (right == null || (right.fOpr + right.fDelete) == 0)
            {
                MessageBox.Show("无操作权限");
                return false;
            }
            return true;
        }
        //传感器操作
        private void SensorOpr_Click(object sender, EventArgs e)
        {
            // The tag chooses the command. The target channel is selIO from the last right-click
            // on a tile, not anything stored on the menu item.
            var menuList = (sender as DevComponents.DotNetBar.ButtonItem);
            var tagopr = JYUtil.Util.Util.ToString(menuList.Tag);
            if (tagopr == null) return;
            // The permission check comes before the tag is matched, so a refused user sees the
            // message even for a tag the switch would ignore.
            if (!CheckOprRight())
                return;
            var unid = JYDBSync.CDBSync.sel_equip_unid;
            // Copied once, so every branch sends to the same channel.
            var ioindex = selIO;
            switch (tagopr)
            {
                case "dir":
                    EquipServer.CClientSend.DO_Dir(unid, ioindex);
                    break;
                // open and close set a single channel to a fixed state, whereas dir flips it from
                // whatever it is now.
                case "open":
                    EquipServer.CClientSend.DO_Open(unid, ioindex);
                    break;
                case "close":
                    EquipServer.CClientSend.DO_Close(unid, ioindex);
                    break;

                // The preset values are in tenths of a second, matching the menu texts: 1, 10 and
                // 100 give 0.1 s, 1 s and 10 s.
                case "openone_1":
                    EquipServer.CClientSend.DO_OPENONE(unid, ioindex, 1);
                    break;
                case "openone_10":
                    EquipServer.CClientSend.DO_OPENONE(unid, ioindex, 10);
                    break;
                case "openone_100":
                    EquipServer.CClientSend.DO_OPENONE(unid, ioindex, 100);
                    break;
                case "openone_0":
                    // Custom time comes from the text box, also in tenths of a second. Text that
                    // isn't a number sends 0.
                    EquipServer.CClientSend.DO_OPENONE(unid, ioindex, JYUtil.Util.Util.ToInt32(txtOpenOneTime.Text, 0));
                    break;

                // closeone mirrors openone: same presets in tenths of a second, and the custom
                // time comes from its own text box.
                case "closeone_1":
                    EquipServer.CClientSend.DO_CLOSEONE(unid, ioindex, 1);
                    break;
                case "closeone_10":
                    EquipServer.CClientSend.DO_CLOSEONE(unid, ioindex, 10);
                    break;
                case "closeone_100":
                    EquipServer.CClientSend.DO_CLOSEONE(unid, ioindex, 100);
                    break;
                case "closeone_0":
                    EquipServer.CClientSend.DO_CLOSEONE(unid, ioindex, JYUtil.Util.Util.ToInt32(txtCloseOneTime.Text, 0));
                    break;
                case "cycle":
                    // The arguments are cycle count, closed time and open time, each read from its
                    // text box. Unparsable text sends 0.
                    EquipServer.CClientSend.DO_OPRMORE(unid, ioindex, JYUtil.Util.Util.ToInt32(this.txtCycleCnt.Text, 0), JYUtil.Util.Util.ToInt32(this.txtCycleOnTime.Text, 0), JYUtil.Util.Util.ToInt32(this.txtCycleOffTime.Text, 0));
                    break;
                default:
                    // An unknown or empty tag returns here, so the confirmation sound plays only
                    // after a command was sent.
                    return;
            }
            // Plays only after one of the send calls above.
            JYUtil.Helper.CSoundHelper.SysSound("操作");
        }

        /// <summary>
        /// Applies a command to every DO channel of the selected device. Toggle loops per channel,
        /// and open and close use single device-wide calls. The timed commands pack their
        /// parameters into addinfo for the shared loop below.
        /// </summary>
        private void AreaSensorOpr_Click(object sender, EventArgs e)
        {
            var menuList = (sender as DevComponents.DotNetBar.ButtonItem);
            var tagopr = JYUtil.Util.Util.ToString(menuList.Tag);
            if (tagopr == null) return;
            if (tagopr == "") return;
            if (!CheckOprRight())
                return;
            var addinfo = "";
            var unid = JYDBSync.CDBSync.sel_equip_unid;

            switch (tagopr)
            {
                // 全部反转：逐个DO通道按当前状态取反
                case "dir":
                    // Loops over channel numbers 0 to fDONum-1. Channels with empty names, which
                    // have no tile, are included.
                    for (int io = 0; io < JYDBSync.CDBSync.sel_equiptype.fDONum; io++)
                        EquipServer.CClientSend.DO_Dir(unid, io);
                    break;
                case "open":
                    // A single call covers every output, with nothing sent per channel.
                    EquipServer.CClientSend.DO_AOPEN(unid);
                    break;
                case "close":
                    EquipServer.CClientSend.DO_ACLOSE(unid);
                    break;

                case "openone_1":
                    addinfo = "1";
                    break;
                case "openone_10":
                    addinfo = "10";
                    break;
                case "openone_100":
                    addinfo = "100";
                    break;
                case "openone_0":
                    // The custom text is passed on as it is and converted to a number only in the
                    // loop below. There, text that isn't a number becomes 0.
                    addinfo = txtAreaOpenOneTime.Text;
                    break;

                case "closeone_1":
                    addinfo = "1";
                    break;
                case "closeone_10":
                    addinfo = "10";
                    break;
                case "closeone_100":
                    addinfo = "100";
                    break;
                case "closeone_0":
                    addinfo = txtAreaCloseOneTime.Text;
                    break;
                case "cycle":
                    // Packs count, closed time and open time with underscores. With the default
                    // boxes this gives "10_10_10", which splits back into three parts.
                    addinfo = this.txtAreaCycleCnt.Text + "_" + this.txtAreaCycleOnTime.Text + "_" + this.txtAreaCycleOffTime.Text;
                    break;
                default:
                    return;
            }
            // 闪闭/闪断/闪烁：逐个DO通道发送
            var param = addinfo.Split('_');
            // dir, open and close leave addinfo empty, so this loop runs zero times for them. An
            // empty custom time box does the same, and nothing is sent. Example: openone_10 on a
            // device with fDONum 4 sends DO_OPENONE for channels 0 to 3 with time 10.
            for (int io = 0; addinfo != "" && io < JYDBSync.CDBSync.sel_equiptype.fDONum; io++)
            {
                // Only the openone and closeone tags use param[0]. A cycle tag sends only when the
                // split gives exactly three parts.
                if (tagopr.StartsWith("openone"))
                    EquipServer.CClientSend.DO_OPENONE(unid, io, JYUtil.Util.Util.ToInt32(param[0], 0));
                else if (tagopr.StartsWith("closeone"))
                    EquipServer.CClientSend.DO_CLOSEONE(unid, io, JYUtil.Util.Util.ToInt32(param[0], 0));
                else if (param.Length == 3)
                    EquipServer.CClientSend.DO_OPRMORE(unid, io, JYUtil.Util.Util.ToInt32(param[0], 0), JYUtil.Util.Util.ToInt32(param[1], 0), JYUtil.Util.Util.ToInt32(param[2], 0));
            }
            // The sound plays after every recognised tag, including cases where the loop sent
            // nothing.
            JYUtil.Helper.CSoundHelper.SysSound("操作");
        }
        #endregion
        public void ShowInit()
        {
            // The order matters. Show_Init rebuilds the items and loads the image-key arrays that
            // Show_Value then uses to set the on or off image.
            Show_Init("");
            Show_Value("");
        }
        /// <summary>
        /// Refresh-only entry point, for when the device and its tiles are unchanged and only
        /// channel states need updating.
        /// </summary>
        public void ShowValue()
        {
            Show_Value("");
        }

        //更多操作
        private void btnItemOther_Click(object sender, EventArgs e)
        {
            // The tag picks the action: image opens the picker, timing opens the timing dialog
            // modally, and logic goes through LogicAdd. Other tags fall through the switch with no
            // action.
            var menuList = sender as DevComponents.DotNetBar.ButtonItem;
            switch (menuList.Tag.ToString())
            {
                case "image":
                    var frm = new FrmSelImage();
                    // The selector opens non-modally with the image list currently shown in this
                    // view.
                    frm.Init(listViewExMain.LargeImageList, "");
                    frm.Show();
                    break;
                case "timing":
                    new QuaviTix.Custum.FrmAutoTiming().ShowDialog(this);
                    break;
                case "logic":
                    LogicAdd(null);
                    break;
            }
        }

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Unsubscribes from the static event first, whatever the disposing flag, so a disposed
        /// control no longer receives broadcasts. It then releases designer components and the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            JYDelegate.SysEvent.CSysEvent.UICommondEventThread -= UICommondEvent;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the list, the size label and the context menus. The Tag strings set here are the
        /// command keys the click handlers switch on, so renaming a tag here means renaming the
        /// matching case there. Area items route to AreaSensorOpr_Click or btnItemOther_Click, and
        /// DO items route to SensorOpr_Click. The DI and AI menus contain only a header label.
        /// Every time text box starts at 10, which is one second in tenths.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewExMain = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.lblGroup = new DevComponents.DotNetBar.LabelX();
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
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuDO = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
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
            this.btnMenuDI = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.btnMenuAI = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewExMain
            // 
            this.listViewExMain.AutoArrange = false;
            this.listViewExMain.BackColor = System.Drawing.Color.Azure;
            this.listViewExMain.Border.Class = "ListViewBorder";
            this.listViewExMain.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewExMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewExMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewExMain.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewExMain.ForeColor = System.Drawing.Color.Black;
            this.listViewExMain.Location = new System.Drawing.Point(0, 0);
            this.listViewExMain.MultiSelect = false;
            this.listViewExMain.Name = "listViewExMain";
            this.listViewExMain.Size = new System.Drawing.Size(422, 178);
            this.listViewExMain.TabIndex = 1;
            this.listViewExMain.UseCompatibleStateImageBehavior = false;
            this.listViewExMain.DoubleClick += new System.EventHandler(this.listViewExMain_DoubleClick);
            this.listViewExMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewExMain_MouseUp);
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblGroup.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblGroup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGroup.Font = new System.Drawing.Font("仿宋", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGroup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblGroup.Location = new System.Drawing.Point(14, 145);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.SingleLineColor = System.Drawing.Color.Maroon;
            this.lblGroup.Size = new System.Drawing.Size(31, 18);
            this.lblGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblGroup.TabIndex = 3;
            this.lblGroup.Text = "区域";
            this.lblGroup.Click += new System.EventHandler(this.lblGroup_Click);
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMenuArea,
            this.btnMenuDO,
            this.btnMenuDI,
            this.btnMenuAI});
            this.contextMenuBar1.Location = new System.Drawing.Point(25, 27);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(368, 26);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 4;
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
            this.labelItem2,
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem6});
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
            this.labelItem2.Text = "逻辑控制";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Tag = "timing";
            this.buttonItem1.Text = "定时控制";
            this.buttonItem1.Click += new System.EventHandler(this.btnItemOther_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Tag = "logic";
            this.buttonItem2.Text = "逻辑控制";
            this.buttonItem2.Click += new System.EventHandler(this.btnItemOther_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Tag = "image";
            this.buttonItem6.Text = "图库";
            this.buttonItem6.Click += new System.EventHandler(this.btnItemOther_Click);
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
            this.labelItem3,
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem9});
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
            // btnMenuDI
            // 
            this.btnMenuDI.AutoExpandOnClick = true;
            this.btnMenuDI.Name = "btnMenuDI";
            this.btnMenuDI.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8});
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
            // btnMenuAI
            // 
            this.btnMenuAI.AutoExpandOnClick = true;
            this.btnMenuAI.Name = "btnMenuAI";
            this.btnMenuAI.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5});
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
            // CUIDIDO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.listViewExMain);
            this.Name = "CUIDIDO";
            this.Size = new System.Drawing.Size(422, 178);
            this.Load += new System.EventHandler(this.CUIDIDO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The single tile list that Show_Init fills, Show_Value refreshes and every mouse handler
        /// reads.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx listViewExMain;
        private DevComponents.DotNetBar.LabelX lblGroup;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        /// <summary>
        /// Opened on a right-click over empty space. Its items act on all outputs of the selected
        /// device.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnMenuArea;
        private DevComponents.DotNetBar.LabelItem labelItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.LabelItem labelItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        /// <summary>
        /// Menu text boxes are read as raw text at click time and converted in the handlers, where
        /// a non-number becomes 0.
        /// </summary>
        private DevComponents.DotNetBar.TextBoxItem txtAreaOpenOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCloseOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleCnt;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleOnTime;
        private DevComponents.DotNetBar.TextBoxItem txtAreaCycleOffTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem35;
        /// <summary>
        /// Opened on a right-click over a DO tile. Its items act on the channel held in selIO.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnMenuDO;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem38;
        private DevComponents.DotNetBar.TextBoxItem txtOpenOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem54;
        private DevComponents.DotNetBar.TextBoxItem txtCloseOneTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.TextBoxItem txtCycleCnt;
        private DevComponents.DotNetBar.TextBoxItem txtCycleOnTime;
        private DevComponents.DotNetBar.TextBoxItem txtCycleOffTime;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        /// <summary>
        /// Opened on a right-click over a DI tile. It holds only a header label.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnMenuDI;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        /// <summary>
        /// Contains only a header label.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnMenuAI;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
    }
}
