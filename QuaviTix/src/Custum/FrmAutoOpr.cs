/*
 * Edits the sensor logic records of one group. A grid lists the group's records, and selecting one
 * rebuilds a tree: the root hosts the action editor and each child hosts a DI, DO, AI or timing
 * condition editor. Toolbar buttons and the row click run through EventCommand, which loads
 * records with SelGroupID, redraws with ShowGrid and ShowModel, and sets button states with
 * ShowOprMode. Saving walks the tree with UpdateModel, which gives each entry an ID and a parent
 * ID so that ShowModel can rebuild the same tree from the flat listBasic and listTiming lists. The
 * fields listModels, m_selModel, nodeRoot, SelNode and SensorLogicParam carry state between these
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JYModel.SensorLogic;
using JYModel.Sensor;
using JYDAL;
using JYUtil.Methord;
using JYDBSync;
using DevComponents.Tree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace QuaviTix.Custum
{
    public partial class FrmAutoOpr : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Group whose records are shown. SelGroupID filters on it as fFlag, UpdateModel stores it
        /// in fFlag, and the condition editors receive it in ShowModel. SelGroupID overwrites it
        /// with its argument.
        /// </summary>
        public int fGroupID = 0;
        /// <summary>
        /// Built on the first ShowGrid call and reused afterwards; each call clears only its rows.
        /// </summary>
        private System.Data.DataTable dtSensorGroupInfo = null;
        /// <summary>
        /// Node the context menu acts on. The mouse handlers and WROprHandler set it before a menu
        /// pops up, and btnNodeRightMenu_Click adds children under it or deletes it.
        /// </summary>
        private Node SelNode = null;

        /// <summary>
        /// Records of the current group as loaded by SelGroupID. Grid rows are built from it in the
        /// same order, and a row click maps back to a record by fID.
        /// </summary>
        List<CSensorLogicModel> listModels = new List<CSensorLogicModel>();
        /// <summary>
        /// Record being edited. An fID of "" marks a record not yet stored, so Save inserts it
        /// instead of updating.
        /// </summary>
        CSensorLogicModel m_selModel = new CSensorLogicModel();
        List<sys_SensorInfoModel> listSensorInfoModels = new List<sys_SensorInfoModel>();
        /// <summary>
        /// Accumulator filled by the recursive UpdateModel(Node). UpdateModel(string) replaces it
        /// before each walk, because the walk only appends.
        /// </summary>
        fSensorLogicParam SensorLogicParam = new fSensorLogicParam();

        public FrmAutoOpr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Users without LogicSetting authority lose the Save and Delete buttons. ShowOprMode
        /// changes only Enabled, so the buttons stay hidden.
        /// </summary>
        private void FrmAutoOpr_Load(object sender, EventArgs e)
        {
            if (!CDBSync.m_user.CheckAuthority(JYModel.AuthAuthority.LogicSetting))
            {
                btnDelete.Visible = false;
                btnSave.Visible = false;
            }
        }

        /// <summary>
        /// Fills the layout list first, then loads and lists the group's records.
        /// </summary>
        private void FrmAutoOpr_Shown(object sender, EventArgs e)
        {
            InitScreen();
            EventCommand("Refrush");
        }

        private void FrmAutoOpr_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void InitScreen()
        {
            // The combo holds the enum names as text, so the handlers can turn the selection back
            // into an eNodeLayout with Enum.Parse.
            comboLayout.Items.AddRange(Enum.GetNames(typeof(eNodeLayout)));
            comboLayout.SelectedItem = eNodeLayout.Diagram.ToString();
        }

        /// <summary>
        /// Maps a mode name to the Enabled state of the toolbar buttons and the tree. Refresh stays
        /// enabled in every mode, and the tree is editable only in New, Edit and Copy. Any other
        /// string, including "", gives the idle state, in which only Refresh and New work. For
        /// example, after Save the tree is locked until a grid row is clicked, which switches to
        /// Edit.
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
                    TreeGXMain.Enabled = true;
                    break;

                case "Edit":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = true;
                    btnCopy.Enabled = true;
                    btnSave.Enabled = true;
                    btnDelete.Enabled = true;
                    TreeGXMain.Enabled = true;
                    break;

                case "Copy":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = false;
                    btnCopy.Enabled = false;
                    btnSave.Enabled = true;
                    btnDelete.Enabled = false;
                    TreeGXMain.Enabled = true;
                    break;

                case "Save":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = true;
                    btnCopy.Enabled = true;
                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;
                    TreeGXMain.Enabled = false;
                    break;

                case "Delete":
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = true;
                    btnCopy.Enabled = true;
                    btnSave.Enabled = true;
                    btnDelete.Enabled = false;
                    TreeGXMain.Enabled = false;
                    break;

                default:
                    btnRefrush.Enabled = true;
                    btnNew.Enabled = true;
                    btnCopy.Enabled = false;
                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;
                    TreeGXMain.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Builds one grid row per entry of listModels. The order column counts from 1, so three
        /// records give the rows 1, 2 and 3. The channel and condition columns hold fixed text.
        /// </summary>
        private void ShowGrid()
        {
            if (dtSensorGroupInfo == null)
            {
                dtSensorGroupInfo = new DataTable();

                dtSensorGroupInfo.Columns.Add(new DataColumn("次序"));
                dtSensorGroupInfo.Columns.Add(new DataColumn("执行通道"));
                dtSensorGroupInfo.Columns.Add(new DataColumn("执行条件"));
                dtSensorGroupInfo.Columns.Add(new DataColumn("ID"));
                // The ID stays in the table but is not shown; GridMain_RowClick reads it to find
                // the record.
                dtSensorGroupInfo.Columns["ID"].ColumnMapping = MappingType.Hidden;
            }

            dtSensorGroupInfo.Clear();

            int n = 1;
            foreach (var item in listModels)
            {
                DataRow row1 = dtSensorGroupInfo.NewRow();
                row1["ID"] = item.fID;
                row1["次序"] = n++;
                row1["执行通道"] = "定点控制";
                row1["执行条件"] = "执行条件";

                dtSensorGroupInfo.Rows.Add(row1);
            }

            GridMain.PrimaryGrid.DataSource = dtSensorGroupInfo;
        }

        /// <summary>
        /// Reads the hidden ID of the first selected row. MultiSelect is off, so there is at most
        /// one. It then finds the record with that fID, shows it and switches to Edit. If no record
        /// matches, nothing changes.
        /// </summary>
        private void GridMain_RowClick(object sender, GridRowClickEventArgs e)
        {
            SelectedElementCollection selectedElementCollection = GridMain.PrimaryGrid.GetSelectedRows();
            if (selectedElementCollection.Count > 0)
            {
                string selectID = ((GridRow)selectedElementCollection[0])["ID"].Value.ToString();

                for (int i = 0; i < listModels.Count; i++)
                {
                    if (listModels[i].fID == selectID)
                    {
                        m_selModel = listModels[i];
                        ShowModel(m_selModel);
                        EventCommand("Edit");
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Rebuilds the subtree below root. Every basic entry and every timing entry whose
        /// fParentID equals root's TagString (the parent's fID) becomes a child, is tagged with its
        /// own fID and is expanded recursively. Under each parent, basic children come before
        /// timing children. An entry whose parent ID matches no node is not shown.
        /// </summary>
        private void ShowModel(Node root, fSensorLogicParam model)
        {
            foreach (var item in model.listBasic)
            {
                if (item.fParentID == root.TagString)    
                {
                    Node nodetmp = CreateNodeBasic(root, item.logictype, item);
                    // A null result means CreateNode rejected the logictype; that entry and its
                    // descendants are skipped.
                    if (nodetmp != null)
                    {
                        nodetmp.DataKey = item;
                        nodetmp.DataKeyString = item.logictype;
                        nodetmp.TagString = item.fID;
                        ShowModel(nodetmp, model);
                    }
                }
            }

            foreach (var item in model.listTiming)
            {
                if (item.fParentID == root.TagString)
                {
                    Node nodetmp = CreateNodeTiming(root, item.logictype, item);
                    if (nodetmp != null)
                    {
                        nodetmp.DataKey = item;
                        nodetmp.DataKeyString = item.logictype;
                        nodetmp.TagString = item.fID;
                        ShowModel(nodetmp, model);
                    }
                }
            }
        }

        /// <summary>
        /// Tears down the current tree, rebuilds the root with a fresh action editor filled from
        /// model.fParam.opr, and then hangs the conditions below it.
        /// </summary>
        private void ShowModel(CSensorLogicModel model)
        {
            // DeleteNode detaches nodeRoot and disposes its editor, but the field still refers to
            // the node, so CreateNode(null, ...) reuses that node instead of making a new one.
            DeleteNode(nodeRoot);
            TreeGXMain.Nodes.Clear();
            nodeRoot = CreateNode(null, "root");
            nodeRoot.DataKey = model.fParam.opr;
            nodeRoot.DataKeyString = model.fParam.opr.logictype;
            // First-level entries whose fParentID equals this opr fID attach directly to the root.
            nodeRoot.TagString = model.fParam.opr.fID;

            (nodeRoot.HostedControl as CControl.CSensorOpr).ShowModel(fGroupID, model.fParam.opr);           
            ShowModel(nodeRoot, model.fParam);

            TreeGXMain.Nodes.Add(nodeRoot);

            // The layout is recalculated before repainting, so the hosted editors are placed for
            // the new node set.
            TreeGXMain.RecalcLayout();
            TreeGXMain.Refresh();
        }

        /// <summary>
        /// Walks the tree depth first. For each child it reads the editor's model, gives it an ID
        /// if it has none, writes that ID back to the node, and sets the entry's fParentID to the
        /// parent's TagString. It also stores logictype in the short form ("di", "do", "ai" or
        /// "time") whichever tag the node was created with, appends the entry to SensorLogicParam,
        /// and then recurses. A parent is always handled before its children, so a new parent's ID
        /// reaches them. For example, under root tag R, a new DI node gets ID X, and its timing
        /// child gets fParentID X. It returns the shared field, not a new object.
        /// </summary>
        private fSensorLogicParam UpdateModel(Node root)
        {
            foreach (Node node in root.Nodes)
            {
                CBasicLogic basic;
                switch (node.DataKeyString)
                {
                    // "DIEvent" comes from the context menu for new nodes, and "di" from stored
                    // entries; both are treated the same.
                    case "DIEvent":
                    case "di":
                        basic = (node.HostedControl as CControl.CDICondition).GetModel(node.TagString);
                        if (basic != null)
                        {
                            // New nodes get an ID on save, written back to the node so that its
                            // children link to it. Existing ones keep theirs.
                            if (basic.fID == "")
                            {
                                basic.fID = IdGenerator.Gen();
                            }
                            node.TagString = basic.fID;
                            basic.fParentID = root.TagString;
                            basic.logictype = "di";
                            SensorLogicParam.listBasic.Add(basic);
                        }
                        break;

                    case "DOEvent":
                    case "do":
                        basic = (node.HostedControl as CControl.CDOCondition).GetModel(node.TagString);
                        if (basic != null)
                        {
                            if (basic.fID == "")
                            {
                                basic.fID = IdGenerator.Gen();
                            }
                            node.TagString = basic.fID;
                            basic.fParentID = root.TagString;
                            basic.logictype = "do";
                            SensorLogicParam.listBasic.Add(basic);
                        }
                        break;

                    case "AIEvent":
                    case "ai":
                        basic = (node.HostedControl as CControl.CAICondition).GetModel(node.TagString);
                        if (basic != null)
                        {
                            if (basic.fID == "")
                            {
                                basic.fID = IdGenerator.Gen();
                            }
                            node.TagString = basic.fID;
                            basic.fParentID = root.TagString;
                            basic.logictype = "ai";
                            SensorLogicParam.listBasic.Add(basic);
                        }
                        break;

                    case "time":
                    case "TimeEvent":
                        CTimingLogic timing = (node.HostedControl as CControl.CTimeCondition).GetModel(node.TagString);
                        if (timing != null)
                        {
                            if (timing.fID == "")
                            {
                                timing.fID = IdGenerator.Gen();
                            }
                            node.TagString = timing.fID;
                            timing.fParentID = root.TagString;
                            timing.logictype = "time";
                            SensorLogicParam.listTiming.Add(timing);
                        }
                        break;

                    default:
                        break;
                }
                // The recursion runs even when the editor returned null; in that case the children
                // link to the node's current TagString.
                UpdateModel(node);
            }

            return SensorLogicParam;
        }

        /// <summary>
        /// Builds a whole record from the tree. The fID passed in is kept as is: "" from Copy makes
        /// the next save an insert, and the current fID from Save makes it an update.
        /// </summary>
        private CSensorLogicModel UpdateModel(string fID)
        {
            SensorLogicParam = new fSensorLogicParam();

            CSensorLogicModel model = new CSensorLogicModel();
            model.fID = fID;
            model.fFlag = fGroupID.ToString();

            // opr is set on the fresh accumulator before the walk. UpdateModel(nodeRoot) returns
            // the same object, so opr survives the reassignment below.
            SensorLogicParam.opr = (nodeRoot.HostedControl as CControl.CSensorOpr).GetModel(nodeRoot.TagString);
            SensorLogicParam = UpdateModel(nodeRoot);
            model.fParam = SensorLogicParam;

            return model;
        }


        private void btnMenu_Click(object sender, EventArgs e)
        {
            // A toolbar button's Tag holds the command name (Refrush, New, Copy, Save, Delete,
            // Debug). A null or empty Tag is ignored.
            string cmd = JYUtil.Util.Util.ToString((sender as ButtonItem).Tag);
            if (cmd == null)
                return;
            if (cmd == string.Empty)
                return;

            EventCommand(cmd);
        }

        /// <summary>
        /// Central dispatcher, called by the toolbar, by Shown and by the grid row click. Unknown
        /// commands do nothing, and Debug and Export have no action.
        /// </summary>
        public void EventCommand(string commond)
        {
            string result = "";
            switch (commond)
            {
                case "Refrush":
                    // Reloads from the database and rebuilds the grid. The tree keeps its content
                    // but becomes read-only.
                    SelGroupID(fGroupID);
                    ShowGrid();
                    ShowOprMode("");
                    break;
                case "New":
                    m_selModel = new CSensorLogicModel();
                    m_selModel.fID = "";
                    ShowModel(m_selModel);
                    ShowOprMode("New");
                    break;
                case "Edit":
                    ShowOprMode("Edit");
                    break;
                case "Copy":
                    // Copy reads the current tree into a record with an empty fID. Entries that
                    // already had IDs keep them; only the record itself becomes new.
                    m_selModel = UpdateModel("");
                    ShowModel(m_selModel);
                    ShowOprMode("Copy");
                    break;
                case "Save":
                    // The tree is read before the storage choice; an empty fID means insert,
                    // otherwise update by fID.
                    m_selModel = UpdateModel(m_selModel.fID);
                    if (m_selModel.fID == "")
                    {
                        result = DBSaveNew();
                    }
                    else
                    {
                        result = DBSaveEdit();
                    }
                    // Any other result than "OK" is shown to the user, and the command carries on;
                    // a refused save ("") has already shown its message.
                    if (result != "OK" && result != "")
                    {
                        MessageBox.Show(result);
                    }
                    // An unregistered install with more than five records shows a notice and stops
                    // here. The save above has already run, and the reload, mode change and Initdb
                    // call are skipped. At this point listModels still holds the list loaded
                    // before this save.
                    if (JYUtil.Sys.LoginUser.RegFlag != 1)
                    {
                        if (listModels.Count > 5)
                        {
                            MessageBox.Show("软件未注册，功能受限。");
                            return;
                        }
                    }
                    SelGroupID(fGroupID);
                    ShowGrid();
                    ShowOprMode("Save");
                    // Called after both Save and Delete with the same argument.
                    CDBSync.Initdb("handinit");
                    break;
                case "Delete":
                    DBDelete(m_selModel.fID);
                    // After deletion the tree is rebuilt from an empty record, and the form
                    // returns to idle.
                    m_selModel = new CSensorLogicModel();
                    ShowModel(m_selModel);
                    CDBSync.Initdb("handinit");
                    SelGroupID(fGroupID);
                    ShowGrid();
                    ShowOprMode("");
                    break;
                case "Debug"://调试
                    break;
                case "Export"://输出
                    break;

                // Redraws the grid from listModels as it stands, without reading the database.
                case "Load":
                    ShowGrid();
                    ShowOprMode("");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies the chosen layout, recalculating only when it differs from the current one. It
        /// then refills the flow list for Map or Diagram and selects the flow in use. Any other
        /// layout leaves the flow list empty.
        /// </summary>
        private void comboLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboLayoutType.Items.Clear();
            if (comboLayout.SelectedItem == null)
                return;

            eNodeLayout layOut = (eNodeLayout)Enum.Parse(typeof(eNodeLayout), comboLayout.SelectedItem.ToString());
            if (TreeGXMain.LayoutType != layOut)
            {
                TreeGXMain.LayoutType = layOut;
                TreeGXMain.RecalcLayout();
            }
            if (layOut == eNodeLayout.Map)
            {
                comboLayoutType.Items.AddRange(Enum.GetNames(typeof(eMapFlow)));
                comboLayoutType.SelectedItem = TreeGXMain.MapLayoutFlow.ToString();
            }
            else if (layOut == eNodeLayout.Diagram)
            {
                comboLayoutType.Items.AddRange(Enum.GetNames(typeof(eDiagramFlow)));
                comboLayoutType.SelectedItem = TreeGXMain.DiagramLayoutFlow.ToString();
            }
        }

        /// <summary>
        /// Both combos need a selection. The flow is parsed with the enum that matches the current
        /// layout, and the tree is redrawn only when the flow actually changes.
        /// </summary>
        private void comboLayoutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboLayoutType.SelectedItem == null || comboLayout.SelectedItem == null)
                return;

            eNodeLayout layOut = (eNodeLayout)Enum.Parse(typeof(eNodeLayout), comboLayout.SelectedItem.ToString());
            if (layOut == eNodeLayout.Map)
            {
                eMapFlow flow = (eMapFlow)Enum.Parse(typeof(eMapFlow), comboLayoutType.SelectedItem.ToString());
                if (TreeGXMain.MapLayoutFlow != flow)
                {
                    TreeGXMain.MapLayoutFlow = flow;
                    TreeGXMain.RecalcLayout();
                    TreeGXMain.Refresh();
                }
            }
            else if (layOut == eNodeLayout.Diagram)
            {
                eDiagramFlow flow = (eDiagramFlow)Enum.Parse(typeof(eDiagramFlow), comboLayoutType.SelectedItem.ToString());
                if (TreeGXMain.DiagramLayoutFlow != flow)
                {
                    TreeGXMain.DiagramLayoutFlow = flow;
                    TreeGXMain.RecalcLayout();
                    TreeGXMain.Refresh();
                }
            }
        }

        private void sliderZoom_ValueChanged(object sender, EventArgs e)
        {
            // The slider value is a percentage: 100 gives a zoom of 1.0, and 50 gives 0.5 with the
            // label "50%".
            TreeGXMain.Zoom = sliderZoom.Value / 100f;
            sliderZoom.Text = sliderZoom.Value.ToString() + "%";
        }

        /// <summary>
        /// Adds a timing child under root. logicInfo is null when the context menu creates an empty
        /// condition, and holds a stored entry when ShowModel rebuilds one.
        /// </summary>
        private Node CreateNodeTiming(Node root, string oprtag, CTimingLogic logicInfo)
        {
            Node nodetmp = CreateNode(root, oprtag);
            if (nodetmp == null)
                return null;

            switch (oprtag)
            {
                case "time":
                case "TimeEvent":
                    (nodetmp.HostedControl as CControl.CTimeCondition).ShowModel(logicInfo);
                    break;
                default:
                    return null;
            }

            return nodetmp;
        }

        /// <summary>
        /// Adds a DI, DO or AI child under root and fills its editor with the group ID and the
        /// entry, or with null for a new empty condition.
        /// </summary>
        private Node CreateNodeBasic(Node root, string oprtag, CBasicLogic logicInfo)
        {
            Node nodetmp = CreateNode(root, oprtag);
            if (nodetmp == null)
                return null;

            switch (oprtag)
            {
                case "do":
                case "DOEvent":
                    (nodetmp.HostedControl as CControl.CDOCondition).ShowModel(fGroupID, logicInfo);
                    break;

                case "di":
                case "DIEvent":
                    (nodetmp.HostedControl as CControl.CDICondition).ShowModel(fGroupID, logicInfo);
                    break;

                case "ai":
                case "AIEvent":
                    (nodetmp.HostedControl as CControl.CAICondition).ShowModel(fGroupID, logicInfo);
                    break;
                default:
                    break;
            }
         
            return nodetmp;
        }

        /// <summary>
        /// Creates a node for a tag and gives it the matching editor control. The editor's
        /// MouseUpEvent is wired to WROprHandler, so a right-click inside the editor opens a menu.
        /// An unknown tag returns null before anything is added to the tree. When root is null, the
        /// root path is taken: nodeRoot gets a new action editor and is returned, and nodetmp is
        /// dropped.
        /// </summary>
        private Node CreateNode(Node root, string oprtag)
        {
            Node nodetmp = new Node();
            nodetmp.DataKeyString = oprtag;
            switch (oprtag)
            {
                case "time":
                case "TimeEvent":
                    nodetmp.HostedControl = new CControl.CTimeCondition();
                    (nodetmp.HostedControl as CControl.CTimeCondition).MouseUpEvent += new CControl.CTimeCondition.MouseUpHandler(this.WROprHandler);
                    break;

                case "do":
                case "DOEvent":
                    nodetmp.HostedControl = new CControl.CDOCondition();
                    (nodetmp.HostedControl as CControl.CDOCondition).MouseUpEvent += new CControl.CDOCondition.MouseUpHandler(this.WROprHandler);
                    break;

                case "di":
                case "DIEvent":
                    nodetmp.HostedControl = new CControl.CDICondition();
                    (nodetmp.HostedControl as CControl.CDICondition).MouseUpEvent += new CControl.CDICondition.MouseUpHandler(this.WROprHandler);
                    break;

                case "ai":
                case "AIEvent":
                    nodetmp.HostedControl = new CControl.CAICondition();
                    (nodetmp.HostedControl as CControl.CAICondition).MouseUpEvent += new CControl.CAICondition.MouseUpHandler(this.WROprHandler);
                    break;

                case "opr":
                case "root":
                    break;

                default:
                    return null;
            }

            if (root == null)
            {
                if (nodeRoot == null)
                {
                    nodeRoot = new Node();
                    TreeGXMain.Nodes.Add(nodeRoot);
                }

                // The root gets a new editor every time; ShowModel has already disposed the old
                // one through DeleteNode.
                nodeRoot.HostedControl = new CControl.CSensorOpr();
                (nodeRoot.HostedControl as CControl.CSensorOpr).MouseUpEvent += new CControl.CSensorOpr.RootMouseUpHandler(this.WROprHandler);

                nodeRoot.Text = "  ";
                return nodeRoot;
            }

            nodetmp.Text = "  ";
            root.Nodes.Add(nodetmp);
            // The parent is expanded so the newly added child is visible at once.
            root.ExpandAll();
            return nodetmp;
        }

        /// <summary>
        /// Removes the subtree bottom up. Children are visited backwards because each Remove
        /// shrinks the parent's Nodes collection. It always returns "".
        /// </summary>
        private string DeleteNode(Node node)
        {
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteNode(node.Nodes[i]);
            }
            node.Remove();
            // The node's editor control is released with it; the reused root gets a new one in
            // CreateNode.
            if (node.HostedControl != null)
                node.HostedControl.Dispose();
            return "";
        }

        //菜单(节点上右键菜单)
        private void btnNodeRightMenu_Click(object sender, EventArgs e)
        {
            // The menu item's Tag names the action. New conditions go under SelNode with an empty
            // editor, and OprEvent does nothing.
            string cmd = JYUtil.Util.Util.ToString((sender as ButtonItem).Tag);
            if (cmd == null)
                return;
            switch (cmd)
            {
                case "TimeEvent":
                    CreateNodeTiming(SelNode, cmd,null);
                    break;
                case "DOEvent":
                case "DIEvent":
                case "AIEvent":
                    CreateNodeBasic(SelNode, cmd, null);
                    break;
                case "DelEvent":
                    // The root is never deleted, because ShowModel and UpdateModel both start from
                    // nodeRoot.
                    if (SelNode != nodeRoot)
                        DeleteNode(SelNode);
                    break;
                case "OprEvent":
                    break;
            }
            TreeGXMain.Refresh();
        }

        private void TreeGXMain_NodeMouseUp(object sender, TreeGXNodeMouseEventArgs e)
        {
            // A plain right-click on a node, with no modifier keys held, opens the root menu; the
            // node under the mouse becomes SelNode.
            if (e.Button != MouseButtons.Right || ModifierKeys != Keys.None)
                return;
            SelNode = e.Node;
            if (SelNode == null)
                return;
            btnMenuRoot.Popup(Cursor.Position);
        }

        private void TreeGXMain_NodeDoubleClick(object sender, TreeGXNodeMouseEventArgs e)
        {
            // A right-button double-click with no modifier keys opens the node menu for that node.
            if (e.Button != MouseButtons.Right || ModifierKeys != Keys.None)
                return;
            SelNode = e.Node;
            if (SelNode == null)
                return;
            btnMenuNode.Popup(Cursor.Position);
        }

        private void RootOpr_MouseUp(object sender, MouseEventArgs e)
        {
            // A plain right-click opens the root menu through WROprHandler.
            if (e.Button != MouseButtons.Right || ModifierKeys != Keys.None)
                return;

            WROprHandler("root");
            return;
        }

        private void HostedControl_MouseUp(object sender, MouseEventArgs e)
        {
            // A plain right-click hands over to WROprHandler, which looks for the node under the
            // cursor.
            if (e.Button != MouseButtons.Right || ModifierKeys != Keys.None)
                return;

            WROprHandler("");
            return;
        }

        /// <summary>
        /// Receives the right-clicks raised by the hosted editors. "root" selects the root and
        /// shows the root menu. Any other value converts the cursor from screen to tree
        /// coordinates, finds the node there and shows the node menu; if the cursor is not over a
        /// node, nothing happens.
        /// </summary>
        public void WROprHandler(string opr)
        {
            if (opr == "root")
            {
                SelNode = nodeRoot;
                btnMenuRoot.Popup(Cursor.Position);
                return;
            }
            Node currNode = this.TreeGXMain.GetNodeAt(TreeGXMain.PointToClient(Cursor.Position));
            if (currNode == null)
                return;
            SelNode = currNode;
            btnMenuNode.Popup(Cursor.Position);
        }

        #region SQL
        /// <summary>
        /// Stores the group ID and reloads listModels with the records whose fFlag equals it. The
        /// filter is built from an int, so it contains only digits. A null or empty result leaves
        /// the list empty. The return value is always "".
        /// </summary>
        public string SelGroupID(int GroupID)
        {
            fGroupID = GroupID;

            if (listModels == null)
            {
                listModels = new List<CSensorLogicModel>();
            }
            listModels.Clear();
            List<CSensorLogicModel> listtmp = new sys_SensorLogicServices().GetModels(string.Format("fFlag='{0}'", fGroupID));
            if (listtmp == null)
                return "";

            if (listtmp.Count <= 0)
                return "";

            foreach (var item in listtmp)
            {
                listModels.Add(item);
            }
            return "";
        }

        /// <summary>
        /// Needs EditSave authority. Without it, the method shows a message and returns "", which
        /// EventCommand treats as already reported. Otherwise it returns the service's result,
        /// where "OK" counts as success.
        /// </summary>
        public string DBSaveNew()
        {
            if (!CDBSync.m_user.CheckAuthority(JYModel.AuthAuthority.EditSave))
            {
                System.Windows.Forms.MessageBox.Show("无权限");
                return "";
            }

            return (new sys_SensorLogicServices()).AddModel(m_selModel);
        }

        /// <summary>
        /// Same authority check and return rules as DBSaveNew; the stored record is replaced by
        /// m_selModel, matched on its fID.
        /// </summary>
        public string DBSaveEdit()
        {
            if (!CDBSync.m_user.CheckAuthority(JYModel.AuthAuthority.EditSave))
            {
                System.Windows.Forms.MessageBox.Show("无权限");
                return "";
            }

            return (new sys_SensorLogicServices()).UpdateModel(m_selModel.fID, m_selModel);
        }

        /// <summary>
        /// Same authority check and return rules as DBSaveNew; removes the record with the given
        /// fID.
        /// </summary>
        public string DBDelete(string fid)
        {
            if (!CDBSync.m_user.CheckAuthority(JYModel.AuthAuthority.EditSave))
            {
                System.Windows.Forms.MessageBox.Show("无权限");
                return "";
            }

            return (new sys_SensorLogicServices()).DeleteModel(fid);
        }
        #endregion
    }
}
