using System.Drawing;
using System.Windows.Forms;

namespace QuaviTix.CShowControl
{
    /// <summary>
    /// 编辑模式下用鼠标左键拖动控件；在右下角 8 像素内按下时改变大小。WorkType 为 Disable 时不动
    /// </summary>
    public static class ControlMoverOrResizer
    {
        public enum MoveOrResize { Move, Resize, MoveAndResize, Disable }

        /// <summary>
        /// One setting shared by every control passed to Init, so switching it enables or disables
        /// dragging for all of them at once. The drag state below is also shared, so only one drag
        /// runs at a time.
        /// </summary>
        public static MoveOrResize WorkType = MoveOrResize.Disable;
        private static Point start;
        private static bool moving, resizing;

        public static void Init(Control control)
        {
            control.MouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || WorkType == MoveOrResize.Disable) return;
                start = e.Location;
                // The corner is tested only when resizing is allowed. In Move mode a press on the
                // corner starts a move instead.
                resizing = WorkType != MoveOrResize.Move && OnCorner(control, e.Location);
                moving = !resizing && WorkType != MoveOrResize.Resize;
            };
            control.MouseMove += (s, e) =>
            {
                if (WorkType == MoveOrResize.Disable) { control.Cursor = Cursors.Default; return; }
                if (resizing)
                    control.Size = new Size(System.Math.Max(20, e.X), System.Math.Max(20, e.Y));
                else if (moving)
                    control.Location = new Point(control.Left + e.X - start.X, control.Top + e.Y - start.Y);
                else
                    control.Cursor = OnCorner(control, e.Location) && WorkType != MoveOrResize.Move ? Cursors.SizeNWSE : Cursors.SizeAll;
            };
            control.MouseUp += (s, e) => { moving = resizing = false; };
        }

        private static bool OnCorner(Control control, Point p)
        {
            return p.X >= control.Width - 8 && p.Y >= control.Height - 8;
        }
    }
}
