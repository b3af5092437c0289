using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaviTix.CShowControl
{
    /// <summary>
    /// 组态图的控件：从 Tag（CSensorOprInfo）的 dodival/aival 画出传感器的名称和状态。
    /// DO/DI：1 开（绿）、0 关（灰）、其他离线（紫红）；AI：换算后的值和单位，按报警着色
    /// </summary>
    public class CShowBase : UserControl
    {
        protected int style;

        public CShowBase(int _style, int w, int h)
        {
            style = _style;
            Size = new Size(w, h);
            BackColor = Color.Transparent;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            CSensorOprInfo info = Tag as CSensorOprInfo;
            if (info == null || info.m_model == null) return;
            Graphics g = e.Graphics;
            // Leaves 20 px at the bottom for the name. For example, CDO1 at 60×70 gets a 55×48
            // body at (2,2).
            Rectangle body = new Rectangle(2, 2, Width - 5, Height - 22);
            string text = info.m_model.fName;
            Color color;
            // Modes 0 and 1, DO and DI in the type list, are drawn as switches; all others as
            // values.
            if (info.m_model.fSensorMode < 2)
            {
                color = info.dodival == 1 ? Color.LimeGreen : info.dodival == 0 ? Color.Gray : Color.Fuchsia;
                using (var brush = new SolidBrush(color))
                {
                    if (style == 1) g.FillEllipse(brush, body);           //指示灯
                    else if (style == 2) g.FillRectangle(brush, body);    //方块
                    else                                                  //开关：滑块在左为关、在右为开
                    {
                        g.DrawRectangle(Pens.DimGray, body);
                        int half = body.Width / 2;
                        // The filled half is on the right only when dodival is 1.
                        g.FillRectangle(brush, info.dodival == 1 ? body.X + half : body.X, body.Y, half, body.Height);
                    }
                }
            }
            else
            {
                double val = info.m_model.MathAIValue(info.aival);
                // An aival of exactly -0.0001 gives -1, shown as "--". Otherwise MathAlarm's
                // result picks the colour: 0 black, 1 red, 2 green, anything else fuchsia.
                int alarm = info.aival == -0.0001 ? -1 : info.m_model.MathAlarm(val);
                color = alarm == 0 ? Color.Black : alarm == 1 ? Color.Red : alarm == 2 ? Color.LimeGreen : Color.Fuchsia;
                string value = alarm == -1 ? "--" : val.ToString("G4") + info.m_model.fUNIT;
                g.DrawRectangle(Pens.DimGray, body);
                // Requiring H > L keeps the denominator below positive.
                if (style == 3 && info.m_model.fAlarmH > info.m_model.fAlarmL) //棒图：按上下限的比例
                {
                    // Clamped to 0..1. For example, L=0, H=100, val=25 fills a quarter of the
                    // width.
                    double rate = Math.Max(0, Math.Min(1, (val - info.m_model.fAlarmL) / (info.m_model.fAlarmH - info.m_model.fAlarmL)));
                    // Alpha 80 keeps the value text readable over the bar.
                    using (var brush = new SolidBrush(Color.FromArgb(80, color)))
                        g.FillRectangle(brush, body.X, body.Y, (int)(body.Width * rate), body.Height);
                }
                using (var font = new Font(Font.FontFamily, style == 4 ? 16 : 10, FontStyle.Bold))
                using (var brush = new SolidBrush(color))
                    g.DrawString(value, font, brush, body, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            }
            g.DrawString(text, Font, Brushes.Black, new RectangleF(0, Height - 18, Width, 18), new StringFormat { Alignment = StringAlignment.Center });
        }
    }

    /// <summary>
    /// Styles: 1 ellipse, 2 square, 3 bar, 4 large text. For switches, any other value draws the
    /// slider. For values, 1 and 2 draw only the frame and text.
    /// </summary>
    public class CDO1 : CShowBase { public CDO1() : base(1, 60, 70) { } }
    public class CDO2 : CShowBase { public CDO2() : base(0, 80, 50) { } }
    public class CDO3 : CShowBase { public CDO3() : base(2, 60, 60) { } }
    public class CDI1 : CShowBase { public CDI1() : base(1, 50, 60) { } }
    public class CDI2 : CShowBase { public CDI2() : base(2, 50, 60) { } }
    public class CAI1 : CShowBase { public CAI1() : base(1, 100, 50) { } }
    public class CAI2 : CShowBase { public CAI2() : base(2, 80, 70) { } }
    public class CAI3 : CShowBase { public CAI3() : base(3, 120, 50) { } }
    public class CAI4 : CShowBase { public CAI4() : base(4, 140, 70) { } }
}
