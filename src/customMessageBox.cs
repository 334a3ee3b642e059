/*
 * Builds a throwaway dialog in code, with a wrapping label above Yes and No buttons. It shows the
 * dialog modally over owner and maps the result to Yes or No.
 */
using System.Drawing;
using System.Windows.Forms;

namespace quantower_plugin
{
    /// <summary>
    /// A modal Yes/No question box; the answer is DialogResult.Yes or DialogResult.No.
    /// </summary>
    public static class customMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            // A form shown with ShowDialog is not disposed on closing, so the using block frees it
            // once the answer is read.
            using (Form box = new Form())
            {
                box.Text = caption;
                box.StartPosition = FormStartPosition.CenterParent;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ShowInTaskbar = false;
                box.AutoSize = true;
                box.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                // A zero height with a width cap of 520 lets the label wrap long text and grow
                // downward.
                panel.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(520, 0) });
                FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
                Button yes = new Button { Text = "Yes", Name = "btn_yes", DialogResult = DialogResult.Yes };
                Button no = new Button { Text = "No", Name = "btn_no", DialogResult = DialogResult.No };
                buttons.Controls.Add(yes);
                buttons.Controls.Add(no);
                panel.Controls.Add(buttons);
                box.Controls.Add(panel);
                // Enter presses Yes and Escape presses No.
                box.AcceptButton = yes;
                box.CancelButton = no;

                // Closing the box any other way counts as No.
                return box.ShowDialog(owner) == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;
            }
        }
    }
}
