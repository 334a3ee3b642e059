using System.Drawing;
using System.Windows.Forms;

namespace delta
{
    partial class open_order
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbl_number_ord = new Label();
            lbl_product_symbol_ord = new Label();
            lbl_product_id_ord = new Label();
            lbl_orderid_ord = new Label();
            lbl_action_ord = new Label();
            label1 = new Label();
            lbl_quantity_ord = new Label();
            label2 = new Label();
            lbl_price_ord = new Label();
            label3 = new Label();
            lbl_ltp_ord = new Label();
            label4 = new Label();
            lbl_avg_price_ord = new Label();
            label5 = new Label();
            lbl_limit_diff_ord = new Label();
            ent_depth_buy_qty_1 = new TextBox();
            ent_depth_buy_1 = new TextBox();
            ent_depth_sell_1 = new TextBox();
            ent_depth_sell_qty_1 = new TextBox();
            ent_depth_buy_qty_2 = new TextBox();
            ent_depth_buy_2 = new TextBox();
            ent_depth_sell_2 = new TextBox();
            ent_depth_sell_qty_2 = new TextBox();
            ent_depth_buy_qty_3 = new TextBox();
            ent_depth_buy_3 = new TextBox();
            ent_depth_sell_3 = new TextBox();
            ent_depth_sell_qty_3 = new TextBox();
            btn_modify_down_ord = new Button();
            ent_modify_price_ord = new TextBox();
            btn_modify_up_ord = new Button();
            label6 = new Label();
            lbl_quantity_ord_2 = new Label();
            label7 = new Label();
            lbl_avg_price_ord_2 = new Label();
            btn_modify_ord = new Button();
            btn_cancel_ord = new Button();
            SuspendLayout();
            // 
            // lbl_number_ord
            // 
            lbl_number_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_number_ord.Location = new Point(3, 4);
            lbl_number_ord.Name = "lbl_number_ord";
            lbl_number_ord.Size = new Size(18, 18);
            lbl_number_ord.TabIndex = 0;
            lbl_number_ord.Text = "0";
            // 
            // lbl_product_symbol_ord
            // 
            lbl_product_symbol_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_product_symbol_ord.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            lbl_product_symbol_ord.Location = new Point(24, 4);
            lbl_product_symbol_ord.Name = "lbl_product_symbol_ord";
            lbl_product_symbol_ord.Size = new Size(130, 18);
            lbl_product_symbol_ord.TabIndex = 1;
            // 
            // lbl_product_id_ord
            // 
            lbl_product_id_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_product_id_ord.Location = new Point(157, 4);
            lbl_product_id_ord.Name = "lbl_product_id_ord";
            lbl_product_id_ord.Size = new Size(45, 18);
            lbl_product_id_ord.TabIndex = 2;
            // 
            // lbl_orderid_ord
            // 
            lbl_orderid_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_orderid_ord.Location = new Point(205, 4);
            lbl_orderid_ord.Name = "lbl_orderid_ord";
            lbl_orderid_ord.Size = new Size(90, 18);
            lbl_orderid_ord.TabIndex = 3;
            // 
            // lbl_action_ord
            // 
            lbl_action_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_action_ord.Location = new Point(298, 4);
            lbl_action_ord.Name = "lbl_action_ord";
            lbl_action_ord.Size = new Size(40, 18);
            lbl_action_ord.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 28);
            label1.Name = "label1";
            label1.Size = new Size(18, 13);
            label1.TabIndex = 5;
            label1.Text = "Qty";
            // 
            // lbl_quantity_ord
            // 
            lbl_quantity_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_quantity_ord.Location = new Point(41, 26);
            lbl_quantity_ord.Name = "lbl_quantity_ord";
            lbl_quantity_ord.Size = new Size(48, 18);
            lbl_quantity_ord.TabIndex = 6;
            lbl_quantity_ord.Text = "0";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(91, 28);
            label2.Name = "label2";
            label2.Size = new Size(30, 13);
            label2.TabIndex = 7;
            label2.Text = "Price";
            // 
            // lbl_price_ord
            // 
            lbl_price_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_price_ord.Location = new Point(129, 26);
            lbl_price_ord.Name = "lbl_price_ord";
            lbl_price_ord.Size = new Size(48, 18);
            lbl_price_ord.TabIndex = 8;
            lbl_price_ord.Text = "0";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(179, 28);
            label3.Name = "label3";
            label3.Size = new Size(18, 13);
            label3.TabIndex = 9;
            label3.Text = "LTP";
            // 
            // lbl_ltp_ord
            // 
            lbl_ltp_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_ltp_ord.Location = new Point(217, 26);
            lbl_ltp_ord.Name = "lbl_ltp_ord";
            lbl_ltp_ord.Size = new Size(48, 18);
            lbl_ltp_ord.TabIndex = 10;
            lbl_ltp_ord.Text = "0";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(3, 50);
            label4.Name = "label4";
            label4.Size = new Size(24, 13);
            label4.TabIndex = 11;
            label4.Text = "Mark";
            // 
            // lbl_avg_price_ord
            // 
            lbl_avg_price_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_avg_price_ord.Location = new Point(41, 48);
            lbl_avg_price_ord.Name = "lbl_avg_price_ord";
            lbl_avg_price_ord.Size = new Size(48, 18);
            lbl_avg_price_ord.TabIndex = 12;
            lbl_avg_price_ord.Text = "0";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(91, 50);
            label5.Name = "label5";
            label5.Size = new Size(24, 13);
            label5.TabIndex = 13;
            label5.Text = "Step";
            // 
            // lbl_limit_diff_ord
            // 
            lbl_limit_diff_ord.BorderStyle = BorderStyle.FixedSingle;
            lbl_limit_diff_ord.Location = new Point(129, 48);
            lbl_limit_diff_ord.Name = "lbl_limit_diff_ord";
            lbl_limit_diff_ord.Size = new Size(48, 18);
            lbl_limit_diff_ord.TabIndex = 14;
            lbl_limit_diff_ord.Text = "0";
            // 
            // ent_depth_buy_qty_1
            // 
            ent_depth_buy_qty_1.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_1.ForeColor = Color.Red;
            ent_depth_buy_qty_1.Location = new Point(270, 26);
            ent_depth_buy_qty_1.Name = "ent_depth_buy_qty_1";
            ent_depth_buy_qty_1.Size = new Size(42, 20);
            ent_depth_buy_qty_1.TabIndex = 15;
            ent_depth_buy_qty_1.Text = "0";
            // 
            // ent_depth_buy_1
            // 
            ent_depth_buy_1.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_1.ForeColor = Color.Red;
            ent_depth_buy_1.Location = new Point(313, 26);
            ent_depth_buy_1.Name = "ent_depth_buy_1";
            ent_depth_buy_1.Size = new Size(42, 20);
            ent_depth_buy_1.TabIndex = 16;
            ent_depth_buy_1.Text = "0";
            // 
            // ent_depth_sell_1
            // 
            ent_depth_sell_1.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_1.ForeColor = Color.Teal;
            ent_depth_sell_1.Location = new Point(356, 26);
            ent_depth_sell_1.Name = "ent_depth_sell_1";
            ent_depth_sell_1.Size = new Size(42, 20);
            ent_depth_sell_1.TabIndex = 17;
            ent_depth_sell_1.Text = "0";
            // 
            // ent_depth_sell_qty_1
            // 
            ent_depth_sell_qty_1.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_1.ForeColor = Color.Teal;
            ent_depth_sell_qty_1.Location = new Point(399, 26);
            ent_depth_sell_qty_1.Name = "ent_depth_sell_qty_1";
            ent_depth_sell_qty_1.Size = new Size(42, 20);
            ent_depth_sell_qty_1.TabIndex = 18;
            ent_depth_sell_qty_1.Text = "0";
            // 
            // ent_depth_buy_qty_2
            // 
            ent_depth_buy_qty_2.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_2.ForeColor = Color.Red;
            ent_depth_buy_qty_2.Location = new Point(270, 48);
            ent_depth_buy_qty_2.Name = "ent_depth_buy_qty_2";
            ent_depth_buy_qty_2.Size = new Size(42, 20);
            ent_depth_buy_qty_2.TabIndex = 19;
            ent_depth_buy_qty_2.Text = "0";
            // 
            // ent_depth_buy_2
            // 
            ent_depth_buy_2.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_2.ForeColor = Color.Red;
            ent_depth_buy_2.Location = new Point(313, 48);
            ent_depth_buy_2.Name = "ent_depth_buy_2";
            ent_depth_buy_2.Size = new Size(42, 20);
            ent_depth_buy_2.TabIndex = 20;
            ent_depth_buy_2.Text = "0";
            // 
            // ent_depth_sell_2
            // 
            ent_depth_sell_2.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_2.ForeColor = Color.Teal;
            ent_depth_sell_2.Location = new Point(356, 48);
            ent_depth_sell_2.Name = "ent_depth_sell_2";
            ent_depth_sell_2.Size = new Size(42, 20);
            ent_depth_sell_2.TabIndex = 21;
            ent_depth_sell_2.Text = "0";
            // 
            // ent_depth_sell_qty_2
            // 
            ent_depth_sell_qty_2.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_2.ForeColor = Color.Teal;
            ent_depth_sell_qty_2.Location = new Point(399, 48);
            ent_depth_sell_qty_2.Name = "ent_depth_sell_qty_2";
            ent_depth_sell_qty_2.Size = new Size(42, 20);
            ent_depth_sell_qty_2.TabIndex = 22;
            ent_depth_sell_qty_2.Text = "0";
            // 
            // ent_depth_buy_qty_3
            // 
            ent_depth_buy_qty_3.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_3.ForeColor = Color.Red;
            ent_depth_buy_qty_3.Location = new Point(270, 70);
            ent_depth_buy_qty_3.Name = "ent_depth_buy_qty_3";
            ent_depth_buy_qty_3.Size = new Size(42, 20);
            ent_depth_buy_qty_3.TabIndex = 23;
            ent_depth_buy_qty_3.Text = "0";
            // 
            // ent_depth_buy_3
            // 
            ent_depth_buy_3.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_3.ForeColor = Color.Red;
            ent_depth_buy_3.Location = new Point(313, 70);
            ent_depth_buy_3.Name = "ent_depth_buy_3";
            ent_depth_buy_3.Size = new Size(42, 20);
            ent_depth_buy_3.TabIndex = 24;
            ent_depth_buy_3.Text = "0";
            // 
            // ent_depth_sell_3
            // 
            ent_depth_sell_3.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_3.ForeColor = Color.Teal;
            ent_depth_sell_3.Location = new Point(356, 70);
            ent_depth_sell_3.Name = "ent_depth_sell_3";
            ent_depth_sell_3.Size = new Size(42, 20);
            ent_depth_sell_3.TabIndex = 25;
            ent_depth_sell_3.Text = "0";
            // 
            // ent_depth_sell_qty_3
            // 
            ent_depth_sell_qty_3.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_3.ForeColor = Color.Teal;
            ent_depth_sell_qty_3.Location = new Point(399, 70);
            ent_depth_sell_qty_3.Name = "ent_depth_sell_qty_3";
            ent_depth_sell_qty_3.Size = new Size(42, 20);
            ent_depth_sell_qty_3.TabIndex = 26;
            ent_depth_sell_qty_3.Text = "0";
            // 
            // btn_modify_down_ord
            // 
            btn_modify_down_ord.Location = new Point(3, 94);
            btn_modify_down_ord.Name = "btn_modify_down_ord";
            btn_modify_down_ord.Size = new Size(24, 24);
            btn_modify_down_ord.TabIndex = 27;
            btn_modify_down_ord.Text = "▼";
            btn_modify_down_ord.UseVisualStyleBackColor = true;
            btn_modify_down_ord.Click += btn_modify_down_ord_Click;
            // 
            // ent_modify_price_ord
            // 
            ent_modify_price_ord.BorderStyle = BorderStyle.FixedSingle;
            ent_modify_price_ord.Location = new Point(29, 96);
            ent_modify_price_ord.Name = "ent_modify_price_ord";
            ent_modify_price_ord.Size = new Size(70, 20);
            ent_modify_price_ord.TabIndex = 28;
            ent_modify_price_ord.Text = "0";
            // 
            // btn_modify_up_ord
            // 
            btn_modify_up_ord.Location = new Point(101, 94);
            btn_modify_up_ord.Name = "btn_modify_up_ord";
            btn_modify_up_ord.Size = new Size(24, 24);
            btn_modify_up_ord.TabIndex = 29;
            btn_modify_up_ord.Text = "▲";
            btn_modify_up_ord.UseVisualStyleBackColor = true;
            btn_modify_up_ord.Click += btn_modify_up_ord_Click;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(130, 98);
            label6.Name = "label6";
            label6.Size = new Size(18, 13);
            label6.TabIndex = 30;
            label6.Text = "Qty";
            // 
            // lbl_quantity_ord_2
            // 
            lbl_quantity_ord_2.BorderStyle = BorderStyle.FixedSingle;
            lbl_quantity_ord_2.Location = new Point(155, 96);
            lbl_quantity_ord_2.Name = "lbl_quantity_ord_2";
            lbl_quantity_ord_2.Size = new Size(42, 18);
            lbl_quantity_ord_2.TabIndex = 31;
            lbl_quantity_ord_2.Text = "0";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(201, 98);
            label7.Name = "label7";
            label7.Size = new Size(24, 13);
            label7.TabIndex = 32;
            label7.Text = "Mark";
            // 
            // lbl_avg_price_ord_2
            // 
            lbl_avg_price_ord_2.BorderStyle = BorderStyle.FixedSingle;
            lbl_avg_price_ord_2.Location = new Point(235, 96);
            lbl_avg_price_ord_2.Name = "lbl_avg_price_ord_2";
            lbl_avg_price_ord_2.Size = new Size(50, 18);
            lbl_avg_price_ord_2.TabIndex = 33;
            lbl_avg_price_ord_2.Text = "0";
            // 
            // btn_modify_ord
            // 
            btn_modify_ord.Location = new Point(289, 93);
            btn_modify_ord.Name = "btn_modify_ord";
            btn_modify_ord.Size = new Size(75, 26);
            btn_modify_ord.TabIndex = 34;
            btn_modify_ord.Text = "MODIFY";
            btn_modify_ord.UseVisualStyleBackColor = true;
            btn_modify_ord.Click += btn_modify_ord_Click;
            // 
            // btn_cancel_ord
            // 
            btn_cancel_ord.Location = new Point(368, 93);
            btn_cancel_ord.Name = "btn_cancel_ord";
            btn_cancel_ord.Size = new Size(75, 26);
            btn_cancel_ord.TabIndex = 35;
            btn_cancel_ord.Text = "CANCEL";
            btn_cancel_ord.UseVisualStyleBackColor = true;
            btn_cancel_ord.Click += btn_cancel_ord_Click;
            // 
            // open_order
            // 
            AutoScaleMode = AutoScaleMode.None;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lbl_number_ord);
            Controls.Add(lbl_product_symbol_ord);
            Controls.Add(lbl_product_id_ord);
            Controls.Add(lbl_orderid_ord);
            Controls.Add(lbl_action_ord);
            Controls.Add(label1);
            Controls.Add(lbl_quantity_ord);
            Controls.Add(label2);
            Controls.Add(lbl_price_ord);
            Controls.Add(label3);
            Controls.Add(lbl_ltp_ord);
            Controls.Add(label4);
            Controls.Add(lbl_avg_price_ord);
            Controls.Add(label5);
            Controls.Add(lbl_limit_diff_ord);
            Controls.Add(ent_depth_buy_qty_1);
            Controls.Add(ent_depth_buy_1);
            Controls.Add(ent_depth_sell_1);
            Controls.Add(ent_depth_sell_qty_1);
            Controls.Add(ent_depth_buy_qty_2);
            Controls.Add(ent_depth_buy_2);
            Controls.Add(ent_depth_sell_2);
            Controls.Add(ent_depth_sell_qty_2);
            Controls.Add(ent_depth_buy_qty_3);
            Controls.Add(ent_depth_buy_3);
            Controls.Add(ent_depth_sell_3);
            Controls.Add(ent_depth_sell_qty_3);
            Controls.Add(btn_modify_down_ord);
            Controls.Add(ent_modify_price_ord);
            Controls.Add(btn_modify_up_ord);
            Controls.Add(label6);
            Controls.Add(lbl_quantity_ord_2);
            Controls.Add(label7);
            Controls.Add(lbl_avg_price_ord_2);
            Controls.Add(btn_modify_ord);
            Controls.Add(btn_cancel_ord);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            Name = "open_order";
            Size = new Size(446, 124);
            ResumeLayout(false);
            PerformLayout();
        }

        private Label lbl_number_ord;
        private Label lbl_product_symbol_ord;
        protected Label lbl_product_id_ord;
        protected Label lbl_orderid_ord;
        private Label lbl_action_ord;
        private Label label1;
        protected Label lbl_quantity_ord;
        private Label label2;
        private Label lbl_price_ord;
        private Label label3;
        private Label lbl_ltp_ord;
        private Label label4;
        private Label lbl_avg_price_ord;
        private Label label5;
        private Label lbl_limit_diff_ord;
        private TextBox ent_depth_buy_qty_1;
        private TextBox ent_depth_buy_1;
        private TextBox ent_depth_sell_1;
        private TextBox ent_depth_sell_qty_1;
        private TextBox ent_depth_buy_qty_2;
        private TextBox ent_depth_buy_2;
        private TextBox ent_depth_sell_2;
        private TextBox ent_depth_sell_qty_2;
        private TextBox ent_depth_buy_qty_3;
        private TextBox ent_depth_buy_3;
        private TextBox ent_depth_sell_3;
        private TextBox ent_depth_sell_qty_3;
        private Button btn_modify_down_ord;
        protected TextBox ent_modify_price_ord;
        private Button btn_modify_up_ord;
        private Label label6;
        private Label lbl_quantity_ord_2;
        private Label label7;
        private Label lbl_avg_price_ord_2;
        private Button btn_modify_ord;
        private Button btn_cancel_ord;
    }
}
