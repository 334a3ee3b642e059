/*
 * Loads open and trigger-pending orders from the REST API at DeltaApiUrl into two layout panels,
 * fills an order-history grid, and, for the put-side selectors, builds an instrument symbol, looks
 * up its product id, sets its leverage and reads it back. Every signed request builds its
 * signature the same way: the method, epoch seconds, path and any query or body are concatenated,
 * HMAC-SHA256 is taken with ApiSecret as the key, and the result is sent as lowercase hex together
 * with "api-key" and "timestamp" headers. The product lookup is the only unsigned call. In
 * on_select_pe, the text of ent_productid_pe is the state shared between its three sequential
 * requests. Failures are either written to the console or shown in a TimedMessageBoxForm.
 */
using Microsoft.CSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using shoonya;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Dynamic;

using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Timer = System.Threading.Timer;
using TextBox = System.Windows.Forms.TextBox;
using System.Xml.Linq;


namespace delta
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Clears both order panels, then fetches /v2/orders once and rebuilds them. Orders whose
        /// state is "open" become open_order rows in LayoutPanel_order, and orders whose state is
        /// "pending" become open_trigger rows in LayoutPanel_trigger. ent_active_pos is blanked
        /// while the panels are rebuilt and set to "ACTIVE" at the end, even when the request or
        /// parsing fails.
        /// </summary>
        async Task Orderbook()
        {
            await Task.Delay(1000);
            SuspendLayout();
            ent_active_pos.Text = "";

            // Disposing a control also removes it from its parent's Controls collection, so the
            // loop walks from the last index down to 0. Walking upward would let the indices shift
            // under the loop and skip every other control.
            if (LayoutPanel_order.InvokeRequired)
            {
                LayoutPanel_order.Invoke(new MethodInvoker(() =>
                {
                    if (LayoutPanel_order.Controls.Count > 0)
                    {
                        for (int i = LayoutPanel_order.Controls.Count - 1; i >= 0; i -= 1)
                        {
                            Control control = LayoutPanel_order.Controls[i];
                            control.Dispose();
                        }
                    }
                }));
            }
            else
            {
                if (LayoutPanel_order.Controls.Count > 0)
                {
                    for (int i = LayoutPanel_order.Controls.Count - 1; i >= 0; i -= 1)
                    {
                        Control control = LayoutPanel_order.Controls[i];
                        control.Dispose();
                    }
                }

            }
            // Same reverse-order disposal for the trigger panel, so both panels are empty before
            // any new rows are added.
            if (LayoutPanel_trigger.InvokeRequired)
            {
                LayoutPanel_trigger.Invoke(new MethodInvoker(() =>
                {
                    if (LayoutPanel_trigger.Controls.Count > 0)
                    {
                        for (int i = LayoutPanel_trigger.Controls.Count - 1; i >= 0; i -= 1)
                        {
                            Control control = LayoutPanel_trigger.Controls[i];
                            control.Dispose();
                        }
                    }
                }));
            }
            else
            {

                if (LayoutPanel_trigger.Controls.Count > 0)
                {
                    for (int i = LayoutPanel_trigger.Controls.Count - 1; i >= 0; i -= 1)
                    {
                        Control control = LayoutPanel_trigger.Controls[i];
                        control.Dispose();
                    }
                }
            }
            DateTime d = DateTime.UtcNow;
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Whole seconds since the Unix epoch, truncated to int. For example, a moment 90.7
            // seconds after the epoch gives "90". The server checks this value against the
            // "timestamp" header and the signature.
            int time = (int)(d - epoch).TotalSeconds;
            string newTime = time.ToString();
            string method = "GET";
            string path = "/v2/orders";
            // The signed text has no separators and no query or body. For example, "GET" + "90" +
            // "/v2/orders" gives "GET90/v2/orders". The path must match the path in RequestUri
            // exactly, or the signature will not verify.
            string signatureData = method + newTime + path;

            byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
            byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

            var hmac = new HMACSHA256(apiSecretBytes);
            var signatureBytes = hmac.ComputeHash(signatureDataBytes);
            // BitConverter produces "AB-CD-..." text. Removing the dashes and lowercasing turns
            // the 32-byte HMAC into 64 lowercase hex characters.
            var newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri($"{DeltaApiUrl}/v2/orders"),
            };
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Add("api-key", ApiKey);
            request.Headers.Add("signature", newSign);
            request.Headers.Add("timestamp", newTime);
            request.Headers.Add("User-Agent", "CSharp-HttpClient-App");

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var response = await client.SendAsync(request);
                    var jsonResponse = await response.Content.ReadAsStringAsync();
                    Console.WriteLine(jsonResponse);
                    JObject obj = JsonConvert.DeserializeObject<JObject>(jsonResponse);

                    // The recursive-descent ".." filter matches any object at any depth whose
                    // "state" is "open", not only entries directly under "result". The query is
                    // enumerated twice: once by Count and again by the foreach.
                    var openOrders = obj.SelectTokens("..[?(@.state == 'open')]");
                    int total_open_order = openOrders.Count();
                    // Tab indexes 4 and 5 are fixed positions. If the tabs are reordered, the
                    // counts will appear on different tabs.
                    tabControl1.TabPages[4].Text = $"Open {total_open_order}";

                    // Row numbers are 1-based and restart at 1 for the trigger list.
                    int index = 0;
                    foreach (JToken order in openOrders)
                    {
                        var current_state = (string)order["state"];
                        index += 1;
                        var customControl = new open_order();
                        // Every row receives the limit-diff text as it reads at the moment the
                        // list is built. A later edit to ent_limit_diff does not reach rows that
                        // already exist.
                        string limit = ent_limit_diff.Text;
                        customControl.Display_lbl_limit_diff_ord(limit);
                        customControl.Display_lbl_number_ord(index.ToString());
                        customControl.Display_lbl_product_symbol_ord((string)order["product_symbol"]);
                        customControl.Display_lbl_product_id_ord((string)order["product_id"]);
                        customControl.Display_lbl_orderid_ord((string)order["id"]);
                        // Called once per order, so a symbol that appears in several orders is
                        // passed to SubscribeSymbol several times.
                        SubscribeSymbol((string)order["product_symbol"]);

                        // limit_price fills both the display label and the editable price box, so
                        // any modification starts from the current price. size is likewise written
                        // to two labels.
                        customControl.Display_lbl_price_ord((string)order["limit_price"]);
                        customControl.Display_ent_modify_price_ord((string)order["limit_price"]);
                        customControl.Display_lbl_quantity_ord((string)order["size"]);
                        customControl.Display_lbl_quantity_ord_2((string)order["size"]);
                        customControl.Display_lbl_action_ord((string)order["side"]);

                        // The row is created on the current thread but added to the panel through
                        // Invoke, which runs the add on the thread that owns the panel.
                        LayoutPanel_order.Invoke(new MethodInvoker(() => LayoutPanel_order.Controls.Add(customControl)));



                    }
                    var pendingOrders = obj.SelectTokens("..[?(@.state == 'pending')]");
                    int total_open_pending = pendingOrders.Count();
                    tabControl1.TabPages[5].Text = $"Trigger {total_open_pending}";
                    int index_pending = 0;
                    foreach (JToken order in pendingOrders)
                    {
                        index_pending += 1;
                        var customControl = new open_trigger();
                        string limit = ent_limit_diff.Text;
                        customControl.Display_lbl_limit_diff_ord(limit);
                        customControl.Display_lbl_number_ord(index_pending.ToString());
                        customControl.Display_lbl_product_symbol_ord((string)order["product_symbol"]);
                        customControl.Display_lbl_product_id_ord((string)order["product_id"]);
                        customControl.Display_lbl_orderid_ord((string)order["id"]);
                        SubscribeSymbol((string)order["product_symbol"]);

                        customControl.Display_lbl_price_ord((string)order["limit_price"]);
                        customControl.Display_ent_modify_price_ord((string)order["limit_price"]);
                        // Trigger rows also carry stop_price, shown both as a label and in an
                        // editable stop-loss box.
                        customControl.Display_lbl_stoploss_ord((string)order["stop_price"]);
                        customControl.Display_ent_modify_stoploss_ord((string)order["stop_price"]);
                        customControl.Display_lbl_quantity_ord((string)order["size"]);
                        customControl.Display_lbl_quantity_ord_2((string)order["size"]);
                        customControl.Display_lbl_action_ord((string)order["side"]);

                        LayoutPanel_trigger.Invoke(new MethodInvoker(() => LayoutPanel_trigger.Controls.Add(customControl)));

                    }
                }
            }

            catch (Exception ex)
            {
                // Any failure in sending, parsing or building rows lands here. The panels stay
                // cleared or only partly filled, and the tab counts keep their last values.
                Invoke(new Action(() =>
                {

                    TimedMessageBoxForm form = new TimedMessageBoxForm(ex.Message, 1000);
                    form.Show();

                }));

            }

            ent_active_pos.Text = "ACTIVE";
            // Pairs with the SuspendLayout call at the start of the method. Both run even after a
            // failure, because the catch does not rethrow.
            ResumeLayout();
        }

        /// <summary>
        /// Fetches the 15 most recent history orders and binds them to my_tree_history, replacing
        /// the raw created_at column with a time shifted by five and a half hours.
        /// </summary>
        private async void btn_history_Click(object sender, EventArgs e)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    DateTime d = DateTime.UtcNow;
                    DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    string newTime = ((int)(d - epoch).TotalSeconds).ToString();
                    string method = "GET";
                    // The path ends in "?" and the query is appended with no separator. The signed
                    // text is therefore "GET" + timestamp + "/v2/orders/history?page_size=15",
                    // which must match the URL requested below character for character.
                    string path = "/v2/orders/history?";
                    int pagesize = 15;
                    string querystring = $"page_size={pagesize}";
                    string signatureData = method + newTime + path + querystring;
                    Console.WriteLine(signatureData);
                    byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
                    byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

                    var hmac = new HMACSHA256(apiSecretBytes);
                    var signatureBytes = hmac.ComputeHash(signatureDataBytes);
                    var newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

                    // Headers are set on DefaultRequestHeaders, so they apply only to the single
                    // request this per-call client makes.
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("api-key", ApiKey);
                    client.DefaultRequestHeaders.Add("signature", newSign);
                    client.DefaultRequestHeaders.Add("timestamp", newTime);
                    client.DefaultRequestHeaders.Add("User-Agent", "CSharp-HttpClient-App");
                    var response = await client.GetAsync($"{DeltaApiUrl}/v2/orders/history?page_size={pagesize}");
                    var jsonResponse = await response.Content.ReadAsStringAsync();




                    JObject fullObject = JObject.Parse(jsonResponse);
                    if (fullObject != null)
                    {

                        JToken resultObject = fullObject["result"];

                        DataTable dt = new DataTable();
                        dt.Columns.Add("product_symbol", typeof(string));
                        dt.Columns.Add("size", typeof(string));
                        dt.Columns.Add("average_fill_price", typeof(string));
                        dt.Columns.Add("paid_commission", typeof(string));
                        dt.Columns.Add("created_at", typeof(string));

                        // If the response has no "result", this enumeration throws and the handler
                        // shows the message.
                        foreach (JToken item in resultObject)
                        {
                            dt.Rows.Add((string)item["product_symbol"],
                                      (string)item["size"],
                                      (string)item["average_fill_price"],
                                      (string)item["paid_commission"],
                                      (string)item["created_at"]);
                        }
                        // Each created_at is parsed with the fixed "MM/dd/yyyy HH:mm:ss" pattern
                        // and shifted by 5:30. For example, 20:00:00 on some day becomes 01:30:00
                        // on the following day, written day first. A value that does not match the
                        // pattern throws, and the handler shows the message.
                        dt.Columns.Add("time(IST)", typeof(string));
                        foreach (DataRow row in dt.Rows)
                        {
                            TimeSpan duration = new TimeSpan(5, 30, 0);
                            string dateString = row["created_at"].ToString();
                            DateTime originalDateTime = DateTime.ParseExact(dateString, "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                             DateTime adjustedTime = originalDateTime.Add(duration);
                            row["time(IST)"] = adjustedTime.ToString("dd/MM/yyyy HH:mm:ss");
                        }
                        dt.Columns.Remove("created_at");
                        List<string> columnsToKeep = new List<string> { "time(IST)", "product_symbol", "size", "average_fill_price", "paid_commission" };

                        DataTable filteredDt = dt.DefaultView.ToTable(false, columnsToKeep.ToArray());

                        my_tree_history.DataSource = dt;
                        Font headerFont = new Font("Arial", 8, FontStyle.Bold); // Set the font and size

                        // Apply the font to the header
                        my_tree_history.ColumnHeadersDefaultCellStyle.Font = headerFont;
                        my_tree_history.DefaultCellStyle.Font = new Font("Arial", 8, FontStyle.Regular);
                        // Widths follow the column order above: index 0 (product_symbol) and index
                        // 4 (time(IST)) are 120 wide, and the three numeric columns are 60 wide.
                        my_tree_history.Columns[0].Width = 120;
                        my_tree_history.Columns[1].Width = 60;
                        my_tree_history.Columns[2].Width = 60;
                        my_tree_history.Columns[3].Width = 60;
                        my_tree_history.Columns[4].Width = 120;
                    }
                    else
                    {
                        Console.WriteLine("data is empty");
                    }
                }
            }
            catch (Exception ex)
            {
                Invoke(new Action(() =>
                {
                    TimedMessageBoxForm form = new TimedMessageBoxForm(ex.Message, 1000);
                    form.Show();
                }));
            }
        }

        /// <summary>
        /// Refills the strike list for "BTC" or "ETH" and selects its first entry. Any other symbol
        /// text leaves the list empty, which avoids setting SelectedIndex on an empty list.
        /// on_select_pe runs in every case.
        /// </summary>
        private void com_symbol_pe_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selected_index = com_symbol_pe.Text;

            com_strike_pe.Items.Clear();
            if (selected_index == "BTC")
            {
                com_strike_pe.Items.AddRange(btcusd_strike_code.ToArray());
                com_strike_pe.SelectedIndex = 0;

            }
            if (selected_index == "ETH")
            {
                com_strike_pe.Items.AddRange(ethusd_strike_code.ToArray());
                com_strike_pe.SelectedIndex = 0;
            }

            on_select_pe();
        }




        /// <summary>
        /// Runs three steps in order. It clears the put-side fields and builds and subscribes the
        /// symbol, then looks up the product id without a signature. If an id was found, it POSTs
        /// the leverage from ent_leverage_limit and then GETs the stored leverage into
        /// lbl_leverage_pe.
        /// </summary>
        private async void on_select_pe()
        {
            ent_ins_pe.Text = "";

            ent_productid_pe.Text = "";

            ent_depth_buy_1_pe.Text = "";
            ent_depth_buy_2_pe.Text = "";
            ent_depth_buy_3_pe.Text = "";
            ent_depth_buy_4_pe.Text = "";
            ent_depth_buy_5_pe.Text = "";

            ent_depth_buy_qty_1_pe.Text = "";
            ent_depth_buy_qty_2_pe.Text = "";
            ent_depth_buy_qty_3_pe.Text = "";
            ent_depth_buy_qty_4_pe.Text = "";
            ent_depth_buy_qty_5_pe.Text = "";

            ent_depth_sell_1_pe.Text = "";
            ent_depth_sell_2_pe.Text = "";
            ent_depth_sell_3_pe.Text = "";
            ent_depth_sell_4_pe.Text = "";
            ent_depth_sell_5_pe.Text = "";

            ent_depth_sell_qty_1_pe.Text = "";
            ent_depth_sell_qty_2_pe.Text = "";
            ent_depth_sell_qty_3_pe.Text = "";
            ent_depth_sell_qty_4_pe.Text = "";
            ent_depth_sell_qty_5_pe.Text = "";

            lbl_avg_price_pe.Text = "";
            ent_ltp_pe.Text = "";


            // The symbol joins right, underlying, strike and expiry with hyphens. For example,
            // "P", "BTC", "60000" and "X" give "P-BTC-60000-X". It is written to ent_ins_pe and
            // read back from there for the lookup.
            string sym = ent_right_pe.Text + "-" + com_symbol_pe.Text + "-" + com_strike_pe.Text + "-" + com_expiry_pe.Text;
            ent_ins_pe.Text = sym;
            SubscribeSymbol(sym);

            // Thread.Sleep blocks the calling thread for 200 ms before the lookup. The later 100
            // ms pauses do the same.
            Thread.Sleep(200);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string symbol = ent_ins_pe.Text;
                    Console.WriteLine(symbol);
                    // The product lookup sends no api-key or signature headers.
                    var request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri($"{DeltaApiUrl}/v2/products/" + symbol),
                    };
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    request.Headers.Add("User-Agent", "CSharp-HttpClient-App");
                    var response = await client.SendAsync(request);
                    var jsonResponse = await response.Content.ReadAsStringAsync();

                    JObject fullObject = JObject.Parse(jsonResponse);
                    Console.WriteLine(fullObject.ToString());
                    JObject resultObject = fullObject["result"] as JObject;

                    if (resultObject != null)
                    {
                        long productId = (long)resultObject["id"];

                        // Later steps read the product id from this box, not from a variable. If
                        // the lookup fails, the box stays empty from the clearing above, and the
                        // leverage steps are skipped.
                        ent_productid_pe.Text = productId.ToString();

                    }

                }
            }
            catch (Exception ex)
            {
                // A failed lookup is only logged. ent_productid_pe then stays empty, and the check
                // below ends the method.
                Console.WriteLine(ex.Message);
            }
            if (ent_productid_pe.Text == "")
            {
                return;
            }

            Thread.Sleep(100);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string product_id = ent_productid_pe.Text;
                    // Leverage is sent as the box's text, so it serializes as a JSON string. For
                    // example, "10" gives {"leverage":"10"}.
                    string leverage_pe = ent_leverage_limit.Text;
                    DateTime d = DateTime.UtcNow;
                    DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    string newTime = ((int)(d - epoch).TotalSeconds).ToString();
                    string method = "POST";
                    string path = "/v2/products/" + product_id + "/orders/leverage";
                    var leverageMessage = new
                    {
                        leverage = leverage_pe,
                    };



                    var jsonMessage = JsonConvert.SerializeObject(leverageMessage);
                    // For a POST, the JSON body is part of the signed text. For example, "POST" +
                    // timestamp + "/v2/products/27/orders/leverage" + "{\"leverage\":\"10\"}". The
                    // same jsonMessage string is sent as the content, so the body and the
                    // signature agree.
                    string signatureData = method + newTime + path + jsonMessage;
                    Console.WriteLine(signatureData);
                    byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
                    byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

                    var hmac = new HMACSHA256(apiSecretBytes);
                    var signatureBytes = hmac.ComputeHash(signatureDataBytes);
                    var newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();
                    HttpContent content = new StringContent(jsonMessage, Encoding.UTF8, "application/json");

                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("api-key", ApiKey);
                    client.DefaultRequestHeaders.Add("signature", newSign);
                    client.DefaultRequestHeaders.Add("timestamp", newTime);
                    client.DefaultRequestHeaders.Add("User-Agent", "CSharp-HttpClient-App");
                    var response = await client.PostAsync($"{DeltaApiUrl}/v2/products/" + product_id + "/orders/leverage", content);
                    var jsonResponse = await response.Content.ReadAsStringAsync();
                    Console.WriteLine(jsonResponse);
                }
            }
            catch (Exception ex)
            {
                // A failed POST is only logged, and the GET below still runs. The label then shows
                // whatever leverage the server currently holds.
                Console.WriteLine(ex.Message);
            }

            Thread.Sleep(100);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string product_id = ent_productid_pe.Text;
                    DateTime d = DateTime.UtcNow;
                    DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    string newTime = ((int)(d - epoch).TotalSeconds).ToString();
                    string method = "GET";
                    // The GET signs only the method, timestamp and path, because this request has
                    // no body or query.
                    string path = $"/v2/products/" + product_id + "/orders/leverage";

                    string signatureData = method + newTime + path;


                    byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
                    byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

                    var hmac = new HMACSHA256(apiSecretBytes);
                    var signatureBytes = hmac.ComputeHash(signatureDataBytes);
                    var newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

                    //create the HttpRequestMessage object

                    var request = new HttpRequestMessage
                    {

                        Method = HttpMethod.Get,
                        RequestUri = new Uri($"{DeltaApiUrl}/v2/products/" + product_id + "/orders/leverage"),

                    };
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    request.Headers.Add("api-key", ApiKey);
                    request.Headers.Add("signature", newSign);
                    request.Headers.Add("timestamp", newTime);
                    request.Headers.Add("User-Agent", "CSharp-HttpClient-App");

                    using (HttpClient client2 = new HttpClient())
                    {
                        var response = await client2.SendAsync(request);
                        var jsonResponse = await response.Content.ReadAsStringAsync();

                        JObject fullObject = JObject.Parse(jsonResponse);

                        JObject resultObject = fullObject["result"] as JObject;

                        // The label is updated only when "result" is an object. lbl_leverage_pe is
                        // not cleared at the start of the method, so after a failed read it keeps
                        // the previous instrument's value.
                        if (resultObject != null)
                        {
                            long lev_pe = (long)resultObject["leverage"];

                            lbl_leverage_pe.Text = lev_pe.ToString();
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Errors from the leverage read are only written to the console.
                Console.WriteLine(ex.Message);
            }
        }


    }
}
