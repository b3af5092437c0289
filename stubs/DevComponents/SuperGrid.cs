// Stand-in for the commercial DevComponents DotNetBar controls, written from the callers in QuaviTix.
// SuperGrid: a UserControl hosting one DataGridView, with the GridPanel/GridRow/GridCell model the screens use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, MiddleLeft }

    public class Background
    {
        readonly CellVisualStyle owner;
        Color color1;
        internal Background(CellVisualStyle owner) { this.owner = owner; }
        public Color Color1 { get => color1; set { color1 = value; owner.Changed(); } }
    }

    // 样式改动后通知所有者,写到对应的 DataGridViewCellStyle
    public class CellVisualStyle
    {
        readonly Action<CellVisualStyle> changed;
        Alignment alignment;
        Font font;
        Color textColor;
        internal CellVisualStyle(Action<CellVisualStyle> changed) { this.changed = changed; Background = new Background(this); }
        public Background Background { get; }
        public Alignment Alignment { get => alignment; set { alignment = value; Changed(); } }
        public Font Font { get => font; set { font = value; Changed(); } }
        public Color TextColor { get => textColor; set { textColor = value; Changed(); } }
        internal void Changed() => changed?.Invoke(this);

        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (alignment == Alignment.MiddleLeft) s.Alignment = DataGridViewContentAlignment.MiddleLeft;
            if (font != null) s.Font = font;
            if (!textColor.IsEmpty) s.ForeColor = textColor;
            if (!Background.Color1.IsEmpty) s.BackColor = Background.Color1;
        }
    }

    public class CellVisualStyles
    {
        internal CellVisualStyles(Action<CellVisualStyle> changed) { Default = new CellVisualStyle(changed); }
        public CellVisualStyle Default { get; }
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum SelectionGranularity { Cell, Row }
    public enum ColumnAutoSizeMode { None, AllCells, Fill }

    public class GridRowClickEventArgs : EventArgs { }
    public class GridRowDoubleClickEventArgs : EventArgs { }
    public class GridCellValueChangedEventArgs : EventArgs { }
    public class GridCheckBoxXEditControl : CheckBox { }

    public class FilterColorizer { public Color SysFunction { get; set; } }
    public class GridColumnHeader { public bool Visible { get; set; } = true; }
    public class GridFilter { public bool Visible { get; set; } }
    public class GridGroupByRow { public bool Visible { get; set; } }

    public class DefaultVisualStyles
    {
        internal DefaultVisualStyles(Action<CellVisualStyle> changed) { CellStyles = new CellVisualStyles(changed); }
        public CellVisualStyles CellStyles { get; }
    }

    internal static class SizeModes
    {
        internal static DataGridViewAutoSizeColumnMode Map(ColumnAutoSizeMode m) =>
            m == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnMode.Fill
            : m == ColumnAutoSizeMode.AllCells ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.None;
    }

    // 列:设计器先 Add 再设置属性,所以属性直接写到 DataGridView 的列上
    public class GridColumn
    {
        internal readonly DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable };
        ColumnAutoSizeMode autoSize;
        bool headerSet;
        public GridColumn() { CellStyles = new CellVisualStyles(s => s.ApplyTo(Column.DefaultCellStyle)); }
        public string Name { get => Column.Name; set { Column.Name = value; if (!headerSet) Column.HeaderText = value; } }
        public string HeaderText { get => Column.HeaderText; set { headerSet = true; Column.HeaderText = value; } }
        public bool Visible { get => Column.Visible; set => Column.Visible = value; }
        public int Width { get => Column.Width; set => Column.Width = value; }
        public int FillWeight { get => (int)Column.FillWeight; set => Column.FillWeight = Math.Max(1, value); }
        public bool AllowEdit { get => !Column.ReadOnly; set => Column.ReadOnly = !value; }
        public ColumnAutoSizeMode AutoSizeMode { get => autoSize; set { autoSize = value; Column.AutoSizeMode = SizeModes.Map(value); if (value == ColumnAutoSizeMode.None && Column.Width <= 5) Column.Width = 100; } }
        public bool AllowSelection { get; set; } = true;
        /// <summary>
        /// EditorType is stored but never read in this stub, so every column stays a text box
        /// column. SuperGrid builds the cell editor from this type, so a GridCheckBoxXEditControl
        /// column shows check boxes there and plain text here.
        /// </summary>
        public Type EditorType { get; set; }
        public CellVisualStyles CellStyles { get; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly DataGridView grid;
        internal GridColumnCollection(DataGridView grid) { this.grid = grid; }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); grid.Columns.Add(item.Column); }
    }

    public abstract class GridElement { }

    // 单元格值:行已在表格中时读写表格;绑定模式下表格没有的列(隐藏的 ID 列)从 DataRowView 读
    public class GridCell
    {
        readonly GridRow row;
        readonly string name;
        object value;
        internal GridCell(GridRow row, string name) { this.row = row; this.name = name; }

        public object Value
        {
            get
            {
                var r = row.ViewRow;
                if (r?.DataGridView == null) return value;
                if (r.DataGridView.Columns.Contains(name)) return r.Cells[name].Value;
                if (r.DataBoundItem is DataRowView drv && drv.Row.Table.Columns.Contains(name)) return drv[name];
                return value;
            }
            set
            {
                this.value = value;
                var r = row.ViewRow;
                if (r?.DataGridView == null) return;
                if (r.DataGridView.Columns.Contains(name)) r.Cells[name].Value = value;
                else if (r.DataBoundItem is DataRowView drv && drv.Row.Table.Columns.Contains(name)) drv[name] = value;
            }
        }

        internal void Push() { if (value != null) Value = value; }
    }

    public class GridRow : GridElement
    {
        readonly Dictionary<string, GridCell> cells = new Dictionary<string, GridCell>();
        public GridRow() { CellStyles = new CellVisualStyles(s => { if (ViewRow != null) s.ApplyTo(ViewRow.DefaultCellStyle); }); }
        internal GridRow(DataGridViewRow row) : this() { Attach(row); }
        internal DataGridViewRow ViewRow { get; private set; }
        public object Tag { get; set; }
        /// <summary>
        /// Expanded only holds a value in this stub. SuperGrid uses it to expand or collapse the
        /// row's nested rows.
        /// </summary>
        public bool Expanded { get; set; }
        public CellVisualStyles CellStyles { get; }

        public GridCell this[string name]
        {
            get
            {
                if (!cells.TryGetValue(name, out var c)) cells[name] = c = new GridCell(this, name);
                return c;
            }
        }

        internal void Attach(DataGridViewRow row)
        {
            ViewRow = row;
            if (row == null) return;
            row.Tag = this;
            foreach (var c in cells.Values) c.Push();
            CellStyles.Default.ApplyTo(row.DefaultCellStyle);
        }

        internal static GridRow Of(DataGridViewRow r) => r.Tag as GridRow ?? new GridRow(r);
    }

    public class GridItemsCollection : Collection<GridElement>
    {
        readonly DataGridView grid;
        internal GridItemsCollection(DataGridView grid) { this.grid = grid; }
        public void AddRange(IEnumerable<GridElement> items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, GridElement item)
        {
            base.InsertItem(index, item);
            if (item is GridRow r && grid.DataSource == null && grid.ColumnCount > 0)
            {
                int i = Math.Min(index, grid.Rows.Count);
                grid.Rows.Insert(i, 1);
                r.Attach(grid.Rows[i]);
            }
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] is GridRow r && r.ViewRow?.DataGridView != null && grid.DataSource == null) grid.Rows.Remove(r.ViewRow);
            (this[index] as GridRow)?.Attach(null);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            if (grid.DataSource == null) { GridPanel.LeaveRows(grid); grid.Rows.Clear(); }
            foreach (var r in this.OfType<GridRow>()) r.Attach(null);
            base.ClearItems();
        }
    }

    public class SelectedElementCollection : Collection<GridElement>
    {
        internal SelectedElementCollection(IList<GridElement> items) : base(items) { }
    }

    public class GridPanel
    {
        readonly DataGridView grid;
        bool showIndex;
        ColumnAutoSizeMode autoSize;

        internal GridPanel(DataGridView grid)
        {
            this.grid = grid;
            Columns = new GridColumnCollection(grid);
            Rows = new GridItemsCollection(grid);
            DefaultVisualStyles = new DefaultVisualStyles(s =>
            {
                s.ApplyTo(grid.DefaultCellStyle);
                if (!s.Background.Color1.IsEmpty) grid.BackgroundColor = s.Background.Color1;
            });
            grid.RowPostPaint += PaintIndex;
            // Mono 不画比字体矮的单元格文字：行高至少为各列字体高度
            grid.RowsAdded += (s, e) =>
            {
                int h = 0;
                foreach (DataGridViewColumn c in grid.Columns) h = Math.Max(h, (c.DefaultCellStyle.Font ?? grid.Font).Height + 6);
                for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++) if (grid.Rows[i].Height < h) grid.Rows[i].Height = h;
            };
        }

        public GridColumnCollection Columns { get; }
        public GridItemsCollection Rows { get; }
        public DefaultVisualStyles DefaultVisualStyles { get; }
        public GridColumnHeader ColumnHeader { get; } = new GridColumnHeader();
        /// <summary>
        /// Filter, GroupByRow and the filtering flags below only hold their values in this stub and
        /// show nothing. In SuperGrid, turning them on draws a filter row and a group-by area.
        /// </summary>
        public GridFilter Filter { get; } = new GridFilter();
        public GridGroupByRow GroupByRow { get; } = new GridGroupByRow();
        public bool EnableFiltering { get; set; }
        public bool EnableColumnFiltering { get; set; }
        public bool AllowRowResize { get; set; }
        public bool AllowRowHeaderResize { get; set; }
        public int RowHeaderIndexOffset { get; set; }
        public bool AllowEdit { get => !grid.ReadOnly; set => grid.ReadOnly = !value; }
        public bool MultiSelect { get => grid.MultiSelect; set => grid.MultiSelect = value; }
        public bool ShowColumnHeader { get => grid.ColumnHeadersVisible; set => grid.ColumnHeadersVisible = value; }
        public bool ShowRowHeaders { get => grid.RowHeadersVisible; set => grid.RowHeadersVisible = value; }
        public bool ShowRowGridIndex { get => showIndex; set { showIndex = value; grid.Invalidate(); } }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get => autoSize; set { autoSize = value; grid.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)SizeModes.Map(value); } }

        public SelectionGranularity SelectionGranularity
        {
            get => grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? SelectionGranularity.Row : SelectionGranularity.Cell;
            set => grid.SelectionMode = value == SelectionGranularity.Row ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
        }

        // 绑定 DataTable 时,表格的行由 DataGridView 生成
        public object DataSource
        {
            get => grid.DataSource;
            set
            {
                if (value != null && grid.DataSource == null) Rows.Clear();
                if (value is DataTable t && value != grid.DataSource) t.TableClearing += (s, e) => LeaveRows(grid);
                grid.DataSource = value;
            }
        }

        // Mono 清行时不收回当前单元格(编辑中的更留着编辑框),下次点击离开它时越界:清行前结束编辑、不留当前单元格
        internal static void LeaveRows(DataGridView grid)
        {
            grid.EndEdit();
            grid.CurrentCell = null;
        }

        public GridRow NewRow() => new GridRow();

        public SelectedElementCollection GetSelectedRows()
        {
            var rows = grid.SelectedRows.Cast<DataGridViewRow>()
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningRow))
                .Distinct().OrderBy(r => r.Index);
            return new SelectedElementCollection(rows.Select(r => (GridElement)GridRow.Of(r)).ToList());
        }

        void PaintIndex(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!showIndex || !grid.RowHeadersVisible) return;
            var rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + RowHeaderIndexOffset).ToString(), grid.RowHeadersDefaultCellStyle.Font ?? grid.Font,
                rect, grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }

    public class SuperGridControl : UserControl
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, BorderStyle = BorderStyle.None, BackgroundColor = SystemColors.Window
        };

        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel(grid);
            Controls.Add(grid);
            // 在鼠标抬起时触发(Mono 的 CellClick 早于选中),处理程序读取的是新选中的行
            grid.CellMouseUp += (s, e) => { if (e.RowIndex >= 0) RowClick?.Invoke(this, new GridRowClickEventArgs()); };
            grid.CellMouseDoubleClick += (s, e) => { if (e.RowIndex >= 0) RowDoubleClick?.Invoke(this, new GridRowDoubleClickEventArgs()); };
        }

        public GridPanel PrimaryGrid { get; }
        public FilterColorizer FilterExprColors { get; } = new FilterColorizer();
        public string LicenseKey { get; set; }
        public bool ShowCustomFilterHelp { get; set; }
        public event EventHandler<GridRowClickEventArgs> RowClick;
        public event EventHandler<GridRowDoubleClickEventArgs> RowDoubleClick;
        public void BeginUpdate() => grid.SuspendLayout();
        public void EndUpdate() { grid.ResumeLayout(); grid.Invalidate(); }
    }
}
