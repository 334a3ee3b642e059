/*
 * Shows one open order as a row of labels and text boxes, and turns the row's displayed text back
 * into order requests. Callers fill the row through the public Display_ setters and can read the
 * symbol back with Getsymbol. The modify and cancel buttons build their payloads from whatever
 * text the row shows at click time, so the id, product and quantity labels must be set before
 * either is used. The price arrows change only the editable price box, and nothing is sent until
 * modify is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace delta
{
    /// <summary>
    /// One open limit order row: its price can be modified, or the order cancelled. open_trigger
    /// builds on it.
    /// </summary>
    public partial class open_order : UserControl
    {
        public open_order()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each setter copies the caller's string as it is, with no parsing, rounding or check for
        /// empty text, so callers must pass already formatted values.
        /// </summary>
        public void Display_lbl_number_ord(string text)
        {
            lbl_number_ord.Text = text;
        }

        public void Display_lbl_product_symbol_ord(string text)
        {
            lbl_product_symbol_ord.Text = text;
        }

        public void Display_lbl_product_id_ord(string text)
        {
            lbl_product_id_ord.Text = text;
        }

        public void Display_lbl_orderid_ord(string text)
        {
            lbl_orderid_ord.Text = text;
        }

        public void Display_lbl_action_ord(string text)
        {
            lbl_action_ord.Text = text;
        }

        public void Display_lbl_quantity_ord(string text)
        {
            lbl_quantity_ord.Text = text;
        }

        public void Display_lbl_quantity_ord_2(string text)
        {
            lbl_quantity_ord_2.Text = text;
        }

        public void Display_lbl_price_ord(string text)
        {
            lbl_price_ord.Text = text;
        }

        /// <summary>
        /// This box is editable, so writing to it replaces any price the user has typed but not yet
        /// sent.
        /// </summary>
        public void Display_ent_modify_price_ord(string text)
        {
            ent_modify_price_ord.Text = text;
        }

        /// <summary>
        /// This text is the step that the arrow buttons pass to Form1.StepPrice.
        /// </summary>
        public void Display_lbl_limit_diff_ord(string text)
        {
            lbl_limit_diff_ord.Text = text;
        }

        public void Display_lbl_ltp_ord(string text)
        {
            lbl_ltp_ord.Text = text;
        }

        public void Display_lbl_avg_price_ord(string text)
        {
            lbl_avg_price_ord.Text = text;
        }

        public void Display_lbl_avg_price_ord_2(string text)
        {
            lbl_avg_price_ord_2.Text = text;
        }

        /// <summary>
        /// The three buy and sell depth levels each have a price box and a quantity box; the
        /// setters below fill them one field at a time.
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
        /// Returns the symbol text as currently displayed, which is empty until
        /// Display_lbl_product_symbol_ord has been called.
        /// </summary>
        public string Getsymbol()
        {
            return lbl_product_symbol_ord.Text;
        }

        private void btn_modify_up_ord_Click(object sender, EventArgs e)
        {
            // The step is passed as raw label text, and the last argument sets the direction: 1
            // for up here, -1 in the down handler.
            Form1.StepPrice(ent_modify_price_ord, lbl_limit_diff_ord.Text, 1);
        }

        private void btn_modify_down_ord_Click(object sender, EventArgs e)
        {
            Form1.StepPrice(ent_modify_price_ord, lbl_limit_diff_ord.Text, -1);
        }

        /// <summary>
        /// Virtual, so a derived row can send a different payload. All four fields are strings read
        /// from the display; size comes from lbl_quantity_ord, not lbl_quantity_ord_2.
        /// </summary>
        protected virtual void btn_modify_ord_Click(object sender, EventArgs e)
        {
            var orderMessage = new
            {
                id = lbl_orderid_ord.Text,
                product_id = lbl_product_id_ord.Text,
                limit_price = ent_modify_price_ord.Text,
                size = lbl_quantity_ord.Text
            };
            // Passing this tells SendOrder which row the request came from.
            Form1.SendOrder(this, "PUT", orderMessage);
        }

        private void btn_cancel_ord_Click(object sender, EventArgs e)
        {
            // A cancel sends only the order id and product id, with no price or size.
            var cancelData = new CancelData
            {
                id = lbl_orderid_ord.Text,
                product_id = lbl_product_id_ord.Text
            };
            Form1.SendOrder(this, "DELETE", cancelData);
        }
    }
}
