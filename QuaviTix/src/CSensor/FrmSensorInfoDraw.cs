/*
 * Draws the sensors of one group as widgets on a panel, with right-click menus to operate outputs
 * or edit the layout, and refreshes their values in the background. Load subscribes the form to
 * the CSensorEvent events and Shown starts a 300 ms refresh thread before the first build.
 * SensorInfo_ShowInfo reloads every sensor, keeps those of groupid, creates a widget for each
 * through CreateUserControl and swaps them into panelExMain. Widget mouse handlers store the
 * clicked sensor in Selmodel, and the menu handlers act on it. IsEdit switches
 * ControlMoverOrResizer between drag mode and disabled, and SaveSensorEdit writes the dragged
 * positions back before any rebuild, group switch or close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JYModel;
using QuaviTix.CShowControl;
using JYDAL;
using System.Threading;
using JYUtil.Util;
using JYModel.Sensor;
using JYConfig.Sensro;
using JYDBSync;
using JYDelegate;
using JYAPIModel.msgAPI;
using JYDelegate.SysEvent;
using QuaviTix.Custum;
namespace QuaviTix.CSensor
{
    public partial class FrmSensorInfoDraw : OfficeForm
    {
        public FrmSensorInfoDraw()
        {
            InitializeComponent();
            // 编辑模式的区域菜单：按样式添加设备、设置区域背景图（AddSensorThread）
            foreach (string mode in new[] { "DO1", "DO2", "DO3", "DI1", "DI2", "AI1", "AI2", "AI3", "AI4", "Other1" })
            {
                // "Other1" is labelled as a background-image entry rather than an add entry. Its
                // Tag keeps the raw mode string, so the whole menu speaks the same vocabulary that
                // SensorInfo_AddSensor parses.
                ButtonItem item = new ButtonItem { Text = mode == "Other1" ? "背景图片" : "添加" + mode, Tag = mode };
                // The item raises the shared event instead of calling SensorInfo_AddSensor
                // directly, so it reaches whichever form has subscribed in its Load handler. If
                // nothing has subscribed yet, the null-conditional call does nothing.
                item.Click += (s, e) => CSensorEvent.AddSensorThread?.Invoke(mode);
                btnMenuAreaEdit.SubItems.Add(item);
            }
        }

        #region 变量
        /// <summary>
        /// This is the group being displayed. A value of 0 or below means none has been chosen yet,
        /// and SensorInfo_ShowInfo then adopts the group of the first sensor it reads.
        /// </summary>
        public int groupid;
        /// <summary>
        /// This is the background refresh thread. InitEvent creates it and EventClose stops it.
        /// </summary>
        private Thread m_thread;
        /// <summary>
        /// This holds the placement of the last widget built. CreateUserControl cascades unplaced
        /// widgets from it.
        /// </summary>
        CEquipBasicParam prevbasicparam = new CEquipBasicParam();
        /// <summary>
        /// The sensor most recently right-clicked or double-clicked. It starts as a blank model
        /// with id 0, so menu handlers have a non-null target before any click.
        /// </summary>
        sys_SensorInfoModel Selmodel =new sys_SensorInfoModel(0);
        /// <summary>
        /// True while widgets can be dragged and resized. It also decides which context menus pop
        /// up.
        /// </summary>
        public bool IsEdit;
        #endregion


        #region 界面管理
       

        private void FrmSensorInfoDraw_Load(object sender, EventArgs e)
        {
            // These three subscriptions let other screens redraw this view, switch its group, or
            // start adding a sensor. The FormClosing handler removes each of them again.
            CSensorEvent.SensorInfoShowThread += new CSensorEvent.SensorInfoShowDelegate(SensorInfo_ShowEvent);
            CSensorEvent.SensorGroupSelThread += new CSensorEvent.SensorGroupSelDelegate(SensorInfo_ShowGroupID);
            CSensorEvent.AddSensorThread += new CSensorEvent.AddSensorDelegate(SensorInfo_AddSensorEvent);
            

        }

        private void FrmSensorInfoDraw_Shown(object sender, EventArgs e)
        {
            // The refresh thread is started before the first build. Its first tick only runs after
            // a 300 ms sleep, and each of its calls is marshalled onto the UI thread, so it cannot
            // run in the middle of the build.
            InitEvent();
            SensorInfo_ShowEvent("hand");
        }

        private void FrmSensorInfoDraw_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a freshly created delegate works because delegate equality compares target
            // and method. This unhooks the same handlers that Load added.
            CSensorEvent.SensorInfoShowThread -=new CSensorEvent.SensorInfoShowDelegate(SensorInfo_ShowEvent);
            CSensorEvent.SensorGroupSelThread -= new CSensorEvent.SensorGroupSelDelegate(SensorInfo_ShowGroupID);
            CSensorEvent.AddSensorThread -= new CSensorEvent.AddSensorDelegate(SensorInfo_AddSensorEvent);
            // 编辑模式下关闭视图（如在树里选了设备）：同样保存拖动的位置并退出编辑模式
            if (IsEdit)
            {
                SaveSensorEdit();
                IsEdit = false;
                ControlMoverOrResizer.WorkType = ControlMoverOrResizer.MoveOrResize.Disable;
                CSysEvent.UICommondEventThread?.Invoke("EditSensor", "Disable");
            }

            // The refresh thread is stopped last, after the edit state has been saved and the
            // other screens have been told about it.
            EventClose();
        }

       

        public UserControl CreateUserControl(sys_SensorInfoModel model)
        {
            UserControl control = new UserControl();
            // An empty or null showMode is filled in from the sensor kind and written back into
            // the model. Mode 0 gets DO1, mode 1 gets DI1, and every other mode gets AI1.
            if (model.fParam.basicParam.showMode == ""||model.fParam.basicParam.showMode==null)
            {
                if (model.fSensorMode == 0)
                {
                    model.fParam.basicParam.showMode = "DO1";
                }
                else if (model.fSensorMode == 1)
                {
                    model.fParam.basicParam.showMode = "DI1";
                }
                else
                {
                    model.fParam.basicParam.showMode = "AI1";
                }
            }
            // DO4 and DI4 reuse CDO1, and DI3 reuses CDO3. The Other modes and any unknown mode
            // return null, so no widget is produced for them.
            switch (model.fParam.basicParam.showMode)
            {
                case "DO1": control = new CShowControl.CDO1(); break;
                case "DO2": control = new CShowControl.CDO2(); break;
                case "DO3": control = new CShowControl.CDO3(); break;
                case "DO4": control = new CShowControl.CDO1(); break;
                case "DI1": control = new CShowControl.CDI1(); break;
                case "DI2": control = new CShowControl.CDI2(); break;
                case "DI3": control = new CShowControl.CDO3(); break;
                case "DI4": control = new CShowControl.CDO1(); break;
                case "AI1": control = new CShowControl.CAI1(); break;
                case "AI2": control = new CShowControl.CAI2(); break;
                case "AI3": control = new CShowControl.CAI3(); break;
                case "AI4": control = new CShowControl.CAI4(); break;
                case "Other1": control = new CShowControl.CDO1(); return null;
                case "Other2": control = new CShowControl.CDO1(); return null;
                case "Other3": control = new CShowControl.CDO1(); return null;
                case "Other4":control = new CShowControl.CDO1(); return null;
                default:
                    return null;
            }

            // The Tag carries the sensor model. Every other method finds the model through that
            // Tag, and controls without such a Tag are skipped.
            control.Name = model.fParam.basicParam.showMode;
            control.Tag = new CSensorOprInfo(model);
            control.MouseUp += new MouseEventHandler(UserControl_MouseUp);
            control.DoubleClick += new EventHandler(UserControl_DoubleClick);
            CEquipBasicParam tempParam = model.fParam.basicParam;
            // A saved size is applied only when both width and height are non-zero. Otherwise the
            // widget keeps its own designed size.
            if (tempParam.width != 0 && tempParam.height != 0)
            {
                control.Width = tempParam.width;
                control.Height = tempParam.height;
            }
            // When a saved x or y is 0 the widget counts as unplaced and is cascaded from the
            // previous widget, on its row. For example, a previous x of 40 gives x = 50. If x passes
            // the form width it wraps to 0 and y moves down 10, and a y past the form height resets
            // to 0.
            if (tempParam.x == 0 || tempParam.y == 0)
            {

                tempParam.x = prevbasicparam.x + 10;
                tempParam.y = prevbasicparam.y;
                if (tempParam.x > this.Width)
                {
                    tempParam.x = 0;
                    tempParam.y = tempParam.y + 10;
                }
                if (tempParam.y > this.Height)
                {
                    tempParam.y = 0;
                }


            }
            // Even after cascading, a coordinate beyond the form's current size is pulled back to
            // 30 pixels inside it. For example, with a form width of 529, a saved x of 600 is
            // drawn at x = 499. The clamped value is used only for drawing and is not stored.
            control.Location = new Point(tempParam.x > this.Width ? this.Width - 30 : tempParam.x, tempParam.y > this.Height ? this.Height - 30 : tempParam.y);
            // The next auto-placed widget is offset from this one. SensorInfo_ShowInfo resets the
            // field before each rebuild.
            prevbasicparam = tempParam;
            return control;
        }

        /// <summary>
        /// Double-clicking acts only on DO sensors. The other modes only update Selmodel.
        /// </summary>
        private void UserControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                UserControl sensvalue = sender as UserControl;
                CSensorOprInfo nodetag = sensvalue.Tag as CSensorOprInfo;
                if (nodetag == null)
                {
                    return;
                }
                sys_SensorInfoModel model = nodetag.m_model;
                if (model == null)
                {
                    return;
                }
                Selmodel = model;
                switch (model.fSensorMode)
                {
                    case 0:////DO

                        // DicEquipConfig is keyed by the sensor id as a string. It holds the last
                        // operation type and argument, and a double-click repeats them. A sensor
                        // with no entry is sent "DIR" with an empty argument.
                        if (CCommon.DicEquipConfig.ContainsKey(model.fID.ToString()))
                        {
                            CLastoprModel lastmodel = CCommon.DicEquipConfig[model.fID.ToString()];
                            CSensorOpr.EquipOprDO(model, lastmodel.OprType, lastmodel.OprInfo);
                        }
                        else
                        {
                            CSensorOpr.EquipOprDO(model, "DIR", "");
                        }
                        break;
                    case 1:////DI

                        break;
                    case 2:////AI

                        break;
                    case 3:                        
                        break;
                    case 4:                        
                        break;
                    case 5:                   
                        break;

                }
            }
            catch (Exception ex)
            {
                // Any failure from the operation is shown to the user instead of escaping the
                // event handler.
                MessageBox.Show(ex.Message);
            }
        }

        private void UserControl_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a right-button release opens a menu. Left clicks are left to
                // ControlMoverOrResizer for dragging.
                if (e.Button != System.Windows.Forms.MouseButtons.Right)
                {
                    return;
                }
                UserControl sensvalue = sender as UserControl;
                CSensorOprInfo nodetag = sensvalue.Tag as CSensorOprInfo;
                if (nodetag == null)
                {
                    return;
                }
                sys_SensorInfoModel model = nodetag.m_model;
                if (model == null)
                {
                    return;
                }
                Selmodel = model;
                // Cursor.Position is in screen coordinates, which is what the popup placement
                // takes, so the mouse event's local coordinates are not used.
                Point p = new Point(Cursor.Position.X, Cursor.Position.Y);
                if (IsEdit)
                {
                    // In edit mode, DO sensors (mode 0) pop up btnMenuAISensorEdit and all other
                    // modes pop up btnMenuSensorEdit. The normal operation menus are never shown
                    // while editing.
                    if (model.fSensorMode == 0)
                    {
                        btnMenuAISensorEdit.Popup(p);
                    }
                    else
                    {
                        btnMenuSensorEdit.Popup(p);
                    }

                    return;
                }
                switch (model.fSensorMode)
                {
                    case 0:////DO
                        btnMenuDO.Popup(p);
                        // The switches are loaded with this sensor's saved flags after the popup
                        // is opened. Selmodel was already set to this model, so any ValueChanged
                        // handling acts on the same sensor.
                        switchBtnLogic.Value = model.fParam.basicParam.EnableLogicOpr;
                        switchBtnTiming.Value = model.fParam.basicParam.EnableTimingOpr;
                        break;
                    case 1:////DI
                        btnMenuDI.Popup(p);
                        break;
                    // AI, mode 3 to 5 and unknown modes all share btnMenuAI.
                    case 2:////AI
                        btnMenuAI.Popup(p);
                        break;
                    case 3:
                        btnMenuAI.Popup(p);
                        break;
                    case 4:
                        btnMenuAI.Popup(p);
                        break;
                    case 5:
                    default:
                        btnMenuAI.Popup(p);
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        
        private void panelExMain_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                Point p = new Point(Cursor.Position.X, Cursor.Position.Y);
                // A right-click holding Ctrl, Shift or Alt is ignored on the background.
                if (e.Button != System.Windows.Forms.MouseButtons.Right|| Control.ModifierKeys != Keys.None )
                {
                    return;
                }
                // The background menu offers group-wide operations in run mode, and add and
                // background-image entries in edit mode.
                if (!IsEdit)
                {
                    btnMenuArea.Popup(p);
                }
                else
                {
                    btnMenuAreaEdit.Popup(p);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        
        #endregion

        #region 数据显示
        public void SensorInfo_ShowInfo(string opr)
        {
            try
            {
                // Nothing is rebuilt once the application has begun closing.
                if (CSysEvent.IsClosing)
                {
                    return;
                }
                if (IsEdit)
                {
                    // Positions are saved before the database read below. Otherwise the rebuild
                    // would reload stale coordinates and undo any dragging done in edit mode.
                    SaveSensorEdit();
                }
                // All sensors are read on every rebuild and then filtered by group in memory. A
                // null result leaves the current widgets untouched.
                List<sys_SensorInfoModel> listsensor = new sys_SensorInfoServices().GetModels(null);
                if (listsensor == null)
                {
                    return;
                }
                List<Control> UCList = new List<Control>();
                prevbasicparam = new CEquipBasicParam();//未定位的控件每次重建都从左上角排起
                foreach (sys_SensorInfoModel model in listsensor)
                {
                    // The first sensor's group becomes the current group when none is set. Sensors
                    // of that group are then kept and all others are skipped.
                    if (groupid <= 0)
                    {
                        groupid = model.fGroupID;
                    }
                    if (model.fGroupID != groupid)
                    {
                        continue;
                    }
                    UCList.Add(CreateUserControl(model));
                }
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // The old controls are copied out before Clear, because disposing them while
                // walking the live collection would change it during the loop.
                Control[] oldcontrols = new Control[panelExMain.Controls.Count];
                panelExMain.Controls.CopyTo(oldcontrols, 0);
                panelExMain.Controls.Clear();
                foreach (Control old in oldcontrols)
                {
                    old.Dispose();//移除的控件随即释放
                }
                panelExMain.Controls.AddRange(UCList.ToArray());
                foreach (Control contr in panelExMain.Controls)
                {
                    if (contr.Tag != null)
                    {
                        // Only widgets that carry a Tag are registered for dragging. WorkType then
                        // decides whether dragging is active.
                        ControlMoverOrResizer.Init(contr);
                    }
                }
                // Each rebuild re-arms dragging while in edit mode, so the freshly created widgets
                // can be moved at once.
                if (IsEdit)
                {
                    ControlMoverOrResizer.WorkType = ControlMoverOrResizer.MoveOrResize.MoveAndResize;
                }

                sys_SensorGroupModel groupmodel = CDBSync.FindGroupModel(groupid);
                if (groupmodel != null)
                {
                    // The background file name is built from the group's fID. OtherAdd writes its
                    // copy to the same bkimg_<id>.png pattern, using groupid.
                    Image image = JYConfig.AppImageInfo.GetbkImage("bkimg_" + groupmodel.fID.ToString() + ".png", 0, 0);
                    panelExMain.Style.BackgroundImage = image;
                }
                else
                {
                    panelExMain.Style.BackgroundImage = null;
                }

                // Values are filled in right after the rebuild, so the new widgets do not wait for
                // the next refresh tick.
                SensorValue_ShowEvent(opr);
            }
            catch (Exception)
            {
            }
        }

        public void SensorValue_ShowValue(Control item)
        {
            int sensvalueint = 0;
            double sensvaluedouble = 0;
            try
            {
                CSensorOprInfo nodetag = item.Tag as CSensorOprInfo;
                if (nodetag == null)
                {
                    return;
                }
                sys_SensorInfoModel model = nodetag.m_model;
                if (model == null)
                {
                    return;
                }

                // DO and DI read an integer state from the equipment server, while AI and modes 3
                // to 5 read a double. Any other mode gets no value, but it is still repainted.
                switch (model.fSensorMode)
                {
                    case 0:////DO
                        sensvalueint = EquipServer.CEquipServer.GetDOValue(model.fLinkInfo, model.fAddr, model.fSensorAddr);
                        nodetag.setValue(sensvalueint);
                        break;
                    case 1:////DI
                        sensvalueint = EquipServer.CEquipServer.GetDIValue(model.fLinkInfo, model.fAddr, model.fSensorAddr);
                        nodetag.setValue(sensvalueint);
                        break;
                    case 2:////AI
                    case 3: 
                    case 4:
                    case 5:    
                        sensvaluedouble = EquipServer.CEquipServer.GetAIValue(model.fLinkInfo, model.fAddr, model.fSensorAddr);
                        nodetag.setValue(sensvaluedouble);
                        break;
                }
                // Refresh forces an immediate repaint, so the new value appears even while the UI
                // thread is busy with the next queued call.
                item.Refresh();
            }
            catch (Exception)
            {

            }

        }

        public void SensorValue_ShowValue(string opr)
        {
            try
            {
                if (CSysEvent.IsClosing)
                {
                    return;
                }

                // Polling is skipped while the form is hidden, which saves the per-sensor server
                // reads.
                if (!this.Visible)
                {
                    return;
                }
                // Each widget is read in its own call, and an exception there is swallowed, so one
                // bad sensor does not stop the others from updating.
                foreach (Control item in panelExMain.Controls)
                {
                    SensorValue_ShowValue(item);
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region delelgete

        public void SensorInfo_ShowGroupID(string _groupid)
        {
            // A text that cannot be parsed gives 0. Because ShowInfo treats 0 as unset, that case
            // shows the first sensor's group instead.
            int temp = Util.ToInt16(_groupid, 0);
            // When the requested group is the one already shown, the edit state is kept and the
            // view is only rebuilt.
            if (this.groupid != temp)
            {
                // Switching groups in edit mode saves the dragged positions first, then leaves edit
                // mode and tells the other screens, as the 运行模式 entry does.
                if (IsEdit)
                {
                    SaveSensorEdit();
                    CSysEvent.UICommondEventThread?.Invoke("EditSensor", "Disable");
                }
                // Leaving edit mode is forced on every group change, even when editing was already
                // off, so dragging never stays enabled for a group that was not put into edit
                // mode.
                IsEdit = false;
                ControlMoverOrResizer.WorkType = ControlMoverOrResizer.MoveOrResize.Disable;
                this.groupid = temp;
            }
            SensorInfo_ShowInfo("");
        }

        public void SensorValue_ShowEvent(string opr)
        {
            if (this.InvokeRequired)
            {
                // Invoke is synchronous. The refresh thread therefore blocks until the UI thread
                // has finished the update, so ticks cannot pile up faster than they are drawn.
                this.Invoke(new CSensorEvent.SensorInfoShowDelegate(SensorValue_ShowValue), opr);
                return;
            }
            SensorValue_ShowValue(opr);
        }

        private void SensorInfo_ShowEvent(string opr)
        {
            if (this.InvokeRequired)
            {
                // The rebuild creates and disposes controls, so it must run on the UI thread
                // whichever thread raised the event.
                this.Invoke(new CSensorEvent.SensorInfoShowDelegate(SensorInfo_ShowInfo), opr);
                return;
            }
            SensorInfo_ShowInfo(opr);
        }

        private void SensorInfo_AddSensorEvent(string opr)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new CSensorEvent.AddSensorDelegate(SensorInfo_AddSensor), opr);
                return;
            }
            SensorInfo_AddSensor(opr);
        }

        #endregion

        #region 设备管理

        public void SensorInfo_AddSensor(string opr)
        {
            try
            {
                // The new model comes from the sys_SensorInfoModel(0) constructor and belongs to
                // the current group. Its show mode is the menu Tag.
                sys_SensorInfoModel model = new sys_SensorInfoModel(0);
                model.fParam.basicParam.showMode = opr;
                model.fGroupID = groupid;
                // The Tag prefix picks the sensor kind, for example "AI3" gives mode 2. A prefix
                // outside DO, DI, AI and Other leaves the mode the constructor set and still opens
                // the sensor dialog.
                if (opr.StartsWith("DO"))
                {
                    model.fSensorMode = 0;
                }
                else if (opr.StartsWith("DI"))
                {
                    model.fSensorMode = 1;
                }
                else if (opr.StartsWith("AI"))
                {
                    model.fSensorMode = 2;
                }
                else if (opr.StartsWith("Other"))
                {
                    // Other entries are not sensors, so they go to OtherAdd and no record is
                    // created.
                    OtherAdd(opr);
                    return;
                }
                EquipAdd(model);
              

            }
            catch (Exception)
            {
            }
        }
        #endregion
       

        #region 弹窗页面

       

        private void TreeAdd(sys_SensorGroupModel model)
        {
            FrmSensorGroup frmtree = new FrmSensorGroup(model);
            if (frmtree.ShowDialog() == DialogResult.OK)
            {
                // The data layer is resynchronised only when the dialog returns OK. A cancelled
                // dialog changes nothing here.
                CDBSync.Initdb("handinit");
            }
        }

        private void EquipAdd(sys_SensorInfoModel model)
        {
            // FrmSensor gets the model that was passed in. That can be a new model, Selmodel for
            // editing, or null from the "new" menu entry.
            FrmSensor frmequip = new FrmSensor(model);
            if (frmequip.ShowDialog() == DialogResult.OK)
            {
                CDBSync.Initdb("handinit");
            }
        }
        private void OtherAdd(string flag)
        {
            if (flag == "Other1")
            {
                OpenFileDialog opdlg = new OpenFileDialog();
                opdlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                opdlg.Filter = "图像文件(*.jpg;*.gif;*.bmp;*.png)|*.jpg;*.gif;*.bmp;*.png";
                opdlg.RestoreDirectory = true;
                opdlg.FilterIndex = 1;
                if (opdlg.ShowDialog() == DialogResult.OK)
                {
                    string filename = opdlg.FileName;
                    // The picture is always saved under the .png name for the current group,
                    // whatever its source format, and an older image is overwritten. ShowInfo's
                    // GetbkImage call then reads it on the next rebuild.
                    string filepath = AppDomain.CurrentDomain.BaseDirectory + "bkImage\\bkimg_" + groupid.ToString() + ".png";
                    System.IO.File.Copy(filename, filepath, true);
                    CDBSync.Initdb("handinit");
                }
            }
            else if (flag == "Other2")
            {

            }
            else if (flag == "Other3")
            {

            }
            else if (flag == "Other4")
            {

            }
        }


        /// <summary>
        /// The logic dialog is scoped to the group's fID. It is modal and owned by this form, so it
        /// stays in front of the form.
        /// </summary>
        private void LogicAdd(sys_SensorGroupModel model )
        {
            FrmAutoOpr frmopr = new FrmAutoOpr();
            frmopr.fGroupID = model.fID;
            frmopr.ShowDialog(this); 

        }

        private void SensorInfoEdit_Click(object sender, EventArgs e)
        {
            // The menu item's Tag string selects the action. "del" deletes the selected sensor and
            // "edit" opens FrmSensor on it. "showname" does nothing, and a tag with no branch, such as
            // "aidetailconf", is ignored.
            string opr = Util.ToString((sender as ButtonItem).Tag);
            // A missing or empty Tag makes the click do nothing.
            if (opr == null)
            {
                return;
            }
            if (opr == string.Empty)
            {
                return;
            }
            if (opr == "new")
            {
                EquipAdd(null);
            }
            else if (opr == "del")
            {
                // Resynchronisation runs only when FrmSensor.Delete reports success.
                if (FrmSensor.Delete(Selmodel)) CDBSync.Initdb("handinit");
            }
            else if (opr == "edit")
            {
                EquipAdd(Selmodel);

            }
            else if (opr == "top")
            {
                UserControlLevel("top");
            }
            else if (opr == "below")
            {
                UserControlLevel("below");

            }
            else if (opr == "showname")
            {

            }
        }


        /// <summary>
        /// This changes only z-order inside panelExMain, so a widget placed on top draws over its
        /// overlapping neighbours. The change is not saved.
        /// </summary>
        private void UserControlLevel(string flag)
        {
            foreach (Control itemoption in panelExMain.Controls)
            {
                try
                {
                    CSensorOprInfo nodetag = itemoption.Tag as CSensorOprInfo;
                    if (nodetag == null)
                    {
                        continue;
                    }
                    sys_SensorInfoModel model = nodetag.m_model;
                    if (model == null)
                    {
                        continue;
                    }
                    // The widget is matched by sensor id rather than by reference, because
                    // rebuilds create new controls for the same sensor.
                    if (model.fID == Selmodel.fID)
                    {
                        if (flag == "top")
                        {
                            itemoption.BringToFront();
                        }
                        else
                        {
                            itemoption.SendToBack();
                        }
                    }
                }
                catch (Exception)
                {
                }

            }
        }

        
        

        private void SensorGroupEdit_Click(object sender, EventArgs e)
        {
           
            ButtonItem item = sender as ButtonItem;
            if (item == null)
            {
                return;
            }
            string opr = Util.ToString(item.Tag);
            if (opr == null)
            {
                return;
            }
            if (opr == string.Empty)
            {
                return;
            }
            // "new" opens an empty group dialog. "edit" opens it for the group shown now, and only
            // if that group exists.
            if (opr == "new")
            {
                TreeAdd(null);
            }
            else if (opr == "del" || opr == "edit")
            {
                sys_SensorGroupModel model = CDBSync.FindGroupModel(this.groupid);
                if (opr == "del" && FrmSensorGroup.Delete(model)) CDBSync.Initdb("handinit");
                else if (model != null)
                {
                    TreeAdd(model);

                }

            }
            else if (opr == "logic")
            {
                 
               // Logic control is scoped to the displayed group, and nothing opens if that group
               // cannot be found.
               sys_SensorGroupModel model = CDBSync.FindGroupModel(this.groupid);
                if (model != null)
                {
                    LogicAdd(model);

                }
            }
            else if (opr == "enableedit")
            {
                // Leaving edit mode saves every widget's position and size before dragging is
                // disabled. Entering it only enables dragging.
                if (IsEdit)
                {
                    SaveSensorEdit();
                    this.IsEdit = false;
                    ControlMoverOrResizer.WorkType = ControlMoverOrResizer.MoveOrResize.Disable;
                }
                else
                {
                    this.IsEdit = true;
                    ControlMoverOrResizer.WorkType = ControlMoverOrResizer.MoveOrResize.MoveAndResize;
                }
                // The delegate is copied into a local before the null check, so a handler removed
                // by another thread between the check and the call cannot cause a null call.
                CSysEvent.UICommondEventDelegate d = CSysEvent.UICommondEventThread;
                if (d != null)
                {
                    // Other screens hear "Enable" or "Disable" to match the new state.
                    d("EditSensor", IsEdit ? "Enable" : "Disable");
                }
            }
            else if (opr == "autoarrange")
            {

            }
        }

        private void SaveSensorEdit()
        {
            foreach (Control itemoption in panelExMain.Controls)
            {
                try
                {
                    CSensorOprInfo nodetag = itemoption.Tag as CSensorOprInfo;
                    if (nodetag == null)
                    {
                        continue;
                    }
                    sys_SensorInfoModel model = nodetag.m_model;
                    if (model == null)
                    {
                        continue;
                    }
                    // The live model is updated as well as the database. After a save, x and y are
                    // normally non-zero, so CreateUserControl keeps them instead of cascading.
                    model.fParam.basicParam.x = itemoption.Location.X;
                    model.fParam.basicParam.y = itemoption.Location.Y;
                    model.fParam.basicParam.width = itemoption.Width;
                    model.fParam.basicParam.height = itemoption.Height;
                    // Only the serialised fParam column is written, keyed by the sensor id. Each
                    // control has its own try, so one failed save does not skip the rest.
                    List<jsonparam> param = new List<jsonparam>();
                    param.Add(new jsonparam("fParam", model.fParamToString()));
                    new sys_SensorInfoServices().UpdateModel(model.fID.ToString(), param);
                }
                catch (Exception)
                {
                }

            }
        }

        #endregion

        #region 设备操作
        private void SensorOpr_Click(object sender, EventArgs e)
        {
            string opr = Util.ToString((sender as ButtonItem).Tag);
            if (opr == null)
            {
                return;
            }
            string param = "";
            // The fixed-time Tags map to constant arguments: openone_1 and closeone_1 send "5",
            // the _10 entries send "10" and the _100 entries send "100". The _0 entries send the
            // typed text unchanged. An unknown Tag returns before anything is sent.
            switch (opr)
            {
                case "dir": break;
                case "open": break;
                case "close": break;
                case "openone_1": param = "5"; break;
                case "openone_10": param = "10"; break;
                case "openone_100": param = "100"; break;
                case "openone_0": param = txtOpenOneTime.Text; break;
                case "closeone_1": param = "5"; break;
                case "closeone_10": param = "10"; break;
                case "closeone_100": param = "100"; break;
                case "closeone_0": param = txtCloseOneTime.Text; break;
                // Cycle packs count, on time and off time joined by underscores. With the default
                // text this gives "10_10_10".
                case "cycle": param = (txtCycleCnt == null ? "" : txtCycleCnt.Text) + "_" + (txtCycleOnTime == null ? "" : txtCycleOnTime.Text) + "_" + (txtCycleOffTime == null ? "" : txtCycleOffTime.Text); break;
                default:
                    return;
            }

            // The single-sensor path always acts on Selmodel, the widget that was last
            // right-clicked.
            CSensorOpr.SensorOpr_Click(opr, Selmodel, param);

        }
        private void AreaSensorOpr_Click(object sender, EventArgs e)
        {
            string opr = Util.ToString((sender as ButtonItem).Tag);
            if (opr == null)
            {
                return;
            }
            string param = "";
            switch (opr)
            {
                case "dir": break;
                case "open": break;
                case "close": break;
                case "openone_1": param = "5"; break;
                case "openone_10": param = "10"; break;
                case "openone_100": param = "100"; break;
                case "openone_0": param = txtAreaOpenOneTime.Text; break;
                case "closeone_1": param = "5"; break;
                case "closeone_10": param = "10"; break;
                case "closeone_100": param = "100"; break;
                case "closeone_0": param = txtAreaCloseOneTime.Text; break;
                // The group menu builds the same arguments from its own text boxes, so the
                // per-sensor and group-wide defaults can be edited separately.
                case "cycle": param = (txtAreaCycleCnt == null ? "" : txtAreaCycleCnt.Text) + "_" + (txtAreaCycleOnTime == null ? "" : txtAreaCycleOnTime.Text) + "_" + (txtAreaCycleOffTime == null ? "" : txtAreaCycleOffTime.Text); break;
                default:
                    return;
            }

            // The operation targets every sensor of the displayed group by its id rather than one
            // model.
            CSensorOpr.AreaSensorOpr_Click(opr, this.groupid, param);
        }
        #endregion

        private void btnTimingSet_Click(object sender, EventArgs e)
        {
            // The timing dialog is bound to the selected sensor's id and name.
            sys_SensorInfoModel model = this.Selmodel;
            FrmTiming frm = new FrmTiming();
            frm.fSensorID = model.fID.ToString();
            frm.fName = model.fName;
            frm.ShowDialog();
        }

       

        private void switchBtnTiming_ValueChanged(object sender, EventArgs e)
        {
            sys_SensorInfoModel model = Selmodel;
            if (model == null)
            {
                return;
            }
            // The flag goes into the in-memory model first and is then saved, so a later rebuild
            // or a reopened menu shows the new state.
            model.fParam.basicParam.EnableTimingOpr = switchBtnTiming.Value;
            CSensorOpr.SensorInfoSaveParam(model);
        }

        private void switchBtnLogic_ValueChanged(object sender, EventArgs e)
        {
            sys_SensorInfoModel model = Selmodel;
            if (model == null)
            {
                return;
            }
            model.fParam.basicParam.EnableLogicOpr = switchBtnLogic.Value;
            CSensorOpr.SensorInfoSaveParam(model);

            
        }




        #region Event
        public void EventClose()
        {
            // Abort followed by Join waits for the refresh loop to end, so no further value update
            // is marshalled into a closing form.
            if (m_thread != null)
            {
                m_thread.Abort();
                m_thread.Join();
            }
        }
        public void InitEvent()
        {
            m_thread = new Thread(RefrushThreadStart);
            // A background thread does not keep the process alive if the form is never closed
            // normally.
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        private void RefrushThreadStart()
        {
            // The loop runs until the thread is aborted from EventClose. Each pass sleeps 300 ms
            // and then pushes one value refresh through SensorValue_ShowEvent.
            while (m_thread.IsAlive)
            {
                Thread.Sleep(300);
                SensorValue_ShowEvent("");
            }
        }
        #endregion

    }
}
