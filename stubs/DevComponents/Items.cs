// Stand-in for the commercial DevComponents DotNetBar controls, written from the callers in QuaviTix.
// Items, bars, docking and tabs, built on ToolStrip items and plain panels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SubItemsCollection : Collection<BaseItem>
    {
        readonly Action<BaseItem> added;
        internal SubItemsCollection(Action<BaseItem> added) { this.added = added; }
        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// Only insertion is forwarded to the toolbar or menu. In this stub, removing or replacing
        /// an item leaves its ToolItem where it was, unlike DotNetBar, which updates the display.
        /// </summary>
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); added?.Invoke(item); }
    }

    // 每个项目对应一个 ToolStripItem:在工具栏里显示,在弹出菜单里作为菜单项
    public abstract class BaseItem : Component
    {
        bool visible = true, enabled = true;
        protected BaseItem(ToolStripItem item)
        {
            ToolItem = item;
            // Mono 的 ToolStripControlHost 在终结器里释放宿主控件并重新布局,会在终结线程上崩溃
            GC.SuppressFinalize(item);
            item.Click += (s, e) => OnClick(e);
            SubItems = new SubItemsCollection(i => (ToolItem as ToolStripDropDownItem)?.DropDownItems.Add(i.ToolItem));
        }
        internal ToolStripItem ToolItem { get; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public SubItemsCollection SubItems { get; }
        public virtual string Text { get => ToolItem.Text; set => ToolItem.Text = value; }
        public bool Enabled { get => enabled; set => ToolItem.Enabled = enabled = value; }
        public virtual bool Visible { get => visible; set => ToolItem.Available = visible = value; }
        public string Tooltip { get => ToolItem.ToolTipText; set => ToolItem.ToolTipText = value; }
        public eItemAlignment ItemAlignment
        {
            get => ToolItem.Alignment == ToolStripItemAlignment.Right ? eItemAlignment.Far : eItemAlignment.Near;
            set => ToolItem.Alignment = value == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
        public event EventHandler Click;
        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);
        protected override void Dispose(bool disposing)
        {
            if (disposing) ToolItem.Dispose();
            base.Dispose(disposing);
        }

        internal static ToolStripControlHost Captioned(Label label, Control c)
        {
            var p = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            p.Controls.Add(label);
            p.Controls.Add(c);
            return new ToolStripControlHost(p);
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() : base(new ToolStripMenuItem()) { }
        public Image Image { get => ToolItem.Image; set => ToolItem.Image = value; }
        public Color ForeColor { get => ToolItem.ForeColor; set => ToolItem.ForeColor = value; }
        public bool AutoExpandOnClick { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public ShapeDescriptor Shape { get; set; }

        ContextMenuStrip menu;

        // 在屏幕坐标处把 SubItems 作为右键菜单弹出(子项移入一个 ContextMenuStrip)
        public void Popup(Point screenPoint)
        {
            var items = ((ToolStripMenuItem)ToolItem).DropDownItems;
            if (menu == null) menu = new ContextMenuStrip();
            // Adding the ToolStripItems to the context menu takes them out of the button's own
            // drop-down, so they stay in this menu for later popups. In DotNetBar, sub-items
            // remain under the button.
            if (items.Count > 0) menu.Items.AddRange(items.Cast<ToolStripItem>().ToArray());
            if (menu.Items.Count > 0) menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() : base(new ToolStripLabel()) { }
        public Color BackColor { get => ToolItem.BackColor; set => ToolItem.BackColor = value; }
        public Color ForeColor { get => ToolItem.ForeColor; set => ToolItem.ForeColor = value; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public Color SingleLineColor { get; set; }
    }

    public class TextBoxItem : BaseItem
    {
        readonly Label caption;
        readonly TextBox box;
        public TextBoxItem() : this(new Label(), new TextBox { Width = 60 }) { }
        TextBoxItem(Label caption, TextBox box) : base(Captioned(caption, box)) { this.caption = caption; this.box = box; }
        public override string Text { get => box.Text; set => box.Text = value; }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        /// <summary>
        /// Stored only. This stub draws no watermark.
        /// </summary>
        public Color WatermarkColor { get; set; }
        public override string ToString() => Text;
    }

    public class ComboBoxItem : BaseItem
    {
        readonly ToolStripComboBox combo;
        public ComboBoxItem() : this(new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList }) { }
        ComboBoxItem(ToolStripComboBox c) : base(c) { combo = c; c.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e); }
        public ComboBox.ObjectCollection Items => combo.Items;
        public object SelectedItem { get => combo.SelectedItem; set => combo.SelectedItem = value; }
        public int DropDownHeight { get => combo.DropDownHeight; set => combo.DropDownHeight = value; }
        public int DropDownWidth { get => combo.DropDownWidth; set => combo.DropDownWidth = value; }
        /// <summary>
        /// Stored only. The drop-down's item height is left unchanged.
        /// </summary>
        public int ItemHeight { get; set; }
        public event EventHandler SelectedIndexChanged;
    }

    public class SwitchButtonItem : BaseItem
    {
        readonly ToolStripMenuItem item;
        string onText, offText;
        public SwitchButtonItem() : this(new ToolStripMenuItem { CheckOnClick = true }) { }
        SwitchButtonItem(ToolStripMenuItem i) : base(i)
        {
            item = i;
            i.CheckedChanged += (s, e) => { ShowState(); ValueChanged?.Invoke(this, e); };
        }
        public bool Value { get => item.Checked; set => item.Checked = value; }
        public string OnText { get => onText; set { onText = value; ShowState(); } }
        public string OffText { get => offText; set { offText = value; ShowState(); } }
        /// <summary>
        /// Stored only. In this stub the switch is a checkable menu item showing the on or off
        /// text, not a drawn switch.
        /// </summary>
        public int ButtonWidth { get; set; }
        public event EventHandler ValueChanged;
        void ShowState() => item.Text = Value ? onText : offText;
    }

    public class SliderItem : BaseItem
    {
        readonly Label label;
        readonly TrackBar bar;
        public SliderItem() : this(new Label(), new TrackBar { Minimum = 0, Maximum = 100, AutoSize = false, Height = 24, Width = 120, TickStyle = TickStyle.None }) { }
        SliderItem(Label l, TrackBar b) : base(Captioned(l, b))
        {
            label = l; bar = b;
            b.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }
        public override string Text { get => label.Text; set => label.Text = value; }
        public int Value { get => bar.Value; set => bar.Value = value; }
        public int LabelWidth { get => label.MinimumSize.Width; set => label.MinimumSize = new Size(value, 0); }
        public event EventHandler ValueChanged;
    }

    // 停靠窗格的一个标签页:标题按钮 + 面板
    public class DockContainerItem : BaseItem
    {
        Control control;
        public DockContainerItem() : base(new ToolStripButton()) { }
        internal Bar Owner { get; set; }
        public Control Control { get => control; set { control = value; Owner?.UpdateDock(); } }
        public override bool Visible { get => base.Visible; set { base.Visible = value; Owner?.UpdateDock(); } }
        protected override void OnClick(EventArgs e) { Owner?.SelectDock(this); base.OnClick(e); }
    }

    public class Bar : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        DockContainerItem selected;
        internal bool OwnVisible = true;

        public Bar()
        {
            Items = new SubItemsCollection(i =>
            {
                strip.Items.Add(i.ToolItem);
                if (i is DockContainerItem d) { d.Owner = this; UpdateDock(); }
            });
            Controls.Add(strip);
        }

        public SubItemsCollection Items { get; }
        public eLayoutType LayoutType { get; set; }
        public bool AutoHideTabTextAlwaysVisible { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public bool CanDockBottom { get; set; }
        public bool CanDockDocument { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanDockTop { get; set; }
        public bool CanUndock { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public bool IsMaximized { get; set; }
        public int PaddingTop { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool TabNavigation { get; set; }

        List<DockContainerItem> Docks => Items.OfType<DockContainerItem>().ToList();
        public int SelectedDockTab
        {
            get => Docks.IndexOf(selected);
            set { selected = Docks.ElementAtOrDefault(value); UpdateDock(); }
        }

        internal void SelectDock(DockContainerItem d) { selected = d; UpdateDock(); }

        // 只显示选中的(可见)停靠页面板
        internal void UpdateDock()
        {
            var docks = Docks;
            if (selected == null || !selected.Visible || !docks.Contains(selected))
                selected = docks.FirstOrDefault(d => d.Visible);
            foreach (var d in docks)
            {
                ((ToolStripButton)d.ToolItem).Checked = d == selected;
                if (d.Control != null) d.Control.Visible = d == selected;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip) return;
            e.Control.Dock = DockStyle.Fill;
            strip.SendToBack();
            UpdateDock();
        }

        protected override void SetVisibleCore(bool value)
        {
            OwnVisible = value;
            base.SetVisibleCore(value);
        }

        public void BeginInit() { }
        public void EndInit() => UpdateDock();
    }

    // 只承载弹出菜单的根项目,运行时不显示
    public class ContextMenuBar : Control, ISupportInitialize
    {
        public ContextMenuBar() { Visible = false; }
        public SubItemsCollection Items { get; } = new SubItemsCollection(null);
        public bool AntiAlias { get; set; }
        public eDockSide DockSide { get; set; }
        public bool IsMaximized { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class DocumentBaseContainer { }

    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height) { Bar = bar; Width = width; Height = height; }
        internal Bar Bar { get; }
        internal int Width { get; }
        internal int Height { get; }
    }

    public class DocumentDockContainer : DocumentBaseContainer
    {
        public DocumentDockContainer() : this(new DocumentBaseContainer[0], eOrientation.Horizontal) { }
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation) { Documents = documents; Orientation = orientation; }
        internal DocumentBaseContainer[] Documents { get; }
        internal eOrientation Orientation { get; }
    }

    // 停靠区:按 DocumentDockContainer 给出的尺寸比例并排摆放可见的 Bar
    public class DockSite : Panel
    {
        DocumentDockContainer container;
        public DocumentDockContainer DocumentDockContainer { get => container; set { container = value; PerformLayout(); } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var bars = container?.Documents.OfType<DocumentBarContainer>().Where(b => b.Bar.Parent == this && b.Bar.OwnVisible).ToList();
            if (bars == null || bars.Count == 0) return;
            bool h = container.Orientation == eOrientation.Horizontal;
            int room = h ? ClientSize.Width : ClientSize.Height, total = Math.Max(1, bars.Sum(b => h ? b.Width : b.Height)), pos = 0;
            foreach (var b in bars)
            {
                int len = b == bars[bars.Count - 1] ? room - pos : (h ? b.Width : b.Height) * room / total;
                b.Bar.Dock = DockStyle.None;
                b.Bar.Bounds = h ? new Rectangle(pos, 0, len, ClientSize.Height) : new Rectangle(0, pos, ClientSize.Width, len);
                pos += len;
            }
        }
    }

    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container) { container?.Add(this); }
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite { get; set; }
        public DockSite FillDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public string LicenseKey { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class TabsCollection : Collection<TabItem>
    {
        readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TabItem item) { base.InsertItem(index, item); owner.TabAdded(index, item); }
    }

    public class TabItem : Component
    {
        Control attached;
        internal readonly ToolStripButton Button = new ToolStripButton();
        public TabItem(IContainer container)
        {
            container?.Add(this);
            Button.Click += (s, e) => Owner?.Select(this);
        }
        internal TabControl Owner { get; set; }
        public string Name { get; set; }
        public string Text { get => Button.Text; set => Button.Text = value; }
        public Control AttachedControl { get => attached; set { attached = value; Owner?.ShowSelected(); } }
    }

    // 标签页顺序以 Tabs 为准(与 Controls 的添加顺序无关)
    public class TabControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        int selectedIndex;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            Controls.Add(strip);
        }

        public TabsCollection Tabs { get; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public int SelectedTabIndex { get => selectedIndex; set { selectedIndex = value; ShowSelected(); } }

        internal void TabAdded(int index, TabItem item)
        {
            item.Owner = this;
            strip.Items.Insert(index, item.Button);
            ShowSelected();
        }

        internal void Select(TabItem item) => SelectedTabIndex = Tabs.IndexOf(item);

        internal void ShowSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                Tabs[i].Button.Checked = i == selectedIndex;
                if (Tabs[i].AttachedControl != null) Tabs[i].AttachedControl.Visible = i == selectedIndex;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
            ShowSelected();
        }

        public void BeginInit() { }
        public void EndInit() => ShowSelected();
    }
}
