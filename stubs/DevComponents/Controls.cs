// Stand-in for the commercial DevComponents DotNetBar controls, written from the callers in QuaviTix.
// Plain WinForms controls with the extra members the screens set; styling members are inert.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class OfficeForm : Form { }

    public static class MessageBoxEx
    {
        /// <summary>
        /// Shows a plain WinForms message box, while DotNetBar's MessageBoxEx draws its own styled
        /// one.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }

    public class ButtonX : Button
    {
        Color symbolColor;
        public eDotNetBarStyle Style { get; set; }
        public eButtonColor ColorTable { get; set; }
        public string Symbol { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }
        public string Tooltip { get; set; }
        // 屏幕用它保存状态(FrmSelectIO 的三态选择),并画成按钮左侧的色点
        public Color SymbolColor { get => symbolColor; set { symbolColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Symbol) || symbolColor.IsEmpty) return;
            int d = Math.Max(4, Math.Min(Height - 8, (int)(SymbolSize > 0 ? SymbolSize : 10)));
            using (var b = new SolidBrush(symbolColor))
                e.Graphics.FillEllipse(b, 4, (Height - d) / 2, d, d);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color SingleLineColor { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class PanelEx : Panel
    {
        public PanelEx() { Style = new ItemStyle(this); }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; }
    }

    public class PanelDockContainer : PanelEx { }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText; FooterText = footerText; BodyText = bodyText; Color = color;
        }
        internal string HeaderText { get; }
        internal string FooterText { get; }
        internal string BodyText { get; }
        internal eTooltipColor Color { get; }
    }

    public class SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip { AutoPopDelay = 30000 };
        public string LicenseKey { get; set; }
        public SuperTooltipInfo DefaultTooltipSettings { get; set; }

        public void SetSuperTooltip(Component component, SuperTooltipInfo info)
        {
            // The body and footer images and the tooltip color are dropped in this stub, and the
            // three texts are joined into one plain tooltip. DotNetBar's SuperTooltip shows them
            // as styled sections.
            if (component is Control c)
                tip.SetToolTip(c, info == null ? null : string.Join("\r\n", new[] { info.HeaderText, info.BodyText, info.FooterText }).Trim());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        // 设计器设置 OwnerDrawFixed,但没有自绘代码;忽略它,列表才能正常显示
        public new DrawMode DrawMode { get; set; }
    }

    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
    }
}
