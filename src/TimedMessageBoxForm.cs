/*
 * Lays a wrapping label in a topmost, self-sizing window and closes it from a UI timer. The
 * countdown starts when the window first shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace shoonya
{
    /// <summary>
    /// A notice that shows its message and closes itself once the given time has passed.
    /// </summary>
    public class TimedMessageBoxForm : Form
    {
        private readonly System.Windows.Forms.Timer closeTimer = new System.Windows.Forms.Timer();

        public TimedMessageBoxForm(string message, int milliseconds)
        {
            Text = "Notice";
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(new Label
            {
                Text = message,
                AutoSize = true,
                MaximumSize = new Size(480, 0),
                Padding = new Padding(12),
                Font = new Font("Microsoft Sans Serif", 9.75F)
            });
            // Timer.Interval rejects zero or less, so a zero or negative time becomes one
            // millisecond.
            closeTimer.Interval = Math.Max(1, milliseconds);
            closeTimer.Tick += (sender, e) => Close();
            Shown += (sender, e) => closeTimer.Start();
            // The timer is disposed with the form, as it is not held in any component container.
            FormClosed += (sender, e) => closeTimer.Dispose();
        }
    }
}
