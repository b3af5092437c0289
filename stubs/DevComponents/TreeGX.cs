// Stand-in for the commercial DevComponents DotNetBar controls, written from the callers in QuaviTix.
// TreeGX: a scrolling panel that shows each node's hosted control (or a caption label) laid out as a tree.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.Tree
{
    public enum eNodeLayout { Map, Diagram }
    public enum eMapFlow { Spread, TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum eDiagramFlow { LeftToRight, RightToLeft, TopToBottom, BottomToTop }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, ItemHotBackground2 }
    public enum eCornerType { Square, Rounded }
    public enum eStyleBorderType { None, Solid }

    public class ElementStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public Font Font { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public Color TextColor { get; set; }
    }

    public class ElementStyleCollection : Collection<ElementStyle> { }

    public class NodeConnector { public int LineWidth { get; set; } = 1; }

    public class TreeGXNodeMouseEventArgs : MouseEventArgs
    {
        public TreeGXNodeMouseEventArgs(Node node, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }
        public Node Node { get; }
    }

    public delegate void TreeGXNodeMouseEventHandler(object sender, TreeGXNodeMouseEventArgs e);

    public class NodeCollection : Collection<Node>
    {
        readonly Node ownerNode;
        readonly TreeGX ownerTree;
        internal NodeCollection(Node node, TreeGX tree) { ownerNode = node; ownerTree = tree; }
        internal TreeGX Tree => ownerTree ?? ownerNode?.TreeControl;
        public void AddRange(Node[] nodes) { foreach (var n in nodes) Add(n); }

        protected override void InsertItem(int index, Node item)
        {
            item.Remove();
            base.InsertItem(index, item);
            item.Parent = ownerNode;
            item.Owner = this;
            Tree?.Changed();
        }

        protected override void RemoveItem(int index)
        {
            var tree = Tree;
            this[index].Owner = null;
            this[index].Parent = null;
            base.RemoveItem(index);
            tree?.Changed();
        }

        protected override void ClearItems()
        {
            var tree = Tree;
            foreach (var n in this) { n.Owner = null; n.Parent = null; }
            base.ClearItems();
            tree?.Changed();
        }
    }

    public class Node
    {
        Control hosted;
        Label caption;
        string text;

        public Node() { Nodes = new NodeCollection(this, null); }
        public NodeCollection Nodes { get; }
        internal Node Parent { get; set; }
        internal NodeCollection Owner { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; } = true;
        public string TagString { get; set; }
        public string DataKeyString { get; set; }
        public object DataKey { get; set; }
        internal TreeGX TreeControl => Owner?.Tree;

        public string Text { get => text; set { text = value; if (caption != null) caption.Text = value; } }
        public Control HostedControl { get => hosted; set { hosted = value; TreeControl?.Changed(); } }

        // 没有承载控件的节点用一个标签显示其文字
        internal Control View => hosted ?? caption ?? (caption = new Label { AutoSize = true, Text = text, BorderStyle = BorderStyle.FixedSingle, BackColor = Color.LightCyan, Padding = new Padding(3) });

        public void Remove() => Owner?.Remove(this);

        public void ExpandAll()
        {
            Expanded = true;
            foreach (var n in Nodes) n.ExpandAll();
            TreeControl?.Changed();
        }
    }

    public class TreeGX : Panel, ISupportInitialize
    {
        const int Gap = 30;
        readonly HashSet<Control> shown = new HashSet<Control>();
        readonly Dictionary<Control, Node> nodeOf = new Dictionary<Control, Node>();
        eNodeLayout layoutType = eNodeLayout.Map;
        bool initializing;

        public TreeGX()
        {
            Nodes = new NodeCollection(null, this);
            AutoScroll = true;
            DoubleBuffered = true;
        }

        public NodeCollection Nodes { get; }
        public eNodeLayout LayoutType { get => layoutType; set { layoutType = value; Changed(); } }
        public eMapFlow MapLayoutFlow { get; set; } = eMapFlow.Spread;
        public eDiagramFlow DiagramLayoutFlow { get; set; } = eDiagramFlow.LeftToRight;
        /// <summary>
        /// Zoom is only stored in this stub; layout and painting ignore it, whereas TreeGX scales
        /// the drawn tree by it.
        /// </summary>
        public float Zoom { get; set; } = 1f;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();
        public NodeConnector NodesConnector { get; set; }
        public NodeConnector RootConnector { get; set; }
        public int CommandBackColorGradientAngle { get; set; }
        public eColorSchemePart CommandMouseOverBackColor2SchemePart { get; set; }
        public int CommandMouseOverBackColorGradientAngle { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public string LicenseKey { get; set; }
        public string PathSeparator { get; set; }
        /// <summary>
        /// SuspendPaint is only stored in this stub, so painting goes on whatever its value, unlike
        /// TreeGX, which holds off painting while it is true.
        /// </summary>
        public bool SuspendPaint { get; set; }

        public event TreeGXNodeMouseEventHandler NodeMouseUp;
        public event TreeGXNodeMouseEventHandler NodeDoubleClick;

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; RecalcLayout(); }

        internal void Changed() { if (!initializing) RecalcLayout(); }

        public override void Refresh()
        {
            RecalcLayout();
            base.Refresh();
        }

        IEnumerable<Node> Shown(IEnumerable<Node> nodes) =>
            nodes.SelectMany(n => new[] { n }.Concat(n.Expanded ? Shown(n.Nodes) : Enumerable.Empty<Node>()));

        // 命中测试用节点控件的范围(客户区坐标)
        public Node GetNodeAt(Point p) => Shown(Nodes).FirstOrDefault(n => n.View.Parent == this && n.View.Bounds.Contains(p));

        public void RecalcLayout()
        {
            var nodes = Shown(Nodes).ToList();
            var views = new HashSet<Control>(nodes.Select(n => n.View));
            SuspendLayout();
            foreach (var c in shown.Where(c => !views.Contains(c)).ToList()) { Controls.Remove(c); shown.Remove(c); }
            nodeOf.Clear();
            foreach (var n in nodes)
            {
                nodeOf[n.View] = n;
                if (shown.Add(n.View))
                {
                    Controls.Add(n.View);
                    n.View.MouseUp -= ViewMouseUp; n.View.MouseUp += ViewMouseUp;
                    n.View.MouseDoubleClick -= ViewDoubleClick; n.View.MouseDoubleClick += ViewDoubleClick;
                }
            }
            // 沿“深度”方向逐层排开,沿“宽度”方向按子树大小居中;反向流向时再镜像
            bool vertical = layoutType == eNodeLayout.Map
                ? MapLayoutFlow == eMapFlow.TopToBottom || MapLayoutFlow == eMapFlow.BottomToTop
                : DiagramLayoutFlow == eDiagramFlow.TopToBottom || DiagramLayoutFlow == eDiagramFlow.BottomToTop;
            bool reverse = layoutType == eNodeLayout.Map
                ? MapLayoutFlow == eMapFlow.BottomToTop || MapLayoutFlow == eMapFlow.RightToLeft
                : DiagramLayoutFlow == eDiagramFlow.BottomToTop || DiagramLayoutFlow == eDiagramFlow.RightToLeft;
            var pos = new Dictionary<Node, Point>();
            int breadth = Gap / 2, depthMax = 0;
            foreach (var root in Nodes) breadth = Place(root, Gap / 2, breadth, vertical, pos, ref depthMax) + Gap;
            var scroll = AutoScrollPosition;
            foreach (var kv in pos)
            {
                var v = kv.Key.View;
                int d = vertical ? kv.Value.Y : kv.Value.X, len = vertical ? v.Height : v.Width;
                if (reverse) d = depthMax - d - len + Gap / 2;
                v.Location = vertical ? new Point(kv.Value.X + scroll.X, d + scroll.Y) : new Point(d + scroll.X, kv.Value.Y + scroll.Y);
            }
            ResumeLayout();
            Invalidate();
        }

        int Place(Node n, int depth, int start, bool vertical, Dictionary<Node, Point> pos, ref int depthMax)
        {
            var v = n.View;
            int own = vertical ? v.Width : v.Height, len = vertical ? v.Height : v.Width, end = start;
            depthMax = Math.Max(depthMax, depth + len);
            var kids = n.Expanded ? n.Nodes.ToList() : new List<Node>();
            foreach (var k in kids) end = Place(k, depth + len + Gap, end, vertical, pos, ref depthMax) + Gap / 2;
            if (kids.Count > 0) end -= Gap / 2;
            int mid = kids.Count > 0 ? (start + end) / 2 : start + own / 2;
            int b = Math.Max(start, mid - own / 2);
            pos[n] = vertical ? new Point(b, depth) : new Point(depth, b);
            return Math.Max(end, b + own);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(Color.SteelBlue, Math.Max(1, Math.Min(3, NodesConnector?.LineWidth ?? 1))))
                foreach (var n in Shown(Nodes).Where(n => n.Expanded))
                    foreach (var k in n.Nodes)
                        e.Graphics.DrawLine(pen, Center(n.View), Center(k.View));
        }

        static Point Center(Control c) => new Point(c.Left + c.Width / 2, c.Top + c.Height / 2);

        void ViewMouseUp(object sender, MouseEventArgs e)
        {
            if (nodeOf.TryGetValue((Control)sender, out var n)) NodeMouseUp?.Invoke(this, new TreeGXNodeMouseEventArgs(n, e));
        }

        void ViewDoubleClick(object sender, MouseEventArgs e)
        {
            if (nodeOf.TryGetValue((Control)sender, out var n)) NodeDoubleClick?.Invoke(this, new TreeGXNodeMouseEventArgs(n, e));
        }
    }
}
