using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace delta
{
    /// <summary>
    /// A Button whose corners are rounded by clipping it to a rounded rectangle.
    /// </summary>
    public class RoundedButton : Button
    {
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            int radius = System.Math.Min(Width, Height) / 3;
            if (radius < 1)
            {
                return;
            }
            GraphicsPath path = new GraphicsPath();
            path.AddArc(0, 0, radius * 2, radius * 2, 180, 90);
            path.AddArc(Width - radius * 2, 0, radius * 2, radius * 2, 270, 90);
            path.AddArc(Width - radius * 2, Height - radius * 2, radius * 2, radius * 2, 0, 90);
            path.AddArc(0, Height - radius * 2, radius * 2, radius * 2, 90, 90);
            path.CloseFigure();
            Region = new Region(path);
        }
    }

    public static class ControlExtensions
    {
        /// <summary>
        /// Turns on the protected DoubleBuffered property of any control.
        /// </summary>
        public static void EnableDoubleBuffering(this Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(control, true, null);
        }
    }
}
