/*
 * Main window of a trading client. The constructor marks most tabs as disabled through their Tag,
 * and tabControl1_Selecting cancels navigation to any tab carrying that marker. Form1_Load reads
 * three JSON files from the Data folder: it fills the settings boxes, copies the API key and
 * secret into static properties, stores the saved strike codes in static lists, and checks the
 * matching entries in two strike list boxes. The connect button only proceeds when the plan label
 * reads "ACTIVE" and the typed user id matches the label. It then hooks ComputeTicksStart to the
 * shared WebSocketManager, connects, authenticates, subscribes to orders and shows the start
 * button. Each incoming message is marshalled onto the UI thread for ComputeTicks and
 * ComputeProfit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using shoonya;
using WebSocketClient;
using System.Net.Http;


namespace delta
{
    public partial class Form1 : Form
    {

        private const long MinIntervalMilliseconds = 2000; // 2 seconds

        /// <summary>
        /// Static, so the values outlive this form instance. Form1_Load sets it only when
        /// delta_broker_settings.json deserializes to a non-null object; otherwise it stays null.
        /// </summary>
        public static string ApiSecret { get; set; }
        public static string ApiKey { get; set; }
        /// <summary>
        /// The servers' addresses, read once from the DELTA_API_URL, DELTA_SOCKET_URL and
        /// MEMBERSHIP_URL environment variables, each defaulting to the real server.
        /// </summary>
        public static string DeltaApiUrl { get; } = Environment.GetEnvironmentVariable("DELTA_API_URL") ?? "https://api.india.delta.exchange";
        public static string DeltaSocketUrl { get; } = Environment.GetEnvironmentVariable("DELTA_SOCKET_URL") ?? "wss://socket.india.delta.exchange";
        public static string MembershipUrl { get; } = Environment.GetEnvironmentVariable("MEMBERSHIP_URL") ?? "https://www.membership.example";
        /// <summary>
        /// Only Form1_Load can assign this list, from the BTCUSD entry of strike.json. The checking
        /// loop in Form1_Load calls Contains on it, so it must be assigned before that loop runs.
        /// </summary>
        public static System.Collections.Generic.List<string> btcusd_strike_code { get; private set; }
        /// <summary>
        /// Filled the same way from the ETHUSD entry of strike.json. The ETHUSD checking loop in
        /// Form1_Load reads it.
        /// </summary>
        public static System.Collections.Generic.List<string> ethusd_strike_code { get; private set; }
        public static string delta_id { get; set; }
        public static string delta_userid { get; set; }

        /// <summary>
        /// InitializeComponent has to run first, because every control touched afterwards is
        /// created there. Disabling here only sets each page's Tag to "Disabled": the tabs still
        /// look normal, and it is tabControl1_Selecting that refuses them. tabPage_login and
        /// tabPage_connect get no tag, so they stay reachable at start.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Double buffering paints the form off-screen first, which cuts flicker when many text
            // boxes are updated on each socket message.
            this.DoubleBuffered = true;
            this.MaximizeBox = false; // Disable the Maximize button

            // Set the Positions Panel to Double buffer by default.
            this.LayoutPanel_position.EnableDoubleBuffering();
            // This text shows only when the process has a console attached. A plain windowed run
            // discards it.
            Console.WriteLine("Console output from WinForms!");

            // Register the Selecting event handler for prevent the Tab clicking.
            tabControl1.Selecting += new TabControlCancelEventHandler(tabControl1_Selecting);

            // To Disable the tab
            SetTabEnabledStatus(tabPage_trade, false); // Disable tab
            SetTabEnabledStatus(tabPage_position, false); // Disable tab
            SetTabEnabledStatus(tabPage_open, false); // Disable tab
            SetTabEnabledStatus(tabPage_trigger, false); // Disable tab
            SetTabEnabledStatus(tabPage_strike, false); // Disable tab
            SetTabEnabledStatus(tabPage_history, false); // Disable tab


        }

        /// <summary>
        /// Runs its steps in a fixed order: email, broker settings, strike codes, then the two
        /// strike list boxes. The paths are relative to the current working directory. A missing
        /// file or malformed JSON throws out of the handler, and every later step is skipped, so
        /// the list boxes stay empty. Example: with no Data\\strike.json, the email and broker
        /// boxes are already filled but no strikes appear.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Select the default maker/taker index on startup.
            com_maker_taker.SelectedIndex = 0;


            // 1. Read email information.
            string emailFilePath = "Data\\email.json";
            // Read the JSON content from the file
            string emailFileContent = File.ReadAllText(emailFilePath);
            // Convert the JSON content to the email settings type
            var email_config_data = JsonSerializer.Deserialize<EmailSettings>(emailFileContent);
            // Deserialize returns null only when the file holds the JSON literal null. A missing
            // file has already thrown at ReadAllText.
            if (email_config_data != null)
            {
                // Only the address is shown here. Nothing else from EmailSettings is used in this
                // handler.
                ent_your_email.Text = email_config_data.email_address;
            }


            // 2. Read Delta Broker API.
            string brokerFilePath = "Data\\delta_broker_settings.json";
            // Read the JSON content from the file
            string brokerFileContent = File.ReadAllText(brokerFilePath);
            // Convert the JSON content to the broker settings type
            var broker_settings = JsonSerializer.Deserialize<DeltaBrokerSettings>(brokerFileContent);
            // When this is null, ApiKey and ApiSecret stay unset and the four settings boxes keep
            // their designer text.
            if (broker_settings != null)
            {
                ent_kite_api_key.Text = broker_settings.delta_api;
                ent_kite_api_secret.Text = broker_settings.delta_secret;
                // limit_gap and leverage_limit are put into the boxes as strings with no parsing
                // or range check. Any text in the file, including an empty string, is shown as it
                // stands.
                ent_limit_diff.Text = broker_settings.limit_gap;
                ent_leverage_limit.Text = broker_settings.leverage_limit;
                // Copied from the text boxes rather than from broker_settings, so the statics
                // match what was loaded. Later edits to the boxes do not change ApiKey or
                // ApiSecret here.
                ApiKey = ent_kite_api_key.Text;
                ApiSecret = ent_kite_api_secret.Text;
            }


            // 3. Read Strike file
            //Select the strike CODE
            var strikeFileContent = System.IO.File.ReadAllText("Data\\strike.json");
            // The file must hold an object of objects with string values. Only the inner values
            // are used, and the inner keys are dropped. "BTCUSD" and "ETHUSD" must both be
            // present, or the indexer throws KeyNotFoundException and the rest of Form1_Load does
            // not run.
            var strike_codes = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(strikeFileContent);
            // A null result here leaves btcusd_strike_code and ethusd_strike_code unassigned, and
            // the checking loops below then dereference them.
            if (strike_codes != null)
            {
                // Values come out in the order of the file's inner object. Order does not matter,
                // because the list is only searched with Contains.
                btcusd_strike_code = strike_codes["BTCUSD"].Values.ToList();
                ethusd_strike_code = strike_codes["ETHUSD"].Values.ToList();
            }

            // The strike strings offered for the BTCUSD box, in display order. Matching against
            // the saved codes is an exact string comparison: a saved "20000" checks the "20000"
            // item, but "20000.0" or " 20000" checks nothing.
            System.Collections.Generic.List<string> btcusd_strike = new System.Collections.Generic.List<string>
            {
                "10000","10200","10400","10500","10600","10800","11000","11200","11400","11500","11600","11800","12000","12200","12400","12500","12600","12800","13000","13200","13400","13500","13600","13800","14000","14200","14400","14500","14600","14800","15000","15200","15400","15500","15600","15800","16000","16200","16400","16500","16600","16800","17000","17200","17400","17500","17600","17800","18000","18200","18400","18500","18600","18800","19000","19200","19400","19500","19600","19800","20000","20200","20400","20500","20600","20800","21000","21200","21400","21500","21600","21800","22000","22200","22400","22500","22600","22800","23000","23200","23400","23500","23600","23800","24000","24200","24400","24500","24600","24800","25000","25200","25400","25500","25600","25800","26000","26200","26400","26500","26600","26800","27000","27200","27400","27500","27600","27800","28000","28200","28400","28500","28600","28800","29000","29200","29400","29500","29600","29800","30000","30200","30400","30500","30600","30800","31000","31200","31400","31500","31600","31800","32000","32200","32400","32500","32600","32800","33000","33200","33400","33500","33600","33800","34000","34200","34400","34500","34600","34800","35000","35200","35400","35500","35600","35800","36000","36200","36400","36500","36600","36800","37000","37200","37400","37500","37600","37800","38000","38200","38400","38500","38600","38800","39000","39200","39400","39500","39600","39800","40000","40200","40400","40500","40600","40800","41000","41200","41400","41500","41600","41800","42000","42200","42400","42500","42600","42800","43000","43200","43400","43500","43600","43800","44000","44200","44400","44500","44600","44800","45000","45200","45400","45500","45600","45800","46000","46200","46400","46500","46600","46800","47000","47200","47400","47500","47600","47800","48000","48200","48400","48500","48600","48800","49000","49200","49400","49500","49600","49800","50000","50200","50400","50500","50600","50800","51000","51200","51400","51500","51600","51800","52000","52200","52400","52500","52600","52800","53000","53200","53400","53500","53600","53800","54000","54200","54400","54500","54600","54800","55000","55200","55400","55500","55600","55800","56000","56200","56400","56500","56600","56800","57000","57200","57400","57500","57600","57800","58000","58200","58400","58500","58600","58800","59000","59200","59400","59500","59600","59800","60000","60200","60400","60500","60600","60800","61000","61200","61400","61500","61600","61800","62000","62200","62400","62500","62600","62800","63000","63200","63400","63500","63600","63800","64000","64200","64400","64500","64600","64800","65000","65200","65400","65500","65600","65800","66000","66200","66400","66500","66600","66800","67000","67200","67400","67500","67600","67800","68000","68200","68400","68500","68600","68800","69000","69200","69400","69500","69600","69800","70000","70200","70400","70500","70600","70800","71000","71200","71400","71500","71600","71800","72000","72200","72400","72500","72600","72800","73000","73200","73400","73500","73600","73800","74000","74200","74400","74500","74600","74800","75000","75200","75400","75500","75600","75800","76000","76200","76400","76500","76600","76800","77000","77200","77400","77500","77600","77800","78000","78200","78400","78500","78600","78800","79000","79200","79400","79500","79600","79800","80000","80200","80400","80500","80600","80800","81000","81200","81400","81500","81600","81800","82000","82200","82400","82500","82600","82800","83000","83200","83400","83500","83600","83800","84000","84200","84400","84500","84600","84800","85000","85200","85400","85500","85600","85800","86000","86200","86400","86500","86600","86800","87000","87200","87400","87500","87600","87800","88000","88200","88400","88500","88600","88800","89000","89200","89400","89500","89600","89800","90000","90200","90400","90500","90600","90800","91000","91200","91400","91500","91600","91800","92000","92200","92400","92500","92600","92800","93000","93200","93400","93500","93600","93800","94000","94200","94400","94500","94600","94800","95000","95200","95400","95500","95600","95800","96000","96200","96400","96500","96600","96800","97000","97200","97400","97500","97600","97800","98000","98200","98400","98500","98600","98800","99000","99200","99400","99500","99600","99800","100000","100200","100400","100500","100600","100800","101000","101200","101400","101500","101600","101800","102000","102200","102400","102500","102600","102800","103000","103200","103400","103500","103600","103800","104000","104200","104400","104500","104600","104800","105000","105200","105400","105500","105600","105800","106000","106200","106400","106500","106600","106800","107000","107200","107400","107500","107600","107800","108000","108200","108400","108500","108600","108800","109000","109200","109400","109500","109600","109800","110000","110200","110400","110500","110600","110800","111000","111200","111400","111500","111600","111800","112000","112200","112400","112500","112600","112800","113000","113200","113400","113500","113600","113800","114000","114200","114400","114500","114600","114800","115000","115200","115400","115500","115600","115800","116000","116200","116400","116500","116600","116800","117000","117200","117400","117500","117600","117800","118000","118200","118400","118500","118600","118800","119000","119200","119400","119500","119600","119800","120000","120200","120400","120500","120600","120800","121000","121200","121400","121500","121600","121800","122000","122200","122400","122500","122600","122800","123000","123200","123400","123500","123600","123800","124000","124200","124400","124500","124600","124800","130000","130200","130400","130500","130600","130800","131000","131200","131400","131500","131600","131800","132000","132200","132400","132500","132600","132800","133000","133200","133400","133500","133600","133800","134000","134200","134400","134500","134600","134800"
            };

            // The strike strings offered for the ETHUSD box, matched against ethusd_strike_code in
            // the same exact way as the BTCUSD list.
            System.Collections.Generic.List<string> ethusd_strike = new System.Collections.Generic.List<string>
            {
                "1000","1020","1040","1050","1060","1080","1100","1120","1140","1150","1160","1180","1200","1220","1240","1250","1260","1280","1300","1320","1340","1350","1360","1380","1400","1420","1440","1450","1460","1480","1500","1520","1540","1550","1560","1580","1600","1620","1640","1650","1660","1680","1700","1720","1740","1750","1760","1780","1800","1820","1840","1850","1860","1880","1900","1920","1940","1950","1960","1980","2000","2020","2040","2050","2060","2080","2100","2120","2140","2150","2160","2180","2200","2220","2240","2250","2260","2280","2300","2320","2340","2350","2360","2380","2400","2420","2440","2450","2460","2480","2500","2520","2540","2550","2560","2580","2600","2620","2640","2650","2660","2680","2700","2720","2740","2750","2760","2780","2800","2820","2840","2850","2860","2880","2900","2920","2940","2950","2960","2980","3000","3020","3040","3050","3060","3080","3100","3120","3140","3150","3160","3180","3200","3220","3240","3250","3260","3280","3300","3320","3340","3350","3360","3380","3400","3420","3440","3450","3460","3480","3500","3520","3540","3550","3560","3580","3600","3620","3640","3650","3660","3680","3700","3720","3740","3750","3760","3780","3800","3820","3840","3850","3860","3880","3900","3920","3940","3950","3960","3980","4000","4020","4040","4050","4060","4080","4100","4120","4140","4150","4160","4180","4200","4220","4240","4250","4260","4280","4300","4320","4340","4350","4360","4380","4400","4420","4440","4450","4460","4480","4500","4520","4540","4550","4560","4580","4600","4620","4640","4650","4660","4680","4700","4720","4740","4750","4760","4780","4800","4820","4840","4850","4860","4880","4900","4920","4940","4950","4960","4980","5000","5020","5040","5050","5060","5080","5100","5120","5140","5150","5160","5180","5200","5220","5240","5250","5260","5280","5300","5320","5340","5350","5360","5380","5400","5420","5440","5450","5460","5480","5500","5520","5540","5550","5560","5580","5600","5620","5640","5650","5660","5680","5700","5720","5740","5750","5760","5780","5800","5820","5840","5850","5860","5880","5900","5920","5940","5950","5960","5980"
            };



            // For BTCUSD options
            foreach (var item in btcusd_strike)
            {
                // Items are added in list order, so index i in the loop below is the i-th string
                // of btcusd_strike.
                list_btcusd_strike.Items.Add(item);
            }
            // Each item is set explicitly, checked or unchecked, so the box ends up reflecting
            // exactly the saved codes. A saved code with no matching item is silently ignored.
            // Example: codes {"20000","99999"} check only the "20000" item.
            for (var index = 0; index < list_btcusd_strike.Items.Count; index++)
            {
                // List.Contains does a linear, case-sensitive search over the saved codes for each
                // item. With a few hundred items this is a few hundred short scans.
                if (btcusd_strike_code.Contains(list_btcusd_strike.Items[index].ToString()))
                {
                    list_btcusd_strike.SetItemChecked(index, true);
                }
                else
                {
                    list_btcusd_strike.SetItemChecked(index, false);

                }
            }


            // For ETHUSD options

            foreach (var item in ethusd_strike)
            {
                // Added in ethusd_strike order, so each index in the next loop refers back to that
                // list.
                list_ethusd_strike.Items.Add(item);
            }
            // Same rule as the BTCUSD loop: an item is checked only if its exact text is among the
            // saved ETHUSD codes, and it is unchecked otherwise.
            for (var index = 0; index < list_ethusd_strike.Items.Count; index++)
            {
                if (ethusd_strike_code.Contains(list_ethusd_strike.Items[index].ToString()))
                {
                    list_ethusd_strike.SetItemChecked(index, true);
                }
                else
                {
                    list_ethusd_strike.SetItemChecked(index, false);
                }
            }
        }


        // To Control the tab page clicking
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Check if the selected tab page is disabled
            if (e.TabPage.Tag != null && e.TabPage.Tag.ToString() == "Disabled")
            {
                // Cancel the selection event to prevent navigation
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Enabled means a null Tag. tabControl1_Selecting cancels only a Tag whose text is exactly
        /// "Disabled", so any other Tag value also leaves a tab selectable.
        /// </summary>
        private void SetTabEnabledStatus(TabPage page, bool isEnabled)
        {
            // Enable or disable the tab
            if (isEnabled)
            {
                page.Tag = null; // Enable tab
            }
            else
            {
                page.Tag = "Disabled"; // Disable tab
            }
        }
        /// <summary>
        /// Two checks gate the connection: the plan label must read exactly "ACTIVE", and the typed
        /// user id must equal the label's text with a case-sensitive comparison. The three awaited
        /// steps run strictly in order. Because the handler is async void, an exception from any of
        /// them surfaces on the UI thread, and the success text and start button are then never
        /// shown.
        /// </summary>
        private async void btn_websocket_connect_Click(object sender, EventArgs e)
        {
            if ( lbl_plan_active.Text == "ACTIVE")
            {
                // Ordinal string equality: "abc" and "ABC" or "abc " do not match, and the
                // connection is refused.
                if(ent_delta_userid.Text == lbl_delta_userid.Text)
                {
                    // The handler is removed before it is added, so clicking twice still runs
                    // ComputeTicksStart once for each message.
                    WebSocketManager.Instance.MessageReceived -= ComputeTicksStart;
                    // Removing a handler that is not attached does nothing, so the first click is
                    // unaffected.
                    WebSocketManager.Instance.MessageReceived += ComputeTicksStart;
                    // Ensure connection is open
                    await WebSocketManager.Instance.ConnectAsync();
                    // Authenticate
                    await AuthenticateAsync();
                    // Subscribe for order update
                    await SubscribeOrder();
                    wallet_balance();
                    // Reached only after ConnectAsync, AuthenticateAsync and SubscribeOrder have
                    // all completed without throwing.
                    lbl_message_connect.Text = "CONNECTED , Now Click On Start";
                    // btn_start becomes visible only on this path. A failed check leaves it in
                    // whatever state it had before.
                    btn_start.Visible = true;
                }
                else
                {
                    // The same "error" text is used for both failed checks, so the label does not
                    // tell a user-id mismatch from an inactive plan.
                    lbl_message_connect.Text = "error";
                }

            }
            else
            {
                lbl_message_connect.Text = "error";
            }
            
        }
        /// <summary>
        /// Called for every message the shared WebSocketManager raises, once this form is
        /// subscribed. Messages are dropped unless ent_active_pos reads exactly "ACTIVE".
        /// </summary>
        private void ComputeTicksStart(string message)
        {
            //ensure active  position is active.
            if(ent_active_pos.Text == "ACTIVE")
            {
                // Control.Invoke blocks until the UI thread has run the delegate. Running it
                // inside Task.Run keeps that wait off the thread that raised the event.
                Task.Run(() =>
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Both calls run on the UI thread, ComputeTicks before ComputeProfit, for
                        // the same message. The UI thread runs one delegate at a time, so two
                        // messages never interleave inside these calls.
                        ComputeTicks(message);
                        ComputeProfit();
                    }));
                });
            }
        }

        // Controls
        private TabControl tabControl1;
        private TabPage tabPage_login;
        private TabPage tabPage_connect;
        private TabPage tabPage_trade;
        private TabPage tabPage_position;
        private TabPage tabPage_open;
        private TabPage tabPage_trigger;
        private Label label7;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Button btn_websocket_connect;
        private Button btn_delta_save;
        private TextBox ent_leverage_limit;
        private TextBox ent_limit_diff;
        private TextBox ent_kite_api_secret;
        /// <summary>
        /// Filled from delta_api in Form1_Load, and its text at that moment is copied into ApiKey.
        /// </summary>
        private TextBox ent_kite_api_key;
        /// <summary>
        /// Form1_Load sets SelectedIndex to 0, so the list must contain at least one item or that
        /// assignment throws.
        /// </summary>
        private ComboBox com_maker_taker;
        private TabPage tabPage_strike;
        private Button btn_update_strike;
        private Button btn_update_strike_unselectall;
        private Button btn_update_strike_selectall;
        private TabControl tabControl3;
        private TabPage tabPage10;
        /// <summary>
        /// Filled with btcusd_strike in Form1_Load, and checked where an item matches
        /// btcusd_strike_code.
        /// </summary>
        private CheckedListBox list_btcusd_strike;
        private TabPage tabPage11;
        /// <summary>
        /// Filled with ethusd_strike in Form1_Load, and checked where an item matches
        /// ethusd_strike_code.
        /// </summary>
        private CheckedListBox list_ethusd_strike;
        private TabControl tabControl2;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private Label label9;
        private Label label8;
        private TextBox ent_wallet_balance;
        private TextBox ent_conversion_rate;
        private TextBox ent_wallet_balance_usd;
        private Label label10;
        private Label label1;
        private ComboBox com_symbol_fut;
        private TextBox ent_modify_price_fut;
        private TextBox lbl_avg_price_fut;
        private TextBox ent_ltp_fut;
        private TextBox ent_product_id_fut;
        private TextBox ent_quantity_fut;
        private TextBox ent_depth_sell_qty_4_fut;
        private TextBox ent_depth_sell_qty_3_fut;
        private TextBox ent_depth_sell_qty_2_fut;
        private TextBox ent_depth_sell_qty_1_fut;
        private TextBox ent_depth_buy_qty_1_fut;
        private TextBox ent_depth_buy_qty_2_fut;
        private TextBox ent_depth_buy_qty_3_fut;
        private TextBox ent_depth_buy_qty_4_fut;
        private TextBox ent_depth_buy_qty_5_fut;
        private TextBox ent_depth_sell_qty_5_fut;
        private TextBox ent_depth_sell_4_fut;
        private TextBox ent_depth_sell_3_fut;
        private TextBox ent_depth_sell_2_fut;
        private TextBox ent_depth_sell_1_fut;
        private TextBox ent_depth_buy_1_fut;
        private TextBox ent_depth_buy_2_fut;
        private TextBox ent_depth_buy_3_fut;
        private TextBox ent_depth_buy_4_fut;
        private TextBox ent_depth_buy_5_fut;
        private TextBox ent_depth_sell_5_fut;
        private Label lbl_leverage_fut;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Button btnsell_limit_fut;
        private Button btnbuy_limit_fut;
        private Button btnsell_market_fut;
        private Button btnbuy_market_fut;
        private RoundedButton btn_modify_down_fut;
        private RoundedButton btn_modify_up_fut;
        /// <summary>
        /// Its text must be exactly "ACTIVE" for btn_websocket_connect_Click to connect.
        /// </summary>
        private Label lbl_plan_active;
        private TextBox lbl_plan_valid;
        private Label label20;
        private TextBox lbl_plan_name;
        private Label label19;
        private Button btn_tradewithapi_login;
        private Button btn_email_save;
        private TextBox ent_your_email;
        private Label label18;
        private Label label17;
        private Label label22;
        /// <summary>
        /// The user id typed here must equal lbl_delta_userid's text, or the connect button only
        /// shows "error".
        /// </summary>
        private TextBox ent_delta_userid;
        private Label label21;
        /// <summary>
        /// The value the typed user id is compared against in btn_websocket_connect_Click.
        /// </summary>
        private Label lbl_delta_userid;
        private TextBox ent_ethusd_ltp;
        private TextBox ent_btcusd_ltp;
        private TextBox ent_timenow;
        /// <summary>
        /// Its text gates ComputeTicksStart: anything other than "ACTIVE" drops incoming messages.
        /// </summary>
        private TextBox ent_active_pos;
        private Button btn_refresh;
        private Label label23;
        private Label label11;
        private Label label24;
        private Label label25;
        private TextBox ent_total_pos;
        private TextBox ent_total_pos_inr;
        private Panel panel1;
        private TabPage tabPage_history;
        private DataGridView my_tree_history;
        private Button btn_history;
        private Label label26;
        private FlowLayoutPanel LayoutPanel_order;
        private FlowLayoutPanel LayoutPanel_trigger;
        private TextBox ent_depth_sell_qty_2_ce;
        private TextBox ent_depth_sell_qty_1_ce;
        private TextBox ent_depth_buy_qty_1_ce;
        private TextBox ent_depth_buy_qty_2_ce;
        private TextBox ent_depth_buy_qty_3_ce;
        private TextBox ent_depth_sell_qty_3_ce;
        private TextBox ent_depth_sell_2_ce;
        private TextBox ent_depth_sell_1_ce;
        private TextBox ent_depth_buy_1_ce;
        private TextBox ent_depth_buy_2_ce;
        private TextBox ent_depth_buy_3_ce;
        private TextBox ent_depth_sell_3_ce;
        private RoundedButton btn_modify_up_ce;
        private RoundedButton btn_modify_down_ce;
        private TextBox ent_modify_price_ce;
        private Button btnsell_limit_ce;
        private Button btnbuy_limit_ce;
        private Button btnsell_market_ce;
        private Button btnbuy_market_ce;
        private Panel panel2;
        private Label label39;
        private TextBox ent_quantity_ce;
        private Label ent_ltp_ce;
        private Label label38;
        private Label lbl_avg_price_ce;
        private Label label35;
        private Label label34;
        private Label ent_right_ce;
        private Label lbl_leverage_ce;
        private Label label32;
        private Label label30;
        private TextBox ent_productid_ce;
        private Label label29;
        private ComboBox com_expiry_ce;
        private Label label28;
        private ComboBox com_strike_ce;
        private Label label27;
        private ComboBox com_symbol_ce;
        private TabPage tabPage1;
        private TextBox ent_depth_sell_5_ce;
        private TextBox ent_depth_sell_4_ce;
        private TextBox ent_depth_sell_qty_5_ce;
        private TextBox ent_depth_sell_qty_4_ce;
        private TextBox ent_depth_buy_5_ce;
        private TextBox ent_depth_buy_4_ce;
        private TextBox ent_depth_buy_qty_5_ce;
        private TextBox ent_depth_buy_qty_4_ce;
        private Label label44;
        private Panel panel3;
        private Label label31;
        private TextBox ent_depth_sell_5_pe;
        private TextBox ent_depth_sell_4_pe;
        private TextBox ent_depth_sell_qty_5_pe;
        private TextBox ent_depth_sell_qty_4_pe;
        private TextBox ent_depth_buy_5_pe;
        private TextBox ent_depth_buy_4_pe;
        private TextBox ent_depth_buy_qty_5_pe;
        private TextBox ent_depth_buy_qty_4_pe;
        private Label label33;
        private TextBox ent_depth_sell_3_pe;
        private TextBox ent_quantity_pe;
        private TextBox ent_depth_buy_3_pe;
        private Label ent_ltp_pe;
        private TextBox ent_depth_buy_2_pe;
        private Label label37;
        private TextBox ent_depth_buy_1_pe;
        private Label lbl_avg_price_pe;
        private TextBox ent_depth_sell_1_pe;
        private Label label41;
        private TextBox ent_depth_sell_2_pe;
        private Label label42;
        private TextBox ent_depth_sell_qty_3_pe;
        private Label ent_right_pe;
        private TextBox ent_depth_buy_qty_3_pe;
        private TextBox ent_depth_buy_qty_2_pe;
        private Label lbl_leverage_pe;
        private TextBox ent_depth_buy_qty_1_pe;
        private Label label46;
        private TextBox ent_depth_sell_qty_1_pe;
        private Label label47;
        private TextBox ent_depth_sell_qty_2_pe;
        private TextBox ent_productid_pe;
        private TextBox ent_modify_price_pe;
        private Label label48;
        private RoundedButton btn_modify_down_pe;
        private ComboBox com_expiry_pe;
        private RoundedButton btn_modify_up_pe;
        private Label label49;
        private Button btnbuy_market_pe;
        private ComboBox com_strike_pe;
        private Button btnsell_market_pe;
        private Label label50;
        private ComboBox com_symbol_pe;
        private Button btnbuy_limit_pe;
        private Button btnsell_limit_pe;
        private Label ent_ins_ce;
        private Label ent_ins_pe;
        /// <summary>
        /// Double buffering is switched on in the constructor through EnableDoubleBuffering.
        /// </summary>
        private FlowLayoutPanel LayoutPanel_position;
        /// <summary>
        /// Made visible by btn_websocket_connect_Click only after a connection that fully
        /// succeeded.
        /// </summary>
        private Button btn_start;
        private Label lbl_message_login;
        /// <summary>
        /// Shows either the success prompt or "error" after a connect attempt.
        /// </summary>
        private Label lbl_message_connect;
        private Label label6;
        private Label label36;
        private Label label40;
        private Label label43;

        private System.ComponentModel.IContainer components = null;
    }
}
