/*
 * Edits stored automation rules: a grid lists every rule loaded from the database, and a diagram
 * tree shows one rule, with the root node hosting the action editor and each child hosting a
 * trigger-condition editor. Toolbar buttons pass their Tag to EventCommand, which loads, saves or
 * deletes data, and ShowOprMode sets which buttons are enabled and whether the tree accepts input.
 * Selecting a grid row sets SelID, which finds the rule in listModels and rebuilds the tree from
 * it. Trees are built top-down by linking each condition's fParentID to its parent's fID, and Save
 * walks the tree the same way to rebuild a model. The editors' mouse-up events call back into
 * WROprHandler, which records SelNode for the right-click menus that add or remove nodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuaviTix.Custum
{
    public partial class FrmAutoLogic : DevComponents.DotNetBar.OfficeForm
    {
        #region 参数
         
        #region 属性

        /// <summary>
        /// Registered-equipment count, read in FrmAutoLogic_Shown; Save uses it to cap the number
        /// of rules an unregistered user may keep, five per unit.
        /// </summary>
        public int ownequipnum = 1;


        /// <summary>
        /// Backing field for SelID; an empty string means no stored rule is selected, and Save then
        /// inserts a new rule instead of editing.
        /// </summary>
        private string m_selID = "";
        /// <summary>
        /// 当前选中记录ID
        /// </summary>
        public string SelID
        {
            // Returns the ID as last assigned, whether or not a rule with that ID exists.
            get { return m_selID; }
            set
            {
                // The value is stored before any checks, so an ID with no matching rule is still
                // kept and a later Save edits under that ID.
                m_selID = value;
                
                // Guards against listModels being null so the lookup below can iterate safely.
                if (listModels == null)
                    listModels = new List<JYModel.SensorLogic.CUserEquipLogicModel>();
                
                // Clearing the selection leaves the tree and button states exactly as they were.
                if (m_selID == "")
                    return;

                // Every rule with a matching fID is drawn in turn, so if IDs repeat, the last
                // match is the one left on screen.
                foreach (var item in listModels)
                {
                    if (item.fID == m_selID)
                    {
                        // Mode is set before drawing, so a drawing failure can still turn off the
                        // Copy and Save buttons afterwards.
                        ShowOprMode("Edit");
                        ShowLogicModel(item);
                    }
                }
            }
        }

        /// <summary>
        /// Rules loaded by DBInit; it is replaced on every reload and is the source for the grid,
        /// the SelID lookup and the registration limit.
        /// </summary>
        private List<JYModel.SensorLogic.CUserEquipLogicModel> listModels = new List<JYModel.SensorLogic.CUserEquipLogicModel>();

        /// <summary>
        /// Tree node last targeted by a right-click; the node menu's add and delete entries act on
        /// it.
        /// </summary>
        DevComponents.Tree.Node SelNode = null;

        /// <summary>
        /// Grid data table, created on the first ShowGrid call and refilled on each later call.
        /// </summary>
        private DataTable dtLogicInfo = null;
         
        #endregion

        #endregion

        #region 构造和销毁
        /// <summary>
        /// Only builds the designer controls; data is loaded later, in FrmAutoLogic_Shown.
        /// </summary>
        public FrmAutoLogic()
        {
            InitializeComponent();
        }

        

        private void FrmAutoLogic_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loading is done here rather than in Load, so the layout list, the data and the grid are
        /// filled once the form is visible.
        /// </summary>
        private void FrmAutoLogic_Shown(object sender, EventArgs e)
        {
            // Lists each tree layout by its enum name, so comboLayout_SelectedIndexChanged can
            // parse the selection back with Enum.Parse.
            this.comboLayout.Items.AddRange(Enum.GetNames(typeof(DevComponents.Tree.eNodeLayout)));
            this.comboLayout.SelectedItem = "Diagram";

            // Loads rules, fills the grid and leaves only Refresh and New enabled.
            this.EventCommand("Refrush");

            // Read after the first load, so until then the limit uses the default of 1.
            ownequipnum = QuaviTix.CControl.CUICondition.GetOwnEquipNum("own");
        }

        private void FrmAutoLogic_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
         

        #endregion

        #region 操作菜单

        /// <summary>
        /// 命令的中枢
        /// </summary>
        /// <param name="commond"></param>
        public void EventCommand(string commond)
        {
            // Holds the database call's reply; any value other than "OK" is shown to the user as a
            // message.
            string result = "";
            switch (commond)
            {
                // Reloads from the database, discarding unsaved tree edits, and returns to the
                // idle button state.
                case "Refrush":
                    DBInit();                   
                    ShowGrid();
                    ShowOprMode("");
                    break;
                // Draws an empty rule with just the action node, then clears SelID so Save takes
                // the insert path.
                case "New":
                    ShowLogicModel(new JYModel.SensorLogic.CUserEquipLogicModel());
                    ShowOprMode("New");
                    SelID = "";
                    break;
                // Keeps the rule currently drawn but clears SelID, so Save stores it as a new rule
                // with a new ID.
                case "Copy":
                    ShowOprMode("Copy");
                    SelID = "";
                    break;
                case "Save":
                    // Returns null, after showing a message, when a node fails validation. In that
                    // case nothing is saved and the editor stays as it was, so the rule can be
                    // corrected and saved again (Copy has the same buttons as New).
                    JYModel.SensorLogic.CUserEquipLogicModel umodel = UpdateModel(SelID);
                    if (umodel == null)
                    {
                        ShowOprMode(SelID == "" ? "New" : "Edit");
                        break;
                    }

                    // For an unregistered login the stored rule count must not exceed ownequipnum
                    // × 5; with ownequipnum 2, 11 stored rules blocks every save, while 10 lets
                    // one more through.
                    if(JYUtil.Sys.LoginUser.RegFlag != 1)
                    {
                        if (listModels.Count > ownequipnum * 5)
                        {
                            MessageBox.Show("软件未注册，功能受限。");
                            // Returns without reloading or changing mode, so the edited tree stays
                            // as it is.
                            return;
                        }
                    }
                    // An empty SelID means New or Copy, so the rule is inserted; otherwise the
                    // existing rule is overwritten.
                    if (SelID == "")
                        result = DBSaveNew(umodel);
                    else
                        result = DBSaveEdit(umodel);                

                    if(result != "OK")
                    {
                        MessageBox.Show(result);
                    }
                    // Reloads and redraws the grid even after a failed save, so the list always
                    // shows the database contents.
                    DBInit();                  
                    ShowGrid();
                    // Save mode locks the tree and disables Save and Delete until another row is
                    // picked or New is pressed.
                    ShowOprMode("Save");

                    break;
                case "Delete":
                    // Removes the rule from the local list and then from the database.
                    result = DBDelete(SelID);
                    if (result != "OK")
                    {
                        MessageBox.Show(result);
                    }
                    DBInit();                 
                    ShowGrid();
                    ShowOprMode("");
                    // Set after the mode change; an empty ID returns early from the setter, so the
                    // deleted rule's tree stays drawn but locked.
                    SelID = "";
                    break;
                // The debug button's command is accepted but does nothing.
                case "Debug":
                    break;
            }
            
        }

        /// <summary>
        /// 执行菜单命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // The button Tag carries the command name: Refrush, New, Copy, Save, Delete or Debug.
            string cmd = JYUtil.Util.Util.ToString(((DevComponents.DotNetBar.ButtonItem)sender).Tag);
            // Buttons with no Tag or an empty Tag are ignored.
            if (cmd == null)
                return;
            if (cmd == string.Empty)
                return;

            this.EventCommand(cmd);
        }

        /// <summary>
        /// 菜单显示策
        /// </summary>
        /// <param name="mode"></param>
        private void ShowOprMode(string mode)
        {
            // The mode names match the command names; an empty or unknown mode gives the idle
            // state, with only Refresh and New enabled and the tree locked.
            switch (mode)
            {
                // New and Copy both produce an unsaved rule, so Copy and Delete stay off until it
                // is saved.
                case "New":
                    this.btnRefrush.Enabled = true;
                    this.btnNew.Enabled = false;
                    this.btnCopy.Enabled = false;
                    this.btnSave.Enabled = true;
                    this.btnDelete.Enabled = false;
                    this.TreeGXMain.Enabled = true;
                    break;
                // A stored rule is shown, so every action is available.
                case "Edit":
                    this.btnRefrush.Enabled = true;
                    this.btnNew.Enabled = true;
                    this.btnCopy.Enabled = true;
                    this.btnSave.Enabled = true;
                    this.btnDelete.Enabled = true;
                    this.TreeGXMain.Enabled = true;
                    break;
                case "Copy":
                    this.btnRefrush.Enabled = true;
                    this.btnNew.Enabled = false;
                    this.btnCopy.Enabled = false;
                    this.btnSave.Enabled = true;
                    this.btnDelete.Enabled = false;
                    this.TreeGXMain.Enabled = true;
                    break;
                case "Save":
                    this.btnRefrush.Enabled = true;
                    this.btnNew.Enabled = true;
                    this.btnCopy.Enabled = true;
                    this.btnSave.Enabled = false;
                    this.btnDelete.Enabled = false;
                    this.TreeGXMain.Enabled = false;
                    break;
                case "Delete":
                    this.btnRefrush.Enabled = true;
                    this.btnNew.Enabled = true;
                    this.btnCopy.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.btnDelete.Enabled = false;
                    this.TreeGXMain.Enabled = false;
                    break;
                default:
                    this.btnRefrush.Enabled = true;
                    this.btnNew.Enabled = true;
                    this.btnCopy.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.btnDelete.Enabled = false;
                    this.TreeGXMain.Enabled = false;
                    break;
            }
        }
        #endregion

        #region 操作控件
        private void comboLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flow list is cleared first, so layouts other than Map and Diagram leave it
            // empty.
            this.comboLayoutType.Items.Clear();
            if (this.comboLayout.SelectedItem == null)
            {
                return;
            }
            // The selected item is an enum name added in FrmAutoLogic_Shown, so Enum.Parse turns
            // it back into the layout value.
            DevComponents.Tree.eNodeLayout layoutstyle = (DevComponents.Tree.eNodeLayout)Enum.Parse(typeof(DevComponents.Tree.eNodeLayout), this.comboLayout.SelectedItem.ToString());
            // Layout is recalculated only when the value actually changes.
            if (this.TreeGXMain.LayoutType != layoutstyle)
            {
                this.TreeGXMain.LayoutType = layoutstyle;
                this.TreeGXMain.RecalcLayout();
            }
            if (layoutstyle == DevComponents.Tree.eNodeLayout.Map)
            {
                // Map and Diagram each have their own flow enum, so the list is refilled with the
                // names matching the new layout.
                this.comboLayoutType.Items.AddRange(Enum.GetNames(typeof(DevComponents.Tree.eMapFlow)));
                // Selects the tree's current flow, so the flow handler finds nothing changed when
                // the list is refilled.
                this.comboLayoutType.SelectedItem = this.TreeGXMain.MapLayoutFlow.ToString();
            }
            else
            {
                if (layoutstyle == DevComponents.Tree.eNodeLayout.Diagram)
                {
                    this.comboLayoutType.Items.AddRange(Enum.GetNames(typeof(DevComponents.Tree.eDiagramFlow)));
                    this.comboLayoutType.SelectedItem = this.TreeGXMain.DiagramLayoutFlow.ToString();
                }
            }
        }

        private void comboLayoutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists must have a selection, because the flow enum to parse depends on the
            // chosen layout.
            if (this.comboLayoutType.SelectedItem == null || this.comboLayout.SelectedItem == null)
            {
                return;
            }
            // The layout is read again to decide whether the flow name belongs to eMapFlow or
            // eDiagramFlow.
            DevComponents.Tree.eNodeLayout layoutstyle = (DevComponents.Tree.eNodeLayout)Enum.Parse(typeof(DevComponents.Tree.eNodeLayout), this.comboLayout.SelectedItem.ToString());
            if (layoutstyle == DevComponents.Tree.eNodeLayout.Map)
            {
                DevComponents.Tree.eMapFlow flow = (DevComponents.Tree.eMapFlow)Enum.Parse(typeof(DevComponents.Tree.eMapFlow), this.comboLayoutType.SelectedItem.ToString());
                // Layout is recalculated and the tree repainted only for a real change of flow.
                if (this.TreeGXMain.MapLayoutFlow != flow)
                {
                    this.TreeGXMain.MapLayoutFlow = flow;
                    this.TreeGXMain.RecalcLayout();
                    this.TreeGXMain.Refresh();
                }
            }
            else
            {
                if (layoutstyle == DevComponents.Tree.eNodeLayout.Diagram)
                {
                    DevComponents.Tree.eDiagramFlow flow = (DevComponents.Tree.eDiagramFlow)Enum.Parse(typeof(DevComponents.Tree.eDiagramFlow), this.comboLayoutType.SelectedItem.ToString());
                    if (this.TreeGXMain.DiagramLayoutFlow != flow)
                    {
                        this.TreeGXMain.DiagramLayoutFlow = flow;
                        this.TreeGXMain.RecalcLayout();
                        this.TreeGXMain.Refresh();
                    }
                }
            }
        }

        private void sliderZoom_ValueChanged(object sender, EventArgs e)
        {
            // The slider is read as a percentage; a value of 150 gives a zoom factor of 1.5 and
            // the label "150%".
            this.TreeGXMain.Zoom = this.sliderZoom.Value / 100f;
            this.sliderZoom.Text = this.sliderZoom.Value.ToString() + "%";
        }
        #endregion        

        #region 树节点操作函数

        /// <summary>
        /// 删除节点和所有子节点，包括控件释放
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string DeleteNode(DevComponents.Tree.Node node)
        {
            // Children are removed depth-first from the last index down, so removing one does not
            // shift the indexes still to be visited.
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                this.DeleteNode(node.Nodes[i]);
            }
            node.Remove();
            // The reused root gets a new control when the next rule is drawn.
            if (node.HostedControl != null)
                node.HostedControl.Dispose();
            // The return value is always an empty string.
            return "";
        }

        private void btnNodeRightMenu_Click(object sender, EventArgs e)
        {
            // The menu item's Tag names the condition type to add, or "del".
            string cmd = JYUtil.Util.Util.ToString(((DevComponents.DotNetBar.ButtonItem)sender).Tag);
            if (cmd == null)
                return;
            switch (cmd)
            {
                case "time":
                    // Adds an empty condition under the right-clicked node with a fresh unique
                    // key; passing null for the parameter list means no children are created with
                    // it.
                    this.CreateLogicNode(this.SelNode, "time", new JYModel.SensorLogic.CLogicTiming(), JYUtil.Methord.Str.Unique(
                        "time")
                        , null);
                    break;
                case "do":
                    this.CreateLogicNode(this.SelNode, "do", new JYModel.SensorLogic.CLogicDO(), JYUtil.Methord.Str.Unique(
                        "do")
                        , null);
                    break;
                case "di":
                    this.CreateLogicNode(this.SelNode, "di", new JYModel.SensorLogic.CLogicDI(), JYUtil.Methord.Str.Unique(
                        "di")
                        , null);
                    break;
                case "ai":
                    this.CreateLogicNode(this.SelNode, "ai", new JYModel.SensorLogic.CLogicAI(), JYUtil.Methord.Str.Unique(
                        "ai")
                        , null);
                    break;                
                case "aimath":
                    this.CreateLogicNode(this.SelNode, "aimath", new JYModel.SensorLogic.CLogicAIMath(), JYUtil.Methord.Str.Unique(
                        "aimath")
                        , null);
                    break;
                case "del":
                    // The root holds the rule's action and cannot be deleted from the menu.
                    if (this.SelNode != nodeRoot)
                        this.DeleteNode(this.SelNode);
                    break;
                    
            }
            // Repaints so an added or removed node shows at once.
            this.TreeGXMain.Refresh();
        }

        /// <summary>
        /// 响应鼠标右键消息
        /// </summary>
        /// <param name="opr"></param>
        public void WROprHandler(string opr)
        {
            // "root" and "opr" come from the action editor on the root node, so the root menu
            // opens and the root becomes the target.
            if (opr == "root" || opr == "opr")
            {
                this.SelNode = this.nodeRoot;
                this.btnMenuRoot.Popup(System.Windows.Forms.Cursor.Position);                
            }
            else
            {
                // Other senders are condition editors, so the node under the cursor is found by
                // converting the screen position to tree coordinates.
                DevComponents.Tree.Node node = this.TreeGXMain.GetNodeAt(this.TreeGXMain.PointToClient(System.Windows.Forms.Cursor.Position));
                // A click that misses every node opens no menu and keeps the previous target.
                if (node == null)
                    return;
                this.SelNode = node;
                this.btnMenuNode.Popup(System.Windows.Forms.Cursor.Position);
            }            
        }


        #endregion        

        #region DataOpr

        /// <summary>
        /// 将模型所有信息显示到界面
        /// </summary>
        /// <param name="usrmodel"></param>
        private void ShowLogicModel(JYModel.SensorLogic.CUserEquipLogicModel usrmodel)
        {
            // A failure while drawing is reported. The tree may then show only part of the rule,
            // so it can be neither edited, saved nor copied; the rule can still be deleted.
            try
            {
                // Tears down the old tree, disposing every hosted editor, before the root is
                // reused for the new rule.
                this.DeleteNode(this.nodeRoot);

                // After Nodes.Clear the root is added back at the end, so the tree holds exactly
                // one top-level node.
                this.TreeGXMain.Nodes.Clear();

                // 创建layout
                this.CreateLogicNode(null, "opr", usrmodel.fParam.LogicOpr, usrmodel.fParam.LogicOpr.fID, usrmodel.fParam);

              
                // The root was rebuilt with no parent, so it is attached here before layout is
                // recalculated.
                this.TreeGXMain.Nodes.Add(this.nodeRoot);
                this.TreeGXMain.RecalcLayout();
                this.TreeGXMain.Refresh();
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show("规则显示失败：" + ee.Message);
                this.btnCopy.Enabled = false;
                this.btnSave.Enabled = false;
                this.TreeGXMain.Enabled = false;
            }
        }

        /// <summary>
        /// 更新模型
        /// </summary>
        /// <returns></returns>
        private JYModel.SensorLogic.CUserEquipLogicModel UpdateModel(string fID)
        {
            // A fresh model is filled from the tree rather than editing a stored one; the given
            // fID is empty for New and Copy.
            JYModel.SensorLogic.CUserEquipLogicModel model = new JYModel.SensorLogic.CUserEquipLogicModel();            
            model.fID = fID;

            // fParam is passed by ref, which C# allows for a field, so the tree walk fills this
            // model's own parameter object.
            int iret = this.UpdateModel("", this.nodeRoot, ref model.fParam);
            // The codes come from the recursive walk: 1 action, 2 DI, 3 DO, 4 AI or AI math, 5
            // timing, 6 an unknown node type.
            switch (iret)
            {
                case 0:
                    return model;
                case 1:
                    System.Windows.Forms.MessageBox.Show("【执行内容】配置错误");
                    break;
                case 2:
                    System.Windows.Forms.MessageBox.Show("【DI触发条件】配置错误");
                    break;
                case 3:
                    System.Windows.Forms.MessageBox.Show("【DO触发条件】配置错误");
                    break;
                case 4:
                    System.Windows.Forms.MessageBox.Show("【AI触发条件】配置错误");
                    break;
                case 5:
                    System.Windows.Forms.MessageBox.Show("【定时触发条件】配置错误");
                    break;
                case 6:
                    System.Windows.Forms.MessageBox.Show("【异常】不可识别配置");
                    break;
            }
            // Any non-zero code, after its message, gives null, which the Save command treats as
            // 'do not save'.
            return null;
        }


        /// <summary>
        /// 根节点操作
        /// </summary>
        /// <param name="parentroot"></param>
        /// <param name="nodetype"></param>
        /// <param name="logicInfo"></param>
        private void CreateLogicNode(DevComponents.Tree.Node parentroot, string nodetype, Object logicInfo, string fID,
            JYModel.SensorLogic.CEquipLogicParam models)
        {
            // Builds the node with its editor; for "opr" this is always the shared nodeRoot.
            DevComponents.Tree.Node node = this.CreateNodeBasic(parentroot, nodetype, logicInfo);
            if(node != null)
            {
                // The node keeps the model object, its fID and its type; the save walk reads the
                // type and the fID back.
                node.DataKey = logicInfo;
                node.DataKeyString = fID;
                node.TagString = nodetype;

                // A null parameter list means a node added from the menu, which starts with no
                // children.
                if(models != null)
                {
                    //AI
                    foreach (var item in models.LogicAI)
                    {
                        // Children are found by matching their fParentID to this node's fID, so a
                        // stored rule redraws with its original nesting.
                        if(item.fParentID == node.DataKeyString)
                        {
                            // Recurses, so a condition's own sub-conditions are drawn beneath it;
                            // children appear grouped by type (AI, AI math, DI, DO, timing), not
                            // in stored order.
                            this.CreateLogicNode(node, "ai", item, item.fID, models);
                        }
                    }

                    //算术
                    foreach (var item in models.LogicAIMath)
                    {
                        if (item.fParentID == node.DataKeyString)
                        {
                            this.CreateLogicNode(node, "aimath", item, item.fID, models);
                        }
                    }

                    //DI
                    foreach (var item in models.LogicDI)
                    {
                        if (item.fParentID == node.DataKeyString)
                        {
                            this.CreateLogicNode(node, "di", item, item.fID, models);
                        }
                    }

                    //DO
                    foreach (var item in models.LogicDO)
                    {
                        if (item.fParentID == node.DataKeyString)
                        {
                            this.CreateLogicNode(node, "do", item, item.fID, models);
                        }
                    }

                    //Timing
                    foreach (var item in models.LogicTiming)
                    {
                        if (item.fParentID == node.DataKeyString)
                        {
                            this.CreateLogicNode(node, "time", item, item.fID, models);
                        }
                    }

                }
            }
        }        

        /// <summary>
        /// 创建层级
        /// </summary>
        /// <param name="root"></param>
        /// <param name="nodetype"></param>
        /// <returns></returns>
        private DevComponents.Tree.Node CreateNodeBasic(DevComponents.Tree.Node root, string nodetype, Object logicInfo)
        {
            // Each call makes a new node, except "opr", which swaps in the form's root node.
            DevComponents.Tree.Node node = new DevComponents.Tree.Node();
            node.TagString = nodetype;

            switch (nodetype)
            {
                case "time":
                    QuaviTix.CControl.CTimeCondition ctime = new CControl.CTimeCondition();
                    // Each editor's mouse-up event goes to WROprHandler, which shows the
                    // right-click menus.
                    ctime.MouseUpEvent += new CControl.CTimeCondition.MouseUpHandler(this.WROprHandler);
                    // The as cast gives null if the model object has another type, and ShowModel
                    // then receives null.
                    ctime.ShowModel(logicInfo as JYModel.SensorLogic.CLogicTiming);
                    node.HostedControl = ctime;
                    break;
                case "do":
                    QuaviTix.CControl.CDOCondition cdo = new CControl.CDOCondition();
                    cdo.MouseUpEvent += new CControl.CDOCondition.MouseUpHandler(this.WROprHandler);
                    cdo.ShowModel(logicInfo as JYModel.SensorLogic.CLogicDO);
                    node.HostedControl = cdo;
                    break;
                case "di":
                    QuaviTix.CControl.CDICondition cdi = new CControl.CDICondition();
                    cdi.MouseUpEvent += new CControl.CDICondition.MouseUpHandler(this.WROprHandler);
                    cdi.ShowModel(logicInfo as JYModel.SensorLogic.CLogicDI);
                    node.HostedControl = cdi;
                    break;
                case "ai":
                    QuaviTix.CControl.CAICondition cai = new CControl.CAICondition();
                    cai.MouseUpEvent += new CControl.CAICondition.MouseUpHandler(this.WROprHandler);
                    cai.ShowModel(logicInfo as JYModel.SensorLogic.CLogicAI);
                    node.HostedControl = cai;
                    break;
                case "aimath":
                    QuaviTix.CControl.CAIMathCondition caimath = new CControl.CAIMathCondition();
                    caimath.MouseUpEvent += new CControl.CAIMathCondition.MouseUpHandler(this.WROprHandler);
                    caimath.ShowModel(logicInfo as JYModel.SensorLogic.CLogicAIMath);
                    node.HostedControl = caimath;
                    break;
                case "opr":
                    // Creates the root only if there is none, so redraws keep using the same node.
                    if (this.nodeRoot == null)
                    {
                        this.nodeRoot = new DevComponents.Tree.Node();
                    }
                    QuaviTix.CControl.CSensorOpr wr = new QuaviTix.CControl.CSensorOpr();
                    wr.MouseUpEvent += new CControl.CSensorOpr.RootMouseUpHandler(this.WROprHandler);
                    wr.ShowModel(logicInfo as JYModel.SensorLogic.COprLogic);
                    // Replaces the root's editor; the previous one was disposed by DeleteNode in
                    // ShowLogicModel.
                    this.nodeRoot.HostedControl = wr;
                    node = this.nodeRoot;
                    break;
            }

            // Nodes get blank text, so the hosted editor is the only visible content.
            node.Text = "  ";
            if (root != null)
            {
                root.Nodes.Add(node);
                // Expands the parent so the new child is visible straight away.
                root.ExpandAll();
            }

            return node;
        }


        /// <summary>
        /// 更新模型
        /// </summary>
        /// <param name="parentID"></param>
        /// <param name="node"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private int UpdateModel(string parentID, DevComponents.Tree.Node node, 
            ref JYModel.SensorLogic.CEquipLogicParam param)
        {
            // The node's stored fID; an empty key gets a fresh unique one below.
            string key = node.DataKeyString;
            switch (node.TagString)
            {
                case "opr"://执行
                    // Each editor returns its model from GetModel, or null when its input does not
                    // make a valid condition.
                    JYModel.SensorLogic.COprLogic oprModel = (node.HostedControl as QuaviTix.CControl.CSensorOpr).GetModel();
                    if (oprModel != null)
                    {
                        if (key == "")
                            key = JYUtil.Methord.Str.Unique("logic_opr");
                        // The action's ID becomes the parent ID handed to its direct children.
                        oprModel.fID = key;
                        param.LogicOpr = oprModel;
                    }
                    else
                    {
                        return 1;
                    }
                    break;
                case "di":
                    JYModel.SensorLogic.CLogicDI diModel = (node.HostedControl as QuaviTix.CControl.CDICondition).GetModel();
                    if (diModel != null)
                    {
                        if (key == "")
                            key = JYUtil.Methord.Str.Unique("logic_di");
                        diModel.fID = key;
                        // Linking each condition to its parent's key is what lets CreateLogicNode
                        // rebuild the same tree; for example, a DO under a DI under the root gets
                        // the DI's key, and the DI gets the root's key.
                        diModel.fParentID =  parentID;
                        param.LogicDI.Add(diModel);
                    }
                    else
                    {
                        return 2;
                    }
                    break;
                case "do":
                    JYModel.SensorLogic.CLogicDO doModel = (node.HostedControl as QuaviTix.CControl.CDOCondition).GetModel();
                    if (doModel != null)
                    {
                        if (key == "")
                            key = JYUtil.Methord.Str.Unique("logic_do");
                        doModel.fID = key;
                        doModel.fParentID = parentID;
                        param.LogicDO.Add(doModel);
                    }
                    else
                    {
                        return 3;
                    }
                    break;
                case "ai":
                    JYModel.SensorLogic.CLogicAI aiModel = (node.HostedControl as QuaviTix.CControl.CAICondition).GetModel();
                    if (aiModel != null)
                    {
                        if (key == "")
                            key = JYUtil.Methord.Str.Unique("logic_ai");
                        aiModel.fID = key;
                        aiModel.fParentID = parentID;
                        param.LogicAI.Add(aiModel);
                    }
                    else
                    {
                        return 4;
                    }
                    break;
                case "aimath":
                    JYModel.SensorLogic.CLogicAIMath aimathModel = (node.HostedControl as QuaviTix.CControl.CAIMathCondition).GetModel();
                    if (aimathModel != null)
                    {
                        if (key == "")
                            key = JYUtil.Methord.Str.Unique("logic_ai");
                        aimathModel.fID = key;
                        aimathModel.fParentID = parentID;
                        param.LogicAIMath.Add(aimathModel);
                    }
                    else
                    {
                        return 4;
                    }
                    break;
                case "time":
                    JYModel.SensorLogic.CLogicTiming timingModel = (node.HostedControl as QuaviTix.CControl.CTimeCondition).GetModel();
                    if (timingModel != null)
                    {
                        if (key == "")
                            key = JYUtil.Methord.Str.Unique("logic_time");
                        timingModel.fID = key;
                        timingModel.fParentID = parentID;
                        param.LogicTiming.Add(timingModel);
                    }
                    else
                    {
                        return 5;
                    }
                    break;
                // A node whose type is not known fails the whole save with code 6.
                default:
                    return 6;
            }

            // 遍历孩子节点，子节点配置错误时整条规则不保存
            foreach (DevComponents.Tree.Node item in node.Nodes)
            {
                // Children are visited depth-first, each with this node's key as parent; the first
                // error code stops the walk and is returned unchanged.
                int iret = this.UpdateModel(key, item, ref param);
                if (iret != 0)
                    return iret;
            }

            // 0 means every node in this subtree produced a model.
            return 0;
        }
        #endregion

        #region ExistList
        /// <summary>
        /// 将模型显示到grid
        /// </summary>
        private void ShowGrid()
        {
            // 需要显示的列         
            if (this.dtLogicInfo == null)
            {
                // The table and its columns are created once; later calls only refill the rows.
                this.dtLogicInfo = new DataTable();
                this.dtLogicInfo.Columns.Add(new DataColumn("设备"));
                this.dtLogicInfo.Columns.Add(new DataColumn("提醒信息"));
                this.dtLogicInfo.Columns.Add(new DataColumn("报警信息"));
                this.dtLogicInfo.Columns.Add(new DataColumn("ID"));
                this.dtLogicInfo.Columns.Add(new DataColumn("配置信息"));

                // The ID column is hidden from view but still read when a row is clicked.
                this.dtLogicInfo.Columns["ID"].ColumnMapping = MappingType.Hidden;
            }

            // Rules are sorted by equipment name, then reminder text, then alarm text, before the
            // rows are built.
            this.listModels.Sort(
                delegate (JYModel.SensorLogic.CUserEquipLogicModel p1, JYModel.SensorLogic.CUserEquipLogicModel p2)
                {
                    try
                    {
                        // A null rule, unknown equipment or any exception makes the pair compare
                        // as equal, leaving them in whatever order the sort chooses.
                        if (p1 == null)
                            return 0;
                        if (p2 == null)
                            return 0;

                        JYModel.sys_EquipInfoModel equip = JYDBSync.CDBEquipInfo.GetEquipInfoModel(p1.fParam.LogicOpr.oprdo.fEquipID);
                        JYModel.sys_EquipInfoModel equip2 = JYDBSync.CDBEquipInfo.GetEquipInfoModel(p2.fParam.LogicOpr.oprdo.fEquipID);
                        if (equip == null)
                            return 0;
                        if (equip2 == null)
                            return 0;

                        int icomp = equip.fName.CompareTo(equip2.fName);
                        if (icomp != 0)
                            return icomp;                        

                        icomp = p1.fParam.LogicOpr.oprMsg.msg.CompareTo(p2.fParam.LogicOpr.oprMsg.msg);

                        if (icomp != 0)
                            return icomp;

                        icomp = p1.fParam.LogicOpr.oprSMS.sms.CompareTo(p2.fParam.LogicOpr.oprSMS.sms);

                        if (icomp != 0)
                            return icomp;
                    }
                    catch(Exception ee)
                    {
                        Console.WriteLine(ee.Message);
                    }
                    return 0;
                }
                );

            // Rows are rebuilt from listModels on every call.
            this.dtLogicInfo.Rows.Clear();
            foreach (var item in this.listModels)
            {
                try
                {
                    DataRow row = this.dtLogicInfo.NewRow();
                    row["ID"] = item.fID;
                    // The equipment name is looked up from the action's DO target; if it cannot be
                    // found, the raw equipment ID is shown instead.
                    JYModel.sys_EquipInfoModel equip = JYDBSync.CDBEquipInfo.GetEquipInfoModel(item.fParam.LogicOpr.oprdo.fEquipID);
                    if (equip != null)
                    {
                        row["设备"] = equip.fName;
                    }
                    else
                        row["设备"] = item.fParam.LogicOpr.oprdo.fEquipID;

                    row["提醒信息"] = item.fParam.LogicOpr.oprMsg.msg;
                    row["报警信息"] = item.fParam.LogicOpr.oprSMS.sms;
                    // The rule's whole parameter set is kept as JSON; a double-click copies it to
                    // the clipboard.
                    row["配置信息"] = Newtonsoft.Json.JsonConvert.SerializeObject(item.fParam);
                    // A rule that throws while its row is built is left out of the grid.
                    this.dtLogicInfo.Rows.Add(row);
                }
                catch(Exception)
                {

                }
            }

            InitGrid();

            // The grid is bound after it is configured, so the settings apply to the new data.
            this.GridMain.PrimaryGrid.DataSource = this.dtLogicInfo;
        }

        /// <summary>
        /// grid点击函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridMain_RowClick(object sender, DevComponents.DotNetBar.SuperGrid.GridRowClickEventArgs e)
        {
            // Selection is single-row (see InitGrid), so the first selected row is the clicked
            // one.
            DevComponents.DotNetBar.SuperGrid.SelectedElementCollection seleCollection = this.GridMain.PrimaryGrid.GetSelectedRows();
            if (seleCollection.Count > 0)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow selectedRow = seleCollection[0] as DevComponents.DotNetBar.SuperGrid.GridRow;
                string selectID = selectedRow["ID"].Value.ToString();

                // Setting SelID draws the matching rule and switches to Edit mode.
                this.SelID = selectID;

            }
        }
        

        /// <summary>
        /// 设置grid格式
        /// </summary>
        private void InitGrid()
        { 
            this.GridMain.PrimaryGrid.AllowEdit = false;            
            this.GridMain.PrimaryGrid.ShowRowGridIndex = true;
            // Row numbers shown in the row header start at 1 instead of 0.
            this.GridMain.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.GridMain.PrimaryGrid.EnableFiltering = false;
            this.GridMain.PrimaryGrid.EnableColumnFiltering = false;
            this.GridMain.PrimaryGrid.Filter.Visible = false;
            this.GridMain.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            // One row at a time, since a click always acts on the first selected row.
            this.GridMain.PrimaryGrid.MultiSelect = false;
            this.GridMain.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;

            this.GridMain.PrimaryGrid.GroupByRow.Visible = false;
        }

        #endregion

        #region DBOpr
        /// <summary>
        /// 数据初始化
        /// </summary>
        /// <returns></returns>
        public string DBInit()
        {
            //取数据
            listModels = JYDBSync.CDBEquipLogic.EquipLogicModel_Get();
            // A failed read gives an empty list, so later code never sees null.
            if (listModels == null)
                listModels = new List<JYModel.SensorLogic.CUserEquipLogicModel>();
            // The return value is always an empty string.
            return "";
        }

        /// <summary>
        /// 保存新建数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string DBSaveNew(JYModel.SensorLogic.CUserEquipLogicModel model)
        {
            // The new rule gets its ID here; the ID passed in from UpdateModel is discarded.
            model.fID = JYUtil.Methord.Str.Unique("logic");
            // Added locally too, though the Save command reloads the list straight after.
            this.listModels.Add(model);
            return JYDBSync.CDBEquipLogic.EquipLogicModel_Add(model);
        }

        public string DBSaveEdit(JYModel.SensorLogic.CUserEquipLogicModel model)
        {
            //修改数据
            return JYDBSync.CDBEquipLogic.EquipLogicModel_Edit(model);
        }

        /// <summary>
        /// Removes every local rule with this ID, going backwards so removals do not shift indexes
        /// not yet checked.
        /// </summary>
        public string DBDelete(string fID)
        {
            //删除数据
            for (int i = listModels.Count - 1; i >= 0; i--)
            {
                if (listModels[i].fID == fID)
                    listModels.RemoveAt(i);
            }
            // Returns the database reply; EventCommand treats "OK" as success.
            return JYDBSync.CDBEquipLogic.EquipLogicModel_Del(fID);
        }
        #endregion

        /// <summary>
        /// Selects the rule like a single click and also copies its JSON configuration to the
        /// clipboard.
        /// </summary>
        private void GridMain_RowDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridRowDoubleClickEventArgs e)
        {
            DevComponents.DotNetBar.SuperGrid.SelectedElementCollection seleCollection = this.GridMain.PrimaryGrid.GetSelectedRows();
            if (seleCollection.Count > 0)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow selectedRow = seleCollection[0] as DevComponents.DotNetBar.SuperGrid.GridRow;
                string selectID = selectedRow["ID"].Value.ToString();

                this.SelID = selectID;

                // Reads the hidden JSON column filled by ShowGrid.
                Clipboard.SetDataObject(selectedRow["配置信息"].Value.ToString());
            }
        }
    }
}
