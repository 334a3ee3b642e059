/*
 * Places and adjusts orders on the exchange from the form's controls, and sets up the call-option
 * instrument picked in its combo boxes. Each order handler gathers text from its boxes into an
 * anonymous object and passes it through LimitOrder or MarketOrder to SendOrder. SendOrder awaits
 * SendSignedAsync and shows the raw reply in a TimedMessageBoxForm. Choosing a call symbol, strike
 * or expiry ends in on_select_ce. It subscribes the live feed, fetches the product id with a plain
 * GET, then sets and reads back leverage through signed calls.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using shoonya;
using System;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace delta
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends one signed call to the exchange and returns its answer's text. The body, when
        /// there is one, is the JSON of message; the signature covers method, timestamp, path and
        /// that body, as in the calls above.
        /// </summary>
        internal static async Task<string> SendSignedAsync(string method, string path, object message)
        {
            // A null message gives an empty body, so a GET signs method, time and path alone. The
            // same string is what gets sent, so the signed body and the sent body cannot differ.
            string body = message == null ? "" : JsonConvert.SerializeObject(message);
            // Whole seconds since the Unix epoch, with the fraction cut off by the int cast: 90.7
            // seconds after the epoch gives "90".
            string newTime = ((int)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();
            // The parts are joined with no separators. The path carries no host, since DeltaApiUrl
            // is added only when the request is built.
            string signatureData = method + newTime + path + body;
            Console.WriteLine(signatureData);

            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(ApiSecret)))
            using (HttpClient client = new HttpClient())
            {
                byte[] signatureBytes = hmac.ComputeHash(Encoding.UTF8.GetBytes(signatureData));
                // BitConverter turns bytes 0xAB, 0x01 into "AB-01"; dropping the dashes and
                // lowering the case gives "ab01", the lowercase hex signature.
                string newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

                HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), DeltaApiUrl + path);
                // Only calls with a message carry content, so a GET has no body, matching its
                // empty signed body.
                if (message != null)
                {
                    request.Content = new StringContent(body, Encoding.UTF8, "application/json");
                }
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                request.Headers.Add("api-key", ApiKey);
                request.Headers.Add("signature", newSign);
                request.Headers.Add("timestamp", newTime);
                request.Headers.Add("User-Agent", "CSharp-HttpClient-App");

                // The reply text is returned whatever its status code, so an error reply reaches
                // callers as text rather than as an exception.
                HttpResponseMessage response = await client.SendAsync(request);
                return await response.Content.ReadAsStringAsync();
            }
        }

        /// <summary>
        /// Sends an order call (POST, PUT or DELETE on /v2/orders) through SendSignedAsync and
        /// shows the exchange's answer, or why there is none, for ten seconds, as
        /// btnbuy_limit_fut_Click does. The owner may be a row that a refresh has disposed; the
        /// error notice needs no owner, as the handlers that call this run on the UI thread.
        /// </summary>
        internal static async void SendOrder(Control owner, string method, object orderMessage)
        {
            try
            {
                // Any failure in building, signing or sending lands in the catch, since an async
                // void method has no task to carry it.
                string jsonResponse = await SendSignedAsync(method, "/v2/orders", orderMessage);
                // Invoke runs the notice on owner's thread; should Invoke throw, as for a disposed
                // owner, the catch below shows that message instead.
                owner.Invoke(new Action(() =>
                {
                    var tick_form = new TimedMessageBoxForm(jsonResponse, 10000);
                    tick_form.Show();
                }));
            }
            catch (Exception ex)
            {
                new TimedMessageBoxForm(ex.Message, 10000).Show();
            }
        }

        /// <summary>
        /// Steps a price box by the limit gap, up or down, as btn_modify_up_fut_Click and
        /// btn_modify_down_fut_Click do: a price that would reach zero or below is dropped.
        /// </summary>
        internal static void StepPrice(TextBox pricebox, string stepsize, int direction)
        {
            // Both strings parse with the invariant culture, so "." is the decimal point in any
            // locale. For example, "100.5" stepped up by "0.5" gives 101. Stepping down from "0.5"
            // gives 0, which the check below drops, leaving the box unchanged.
            float newlimit = float.Parse(pricebox.Text, CultureInfo.InvariantCulture) + direction * float.Parse(stepsize, CultureInfo.InvariantCulture);
            if (newlimit > 0)
            {
                pricebox.Text = newlimit.ToString(CultureInfo.InvariantCulture);
            }
        }
    

        private void btn_start_Click(object sender, EventArgs e)
        {
            // ComputeProfit reads the BTCUSD and ETHUSD last prices, and only these tickers fill
            // them.
            SubscribeSymbol("BTCUSD");
            SubscribeSymbol("ETHUSD");
            Position();
            Orderbook();
        }

        /// <summary>
        /// Reloads positions and the order book without subscribing to the tickers again.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            Position();
            Orderbook();
        }

        private void LimitOrder(string product_symbol, string limit_price, string size, string side)
        {
            // The anonymous object's property names become the JSON keys, and every value stays
            // the text typed in, so price and size are sent as strings.
            SendOrder(this, "POST", new { product_symbol, limit_price, size, side, order_type = "limit_order" });
        }

        private void MarketOrder(string product_symbol, string size, string side)
        {
            // A market order has no limit_price key; only symbol, size, side and order_type are
            // sent.
            SendOrder(this, "POST", new { product_symbol, size, side, order_type = "market_order" });
        }

        private void btnsell_limit_fut_Click(object sender, EventArgs e)
        {
            LimitOrder(com_symbol_fut.Text, ent_modify_price_fut.Text, ent_quantity_fut.Text, "sell");
        }

        private void btnbuy_market_fut_Click(object sender, EventArgs e)
        {
            MarketOrder(com_symbol_fut.Text, ent_quantity_fut.Text, "buy");
        }

        private void btnsell_market_fut_Click(object sender, EventArgs e)
        {
            MarketOrder(com_symbol_fut.Text, ent_quantity_fut.Text, "sell");
        }

        private void btnbuy_limit_ce_Click(object sender, EventArgs e)
        {
            // Call-side orders use the instrument name that on_select_ce wrote into ent_ins_ce,
            // not the combo boxes directly.
            LimitOrder(ent_ins_ce.Text, ent_modify_price_ce.Text, ent_quantity_ce.Text, "buy");
        }

        private void btnsell_limit_ce_Click(object sender, EventArgs e)
        {
            LimitOrder(ent_ins_ce.Text, ent_modify_price_ce.Text, ent_quantity_ce.Text, "sell");
        }

        private void btnbuy_market_ce_Click(object sender, EventArgs e)
        {
            MarketOrder(ent_ins_ce.Text, ent_quantity_ce.Text, "buy");
        }

        private void btnsell_market_ce_Click(object sender, EventArgs e)
        {
            MarketOrder(ent_ins_ce.Text, ent_quantity_ce.Text, "sell");
        }

        private void btnbuy_limit_pe_Click(object sender, EventArgs e)
        {
            LimitOrder(ent_ins_pe.Text, ent_modify_price_pe.Text, ent_quantity_pe.Text, "buy");
        }

        private void btnsell_limit_pe_Click(object sender, EventArgs e)
        {
            LimitOrder(ent_ins_pe.Text, ent_modify_price_pe.Text, ent_quantity_pe.Text, "sell");
        }

        private void btnbuy_market_pe_Click(object sender, EventArgs e)
        {
            MarketOrder(ent_ins_pe.Text, ent_quantity_pe.Text, "buy");
        }

        private void btnsell_market_pe_Click(object sender, EventArgs e)
        {
            MarketOrder(ent_ins_pe.Text, ent_quantity_pe.Text, "sell");
        }

        private void btn_modify_up_ce_Click(object sender, EventArgs e)
        {
            StepPrice(ent_modify_price_ce, ent_limit_diff.Text, 1);
        }

        private void btn_modify_down_ce_Click(object sender, EventArgs e)
        {
            StepPrice(ent_modify_price_ce, ent_limit_diff.Text, -1);
        }

        private void btn_modify_up_pe_Click(object sender, EventArgs e)
        {
            StepPrice(ent_modify_price_pe, ent_limit_diff.Text, 1);
        }

        private void btn_modify_down_pe_Click(object sender, EventArgs e)
        {
            StepPrice(ent_modify_price_pe, ent_limit_diff.Text, -1);
        }

        private void com_strike_ce_SelectedIndexChanged(object sender, EventArgs e)
        {
            on_select_ce();
        }

        private void com_expiry_ce_SelectedIndexChanged(object sender, EventArgs e)
        {
            on_select_ce();
        }

        private void com_strike_pe_SelectedIndexChanged(object sender, EventArgs e)
        {
            on_select_pe();
        }

        private void com_expiry_pe_SelectedIndexChanged(object sender, EventArgs e)
        {
            on_select_pe();
        }

        private void com_symbol_ce_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selected_index = com_symbol_ce.Text;

            // Strikes are cleared first, so a symbol other than BTC or ETH leaves the strike list
            // empty.
            com_strike_ce.Items.Clear();
            if (selected_index == "BTC")
            {
                com_strike_ce.Items.AddRange(btcusd_strike_code.ToArray());
                // Moving the selection from none to the first strike raises
                // com_strike_ce_SelectedIndexChanged, so on_select_ce also runs there, before the
                // call below.
                com_strike_ce.SelectedIndex = 0;
            }
            if (selected_index == "ETH")
            {
                com_strike_ce.Items.AddRange(ethusd_strike_code.ToArray());
                com_strike_ce.SelectedIndex = 0;
            }

            on_select_ce();
        }

        /// <summary>
        /// The call's twin of on_select_pe: builds the instrument name, subscribes it, looks up
        /// its product id, then, when it has one, sets the leverage and shows what the exchange
        /// reads back.
        /// </summary>
        private async void on_select_ce()
        {
            // Fields tied to the previous instrument are blanked first, so its values do not stay
            // on screen beside the new name when a lookup fails.
            ent_ins_ce.Text = "";
            ent_productid_ce.Text = "";
            foreach (TextBox depth in new[] {
                ent_depth_buy_1_ce, ent_depth_buy_2_ce, ent_depth_buy_3_ce, ent_depth_buy_4_ce, ent_depth_buy_5_ce,
                ent_depth_buy_qty_1_ce, ent_depth_buy_qty_2_ce, ent_depth_buy_qty_3_ce, ent_depth_buy_qty_4_ce, ent_depth_buy_qty_5_ce,
                ent_depth_sell_1_ce, ent_depth_sell_2_ce, ent_depth_sell_3_ce, ent_depth_sell_4_ce, ent_depth_sell_5_ce,
                ent_depth_sell_qty_1_ce, ent_depth_sell_qty_2_ce, ent_depth_sell_qty_3_ce, ent_depth_sell_qty_4_ce, ent_depth_sell_qty_5_ce })
            {
                depth.Text = "";
            }
            lbl_avg_price_ce.Text = "";
            ent_ltp_ce.Text = "";

            // Right, symbol, strike and expiry are joined by dashes: "C", "BTC", "50000" and "X"
            // give "C-BTC-50000-X".
            string sym = ent_right_ce.Text + "-" + com_symbol_ce.Text + "-" + com_strike_ce.Text + "-" + com_expiry_ce.Text;
            ent_ins_ce.Text = sym;
            // Subscribed before the lookup, so feed updates for this name can arrive even when no
            // product id is found.
            SubscribeSymbol(sym);

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var request = new HttpRequestMessage(HttpMethod.Get, DeltaApiUrl + "/v2/products/" + sym);
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    request.Headers.Add("User-Agent", "CSharp-HttpClient-App");
                    var response = await client.SendAsync(request);
                    // A reply without an object under "result" leaves the product id blank. A body
                    // that is not JSON throws into the catch below.
                    JObject resultObject = JObject.Parse(await response.Content.ReadAsStringAsync())["result"] as JObject;
                    if (resultObject != null)
                    {
                        ent_productid_ce.Text = ((long)resultObject["id"]).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // Without a product id the leverage path cannot be formed, so the method stops here.
            if (ent_productid_ce.Text == "")
            {
                return;
            }

            try
            {
                string path = "/v2/products/" + ent_productid_ce.Text + "/orders/leverage";
                // The POST sends the leverage text as typed and only logs the reply. The GET that
                // follows reads back what the exchange now holds, and that value is what the label
                // shows.
                Console.WriteLine(await SendSignedAsync("POST", path, new { leverage = ent_leverage_limit.Text }));
                JObject resultObject = JObject.Parse(await SendSignedAsync("GET", path, null))["result"] as JObject;
                if (resultObject != null)
                {
                    lbl_leverage_ce.Text = ((long)resultObject["leverage"]).ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
