using System.Drawing;
using System.Windows.Forms;

namespace delta
{
    partial class open_position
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
            lbl_number_pos = new Label();
            lbl_product_symbol_pos = new Label();
            lbl_product_id_pos = new Label();
            lbl_action_pos = new Label();
            lbl_maker_pos = new Label();
            label1 = new Label();
            lbl_quantity_pos = new Label();
            label2 = new Label();
            lbl_price_pos = new Label();
            label3 = new Label();
            lbl_ltp_pos = new Label();
            label4 = new Label();
            lbl_avg_price_pos = new Label();
            label5 = new Label();
            lbl_liquidation_pos = new Label();
            label6 = new Label();
            lbl_realized_cashflow = new Label();
            label7 = new Label();
            lbl_entry_fees_pos = new Label();
            label8 = new Label();
            lbl_exit_fees_pos = new Label();
            label9 = new Label();
            lbl_breakeven_pos = new Label();
            label10 = new Label();
            lbl_before_profit_pos = new Label();
            label11 = new Label();
            lbl_profit_pos = new Label();
            label12 = new Label();
            lbl_profit_pos_inr = new Label();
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
            label13 = new Label();
            lbl_limit_diff_pos = new Label();
            btn_modify_down_pos = new Button();
            ent_modify_price_pos = new TextBox();
            btn_modify_up_pos = new Button();
            btn_squareoff_limit_pos = new Button();
            label14 = new Label();
            lbl_quantity_pos_2 = new Label();
            label15 = new Label();
            lbl_price_pos_2 = new Label();
            label16 = new Label();
            lbl_avg_price_pos_2 = new Label();
            SuspendLayout();
            // 
            // lbl_number_pos
            // 
            lbl_number_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_number_pos.Location = new Point(3, 4);
            lbl_number_pos.Name = "lbl_number_pos";
            lbl_number_pos.Size = new Size(18, 18);
            lbl_number_pos.TabIndex = 0;
            lbl_number_pos.Text = "0";
            // 
            // lbl_product_symbol_pos
            // 
            lbl_product_symbol_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_product_symbol_pos.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            lbl_product_symbol_pos.Location = new Point(24, 4);
            lbl_product_symbol_pos.Name = "lbl_product_symbol_pos";
            lbl_product_symbol_pos.Size = new Size(130, 18);
            lbl_product_symbol_pos.TabIndex = 1;
            // 
            // lbl_product_id_pos
            // 
            lbl_product_id_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_product_id_pos.Location = new Point(157, 4);
            lbl_product_id_pos.Name = "lbl_product_id_pos";
            lbl_product_id_pos.Size = new Size(45, 18);
            lbl_product_id_pos.TabIndex = 2;
            // 
            // lbl_action_pos
            // 
            lbl_action_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_action_pos.Location = new Point(205, 4);
            lbl_action_pos.Name = "lbl_action_pos";
            lbl_action_pos.Size = new Size(40, 18);
            lbl_action_pos.TabIndex = 3;
            // 
            // lbl_maker_pos
            // 
            lbl_maker_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_maker_pos.Location = new Point(248, 4);
            lbl_maker_pos.Name = "lbl_maker_pos";
            lbl_maker_pos.Size = new Size(45, 18);
            lbl_maker_pos.TabIndex = 4;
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
            // lbl_quantity_pos
            // 
            lbl_quantity_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_quantity_pos.Location = new Point(41, 26);
            lbl_quantity_pos.Name = "lbl_quantity_pos";
            lbl_quantity_pos.Size = new Size(48, 18);
            lbl_quantity_pos.TabIndex = 6;
            lbl_quantity_pos.Text = "0";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(91, 28);
            label2.Name = "label2";
            label2.Size = new Size(30, 13);
            label2.TabIndex = 7;
            label2.Text = "Entry";
            // 
            // lbl_price_pos
            // 
            lbl_price_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_price_pos.Location = new Point(129, 26);
            lbl_price_pos.Name = "lbl_price_pos";
            lbl_price_pos.Size = new Size(48, 18);
            lbl_price_pos.TabIndex = 8;
            lbl_price_pos.Text = "0";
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
            // lbl_ltp_pos
            // 
            lbl_ltp_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_ltp_pos.Location = new Point(217, 26);
            lbl_ltp_pos.Name = "lbl_ltp_pos";
            lbl_ltp_pos.Size = new Size(48, 18);
            lbl_ltp_pos.TabIndex = 10;
            lbl_ltp_pos.Text = "0";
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
            // lbl_avg_price_pos
            // 
            lbl_avg_price_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_avg_price_pos.Location = new Point(41, 48);
            lbl_avg_price_pos.Name = "lbl_avg_price_pos";
            lbl_avg_price_pos.Size = new Size(48, 18);
            lbl_avg_price_pos.TabIndex = 12;
            lbl_avg_price_pos.Text = "0";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(91, 50);
            label5.Name = "label5";
            label5.Size = new Size(18, 13);
            label5.TabIndex = 13;
            label5.Text = "Liq";
            // 
            // lbl_liquidation_pos
            // 
            lbl_liquidation_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_liquidation_pos.Location = new Point(129, 48);
            lbl_liquidation_pos.Name = "lbl_liquidation_pos";
            lbl_liquidation_pos.Size = new Size(48, 18);
            lbl_liquidation_pos.TabIndex = 14;
            lbl_liquidation_pos.Text = "0";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(179, 50);
            label6.Name = "label6";
            label6.Size = new Size(24, 13);
            label6.TabIndex = 15;
            label6.Text = "Cash";
            // 
            // lbl_realized_cashflow
            // 
            lbl_realized_cashflow.BorderStyle = BorderStyle.FixedSingle;
            lbl_realized_cashflow.Location = new Point(217, 48);
            lbl_realized_cashflow.Name = "lbl_realized_cashflow";
            lbl_realized_cashflow.Size = new Size(48, 18);
            lbl_realized_cashflow.TabIndex = 16;
            lbl_realized_cashflow.Text = "0";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(3, 72);
            label7.Name = "label7";
            label7.Size = new Size(36, 13);
            label7.TabIndex = 17;
            label7.Text = "Fee In";
            // 
            // lbl_entry_fees_pos
            // 
            lbl_entry_fees_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_entry_fees_pos.Location = new Point(41, 70);
            lbl_entry_fees_pos.Name = "lbl_entry_fees_pos";
            lbl_entry_fees_pos.Size = new Size(48, 18);
            lbl_entry_fees_pos.TabIndex = 18;
            lbl_entry_fees_pos.Text = "0";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(91, 72);
            label8.Name = "label8";
            label8.Size = new Size(18, 13);
            label8.TabIndex = 19;
            label8.Text = "Out";
            // 
            // lbl_exit_fees_pos
            // 
            lbl_exit_fees_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_exit_fees_pos.Location = new Point(129, 70);
            lbl_exit_fees_pos.Name = "lbl_exit_fees_pos";
            lbl_exit_fees_pos.Size = new Size(48, 18);
            lbl_exit_fees_pos.TabIndex = 20;
            lbl_exit_fees_pos.Text = "0";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(179, 72);
            label9.Name = "label9";
            label9.Size = new Size(18, 13);
            label9.TabIndex = 21;
            label9.Text = "B/E";
            // 
            // lbl_breakeven_pos
            // 
            lbl_breakeven_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_breakeven_pos.Location = new Point(217, 70);
            lbl_breakeven_pos.Name = "lbl_breakeven_pos";
            lbl_breakeven_pos.Size = new Size(48, 18);
            lbl_breakeven_pos.TabIndex = 22;
            lbl_breakeven_pos.Text = "0";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(3, 94);
            label10.Name = "label10";
            label10.Size = new Size(24, 13);
            label10.TabIndex = 23;
            label10.Text = "P&&L";
            // 
            // lbl_before_profit_pos
            // 
            lbl_before_profit_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_before_profit_pos.Location = new Point(41, 92);
            lbl_before_profit_pos.Name = "lbl_before_profit_pos";
            lbl_before_profit_pos.Size = new Size(48, 18);
            lbl_before_profit_pos.TabIndex = 24;
            lbl_before_profit_pos.Text = "0";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(91, 94);
            label11.Name = "label11";
            label11.Size = new Size(18, 13);
            label11.TabIndex = 25;
            label11.Text = "Net";
            // 
            // lbl_profit_pos
            // 
            lbl_profit_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_profit_pos.Location = new Point(129, 92);
            lbl_profit_pos.Name = "lbl_profit_pos";
            lbl_profit_pos.Size = new Size(48, 18);
            lbl_profit_pos.TabIndex = 26;
            lbl_profit_pos.Text = "0";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(179, 94);
            label12.Name = "label12";
            label12.Size = new Size(12, 13);
            label12.TabIndex = 27;
            label12.Text = "₹";
            // 
            // lbl_profit_pos_inr
            // 
            lbl_profit_pos_inr.BorderStyle = BorderStyle.FixedSingle;
            lbl_profit_pos_inr.Location = new Point(217, 92);
            lbl_profit_pos_inr.Name = "lbl_profit_pos_inr";
            lbl_profit_pos_inr.Size = new Size(48, 18);
            lbl_profit_pos_inr.TabIndex = 28;
            lbl_profit_pos_inr.Text = "0";
            // 
            // ent_depth_buy_qty_1
            // 
            ent_depth_buy_qty_1.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_1.ForeColor = Color.Red;
            ent_depth_buy_qty_1.Location = new Point(270, 26);
            ent_depth_buy_qty_1.Name = "ent_depth_buy_qty_1";
            ent_depth_buy_qty_1.Size = new Size(42, 20);
            ent_depth_buy_qty_1.TabIndex = 29;
            ent_depth_buy_qty_1.Text = "0";
            // 
            // ent_depth_buy_1
            // 
            ent_depth_buy_1.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_1.ForeColor = Color.Red;
            ent_depth_buy_1.Location = new Point(313, 26);
            ent_depth_buy_1.Name = "ent_depth_buy_1";
            ent_depth_buy_1.Size = new Size(42, 20);
            ent_depth_buy_1.TabIndex = 30;
            ent_depth_buy_1.Text = "0";
            // 
            // ent_depth_sell_1
            // 
            ent_depth_sell_1.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_1.ForeColor = Color.Teal;
            ent_depth_sell_1.Location = new Point(356, 26);
            ent_depth_sell_1.Name = "ent_depth_sell_1";
            ent_depth_sell_1.Size = new Size(42, 20);
            ent_depth_sell_1.TabIndex = 31;
            ent_depth_sell_1.Text = "0";
            // 
            // ent_depth_sell_qty_1
            // 
            ent_depth_sell_qty_1.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_1.ForeColor = Color.Teal;
            ent_depth_sell_qty_1.Location = new Point(399, 26);
            ent_depth_sell_qty_1.Name = "ent_depth_sell_qty_1";
            ent_depth_sell_qty_1.Size = new Size(42, 20);
            ent_depth_sell_qty_1.TabIndex = 32;
            ent_depth_sell_qty_1.Text = "0";
            // 
            // ent_depth_buy_qty_2
            // 
            ent_depth_buy_qty_2.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_2.ForeColor = Color.Red;
            ent_depth_buy_qty_2.Location = new Point(270, 48);
            ent_depth_buy_qty_2.Name = "ent_depth_buy_qty_2";
            ent_depth_buy_qty_2.Size = new Size(42, 20);
            ent_depth_buy_qty_2.TabIndex = 33;
            ent_depth_buy_qty_2.Text = "0";
            // 
            // ent_depth_buy_2
            // 
            ent_depth_buy_2.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_2.ForeColor = Color.Red;
            ent_depth_buy_2.Location = new Point(313, 48);
            ent_depth_buy_2.Name = "ent_depth_buy_2";
            ent_depth_buy_2.Size = new Size(42, 20);
            ent_depth_buy_2.TabIndex = 34;
            ent_depth_buy_2.Text = "0";
            // 
            // ent_depth_sell_2
            // 
            ent_depth_sell_2.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_2.ForeColor = Color.Teal;
            ent_depth_sell_2.Location = new Point(356, 48);
            ent_depth_sell_2.Name = "ent_depth_sell_2";
            ent_depth_sell_2.Size = new Size(42, 20);
            ent_depth_sell_2.TabIndex = 35;
            ent_depth_sell_2.Text = "0";
            // 
            // ent_depth_sell_qty_2
            // 
            ent_depth_sell_qty_2.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_2.ForeColor = Color.Teal;
            ent_depth_sell_qty_2.Location = new Point(399, 48);
            ent_depth_sell_qty_2.Name = "ent_depth_sell_qty_2";
            ent_depth_sell_qty_2.Size = new Size(42, 20);
            ent_depth_sell_qty_2.TabIndex = 36;
            ent_depth_sell_qty_2.Text = "0";
            // 
            // ent_depth_buy_qty_3
            // 
            ent_depth_buy_qty_3.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_3.ForeColor = Color.Red;
            ent_depth_buy_qty_3.Location = new Point(270, 70);
            ent_depth_buy_qty_3.Name = "ent_depth_buy_qty_3";
            ent_depth_buy_qty_3.Size = new Size(42, 20);
            ent_depth_buy_qty_3.TabIndex = 37;
            ent_depth_buy_qty_3.Text = "0";
            // 
            // ent_depth_buy_3
            // 
            ent_depth_buy_3.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_3.ForeColor = Color.Red;
            ent_depth_buy_3.Location = new Point(313, 70);
            ent_depth_buy_3.Name = "ent_depth_buy_3";
            ent_depth_buy_3.Size = new Size(42, 20);
            ent_depth_buy_3.TabIndex = 38;
            ent_depth_buy_3.Text = "0";
            // 
            // ent_depth_sell_3
            // 
            ent_depth_sell_3.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_3.ForeColor = Color.Teal;
            ent_depth_sell_3.Location = new Point(356, 70);
            ent_depth_sell_3.Name = "ent_depth_sell_3";
            ent_depth_sell_3.Size = new Size(42, 20);
            ent_depth_sell_3.TabIndex = 39;
            ent_depth_sell_3.Text = "0";
            // 
            // ent_depth_sell_qty_3
            // 
            ent_depth_sell_qty_3.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_3.ForeColor = Color.Teal;
            ent_depth_sell_qty_3.Location = new Point(399, 70);
            ent_depth_sell_qty_3.Name = "ent_depth_sell_qty_3";
            ent_depth_sell_qty_3.Size = new Size(42, 20);
            ent_depth_sell_qty_3.TabIndex = 40;
            ent_depth_sell_qty_3.Text = "0";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(270, 94);
            label13.Name = "label13";
            label13.Size = new Size(24, 13);
            label13.TabIndex = 41;
            label13.Text = "Step";
            // 
            // lbl_limit_diff_pos
            // 
            lbl_limit_diff_pos.BorderStyle = BorderStyle.FixedSingle;
            lbl_limit_diff_pos.Location = new Point(313, 92);
            lbl_limit_diff_pos.Name = "lbl_limit_diff_pos";
            lbl_limit_diff_pos.Size = new Size(42, 18);
            lbl_limit_diff_pos.TabIndex = 42;
            lbl_limit_diff_pos.Text = "0";
            // 
            // btn_modify_down_pos
            // 
            btn_modify_down_pos.Location = new Point(3, 116);
            btn_modify_down_pos.Name = "btn_modify_down_pos";
            btn_modify_down_pos.Size = new Size(24, 24);
            btn_modify_down_pos.TabIndex = 43;
            btn_modify_down_pos.Text = "▼";
            btn_modify_down_pos.UseVisualStyleBackColor = true;
            btn_modify_down_pos.Click += btn_modify_down_pos_Click;
            // 
            // ent_modify_price_pos
            // 
            ent_modify_price_pos.BorderStyle = BorderStyle.FixedSingle;
            ent_modify_price_pos.Location = new Point(29, 118);
            ent_modify_price_pos.Name = "ent_modify_price_pos";
            ent_modify_price_pos.Size = new Size(70, 20);
            ent_modify_price_pos.TabIndex = 44;
            ent_modify_price_pos.Text = "0";
            // 
            // btn_modify_up_pos
            // 
            btn_modify_up_pos.Location = new Point(101, 116);
            btn_modify_up_pos.Name = "btn_modify_up_pos";
            btn_modify_up_pos.Size = new Size(24, 24);
            btn_modify_up_pos.TabIndex = 45;
            btn_modify_up_pos.Text = "▲";
            btn_modify_up_pos.UseVisualStyleBackColor = true;
            btn_modify_up_pos.Click += btn_modify_up_pos_Click;
            // 
            // btn_squareoff_limit_pos
            // 
            btn_squareoff_limit_pos.Location = new Point(129, 115);
            btn_squareoff_limit_pos.Name = "btn_squareoff_limit_pos";
            btn_squareoff_limit_pos.Size = new Size(60, 26);
            btn_squareoff_limit_pos.TabIndex = 46;
            btn_squareoff_limit_pos.UseVisualStyleBackColor = true;
            btn_squareoff_limit_pos.Click += btn_squareoff_limit_pos_Click;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(194, 120);
            label14.Name = "label14";
            label14.Size = new Size(18, 13);
            label14.TabIndex = 47;
            label14.Text = "Qty";
            // 
            // lbl_quantity_pos_2
            // 
            lbl_quantity_pos_2.BorderStyle = BorderStyle.FixedSingle;
            lbl_quantity_pos_2.Location = new Point(219, 118);
            lbl_quantity_pos_2.Name = "lbl_quantity_pos_2";
            lbl_quantity_pos_2.Size = new Size(45, 18);
            lbl_quantity_pos_2.TabIndex = 48;
            lbl_quantity_pos_2.Text = "0";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(268, 120);
            label15.Name = "label15";
            label15.Size = new Size(30, 13);
            label15.TabIndex = 49;
            label15.Text = "Entry";
            // 
            // lbl_price_pos_2
            // 
            lbl_price_pos_2.BorderStyle = BorderStyle.FixedSingle;
            lbl_price_pos_2.Location = new Point(302, 118);
            lbl_price_pos_2.Name = "lbl_price_pos_2";
            lbl_price_pos_2.Size = new Size(50, 18);
            lbl_price_pos_2.TabIndex = 50;
            lbl_price_pos_2.Text = "0";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(356, 120);
            label16.Name = "label16";
            label16.Size = new Size(24, 13);
            label16.TabIndex = 51;
            label16.Text = "Mark";
            // 
            // lbl_avg_price_pos_2
            // 
            lbl_avg_price_pos_2.BorderStyle = BorderStyle.FixedSingle;
            lbl_avg_price_pos_2.Location = new Point(390, 118);
            lbl_avg_price_pos_2.Name = "lbl_avg_price_pos_2";
            lbl_avg_price_pos_2.Size = new Size(50, 18);
            lbl_avg_price_pos_2.TabIndex = 52;
            lbl_avg_price_pos_2.Text = "0";
            // 
            // open_position
            // 
            AutoScaleMode = AutoScaleMode.None;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lbl_number_pos);
            Controls.Add(lbl_product_symbol_pos);
            Controls.Add(lbl_product_id_pos);
            Controls.Add(lbl_action_pos);
            Controls.Add(lbl_maker_pos);
            Controls.Add(label1);
            Controls.Add(lbl_quantity_pos);
            Controls.Add(label2);
            Controls.Add(lbl_price_pos);
            Controls.Add(label3);
            Controls.Add(lbl_ltp_pos);
            Controls.Add(label4);
            Controls.Add(lbl_avg_price_pos);
            Controls.Add(label5);
            Controls.Add(lbl_liquidation_pos);
            Controls.Add(label6);
            Controls.Add(lbl_realized_cashflow);
            Controls.Add(label7);
            Controls.Add(lbl_entry_fees_pos);
            Controls.Add(label8);
            Controls.Add(lbl_exit_fees_pos);
            Controls.Add(label9);
            Controls.Add(lbl_breakeven_pos);
            Controls.Add(label10);
            Controls.Add(lbl_before_profit_pos);
            Controls.Add(label11);
            Controls.Add(lbl_profit_pos);
            Controls.Add(label12);
            Controls.Add(lbl_profit_pos_inr);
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
            Controls.Add(label13);
            Controls.Add(lbl_limit_diff_pos);
            Controls.Add(btn_modify_down_pos);
            Controls.Add(ent_modify_price_pos);
            Controls.Add(btn_modify_up_pos);
            Controls.Add(btn_squareoff_limit_pos);
            Controls.Add(label14);
            Controls.Add(lbl_quantity_pos_2);
            Controls.Add(label15);
            Controls.Add(lbl_price_pos_2);
            Controls.Add(label16);
            Controls.Add(lbl_avg_price_pos_2);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            Name = "open_position";
            Size = new Size(446, 146);
            ResumeLayout(false);
            PerformLayout();
        }

        private Label lbl_number_pos;
        private Label lbl_product_symbol_pos;
        private Label lbl_product_id_pos;
        private Label lbl_action_pos;
        private Label lbl_maker_pos;
        private Label label1;
        private Label lbl_quantity_pos;
        private Label label2;
        private Label lbl_price_pos;
        private Label label3;
        private Label lbl_ltp_pos;
        private Label label4;
        private Label lbl_avg_price_pos;
        private Label label5;
        private Label lbl_liquidation_pos;
        private Label label6;
        private Label lbl_realized_cashflow;
        private Label label7;
        private Label lbl_entry_fees_pos;
        private Label label8;
        private Label lbl_exit_fees_pos;
        private Label label9;
        private Label lbl_breakeven_pos;
        private Label label10;
        private Label lbl_before_profit_pos;
        private Label label11;
        private Label lbl_profit_pos;
        private Label label12;
        private Label lbl_profit_pos_inr;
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
        private Label label13;
        private Label lbl_limit_diff_pos;
        private Button btn_modify_down_pos;
        private TextBox ent_modify_price_pos;
        private Button btn_modify_up_pos;
        private Button btn_squareoff_limit_pos;
        private Label label14;
        private Label lbl_quantity_pos_2;
        private Label label15;
        private Label lbl_price_pos_2;
        private Label label16;
        private Label lbl_avg_price_pos_2;
    }
}
