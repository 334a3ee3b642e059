/*
 * Signs a user in by email against a membership service and loads the trading dropdowns, and also
 * handles futures price stepping, futures symbol selection and limit buy orders. Login runs up to
 * four GETs on one client in order. The email gives a record id and user id, the record id gives
 * plan name, end date and status, and only a matching plan that is ACTIVE goes on to fetch an
 * expiry list and a symbol list, each sorted by created date. Picking a futures symbol subscribes
 * to it, looks up its product id, then posts and reads back leverage, with the product id text box
 * carrying the id between those steps. Signed calls hash method + timestamp + path + body with
 * HMAC-SHA256 keyed by ApiSecret and send the key, signature and timestamp as headers.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Threading;
using System.Text.Json;
using System.Net.WebSockets;
using System.Text;
using System.Windows.Forms;
using System.Text.Json.Serialization;
using System.Net.Http.Json;
using shoonya;
using System.Linq;
using System.Globalization;

using Newtonsoft.Json.Linq;

namespace delta
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each step feeds the next: a non-success status (EnsureSuccessStatusCode), a JSON parse
        /// error or a failed cast stops the chain and lands in the catch at the end. "LOGIN
        /// COMPLETE" and trading_preferences are reached only when every request succeeds and both
        /// plan checks pass. If a plan check fails, the method ends with no message, leaving
        /// whatever labels were already filled.
        /// </summary>
        private async void tradewithapi_login_2()
        {
            try
            {
                string email = ent_your_email.Text;
                // The email is placed into the path exactly as typed in the text box.
                string url = $"{MembershipUrl}/_functions/CBD2DFAMEMBER/{email}";
                
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("User-Agent", "MyApplication/1.0");

                    HttpResponseMessage response = await client.GetAsync(url);
                    response.EnsureSuccessStatusCode();
                   
                    string responseBody = await response.Content.ReadAsStringAsync();
                    Console.WriteLine(responseBody);

                    var data = Newtonsoft.Json.Linq.JObject.Parse(responseBody);
                    // Both ids come from the first element of "items". If "items" is absent, the
                    // ?. chain gives null, and a null delta_id becomes empty text in url2 below.
                    delta_id = data["items"]?[0]?["_id"]?.ToString();
                    delta_userid = data["items"]?[0]?["custom_deltauserid-wtjwjyhijzezucndyrzuxag"]?.ToString();
                    ent_delta_userid.Text = delta_userid;
                    // Pauses 100 ms between the user lookup and the plan lookup.
                    Thread.Sleep(100);
                    // above api call is to get user id for the email that logged in
                    //below code is to call the api url for plan active status
                    string url2 = $"{MembershipUrl}/_functions/CBD2DFADELTA/{delta_id}";

                    HttpResponseMessage response2 = await client.GetAsync(url2);
                    response2.EnsureSuccessStatusCode();
                    
                    
                    string responseBody2 = await response2.Content.ReadAsStringAsync();
                    
                    Console.WriteLine(responseBody2);
                    
                    var data2 = Newtonsoft.Json.Linq.JObject.Parse(responseBody2);
                    
                    // A missing field gives null here, so the exact-match checks below then fail
                    // and the rest of login is skipped.
                    string plan_name = data2["items"]?[0]?["planName"]?.ToString();
                    lbl_plan_name.Text = plan_name;
                    string plan_valid = data2["items"]?[0]?["endDate"]?.ToString();
                    lbl_plan_valid.Text = plan_valid;
                    string plan_active = data2["items"]?[0]?["statusNew"]?.ToString();
                    lbl_plan_active.Text = plan_active;
                   // The checks read the values back from the labels just set and compare them
                   // case-sensitively, so a plan name other than this literal, or a status other
                   // than "ACTIVE", skips the expiry and symbol loading.
                   if (lbl_plan_name.Text == "Premium Delta")
                   {
                        if (lbl_plan_active.Text == "ACTIVE")
                        {
                            string url3 = $"{MembershipUrl}/_functions/CBD2DFADELTAEXPIRY";

                            HttpResponseMessage response3 = await client.GetAsync(url3);
                            response3.EnsureSuccessStatusCode();

                            // Parse Response
                            string responseBody3 = await response3.Content.ReadAsStringAsync();
                            Console.WriteLine(responseBody3);

                            // Parse JSON and Sort
                            var root = JObject.Parse(responseBody3);
                            // A missing "items" makes itemsArray null, and OrderBy then throws;
                            // that exception ends login in the catch.
                            var itemsArray =(JArray) root["items"];
                            // The sort is ascending by creation time, and the DateTime cast throws
                            // if an item lacks "_createdDate" or it is not a date. For example,
                            // items created second, then first, come out first, then second, so
                            // the earliest-created expiry lands at index 0.
                            var sortedItems = itemsArray.OrderBy(obj => (DateTime)obj["_createdDate"]);
                            var sortedArray = new JArray(sortedItems);
                            // The sorted array is written back into root so that the read at
                            // expiryArray sees the sorted order; sortedJson is only printed.
                            root["items"] = sortedArray;
                            string sortedJson = root.ToString(Formatting.Indented);
                            Console.WriteLine(sortedJson);

                            var expiryArray = (JArray)root["items"];
                            // Extract 'expiry' field and convert to List<string>
                            var expiryList = expiryArray.Select(item => (string)item["expiry"]).ToList();

                     {
                        // Clearing first stops entries from piling up when login runs again. The
                        // call and put boxes get the same expiry list.
                        com_expiry_ce.Items.Clear();
                        com_expiry_pe.Items.Clear();
                        com_expiry_ce.Items.AddRange(expiryList.ToArray());
                        com_expiry_pe.Items.AddRange(expiryList.ToArray());
                       
                        // Index 0 is chosen only when the box has items, because setting
                        // SelectedIndex to 0 on an empty ComboBox throws.
                        if (com_expiry_ce.Items.Count > 0)
                        {
                            com_expiry_ce.SelectedIndex = 0;
                        }
                        if (com_expiry_pe.Items.Count > 0)
                        {
                            com_expiry_pe.SelectedIndex = 0;
                        }
                     }
                     // The symbol list is fetched on the same client and sorted by "_createdDate"
                     // in the same way as the expiries.
                     string url4 = $"{MembershipUrl}/_functions/CBD2DFADELTASYMBOL";

                            HttpResponseMessage response4 = await client.GetAsync(url4);
                            response4.EnsureSuccessStatusCode();

                            // Parse Response
                            string responseBody4 = await response4.Content.ReadAsStringAsync();
                            Console.WriteLine(responseBody4);

                            // Parse JSON and Sort
                            var root4 = JObject.Parse(responseBody4);
                            Console.WriteLine( root4);

                            var itemsArray4 = (JArray)root4["items"];
                            var sortedItems4 = itemsArray4.OrderBy(obj => (DateTime)obj["_createdDate"]);
                            var sortedArray4 = new JArray(sortedItems4);
                            root4["items"] = sortedArray4;
                            string sortedJson4 = root4.ToString(Formatting.Indented);
                                var symbolArray =(JArray) root4["items"];
                                // Extract 'symbolFuture' field and convert to List<string>, skipping missing values
                                var symbolList = symbolArray.Select(item => (string)item["symbolFuture"]).Where(s => s != null).ToList();
                                com_symbol_fut.Items.Clear();
                                com_symbol_fut.Items.AddRange(symbolList.ToArray());

                                if (com_symbol_fut.Items.Count > 0)
                                {
                                    // Changing SelectedIndex raises
                                    // com_symbol_fut_SelectedIndexChanged. When ent_active_pos
                                    // reads ACTIVE, that starts the subscription, product and
                                    // leverage requests for this first symbol.
                                    com_symbol_fut.SelectedIndex = 0;
                                }

                            // Extract 'symbol' field for options, skipping missing values
                            var optionsymbolList = symbolArray.Select(item => (string)item["symbol"]).ToList();
                            var optionfilteredList = optionsymbolList.Where(s => s != null).ToList();
                            com_symbol_ce.Items.Clear();
                            com_symbol_pe.Items.Clear();
                            com_symbol_ce.Items.AddRange(optionfilteredList.ToArray());
                            com_symbol_pe.Items.AddRange(optionfilteredList.ToArray());
                            if (com_symbol_ce.Items.Count > 0)
                            {
                                com_symbol_ce.SelectedIndex = 0;
                            }
                            if (com_symbol_pe.Items.Count > 0)
                            {
                                com_symbol_pe.SelectedIndex = 0;
                            }

                        // Reached only after both lists are loaded without error.
                        lbl_message_login.Text = "LOGIN COMPLETE";
						trading_preferences();
						
                        }


                    }


                }
            }
            catch (Exception ex)
            {
               
                // Any earlier label or dropdown updates from this run stay in place; only the
                // message label reports the failure.
                lbl_message_login.Text = $"there is error : {ex.Message}";
            }

            

        }

        /// <summary>
        /// Lowers the futures limit price by the step size. For example, 100.5 and 0.5 give 100. A
        /// result of zero or less, such as 0.5 − 1 = −0.5, leaves the box unchanged.
        /// </summary>
        private void btn_modify_down_fut_Click(object sender, EventArgs e)
        {
            string currentprice = ent_modify_price_fut.Text;
            string stepsize = ent_limit_diff.Text;
            // Both texts must parse as invariant-culture numbers with a dot decimal. Otherwise
            // float.Parse throws out of this handler, since there is no try here.
            float newlimit = float.Parse(currentprice, CultureInfo.InvariantCulture) - float.Parse(stepsize, CultureInfo.InvariantCulture);
            if (newlimit > 0)
            {
                string newprice = newlimit.ToString(CultureInfo.InvariantCulture);
                ent_modify_price_fut.Text = newprice;
            }
            
        }

        /// <summary>
        /// Raises the futures limit price by the step size. For example, 100 and 0.5 give 100.5.
        /// The positive check matters only when the step itself is negative.
        /// </summary>
        private void btn_modify_up_fut_Click(object sender, EventArgs e)
        {
            string currentprice = ent_modify_price_fut.Text;
            string stepsize = ent_limit_diff.Text;
            float newlimit = float.Parse(currentprice, CultureInfo.InvariantCulture) + float.Parse(stepsize, CultureInfo.InvariantCulture);
            if (newlimit > 0)
            {
                string newprice = newlimit.ToString(CultureInfo.InvariantCulture);
                ent_modify_price_fut.Text = newprice;
            }
        }

        /// <summary>
        /// Runs only while ent_active_pos reads exactly "ACTIVE"; otherwise selecting a symbol does
        /// nothing here.
        /// </summary>
        private async void com_symbol_fut_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ent_active_pos.Text == "ACTIVE")
            {
                try
                {
                    // The depth, LTP, average price and product id boxes are cleared so the
                    // previous symbol's values do not linger. Clearing the product id matters
                    // because its emptiness decides below whether the leverage calls run.
                    ent_depth_buy_1_fut.Text = "";
                    ent_depth_buy_2_fut.Text = "";
                    ent_depth_buy_3_fut.Text = "";
                    ent_depth_buy_4_fut.Text = "";
                    ent_depth_buy_5_fut.Text = "";
                    ent_depth_buy_qty_1_fut.Text = "";
                    ent_depth_buy_qty_2_fut.Text = "";
                    ent_depth_buy_qty_3_fut.Text = "";
                    ent_depth_buy_qty_4_fut.Text = "";
                    ent_depth_buy_qty_5_fut.Text = "";
                    ent_depth_sell_1_fut.Text = "";
                    ent_depth_sell_2_fut.Text = "";
                    ent_depth_sell_3_fut.Text = "";
                    ent_depth_sell_4_fut.Text = "";
                    ent_depth_sell_5_fut.Text = "";
                    ent_depth_sell_qty_1_fut.Text = "";
                    ent_depth_sell_qty_2_fut.Text = "";
                    ent_depth_sell_qty_3_fut.Text = "";
                    ent_depth_sell_qty_4_fut.Text = "";
                    ent_depth_sell_qty_5_fut.Text = "";
                    lbl_avg_price_fut.Text = "";
                    ent_ltp_fut.Text = "";
                    ent_product_id_fut.Text = "";
                    // Each of the three requests has its own try so that a failure in one is only
                    // written to the console; the two leverage requests run only once the first
                    // has found the product id.
                    try
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            string symbol = com_symbol_fut.Text;
                            // The subscription is made before the product lookup, so it happens
                            // whether or not that lookup succeeds.
                            SubscribeSymbol(symbol);   // subscribe to symbol

                            // Define the URL of the API endpoint
                            string url = $"{DeltaApiUrl}/v2/products/{symbol}";

                            // Create an HTTP GET request message
                            HttpRequestMessage request = new HttpRequestMessage
                            {
                                Method = HttpMethod.Get,
                                RequestUri = new Uri(url)
                            };

                            // Set the required headers
                            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                            request.Headers.Add("User-Agent", "CSharp-HttpClient-App");

                            // Send the request and get the response
                            HttpResponseMessage response = await client.SendAsync(request);

                            // Read the response content as string
                            string jsonResponse = await response.Content.ReadAsStringAsync();

                            JObject fullObject = JObject.Parse(jsonResponse);
                            Console.WriteLine(fullObject.ToString());

                            // Extract the "result" object
                            JObject resultObject = fullObject["result"] as JObject;
                            if (resultObject != null)
                            {
                                // The product id lives in result.id; if result is missing, the
                                // product id box stays empty from the clearing above.
                                long productId = (long)resultObject["id"];
                                ent_product_id_fut.Text = productId.ToString();

                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                    // With no product id, both leverage requests are skipped.
                    if (ent_product_id_fut.Text == "")
                    {
                        return;
                    }
                    // Set the variables with the actual values
                    try
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            // Product id is read back from the text box that the first request
                            // filled; if that request failed, the box is empty and this call and
                            // the next are skipped.
                            string product_id = ent_product_id_fut.Text;
                            string leverage_fut = ent_leverage_limit.Text;
                            // Whole seconds since the Unix epoch, sent as text; for example, 90
                            // seconds after the epoch gives "90". The same string is signed and
                            // sent in the timestamp header, so the two always match.
                            int newtimestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                            string newTime = newtimestamp.ToString();

                            var method = "POST";
                            var path = $"/v2/products/{product_id}/orders/leverage";

                            // The leverage is sent as the text box string, so a value of 10
                            // serializes as {"leverage":"10"}, a string rather than a number.
                            var leverageMessage = new
                            {
                                leverage = leverage_fut
                            };

                            string jsonMessage = Newtonsoft.Json.JsonConvert.SerializeObject(leverageMessage);


                            // The signed text is a plain concatenation. For example, method POST,
                            // time 1234, product 27 and leverage 10 give
                            // POST1234/v2/products/27/orders/leverage{"leverage":"10"}. The body
                            // posted is the same jsonMessage, so the signed and sent bytes match.
                            var signatureData = method + newTime + path + jsonMessage;
                            Console.WriteLine(signatureData);
                            
                           

                            byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
                            byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

                            HMACSHA256 hmac = new HMACSHA256(apiSecretBytes);
                            byte[] signatureBytes = hmac.ComputeHash(signatureDataBytes);
                            // BitConverter yields "AB-CD-..."; removing the dashes and lowercasing
                            // gives 64 lowercase hex characters for the 32-byte hash.
                            string newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

                            HttpContent content = new StringContent(jsonMessage, Encoding.UTF8, "application/json");


                            // Set the required headers
                            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                            // The auth headers go on this fresh client's defaults, so they apply
                            // only to this one POST.
                            client.DefaultRequestHeaders.Add("api-key", ApiKey);
                            client.DefaultRequestHeaders.Add("signature", newSign);
                            client.DefaultRequestHeaders.Add("timestamp", newTime);
                            client.DefaultRequestHeaders.Add("User-Agent", "CSharp-HttpClient-App");

                            // Send the request and get the response
                            HttpResponseMessage response1 = await client.PostAsync($"{DeltaApiUrl}/v2/products/{product_id}/orders/leverage", content);

                            // Read the response content as string
                            string jsonResponse = await response1.Content.ReadAsStringAsync();

                            // The reply is only printed; leverage is not read from it but from the
                            // GET that follows.
                            Console.WriteLine(jsonResponse);

                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    // This GET has its own try, so it runs even when the POST failed, as long as a
                    // product id was found.
                    try
                    {
                        using (HttpClient client = new HttpClient())
                        {
                            string product_id = ent_product_id_fut.Text;
                            int newtimestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                            string newTime = newtimestamp.ToString();

                            var method = "GET";
                            var path = $"/v2/products/{product_id}/orders/leverage";

                            // A GET has no body, so only method, timestamp and path are signed,
                            // for example GET1234/v2/products/27/orders/leverage.
                            var signatureData = method + newTime + path;

                            byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
                            byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

                            HMACSHA256 hmac = new HMACSHA256(apiSecretBytes);
                            byte[] signatureBytes = hmac.ComputeHash(signatureDataBytes);
                            string newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

                            // Define the URL of the API endpoint
                            string url = $"{DeltaApiUrl}/v2/products/{product_id}/orders/leverage";

                            // Create an HTTP GET request message
                            HttpRequestMessage request = new HttpRequestMessage
                            {
                                Method = HttpMethod.Get,
                                RequestUri = new Uri(url)
                            };

                            // Set the required headers
                            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                            // These headers are set on the request message itself rather than on a
                            // client, so they travel with this request whichever client sends it.
                            request.Headers.Add("api-key", ApiKey);
                            request.Headers.Add("signature", newSign);
                            request.Headers.Add("timestamp", newTime);
                            request.Headers.Add("User-Agent", "CSharp-HttpClient-App");

                            // Send the request and get the response
                            using (HttpClient client1 = new HttpClient())
                            {
                                HttpResponseMessage response1 = await client1.SendAsync(request);

                                // Read the response content as string
                                string jsonResponse = await response1.Content.ReadAsStringAsync();


                                JObject fullObject = JObject.Parse(jsonResponse);

                                // Extract the "result" object
                                JObject resultObject = fullObject["result"] as JObject;
                                if (resultObject != null)
                                {
                                    // Only a present "result" updates the label. lbl_leverage_fut
                                    // is not cleared at the start, so on failure it keeps the
                                    // value shown for the previous symbol.
                                    long lev_fut = (long)resultObject["leverage"];
                                    lbl_leverage_fut.Text = lev_fut.ToString();
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                }
                catch (Exception ex)
                {
                    // The outer catch only prints, so no error from this handler reaches the user
                    // interface.
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Places a buy limit order for the selected futures symbol using the price and quantity
        /// boxes. The raw reply, or the exception message, is shown in a TimedMessageBoxForm.
        /// </summary>
        private async void btnbuy_limit_fut_Click(object sender, EventArgs e)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string product_symbol = com_symbol_fut.Text;
                    string limit_price = ent_modify_price_fut.Text;
                    string size = ent_quantity_fut.Text;
                    int newtimestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                    string newTime = newtimestamp.ToString();

                    var method = "POST";
                    var path = "/v2/orders";

                    // All values stay strings from the text boxes, so the body looks like
                    // {"product_symbol":"X","limit_price":"100.5","size":"2","side":"buy","order_type":"limit_order"},
                    // with the property order fixed by this anonymous type.
                    var orderMessage = new
                    {
                        product_symbol = product_symbol,
                        limit_price = limit_price,
                        size = size,
                        side = "buy",
                        order_type = "limit_order"
                    };

                    string jsonMessage = Newtonsoft.Json.JsonConvert.SerializeObject(orderMessage);


                    // For example, time 1234 gives POST1234/v2/orders followed by that JSON.
                    // Because jsonMessage is both signed and posted, reordering or reformatting it
                    // in only one place would break the match.
                    var signatureData = method + newTime + path + jsonMessage;
                    Console.WriteLine(signatureData);


                    byte[] signatureDataBytes = Encoding.UTF8.GetBytes(signatureData);
                    byte[] apiSecretBytes = Encoding.UTF8.GetBytes(ApiSecret);

                    HMACSHA256 hmac = new HMACSHA256(apiSecretBytes);
                    byte[] signatureBytes = hmac.ComputeHash(signatureDataBytes);
                    string newSign = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

                    HttpContent content = new StringContent(jsonMessage, Encoding.UTF8, "application/json");


                    // Set the required headers
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("api-key", ApiKey);
                    client.DefaultRequestHeaders.Add("signature", newSign);
                    client.DefaultRequestHeaders.Add("timestamp", newTime);
                    client.DefaultRequestHeaders.Add("User-Agent", "CSharp-HttpClient-App");

                    // Send the request and get the response
                    HttpResponseMessage response1 = await client.PostAsync(DeltaApiUrl + "/v2/orders", content);

                    // Read the response content as string
                    string jsonResponse = await response1.Content.ReadAsStringAsync();

                    // The local function captures jsonResponse and opens the window with the raw
                    // text and 10000 as its arguments.
                    void ShowResponse()
                    {
                        var tick_form = new TimedMessageBoxForm(jsonResponse, 10000);
                        tick_form.Show();
                    }
                    // Invoke runs ShowResponse on the form's own thread, so the window is created
                    // there whatever thread the continuation is on.
                    Invoke(new Action(ShowResponse));
                }
            }
            catch (Exception ex)
            {
                // Network, header and serialization errors are reported the same way, through a
                // TimedMessageBoxForm on the form's thread.
                Invoke(new Action(() =>
                {
                    var tick_form = new TimedMessageBoxForm(ex.Message, 10000);
                    tick_form.Show();
                }));
            }
        }
    }

}
