/*
 * Shows a pending stop order as an open_order row with an added stop label and stop edit box. It
 * overrides the base modify click so that the PUT sent through Form1.SendOrder carries the edited
 * stop and limit prices.
 */
using System;
using System.Windows.Forms;

namespace delta
{
    /// <summary>
    /// One pending stop order row: an open_order row whose stop can be modified with its price.
    /// </summary>
    public partial class open_trigger : open_order
    {
        public open_trigger()
        {
            InitializeComponent();
        }

        public void Display_lbl_stoploss_ord(string text)
        {
            lbl_stoploss_ord.Text = text;
        }

        public void Display_ent_modify_stoploss_ord(string text)
        {
            ent_modify_stoploss_ord.Text = text;
        }

        protected override void btn_modify_ord_Click(object sender, EventArgs e)
        {
            // Both prices come from the edit boxes, so a stop the user did not touch is resent as
            // last displayed.
            var orderMessage = new
            {
                id = lbl_orderid_ord.Text,
                product_id = lbl_product_id_ord.Text,
                stop_price = ent_modify_stoploss_ord.Text,
                limit_price = ent_modify_price_ord.Text,
                size = lbl_quantity_ord.Text
            };
            Form1.SendOrder(this, "PUT", orderMessage);
        }
    }
}
