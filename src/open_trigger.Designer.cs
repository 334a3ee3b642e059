using System.Drawing;
using System.Windows.Forms;

namespace delta
{
    partial class open_trigger
    {
        /// <summary>
        /// Adds the stop price and its edit box to the open_order row it builds on.
        /// </summary>
        private void InitializeComponent()
        {
            label8 = new Label();
            lbl_stoploss_ord = new Label();
            label9 = new Label();
            ent_modify_stoploss_ord = new TextBox();
            SuspendLayout();
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(179, 50);
            label8.Name = "label8";
            label8.Size = new Size(24, 13);
            label8.TabIndex = 35;
            label8.Text = "Stop";
            // 
            // lbl_stoploss_ord
            // 
            lbl_stoploss_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_stoploss_ord.Location = new Point(217, 48);
            lbl_stoploss_ord.Name = "lbl_stoploss_ord";
            lbl_stoploss_ord.Size = new Size(48, 18);
            lbl_stoploss_ord.TabIndex = 36;
            lbl_stoploss_ord.Text = "0";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(3, 72);
            label9.Name = "label9";
            label9.Size = new Size(36, 13);
            label9.TabIndex = 37;
            label9.Text = "New SL";
            // 
            // ent_modify_stoploss_ord
            // 
            ent_modify_stoploss_ord.BorderStyle = BorderStyle.FixedSingle;
            ent_modify_stoploss_ord.Location = new Point(41, 70);
            ent_modify_stoploss_ord.Name = "ent_modify_stoploss_ord";
            ent_modify_stoploss_ord.Size = new Size(70, 20);
            ent_modify_stoploss_ord.TabIndex = 38;
            ent_modify_stoploss_ord.Text = "0";
            // 
            // open_trigger
            // 
            Controls.Add(label8);
            Controls.Add(lbl_stoploss_ord);
            Controls.Add(label9);
            Controls.Add(ent_modify_stoploss_ord);
            Name = "open_trigger";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label8;
        private Label lbl_stoploss_ord;
        private Label label9;
        private TextBox ent_modify_stoploss_ord;
    }
}
