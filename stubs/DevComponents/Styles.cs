// Stand-in for the commercial DevComponents DotNetBar controls, written from the callers in QuaviTix.
// Enums and style bags: styling only, kept as plain values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, OfficeMobile2014 }
    public enum eCornerType { Square, Rounded }
    public enum eBorderType { None, SingleLine }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eSymbolSet { Awesome, Material }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eStyleBorderType { None, Solid }
    public enum eItemAlignment { Near, Far }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eShortcut { None, AltDown, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, F1, Ins }
    public enum eButtonImageListSelection { Default, Medium, LargeImageList }
    public enum eButtonColor { Default, OrangeWithBackground }
    public enum eStyleTextAlignment { Near, Center }
    public enum eLayoutType { Toolbar, DockContainer }
    public enum eGrabHandleStyle { None, Caption }
    public enum eOrientation { Horizontal, Vertical }
    public enum eDockSide { None, Left, Document }
    public enum eTooltipColor { System, Yellow }
    public enum eTabStripAlignment { Top }
    public enum eTabLayoutType { FixedWithNavigationBox }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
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
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    // Style of PanelEx and its kin; only the background image reaches the panel.
    public class ItemStyle
    {
        readonly Control owner;
        internal ItemStyle(Control owner) { this.owner = owner; }
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public Image BackgroundImage { get => owner.BackgroundImage; set => owner.BackgroundImage = value; }
    }

    public abstract class ShapeDescriptor { }
    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        /// <summary>
        /// The corner size is dropped in this stub, unlike DotNetBar, where the descriptor keeps it
        /// and the control it is set on draws rounded corners with it.
        /// </summary>
        public RoundRectangleShapeDescriptor(int cornerSize) { }
    }
}

namespace DevComponents.DotNetBar.Layout
{
    public enum eTextAlignment { Default, Bottom }
    public enum eLayoutPosition { Default, Left }

    public class LayoutControlItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Size MinSize { get; set; }
        public Size TextSize { get; set; }
        public eTextAlignment TextAlignment { get; set; }
        public eLayoutPosition TextPosition { get; set; }
    }
}
