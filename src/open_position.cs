/*
 * Shows one open position as a row of labels and edit boxes and lets the user close it with a
 * limit order. The owning code pushes each figure in as text through the Display_ methods, reads
 * some back through the Get methods and colors the profit labels through the BackColor properties.
 * The up and down buttons hand the price box to Form1.StepPrice, and the square-off button builds
 * an order from the row's current texts and posts it through Form1.SendOrder, so the row must be
 * filled before it is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace delta
{
    /// <summary>
    /// One open position row: its figures, its order book depth and a limit square-off.
    /// </summary>
    public partial class open_position : UserControl
    {
        public open_position()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each Display_ method writes its argument unchanged into one control's Text, with no
        /// parsing or formatting. The caller's number format is therefore the format the Get
        /// methods later return. As with any Windows Forms control, these calls belong on the
        /// thread that created the row.
        /// </summary>
        public void Display_lbl_number_pos(string text)
        {
            lbl_number_pos.Text = text;
        }

        public void Display_lbl_product_symbol_pos(string text)
        {
            lbl_product_symbol_pos.Text = text;
        }

        public void Display_lbl_product_id_pos(string text)
        {
            lbl_product_id_pos.Text = text;
        }

        public void Display_lbl_action_pos(string text)
        {
            lbl_action_pos.Text = text;
        }

        public void Display_lbl_quantity_pos(string text)
        {
            lbl_quantity_pos.Text = text;
        }

        /// <summary>
        /// The _2 labels are separate controls from their unsuffixed partners. Getquantity,
        /// Getentryprice and Getaverageprice read only the unsuffixed ones.
        /// </summary>
        public void Display_lbl_quantity_pos_2(string text)
        {
            lbl_quantity_pos_2.Text = text;
        }

        public void Display_lbl_price_pos(string text)
        {
            lbl_price_pos.Text = text;
        }

        public void Display_lbl_price_pos_2(string text)
        {
            lbl_price_pos_2.Text = text;
        }

        public void Display_lbl_avg_price_pos(string text)
        {
            lbl_avg_price_pos.Text = text;
        }

        public void Display_lbl_avg_price_pos_2(string text)
        {
            lbl_avg_price_pos_2.Text = text;
        }

        public void Display_lbl_ltp_pos(string text)
        {
            lbl_ltp_pos.Text = text;
        }

        public void Display_lbl_liquidation_pos(string text)
        {
            lbl_liquidation_pos.Text = text;
        }

        public void Display_lbl_realized_cashflow(string text)
        {
            lbl_realized_cashflow.Text = text;
        }

        public void Display_lbl_entry_fees_pos(string text)
        {
            lbl_entry_fees_pos.Text = text;
        }

        public void Display_lbl_exit_fees_pos(string text)
        {
            lbl_exit_fees_pos.Text = text;
        }

        public void Display_lbl_breakeven_pos(string text)
        {
            lbl_breakeven_pos.Text = text;
        }

        public void Display_lbl_before_profit_pos(string text)
        {
            lbl_before_profit_pos.Text = text;
        }

        public void Display_lbl_profit_pos(string text)
        {
            lbl_profit_pos.Text = text;
        }

        public void Display_lbl_profit_pos_inr(string text)
        {
            lbl_profit_pos_inr.Text = text;
        }

        public void Display_lbl_maker_pos(string text)
        {
            lbl_maker_pos.Text = text;
        }

        /// <summary>
        /// This text is what the up and down buttons pass to Form1.StepPrice, so it needs to be set
        /// before the user steps the price.
        /// </summary>
        public void Display_lbl_limit_diff_pos(string text)
        {
            lbl_limit_diff_pos.Text = text;
        }

        /// <summary>
        /// The step buttons also move this box, and the square-off click reads it. Writing it here
        /// replaces any price the user has typed or stepped.
        /// </summary>
        public void Display_ent_modify_price_pos(string text)
        {
            ent_modify_price_pos.Text = text;
        }

        /// <summary>
        /// The caption set here is sent as the order side on square-off, so it is both what the
        /// user sees and what the order says.
        /// </summary>
        public void Display_btn_squareoff_limit_pos(string text)
        {
            btn_squareoff_limit_pos.Text = text;
        }

        /// <summary>
        /// There are three buy and three sell depth levels, each with a price box and a size box.
        /// Only level 1 of each side can be read back.
        /// </summary>
        public void Display_ent_depth_buy_1(string text)
        {
            ent_depth_buy_1.Text = text;
        }

        public void Display_ent_depth_buy_2(string text)
        {
            ent_depth_buy_2.Text = text;
        }

        public void Display_ent_depth_buy_3(string text)
        {
            ent_depth_buy_3.Text = text;
        }

        public void Display_ent_depth_buy_qty_1(string text)
        {
            ent_depth_buy_qty_1.Text = text;
        }

        public void Display_ent_depth_buy_qty_2(string text)
        {
            ent_depth_buy_qty_2.Text = text;
        }

        public void Display_ent_depth_buy_qty_3(string text)
        {
            ent_depth_buy_qty_3.Text = text;
        }

        public void Display_ent_depth_sell_1(string text)
        {
            ent_depth_sell_1.Text = text;
        }

        public void Display_ent_depth_sell_2(string text)
        {
            ent_depth_sell_2.Text = text;
        }

        public void Display_ent_depth_sell_3(string text)
        {
            ent_depth_sell_3.Text = text;
        }

        public void Display_ent_depth_sell_qty_1(string text)
        {
            ent_depth_sell_qty_1.Text = text;
        }

        public void Display_ent_depth_sell_qty_2(string text)
        {
            ent_depth_sell_qty_2.Text = text;
        }

        public void Display_ent_depth_sell_qty_3(string text)
        {
            ent_depth_sell_qty_3.Text = text;
        }

        /// <summary>
        /// These return the text last shown, not a stored number, so callers must parse strings in
        /// the format they wrote.
        /// </summary>
        public string Getsymbol()
        {
            return lbl_product_symbol_pos.Text;
        }

        public string Getquantity()
        {
            return lbl_quantity_pos.Text;
        }

        public string Getentryprice()
        {
            return lbl_price_pos.Text;
        }

        public string Getaverageprice()
        {
            return lbl_avg_price_pos.Text;
        }

        public string Getcashflow()
        {
            return lbl_realized_cashflow.Text;
        }

        public string Getaction()
        {
            return lbl_action_pos.Text;
        }

        public string Get_ent_depth_buy_1()
        {
            return ent_depth_buy_1.Text;
        }

        public string Get_ent_depth_sell_1()
        {
            return ent_depth_sell_1.Text;
        }

        public string Get_profit_pos()
        {
            return lbl_profit_pos.Text;
        }

        public string Get_profit_pos_inr()
        {
            return lbl_profit_pos_inr.Text;
        }

        public Color lbl_before_profit_pos_BackColor
        {
            get { return lbl_before_profit_pos.BackColor; }
            set { lbl_before_profit_pos.BackColor = value; }
        }

        public Color lbl_profit_pos_BackColor
        {
            get { return lbl_profit_pos.BackColor; }
            set { lbl_profit_pos.BackColor = value; }
        }

        public Color lbl_profit_pos_inr_BackColor
        {
            get { return lbl_profit_pos_inr.BackColor; }
            set { lbl_profit_pos_inr.BackColor = value; }
        }

        /// <summary>
        /// Each click passes the current limit-difference text and a direction, +1 here and -1 for
        /// the down button. How far the price moves is decided in Form1.StepPrice.
        /// </summary>
        private void btn_modify_up_pos_Click(object sender, EventArgs e)
        {
            Form1.StepPrice(ent_modify_price_pos, lbl_limit_diff_pos.Text, 1);
        }

        private void btn_modify_down_pos_Click(object sender, EventArgs e)
        {
            Form1.StepPrice(ent_modify_price_pos, lbl_limit_diff_pos.Text, -1);
        }

        private void btn_squareoff_limit_pos_Click(object sender, EventArgs e)
        {
            // Every value is the string on screen at the click: the symbol, the edited price, the
            // quantity label as size and the button caption as side. Only the order type is fixed.
            var orderMessage = new
            {
                product_symbol = lbl_product_symbol_pos.Text,
                limit_price = ent_modify_price_pos.Text,
                size = lbl_quantity_pos.Text,
                side = btn_squareoff_limit_pos.Text,
                order_type = "limit_order"
            };
            // The row itself is the sender, and the method is POST, unlike the PUT that
            // open_trigger uses to modify an existing order.
            Form1.SendOrder(this, "POST", orderMessage);
        }
    }
}
