/*
 * Loads signed account data over REST (margined positions, trading preferences, wallet balances)
 * and turns it into UI state. It also sends authentication and subscription messages over the
 * shared WebSocketManager connection and handles the settings, strike-selection and login buttons.
 * Each REST call signs the string method + Unix-seconds timestamp + path with HMAC-SHA256 keyed by
 * ApiSecret. It sends the lowercase hex result in the signature header, with the same timestamp
 * and ApiKey in their own headers. ApiKey and ApiSecret are shared with btn_delta_save_Click,
 * which replaces them, so requests made after a save are signed with the new key. The settings
 * buttons write JSON files under the Data folder, and the strike button reads its file back into
 * btcusd_strike_code and ethusd_strike_code.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using quantower_plugin;
using shoonya;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Mail;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Numerics;
using System.Runtime;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebSocketClient;
using Http=System.Net.Http;
using Json=System.Text.Json;

namespace delta
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the position panel from the margined-positions endpoint, one open_position card
        /// per position with non-zero size. ent_active_pos is blanked at the start and set to
        /// ACTIVE at the end. Both catch blocks swallow errors after showing a notice, so the
        /// ending steps run even when the request or parsing fails.
        /// </summary>
        private async void Position()
        {
            ent_active_pos.Text = "";
            LayoutPanel_position.Visible = false;
            // SuspendLayout is paired with the ResumeLayout below, so removing many cards triggers
            // one layout pass instead of one per control.
            LayoutPanel_position.SuspendLayout();
            if (LayoutPanel_position.InvokeRequired)
            {
                LayoutPanel_position.Invoke(new MethodInvoker(() =>
                {
                    if (LayoutPanel_position.Controls.Count > 0)
                    {
                        // The loop runs from the last index down to zero because disposing a
                        // WinForms control removes it from its parent's Controls collection. That
                        // shifts later items down, so a forward loop would skip every other card.
                        for (int i = LayoutPanel_position.Controls.Count - 1; i >= 0; i--)
                        {
                            Control control = LayoutPanel_position.Controls[i];
                            control.Dispose();
                        }
                    }
                }));
            }
            else
            {
                if (LayoutPanel_position.Controls.Count > 0)
                {
                    for (int i = LayoutPanel_position.Controls.Count - 1; i >= 0; i--)
                    {
                        Control control = LayoutPanel_position.Controls[i];
                        control.Dispose();
                    }
                }
            }

            LayoutPanel_position.ResumeLayout();
            LayoutPanel_position.Refresh();

            // The timestamp is whole seconds since the Unix epoch, sent as text. The same string
            // goes into both the signed data and the timestamp header, so the two always match.
            DateTime utcNow = DateTime.UtcNow;
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            int secondsSinceEpoch = (int)(utcNow - epoch).TotalSeconds;
            string newTime = secondsSinceEpoch.ToString();
            string method = "GET";
            string path = "/v2/positions/margined";
            // For a timestamp of 1700000000, the signed text is
            // "GET1700000000/v2/positions/margined". It must use the same method and path as the
            // request URI below, or the signature will not match the request.
            string signatureData = method + newTime + path;
            byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
            byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);
            HMACSHA256 hmac = new HMACSHA256(apiSecretBytes);
            byte[] signatureBytes = hmac.ComputeHash(signatureDataBytes);
            // BitConverter yields pairs like "AB-3F-…"; removing the dashes and lowercasing gives
            // a 64-character lowercase hex string for the 32-byte HMAC-SHA256 digest.
            string newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

            var request = new Http.HttpRequestMessage
            {
                Method = Http.HttpMethod.Get,
                RequestUri = new Uri(DeltaApiUrl + "/v2/positions/margined")
            };
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Add("api-key", ApiKey);
            request.Headers.Add("signature", newSign);
            request.Headers.Add("timestamp", newTime);
            request.Headers.Add("User-Agent", "CSharp-HttpClient-App");


            try
            {
                using (Http.HttpClient client = new Http.HttpClient())
                {
                    Http.HttpResponseMessage response = await client.SendAsync(request);

                    // Read response content
                    string jsonResponse = await response.Content.ReadAsStringAsync();
                    Console.WriteLine(jsonResponse);

                    JObject obj = JsonConvert.DeserializeObject<JObject>(jsonResponse);
                    // The recursive-descent filter looks at tokens at any depth in the response
                    // and keeps those whose size compares unequal to '0'. Flat positions are
                    // therefore left out of both the count and the cards.
                    IEnumerable<JToken> positions = obj.SelectTokens("..[?(@.size != '0')]");

                    int total_position_open = positions.Count();
                    // The fourth tab's caption shows the count, for example "Position 2" when two
                    // positions pass the filter.
                    tabControl1.TabPages[3].Text = $"Position {total_position_open}";
                    int index = 0;
                    // index is 1-based and numbers the cards in the order the filter returned
                    // them.
                    foreach (JObject position in positions)
                    {
                        index += 1;
                        // Create a new instance of the UserControl
                        open_position customControl = new open_position();
                        string limit = ent_limit_diff.Text;
                        customControl.Display_lbl_limit_diff_pos(limit);
                        customControl.Display_lbl_number_pos(index.ToString());
                        customControl.Display_lbl_product_symbol_pos((string)position["product_symbol"]);
                        customControl.Display_lbl_product_id_pos((string)position["product_id"]);
                        // Each listed position also opens ticker and order-book subscriptions for
                        // its symbol on the WebSocket. The returned task is not awaited, so the
                        // card is built without waiting for the send.
                        SubscribeSymbol((string)position["product_symbol"]);
                        customControl.Display_lbl_maker_pos(com_maker_taker.Text);
                        // A JSON null or absent liquidation_price casts to a null string, and then
                        // the liquidation label is left unset instead of passed to float.Parse.
                        if ((string)position["liquidation_price"] != null)
                        {
                            // Parsing and formatting with the invariant culture keeps '.' as the
                            // decimal separator whatever the machine's locale. For example,
                            // "61234.56" displays as "61234.6".
                            float liq_price = float.Parse((string)position["liquidation_price"], CultureInfo.InvariantCulture);
                            string liq_price_1 = liq_price.ToString("F1", CultureInfo.InvariantCulture);
                            customControl.Display_lbl_liquidation_pos(liq_price_1);
                        }

                        float entry_price = float.Parse((string)position["entry_price"], CultureInfo.InvariantCulture);
                        string entry_price_text = entry_price.ToString("F1", CultureInfo.InvariantCulture);
                        customControl.Display_lbl_price_pos(entry_price_text);
                        customControl.Display_lbl_price_pos_2(entry_price_text);
                        customControl.Display_ent_modify_price_pos(entry_price_text);
                        // The sign of size gives the direction, and the absolute value is shown as
                        // the quantity. A size of "-3" displays as quantity 3.
                        float qtysize = Math.Abs(float.Parse((string)position["size"], CultureInfo.InvariantCulture));
                        string qtysize_1 = qtysize.ToString("F0", CultureInfo.InvariantCulture);
                        customControl.Display_lbl_quantity_pos(qtysize_1);
                        customControl.Display_lbl_quantity_pos_2(qtysize_1);
                        // A positive size marks the position as buy, with a sell square-off
                        // button. Any other value marks it as sell with a buy square-off. Zero
                        // would fall into the else branch, but the filter above already excludes
                        // it.
                        if (float.Parse((string)position["size"], CultureInfo.InvariantCulture) > 0)
                        {
                            customControl.Display_lbl_action_pos("buy");
                            customControl.Display_btn_squareoff_limit_pos("sell");
                        }
                        else
                        {
                            customControl.Display_lbl_action_pos("sell");
                            customControl.Display_btn_squareoff_limit_pos("buy");
                        }
                        // For example, quantity 5 at entry price 60000.0 gives 5 * 60000 / 1000 =
                        // 300.00 shown as the realized cashflow.
                        float realized_cashflow = qtysize * entry_price / 1000;
                        string realized_cashflow_string = realized_cashflow.ToString("F2", CultureInfo.InvariantCulture);
                        customControl.Display_lbl_realized_cashflow(realized_cashflow_string);

                        // Adding the card goes through Invoke, so the panel's Controls collection
                        // is changed on the thread that owns it.
                        LayoutPanel_position.Invoke(new MethodInvoker(() =>
                        {
                            LayoutPanel_position.Controls.Add(customControl);
                        }));
                    }
                }
            }
            catch (Http.HttpRequestException e)
            {
                this.Invoke(new Action(() =>
                {
                    var NotificationForm = new shoonya.TimedMessageBoxForm(e.Message, 1000);
                    NotificationForm.Show();
                }));
            }
            catch (Exception e)
            {
                this.Invoke(new Action(() =>
                {
                    var NotificationForm = new shoonya.TimedMessageBoxForm(e.Message, 1000);
                    NotificationForm.Show();
                }));
            }
            // These run after both catch blocks, so the panel becomes visible again and the status
            // reads ACTIVE even when loading failed partway. In that case the panel holds only the
            // cards added so far.
            LayoutPanel_position.Visible = true;
            ent_active_pos.Text = "ACTIVE";
        }



        /// <summary>
        /// Builds a key-auth message signed over "GET" + timestamp + "/live" and sends it through
        /// the singleton WebSocketManager, the same connection the subscribe methods use.
        /// </summary>
        private static async Task AuthenticateAsync()
        {
            // Get current timestamp
            DateTime utcNow = DateTime.UtcNow;
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            string newTime = ((int)(utcNow - epoch).TotalSeconds).ToString();

            // Generate signature
            string method = "GET";
            string path = "/live";
            // For a timestamp of 1700000000, the signed text is "GET1700000000/live".
            string signatureData = method + newTime + path;

            byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
            byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

            using HMACSHA256 hmac = new HMACSHA256(apiSecretBytes);
            byte[] signatureBytes = hmac.ComputeHash(signatureDataBytes);
            string newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

            var payloadData = new Dictionary<string, string>
            {
                { "api-key", ApiKey },
                { "timestamp", newTime },
                { "signature", newSign }
            };

            // Serialized, this nests as type "key-auth" with a payload object holding the api-key,
            // timestamp and signature fields. WriteIndented only adds whitespace and does not
            // change the content.
            var rootData = new Dictionary<string, object>
            {
                { "type", "key-auth" },
                { "payload", payloadData }
            };

            var options = new JsonSerializerOptions
            {
                WriteIndented = true
            };

            string jsonOutput = Json.JsonSerializer.Serialize(rootData, options);
            Console.WriteLine(jsonOutput);

            await WebSocketManager.Instance.SendMessageAsync(jsonOutput);
            Console.WriteLine("Sent key-auth message successfully.");
        }

        /// <summary>
        /// Sends two separate subscribe messages, positions first and then orders, each requesting
        /// the symbol list ["all"]. The second send starts only after the first has completed
        /// because each is awaited.
        /// </summary>
        private static async Task SubscribeOrder()
        {
            // Subscribe to "positions" channel for all products
            var positionMessage = new
            {
                type = "subscribe",
                payload = new
                {
                    channels = new[]
                    {
                        new
                        {
                            name = "positions",
                            symbols = new string[] { "all" }
                        }
                    }
                }
            };

            string jsonMessage = JsonConvert.SerializeObject(positionMessage);
            await WebSocketManager.Instance.SendMessageAsync(jsonMessage);
            Console.WriteLine("Subscribed to Position channel.");

            // Subscribe to "orders" channel for all products
            var orderMessage = new
            {
                type = "subscribe",
                payload = new
                {
                    channels = new[]
                    {
                        new
                        {
                            name = "orders",
                            symbols = new string[] { "all" }
                        }
                    }
                }
            };

            string jsonMessage1 = JsonConvert.SerializeObject(orderMessage);
            await WebSocketManager.Instance.SendMessageAsync(jsonMessage1);
            Console.WriteLine("Subscribed to orders channel.");
        }

        /// <summary>
        /// One message subscribes both ticker and level 2 order book for the product symbol.
        /// </summary>
        private static async Task SubscribeSymbol(string symbol)
        {
            // Create subscription message
            var tickerSubscribeMessage = new
            {
                type = "subscribe",
                payload = new
                {
                    channels = new[]
                    {
                        new
                        {
                            // Both channels share the same single-symbol list, so one send covers
                            // the ticker and the order book of the symbol passed in.
                            name = "v2/ticker",
                            symbols = new string[] { symbol }
                        },
                        new
                        {
                            name = "l2_orderbook",
                            symbols = new string[] { symbol }
                        }
                    }
                }
            };


            string jsonMessage = JsonConvert.SerializeObject(tickerSubscribeMessage);
            await WebSocketManager.Instance.SendMessageAsync(jsonMessage);
            Console.WriteLine("Subscribing to: " + jsonMessage);
        }
        private void btn_delta_save_Click(object sender, EventArgs e)
        {
            // Saves the API key, secret, limit gap and leverage limit from their text boxes as
            // indented JSON. Only after the write succeeds does it replace the in-memory ApiKey
            // and ApiSecret used for signing.
            DeltaBrokerSettings brokerSettings = new DeltaBrokerSettings();
            brokerSettings.delta_api = ent_kite_api_key.Text;
            brokerSettings.delta_secret = ent_kite_api_secret.Text;
            brokerSettings.limit_gap = ent_limit_diff.Text;
            brokerSettings.leverage_limit = ent_leverage_limit.Text;
            string jsonString = Json.JsonSerializer.Serialize(brokerSettings, new JsonSerializerOptions { WriteIndented = true });
            // The path is relative to the current working directory. File.WriteAllText does not
            // create directories, so a Data folder must already exist there, and an existing file
            // is overwritten.
            string fileName = "Data\\delta_broker_settings.json";
            System.IO.File.WriteAllText(fileName, jsonString);
            this.Invoke(new Action(() =>
            {
                var NotificationForm = new TimedMessageBoxForm("Delta Settings Saved", 1000);
                NotificationForm.Show();
            }));
            // These assignments come after the file write, so if WriteAllText throws, the running
            // session keeps the previous key and secret.
            ApiKey = ent_kite_api_key.Text;
            ApiSecret = ent_kite_api_secret.Text;
        }

        private void ent_leverage_limit_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btn_update_strike_selectall_Click(object sender, EventArgs e)
        {
            // Checks every entry in both strike lists. It only changes checkbox state and writes
            // nothing until the update button is pressed.
            for (int i = 0; i < list_btcusd_strike.Items.Count; i++)
            {
                list_btcusd_strike.SetItemChecked(i, true);
            }
            for (int i = 0; i < list_ethusd_strike.Items.Count; i++)
            {
                list_ethusd_strike.SetItemChecked(i, true);
            }
        }

        private void btn_update_strike_unselectall_Click(object sender, EventArgs e)
        {
            // Clears every checkbox in both strike lists, mirroring the select-all handler.
            for (int i = 0; i < list_btcusd_strike.Items.Count; i++)
            {
                list_btcusd_strike.SetItemChecked(i, false);
            }
            for (int i = 0; i < list_ethusd_strike.Items.Count; i++)
            {
                list_ethusd_strike.SetItemChecked(i, false);
            }
        }

        private void btn_update_strike_Click(object sender, EventArgs e)
        {
            // Collects the checked strikes from each list in list order, using each item's
            // ToString text.
            List<string> btcusd_checked = new List<string>();
            for (int i = 0; i < list_btcusd_strike.Items.Count; i++)
            {
                if (list_btcusd_strike.GetItemChecked(i))
                {
                    btcusd_checked.Add(list_btcusd_strike.Items[i].ToString());
                }

            }

            List<string> ethusd_checked = new List<string>();
            for (int i = 0; i < list_ethusd_strike.Items.Count; i++)
            {
                if (list_ethusd_strike.GetItemChecked(i))
                {
                    ethusd_checked.Add(list_ethusd_strike.Items[i].ToString());
                }

            }

            // Each checked strike is keyed by its position among the checked items as a string.
            // Checked items "60000" and "62000" become {"0":"60000","1":"62000"}, and no checked
            // items give an empty dictionary.
            var btcusd_data = btcusd_checked
        .Select((value, index) => new KeyValuePair<string, string>($"{index}", value))
        .ToDictionary(pair => pair.Key, pair => pair.Value);

            var ethusd_data = ethusd_checked
        .Select((value, index) => new KeyValuePair<string, string>($"{index}", value))
        .ToDictionary(pair => pair.Key, pair => pair.Value);


            var strikeCodes = new StrikeCodes
            {
                BTCUSD = btcusd_data,
                ETHUSD = ethusd_data
            };

            string jsonString = Json.JsonSerializer.Serialize(strikeCodes, new JsonSerializerOptions { WriteIndented = true });

            // Write JSON to a file
            System.IO.File.WriteAllText("Data\\strike.json", jsonString);
            this.Invoke(new Action(() =>
            {
                var NotificationForm = new TimedMessageBoxForm("STRIKE UPDATE", 1000);
                NotificationForm.Show();
            }));

            // The strike lists in memory are refreshed from the file just written instead of from
            // the local lists, so they hold whatever the file round-trip produces.
            string jsonContent = System.IO.File.ReadAllText("Data\\strike.json");

            // Deserialize the JSON data into a dictionary of dictionaries
            var jsondata = Json.JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(jsonContent);

            // Access and assign values to variables
            if (jsondata != null)
            {
                // Both keys always exist here because StrikeCodes was written with both properties,
                // even when no strikes are checked, in which case the lists are empty.
                btcusd_strike_code = jsondata["BTCUSD"].Values.ToList();
                ethusd_strike_code = jsondata["ETHUSD"].Values.ToList();
            }
        }

        /// <summary>
        /// Fetches the account's trading preferences with a request signed over "GET" + timestamp +
        /// "/v2/users/trading_preferences". It then shows result.user_id and checks it against the
        /// user ID the user typed in.
        /// </summary>
        private async void trading_preferences()
        {
            // Get the current timestamp in seconds since the epoch (https://en.wikipedia.org/wiki/Unix_time)
            DateTime utcNow = DateTime.UtcNow;
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            string newTime = ((int)(utcNow - epoch).TotalSeconds).ToString();

            // Generate a request signature. Read more on: https://docs.delta.exchange/#getting-started-with-trading-apis
            string method = "GET";
            string path = "/v2/users/trading_preferences";
            string signatureData = method + newTime + path;

            byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
            byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

            HMACSHA256 hmac = new HMACSHA256(apiSecretBytes);
            byte[] signatureBytes = hmac.ComputeHash(signatureDataBytes);
            string newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();


            var headers = new Http.HttpRequestMessage
            {
                Method = Http.HttpMethod.Get,
                RequestUri = new Uri(DeltaApiUrl + "/v2/users/trading_preferences")
            };
            headers.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            headers.Headers.Add("api-key", ApiKey);
            headers.Headers.Add("signature", newSign);
            headers.Headers.Add("timestamp", newTime);
            headers.Headers.Add("User-Agent", "CSharp-HttpClient-App");

            try
            {
                using (Http.HttpClient client = new Http.HttpClient())
                {
                    // Send the request through the client
                    Http.HttpResponseMessage response = await client.SendAsync(headers);

                    // Read response content
                    string jsonResponse = await response.Content.ReadAsStringAsync();

                    // Parse the full JSON string
                    JObject fullObject = JObject.Parse(jsonResponse);

                    // Check if "result" exists and is a JSON object
                    if (fullObject["result"] is JObject resultObject)
                    {
                        // The explicit long conversion throws when user_id is missing or not
                        // numeric. The general catch then shows the exception message.
                        long userId = (long)resultObject["user_id"];
                        lbl_delta_userid.Text = userId.ToString();
                        this.Invoke(new Action(() =>
                        {
                            var NotificationForm = new TimedMessageBoxForm($"User ID: {userId}", 10000);
                            NotificationForm.Show();
                        }));
                    }

                    // A typed ID that differs from the label raises a notice containing the raw
                    // response body, kept on screen for 10000 ms.
                    if (ent_delta_userid.Text != lbl_delta_userid.Text)
                    {
                        this.Invoke(new Action(() =>
                        {
                            var NotificationForm = new TimedMessageBoxForm("ERROR : " + jsonResponse, 10000);
                            NotificationForm.Show();
                        }));
                    }

                }
            }
            catch (Http.HttpRequestException e)
            {
                this.Invoke(new Action(() =>
                {
                    var NotificationForm = new shoonya.TimedMessageBoxForm(e.Message.ToString(), 1000);
                    NotificationForm.Show();
                }));
            }
            catch (Exception e)
            {
                this.Invoke(new Action(() =>
                {
                    var NotificationForm = new shoonya.TimedMessageBoxForm(e.Message.ToString(), 1000);
                    NotificationForm.Show();
                }));
            }
        }


        /// <summary>
        /// Fetches wallet balances with a request signed over "GET" + timestamp +
        /// "/v2/wallet/balances". It fills the balance fields and enables the trading tabs only
        /// when the response's result is a JSON array.
        /// </summary>
        private async void wallet_balance()
        {
            // Get the current timestamp in seconds since the epoch (https://en.wikipedia.org/wiki/Unix_time)
            DateTime utcNow = DateTime.UtcNow;
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            string newTime = ((int)(utcNow - epoch).TotalSeconds).ToString();

            // Generate a request signature. Read more on: https://docs.delta.exchange/#getting-started-with-trading-apis
            string method = "GET";
            string path = "/v2/wallet/balances";
            string signatureData = method + newTime + path;

            byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
            byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

            HMACSHA256 hmac = new HMACSHA256(apiSecretBytes);
            byte[] signatureBytes = hmac.ComputeHash(signatureDataBytes);
            string newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();


            var request = new Http.HttpRequestMessage
            {
                Method = Http.HttpMethod.Get,
                RequestUri = new Uri(DeltaApiUrl + "/v2/wallet/balances")
            };
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Add("api-key", ApiKey);
            request.Headers.Add("signature", newSign);
            request.Headers.Add("timestamp", newTime);
            request.Headers.Add("User-Agent", "CSharp-HttpClient-App");



            try
            {
                using (Http.HttpClient client = new Http.HttpClient())
                {
                    // Send the request through the client
                    Http.HttpResponseMessage response = await client.SendAsync(request);

                    // Read response content
                    string jsonResponse = await response.Content.ReadAsStringAsync();

                    // Parse the full JSON string
                    JObject fullObject = JObject.Parse(jsonResponse);

                    // Check if "result" exists and is a JSON array
                    if (fullObject["result"] is JArray resultObject)
                    {
                       // Only the first array element is read. An empty array makes this index
                       // throw, and the general catch then shows the message while the tabs stay
                       // in their current state.
                       decimal available_balance_usd = (decimal)resultObject[0]["available_balance"];
                       decimal available_balance_inr = (decimal)resultObject[0]["available_balance_inr"];
                        // With a positive INR balance, the rate is INR divided by USD. For
                        // example, 8500 INR and 100 USD give a rate of 85.00, and all three values
                        // are shown to two decimals.
                        if (available_balance_inr > 0m)
                        {
                            decimal conversion_rate = available_balance_inr / available_balance_usd;

                            string available_balance_usd_string = available_balance_usd.ToString("F2", CultureInfo.InvariantCulture);
                            string available_balance_inr_string = available_balance_inr.ToString("F2", CultureInfo.InvariantCulture);
                            string conversion_rate_string = conversion_rate.ToString("F2", CultureInfo.InvariantCulture);

                            ent_wallet_balance.Text = available_balance_inr_string;
                            ent_wallet_balance_usd.Text = available_balance_usd_string;
                            ent_conversion_rate.Text = conversion_rate_string;

                        }
                        else
                        {
                            // When the INR balance is zero or negative, these fixed values are
                            // written instead of computed ones.
                            ent_wallet_balance.Text = "1";
                            ent_wallet_balance_usd.Text = "1";
                            ent_conversion_rate.Text = "85";
                        }

                        // The six tabs are enabled on both branches, but only inside the array
                        // check. A failed request or a non-array result leaves them unchanged.
                        SetTabEnabledStatus(tabPage_trade, true);
                        SetTabEnabledStatus(tabPage_position, true);
                        SetTabEnabledStatus(tabPage_open, true);
                        SetTabEnabledStatus(tabPage_trigger, true);
                        SetTabEnabledStatus(tabPage_strike, true);
                        SetTabEnabledStatus(tabPage_history, true);
                    }

                }
            }
            catch (Http.HttpRequestException e)
            {
                this.Invoke(new Action(() =>
                {
                    var NotificationForm = new shoonya.TimedMessageBoxForm(e.Message, 1000);
                    NotificationForm.Show();
                }));
            }
            catch (Exception e)
            {
                this.Invoke(new Action(() =>
                {
                    var NotificationForm = new shoonya.TimedMessageBoxForm(e.Message, 1000);
                    NotificationForm.Show();
                }));
            }
        }

        private void btn_wallet_balance_Click(object sender, EventArgs e)
        {
            // wallet_balance is async void and is not awaited, so the click returns at once. Its
            // errors are reported inside it, not here.
            wallet_balance();
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void btn_email_save_Click(object sender, EventArgs e)
        {
            // Stores only the email address as indented JSON in Data\email.json, overwriting any
            // earlier file. The Data folder must already exist.
            EmailSettings emailsettings = new EmailSettings();
            emailsettings.email_address = ent_your_email.Text;

            string jsonString = Json.JsonSerializer.Serialize(emailsettings, new JsonSerializerOptions { WriteIndented = true });
            string fileName = "Data\\email.json";
            System.IO.File.WriteAllText(fileName, jsonString);
            this.Invoke(new Action(() =>
            {
                var NotificationForm = new TimedMessageBoxForm("Email Saved", 1000);
                NotificationForm.Show();
            }));
        }

        private void btn_tradewithapi_login_Click(object sender, EventArgs e)
        {
            // Login needs two confirmations in sequence: the risk disclosure first, then the
            // terms. Any answer other than Yes on either dialog ends the handler without starting
            // a login.
            string msg = "Risk disclosures on derivatives \n\n 9 out of 10 individual traders in equity Futures and Options Segment,\n incurred net losses. On an average, individual loss makers registered \n net trading loss close to Rs. 50,000 .\n Over and above the net trading losses incurred, \n loss makers expended an additional 28% of net trading losses \n as transaction costs.Those making net trading profits, \n incurred between 5% to 50% of such profits as transaction cost. \n\n Source: SEBI study dated January 25, 2023 \n on Analysis of Profit and Loss of Individual \n Traders dealing in equity Futures and Options (F&O) Segment?,\n wherein Aggregate Level findings are based on annual Profit/Loss \n incurred by individual traders in equity F&O during FY 2021-22. \n\n Do you want to proceed?";
            DialogResult result = customMessageBox.Show(this, msg, "Risk Disclosure");
            if (result == DialogResult.Yes)
            {
                string msg1 = "BRITEVAN AI  \n\n Trade with API  \n\n Software is  totally depends on response from API provider ,\n Sometimes api response not provided by Broker, \n\n Please check regularly the website of Broker for update \n\n If software stop responding restart the software  \n\n Do you want to proceed?";
                DialogResult result1 = customMessageBox.Show(this, msg1, "Terms");
                if (result1 == DialogResult.Yes)
                {
                    // The status text is set before the login method is called, so the waiting
                    // message appears while login runs.
                    lbl_message_login.Text = "PLEASE WAIT LOGIN IN PROCESS";
                    tradewithapi_login_2();
                }
                else
                {

                }
            }
            else
            {

            }
        }
    }
}
