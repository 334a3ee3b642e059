using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Drawing;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using delta;
using shoonya;
using System.Drawing.Printing;
using System.Text.Json.Nodes;
using System.Net.NetworkInformation;

using System.Net.Http.Json; 
using System.Net.Http;
using System.Data.Common;
using System.Security.Principal;
using System.Windows.Forms.VisualStyles;
using Newtonsoft.Json.Linq;


using System.Web;
using System.Net.Http.Headers;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Text.Json;

namespace delta
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds every tab and control with layout suspended, resuming it only after all are
        /// added. Minimum and maximum size are both 535x600 and AutoScaleMode is None, so the fixed
        /// pixel positions never rescale.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            tabControl1 = new TabControl();
            tabPage_login = new TabPage();
            lbl_message_login = new Label();
            label22 = new Label();
            lbl_plan_active = new Label();
            lbl_plan_valid = new TextBox();
            label20 = new Label();
            lbl_plan_name = new TextBox();
            label19 = new Label();
            btn_tradewithapi_login = new Button();
            btn_email_save = new Button();
            ent_your_email = new TextBox();
            label18 = new Label();
            label17 = new Label();
            tabPage_connect = new TabPage();
            lbl_message_connect = new Label();
            btn_start = new Button();
            label26 = new Label();
            lbl_delta_userid = new Label();
            ent_delta_userid = new TextBox();
            label21 = new Label();
            label9 = new Label();
            label8 = new Label();
            ent_wallet_balance = new TextBox();
            ent_conversion_rate = new TextBox();
            ent_wallet_balance_usd = new TextBox();
            com_maker_taker = new ComboBox();
            ent_leverage_limit = new TextBox();
            ent_limit_diff = new TextBox();
            ent_kite_api_secret = new TextBox();
            ent_kite_api_key = new TextBox();
            btn_websocket_connect = new Button();
            btn_delta_save = new Button();
            label7 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            tabPage_trade = new TabPage();
            tabControl2 = new TabControl();
            tabPage8 = new TabPage();
            label6 = new Label();
            btn_modify_up_fut = new RoundedButton();
            btn_modify_down_fut = new RoundedButton();
            btnsell_limit_fut = new Button();
            btnbuy_limit_fut = new Button();
            btnsell_market_fut = new Button();
            btnbuy_market_fut = new Button();
            lbl_leverage_fut = new Label();
            label16 = new Label();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label10 = new Label();
            label1 = new Label();
            com_symbol_fut = new ComboBox();
            ent_modify_price_fut = new TextBox();
            lbl_avg_price_fut = new TextBox();
            ent_ltp_fut = new TextBox();
            ent_product_id_fut = new TextBox();
            ent_quantity_fut = new TextBox();
            ent_depth_sell_qty_4_fut = new TextBox();
            ent_depth_sell_qty_3_fut = new TextBox();
            ent_depth_sell_qty_2_fut = new TextBox();
            ent_depth_sell_qty_1_fut = new TextBox();
            ent_depth_buy_qty_1_fut = new TextBox();
            ent_depth_buy_qty_2_fut = new TextBox();
            ent_depth_buy_qty_3_fut = new TextBox();
            ent_depth_buy_qty_4_fut = new TextBox();
            ent_depth_buy_qty_5_fut = new TextBox();
            ent_depth_sell_qty_5_fut = new TextBox();
            ent_depth_sell_4_fut = new TextBox();
            ent_depth_sell_3_fut = new TextBox();
            ent_depth_sell_2_fut = new TextBox();
            ent_depth_sell_1_fut = new TextBox();
            ent_depth_buy_1_fut = new TextBox();
            ent_depth_buy_2_fut = new TextBox();
            ent_depth_buy_3_fut = new TextBox();
            ent_depth_buy_4_fut = new TextBox();
            ent_depth_buy_5_fut = new TextBox();
            ent_depth_sell_5_fut = new TextBox();
            tabPage9 = new TabPage();
            panel2 = new System.Windows.Forms.Panel();
            ent_ins_ce = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            ent_depth_sell_5_ce = new System.Windows.Forms.TextBox();
            ent_depth_sell_4_ce = new System.Windows.Forms.TextBox();
            ent_depth_sell_qty_5_ce = new System.Windows.Forms.TextBox();
            ent_depth_sell_qty_4_ce = new System.Windows.Forms.TextBox();
            ent_depth_buy_5_ce = new System.Windows.Forms.TextBox();
            ent_depth_buy_4_ce = new System.Windows.Forms.TextBox();
            ent_depth_buy_qty_5_ce = new System.Windows.Forms.TextBox();
            ent_depth_buy_qty_4_ce = new System.Windows.Forms.TextBox();
            label39 = new System.Windows.Forms.Label();
            ent_depth_sell_3_ce = new System.Windows.Forms.TextBox();
            ent_quantity_ce = new System.Windows.Forms.TextBox();
            ent_depth_buy_3_ce = new System.Windows.Forms.TextBox();
            ent_ltp_ce = new System.Windows.Forms.Label();
            ent_depth_buy_2_ce = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            ent_depth_buy_1_ce = new System.Windows.Forms.TextBox();
            lbl_avg_price_ce = new System.Windows.Forms.Label();
            ent_depth_sell_1_ce = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            ent_depth_sell_2_ce = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            ent_depth_sell_qty_3_ce = new System.Windows.Forms.TextBox();
            ent_right_ce = new System.Windows.Forms.Label();
            ent_depth_buy_qty_3_ce = new System.Windows.Forms.TextBox();
            ent_depth_buy_qty_2_ce = new System.Windows.Forms.TextBox();
            lbl_leverage_ce = new System.Windows.Forms.Label();
            ent_depth_buy_qty_1_ce = new System.Windows.Forms.TextBox();
            label32 = new System.Windows.Forms.Label();
            ent_depth_sell_qty_1_ce = new System.Windows.Forms.TextBox();
            label30 = new System.Windows.Forms.Label();
            ent_depth_sell_qty_2_ce = new System.Windows.Forms.TextBox();
            ent_productid_ce = new System.Windows.Forms.TextBox();
            ent_modify_price_ce = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            btn_modify_down_ce = new RoundedButton();
            com_expiry_ce = new System.Windows.Forms.ComboBox();
            btn_modify_up_ce = new RoundedButton();
            label28 = new System.Windows.Forms.Label();
            btnbuy_market_ce = new System.Windows.Forms.Button();
            com_strike_ce = new System.Windows.Forms.ComboBox();
            btnsell_market_ce = new System.Windows.Forms.Button();
            label27 = new System.Windows.Forms.Label();
            com_symbol_ce = new System.Windows.Forms.ComboBox();
            btnbuy_limit_ce = new System.Windows.Forms.Button();
            btnsell_limit_ce = new System.Windows.Forms.Button();
            tabPage1 = new TabPage();
            panel3 = new System.Windows.Forms.Panel();
            ent_ins_pe = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            ent_depth_sell_5_pe = new System.Windows.Forms.TextBox();
            ent_depth_sell_4_pe = new System.Windows.Forms.TextBox();
            ent_depth_sell_qty_5_pe = new System.Windows.Forms.TextBox();
            ent_depth_sell_qty_4_pe = new System.Windows.Forms.TextBox();
            ent_depth_buy_5_pe = new System.Windows.Forms.TextBox();
            ent_depth_buy_4_pe = new System.Windows.Forms.TextBox();
            ent_depth_buy_qty_5_pe = new System.Windows.Forms.TextBox();
            ent_depth_buy_qty_4_pe = new System.Windows.Forms.TextBox();
            label33 = new System.Windows.Forms.Label();
            ent_depth_sell_3_pe = new System.Windows.Forms.TextBox();
            ent_quantity_pe = new System.Windows.Forms.TextBox();
            ent_depth_buy_3_pe = new System.Windows.Forms.TextBox();
            ent_ltp_pe = new System.Windows.Forms.Label();
            ent_depth_buy_2_pe = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            ent_depth_buy_1_pe = new System.Windows.Forms.TextBox();
            lbl_avg_price_pe = new System.Windows.Forms.Label();
            ent_depth_sell_1_pe = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            ent_depth_sell_2_pe = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            ent_depth_sell_qty_3_pe = new System.Windows.Forms.TextBox();
            ent_right_pe = new System.Windows.Forms.Label();
            ent_depth_buy_qty_3_pe = new System.Windows.Forms.TextBox();
            ent_depth_buy_qty_2_pe = new System.Windows.Forms.TextBox();
            lbl_leverage_pe = new System.Windows.Forms.Label();
            ent_depth_buy_qty_1_pe = new System.Windows.Forms.TextBox();
            label46 = new System.Windows.Forms.Label();
            ent_depth_sell_qty_1_pe = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            ent_depth_sell_qty_2_pe = new System.Windows.Forms.TextBox();
            ent_productid_pe = new System.Windows.Forms.TextBox();
            ent_modify_price_pe = new System.Windows.Forms.TextBox();
            label48 = new System.Windows.Forms.Label();
            btn_modify_down_pe = new RoundedButton();
            com_expiry_pe = new System.Windows.Forms.ComboBox();
            btn_modify_up_pe = new RoundedButton();
            label49 = new System.Windows.Forms.Label();
            btnbuy_market_pe = new System.Windows.Forms.Button();
            com_strike_pe = new System.Windows.Forms.ComboBox();
            btnsell_market_pe = new System.Windows.Forms.Button();
            label50 = new System.Windows.Forms.Label();
            com_symbol_pe = new System.Windows.Forms.ComboBox();
            btnbuy_limit_pe = new System.Windows.Forms.Button();
            btnsell_limit_pe = new System.Windows.Forms.Button();
            tabPage_position = new TabPage();
            LayoutPanel_position = new FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            label43 = new System.Windows.Forms.Label();
            ent_ethusd_ltp = new TextBox();
            label24 = new Label();
            ent_btcusd_ltp = new TextBox();
            label25 = new Label();
            label11 = new Label();
            ent_total_pos = new TextBox();
            label23 = new Label();
            ent_total_pos_inr = new TextBox();
            btn_refresh = new Button();
            ent_timenow = new TextBox();
            ent_active_pos = new TextBox();
            tabPage_open = new TabPage();
            label36 = new Label();
            LayoutPanel_order = new FlowLayoutPanel();
            tabPage_trigger = new TabPage();
            label40 = new Label();
            LayoutPanel_trigger = new FlowLayoutPanel();
            tabPage_strike = new TabPage();
            btn_update_strike = new Button();
            btn_update_strike_unselectall = new Button();
            btn_update_strike_selectall = new Button();
            tabControl3 = new TabControl();
            tabPage10 = new TabPage();
            list_btcusd_strike = new CheckedListBox();
            tabPage11 = new TabPage();
            list_ethusd_strike = new CheckedListBox();
            tabPage_history = new TabPage();
            btn_history = new Button();
            my_tree_history = new DataGridView();
            tabControl1.SuspendLayout();
            tabPage_login.SuspendLayout();
            tabPage_connect.SuspendLayout();
            tabPage_trade.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage8.SuspendLayout();
            tabPage9.SuspendLayout();
            panel2.SuspendLayout();
            tabPage1.SuspendLayout();
            panel3.SuspendLayout();
            tabPage_position.SuspendLayout();
            panel1.SuspendLayout();
            tabPage_open.SuspendLayout();
            tabPage_trigger.SuspendLayout();
            tabPage_strike.SuspendLayout();
            tabControl3.SuspendLayout();
            tabPage10.SuspendLayout();
            tabPage11.SuspendLayout();
            tabPage_history.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)my_tree_history).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage_login);
            tabControl1.Controls.Add(tabPage_connect);
            tabControl1.Controls.Add(tabPage_trade);
            tabControl1.Controls.Add(tabPage_position);
            tabControl1.Controls.Add(tabPage_open);
            tabControl1.Controls.Add(tabPage_trigger);
            tabControl1.Controls.Add(tabPage_strike);
            tabControl1.Controls.Add(tabPage_history);
            tabControl1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            tabControl1.Location = new Point(13, 12);
            tabControl1.Margin = new Padding(4, 3, 4, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(493, 537);
            tabControl1.TabIndex = 0;
            // 
            // tabPage_login
            // 
            tabPage_login.Controls.Add(lbl_message_login);
            tabPage_login.Controls.Add(label22);
            tabPage_login.Controls.Add(lbl_plan_active);
            tabPage_login.Controls.Add(lbl_plan_valid);
            tabPage_login.Controls.Add(label20);
            tabPage_login.Controls.Add(lbl_plan_name);
            tabPage_login.Controls.Add(label19);
            tabPage_login.Controls.Add(btn_tradewithapi_login);
            tabPage_login.Controls.Add(btn_email_save);
            tabPage_login.Controls.Add(ent_your_email);
            tabPage_login.Controls.Add(label18);
            tabPage_login.Controls.Add(label17);
            tabPage_login.Location = new Point(4, 25);
            tabPage_login.Margin = new Padding(4, 3, 4, 3);
            tabPage_login.Name = "tabPage_login";
            tabPage_login.Padding = new Padding(4, 3, 4, 3);
            tabPage_login.Size = new Size(485, 508);
            tabPage_login.TabIndex = 0;
            tabPage_login.Text = "Login";
            tabPage_login.UseVisualStyleBackColor = true;
            // 
            // lbl_message_login
            // 
            lbl_message_login.AutoSize = true;
            lbl_message_login.Location = new Point(129, 441);
            lbl_message_login.Name = "lbl_message_login";
            lbl_message_login.Size = new Size(72, 16);
            lbl_message_login.TabIndex = 11;
            lbl_message_login.Text = "Click Login";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point);
            label22.Location = new Point(151, 83);
            label22.Name = "label22";
            label22.Size = new Size(174, 29);
            label22.TabIndex = 10;
            label22.Text = "Trade With API";
            // 
            // lbl_plan_active
            // 
            lbl_plan_active.AutoSize = true;
            lbl_plan_active.Location = new Point(294, 190);
            lbl_plan_active.Name = "lbl_plan_active";
            lbl_plan_active.Size = new Size(14, 16);
            lbl_plan_active.TabIndex = 9;
            lbl_plan_active.Text = "0";
            lbl_plan_active.Visible = false;
            // 
            // lbl_plan_valid
            // 
            lbl_plan_valid.BorderStyle = BorderStyle.FixedSingle;
            lbl_plan_valid.Font = new Font("Microsoft Sans Serif", 12F);
            lbl_plan_valid.Location = new Point(130, 287);
            lbl_plan_valid.Name = "lbl_plan_valid";
            lbl_plan_valid.Size = new Size(311, 26);
            lbl_plan_valid.TabIndex = 8;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Sans Serif", 11.25F);
            label20.Location = new Point(13, 287);
            label20.Name = "label20";
            label20.Size = new Size(61, 18);
            label20.TabIndex = 7;
            label20.Text = "Valid Till";
            label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_plan_name
            // 
            lbl_plan_name.BorderStyle = BorderStyle.FixedSingle;
            lbl_plan_name.Font = new Font("Microsoft Sans Serif", 12F);
            lbl_plan_name.Location = new Point(130, 234);
            lbl_plan_name.Name = "lbl_plan_name";
            lbl_plan_name.Size = new Size(311, 26);
            lbl_plan_name.TabIndex = 6;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 11.25F);
            label19.Location = new Point(13, 234);
            label19.Name = "label19";
            label19.Size = new Size(81, 18);
            label19.TabIndex = 5;
            label19.Text = "Plan Name";
            // 
            // btn_tradewithapi_login
            // 
            btn_tradewithapi_login.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Regular, GraphicsUnit.Point);
            btn_tradewithapi_login.Location = new Point(129, 348);
            btn_tradewithapi_login.Name = "btn_tradewithapi_login";
            btn_tradewithapi_login.Size = new Size(134, 55);
            btn_tradewithapi_login.TabIndex = 4;
            btn_tradewithapi_login.Text = "Login";
            btn_tradewithapi_login.UseVisualStyleBackColor = true;
            btn_tradewithapi_login.Click += btn_tradewithapi_login_Click;
            // 
            // btn_email_save
            // 
            btn_email_save.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            btn_email_save.Location = new Point(129, 177);
            btn_email_save.Name = "btn_email_save";
            btn_email_save.Size = new Size(81, 29);
            btn_email_save.TabIndex = 3;
            btn_email_save.Text = "Save";
            btn_email_save.UseVisualStyleBackColor = true;
            btn_email_save.Click += btn_email_save_Click;
            // 
            // ent_your_email
            // 
            ent_your_email.BorderStyle = BorderStyle.FixedSingle;
            ent_your_email.Font = new Font("Microsoft Sans Serif", 12F);
            ent_your_email.Location = new Point(130, 136);
            ent_your_email.Name = "ent_your_email";
            ent_your_email.Size = new Size(311, 26);
            ent_your_email.TabIndex = 2;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 11.25F);
            label18.Location = new Point(13, 139);
            label18.Name = "label18";
            label18.Size = new Size(103, 18);
            label18.TabIndex = 1;
            label18.Text = "Email Account";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point);
            label17.Location = new Point(107, 14);
            label17.Name = "label17";
            label17.Size = new Size(255, 55);
            label17.TabIndex = 0;
            label17.Text = "BRITEVAN AI";
            // 
            // tabPage_connect
            // 
            tabPage_connect.BackColor = Color.Transparent;
            tabPage_connect.Controls.Add(lbl_message_connect);
            tabPage_connect.Controls.Add(btn_start);
            tabPage_connect.Controls.Add(label26);
            tabPage_connect.Controls.Add(lbl_delta_userid);
            tabPage_connect.Controls.Add(ent_delta_userid);
            tabPage_connect.Controls.Add(label21);
            tabPage_connect.Controls.Add(label9);
            tabPage_connect.Controls.Add(label8);
            tabPage_connect.Controls.Add(ent_wallet_balance);
            tabPage_connect.Controls.Add(ent_conversion_rate);
            tabPage_connect.Controls.Add(ent_wallet_balance_usd);
            tabPage_connect.Controls.Add(com_maker_taker);
            tabPage_connect.Controls.Add(ent_leverage_limit);
            tabPage_connect.Controls.Add(ent_limit_diff);
            tabPage_connect.Controls.Add(ent_kite_api_secret);
            tabPage_connect.Controls.Add(ent_kite_api_key);
            tabPage_connect.Controls.Add(btn_websocket_connect);
            tabPage_connect.Controls.Add(btn_delta_save);
            tabPage_connect.Controls.Add(label7);
            tabPage_connect.Controls.Add(label5);
            tabPage_connect.Controls.Add(label4);
            tabPage_connect.Controls.Add(label3);
            tabPage_connect.Controls.Add(label2);
            tabPage_connect.Location = new Point(4, 25);
            tabPage_connect.Margin = new Padding(4, 3, 4, 3);
            tabPage_connect.Name = "tabPage_connect";
            tabPage_connect.Padding = new Padding(4, 3, 4, 3);
            tabPage_connect.Size = new Size(485, 508);
            tabPage_connect.TabIndex = 1;
            tabPage_connect.Text = "Connect";
            // 
            // lbl_message_connect
            // 
            lbl_message_connect.AutoSize = true;
            lbl_message_connect.Location = new Point(137, 470);
            lbl_message_connect.Name = "lbl_message_connect";
            lbl_message_connect.Size = new Size(88, 16);
            lbl_message_connect.TabIndex = 28;
            lbl_message_connect.Text = "Click Connect";
            // 
            // btn_start
            // 
            btn_start.Location = new Point(289, 398);
            btn_start.Margin = new Padding(4, 3, 4, 3);
            btn_start.Name = "btn_start";
            btn_start.Size = new Size(153, 55);
            btn_start.TabIndex = 27;
            btn_start.Text = "START";
            btn_start.UseVisualStyleBackColor = true;
            btn_start.Visible = false;
            btn_start.Click += btn_start_Click;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(76, 299);
            label26.Margin = new Padding(4, 0, 4, 0);
            label26.Name = "label26";
            label26.Size = new Size(242, 16);
            label26.TabIndex = 26;
            label26.Text = "Available Balance (Not Actual Balance)";
            // 
            // lbl_delta_userid
            // 
            lbl_delta_userid.AutoSize = true;
            lbl_delta_userid.Location = new Point(268, 19);
            lbl_delta_userid.Name = "lbl_delta_userid";
            lbl_delta_userid.Size = new Size(63, 16);
            lbl_delta_userid.TabIndex = 25;
            lbl_delta_userid.Text = "00000000";
            lbl_delta_userid.Visible = false;
            // 
            // ent_delta_userid
            // 
            ent_delta_userid.BorderStyle = BorderStyle.FixedSingle;
            ent_delta_userid.Enabled = false;
            ent_delta_userid.Location = new Point(130, 19);
            ent_delta_userid.Name = "ent_delta_userid";
            ent_delta_userid.Size = new Size(122, 22);
            ent_delta_userid.TabIndex = 24;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(17, 19);
            label21.Name = "label21";
            label21.Size = new Size(87, 16);
            label21.TabIndex = 23;
            label21.Text = "Delta User ID";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(217, 331);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(20, 16);
            label9.TabIndex = 21;
            label9.Text = "₹ :";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(37, 334);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(20, 16);
            label8.TabIndex = 20;
            label8.Text = "$ :";
            // 
            // ent_wallet_balance
            // 
            ent_wallet_balance.BorderStyle = BorderStyle.FixedSingle;
            ent_wallet_balance.Location = new Point(250, 328);
            ent_wallet_balance.Name = "ent_wallet_balance";
            ent_wallet_balance.Size = new Size(135, 22);
            ent_wallet_balance.TabIndex = 18;
            // 
            // ent_conversion_rate
            // 
            ent_conversion_rate.BorderStyle = BorderStyle.FixedSingle;
            ent_conversion_rate.Location = new Point(423, 328);
            ent_conversion_rate.Name = "ent_conversion_rate";
            ent_conversion_rate.Size = new Size(46, 22);
            ent_conversion_rate.TabIndex = 17;
            // 
            // ent_wallet_balance_usd
            // 
            ent_wallet_balance_usd.BorderStyle = BorderStyle.FixedSingle;
            ent_wallet_balance_usd.Location = new Point(76, 331);
            ent_wallet_balance_usd.Name = "ent_wallet_balance_usd";
            ent_wallet_balance_usd.Size = new Size(123, 22);
            ent_wallet_balance_usd.TabIndex = 16;
            // 
            // com_maker_taker
            // 
            com_maker_taker.FormattingEnabled = true;
            com_maker_taker.Items.AddRange(new object[] { "Taker", "Maker" });
            com_maker_taker.Location = new Point(354, 151);
            com_maker_taker.Margin = new Padding(4, 3, 4, 3);
            com_maker_taker.Name = "com_maker_taker";
            com_maker_taker.Size = new Size(116, 24);
            com_maker_taker.TabIndex = 15;
            // 
            // ent_leverage_limit
            // 
            ent_leverage_limit.BorderStyle = BorderStyle.FixedSingle;
            ent_leverage_limit.Location = new Point(354, 243);
            ent_leverage_limit.Margin = new Padding(4, 3, 4, 3);
            ent_leverage_limit.Name = "ent_leverage_limit";
            ent_leverage_limit.Size = new Size(116, 22);
            ent_leverage_limit.TabIndex = 14;
            ent_leverage_limit.TextChanged += ent_leverage_limit_TextChanged;
            // 
            // ent_limit_diff
            // 
            ent_limit_diff.BorderStyle = BorderStyle.FixedSingle;
            ent_limit_diff.Location = new Point(354, 199);
            ent_limit_diff.Margin = new Padding(4, 3, 4, 3);
            ent_limit_diff.Name = "ent_limit_diff";
            ent_limit_diff.Size = new Size(116, 22);
            ent_limit_diff.TabIndex = 12;
            // 
            // ent_kite_api_secret
            // 
            ent_kite_api_secret.BorderStyle = BorderStyle.FixedSingle;
            ent_kite_api_secret.Location = new Point(130, 99);
            ent_kite_api_secret.Margin = new Padding(4, 3, 4, 3);
            ent_kite_api_secret.Name = "ent_kite_api_secret";
            ent_kite_api_secret.Size = new Size(340, 22);
            ent_kite_api_secret.TabIndex = 11;
            // 
            // ent_kite_api_key
            // 
            ent_kite_api_key.BorderStyle = BorderStyle.FixedSingle;
            ent_kite_api_key.Location = new Point(130, 60);
            ent_kite_api_key.Margin = new Padding(4, 3, 4, 3);
            ent_kite_api_key.Name = "ent_kite_api_key";
            ent_kite_api_key.Size = new Size(340, 22);
            ent_kite_api_key.TabIndex = 10;
            // 
            // btn_websocket_connect
            // 
            btn_websocket_connect.Location = new Point(72, 398);
            btn_websocket_connect.Margin = new Padding(4, 3, 4, 3);
            btn_websocket_connect.Name = "btn_websocket_connect";
            btn_websocket_connect.Size = new Size(153, 55);
            btn_websocket_connect.TabIndex = 8;
            btn_websocket_connect.Text = "CONNECT";
            btn_websocket_connect.UseVisualStyleBackColor = true;
            btn_websocket_connect.Click += btn_websocket_connect_Click;
            // 
            // btn_delta_save
            // 
            btn_delta_save.Location = new Point(379, 19);
            btn_delta_save.Margin = new Padding(4, 3, 4, 3);
            btn_delta_save.Name = "btn_delta_save";
            btn_delta_save.Size = new Size(91, 28);
            btn_delta_save.TabIndex = 7;
            btn_delta_save.Text = "SAVE";
            btn_delta_save.UseVisualStyleBackColor = true;
            btn_delta_save.Click += btn_delta_save_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(19, 249);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(206, 16);
            label7.TabIndex = 6;
            label7.Text = "Leverage (1,10,25,50,100,150,200)";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(17, 205);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(97, 16);
            label5.TabIndex = 4;
            label5.Text = "Limit Price Gap";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(17, 154);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(91, 16);
            label4.TabIndex = 3;
            label4.Text = "Maker / Taker";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(19, 102);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(86, 16);
            label3.TabIndex = 2;
            label3.Text = "API SECRET";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(17, 60);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(60, 16);
            label2.TabIndex = 1;
            label2.Text = "API KEY ";
            // 
            // tabPage_trade
            // 
            tabPage_trade.Controls.Add(tabControl2);
            tabPage_trade.Location = new Point(4, 25);
            tabPage_trade.Margin = new Padding(4, 3, 4, 3);
            tabPage_trade.Name = "tabPage_trade";
            tabPage_trade.Padding = new Padding(4, 3, 4, 3);
            tabPage_trade.Size = new Size(485, 508);
            tabPage_trade.TabIndex = 2;
            tabPage_trade.Text = "Trade";
            tabPage_trade.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            tabControl2.Controls.Add(tabPage8);
            tabControl2.Controls.Add(tabPage9);
            tabControl2.Controls.Add(tabPage1);
            tabControl2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            tabControl2.Location = new Point(3, 3);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(494, 502);
            tabControl2.TabIndex = 0;
            // 
            // tabPage8
            // 
            tabPage8.BackColor = Color.Transparent;
            tabPage8.Controls.Add(label6);
            tabPage8.Controls.Add(btn_modify_up_fut);
            tabPage8.Controls.Add(btn_modify_down_fut);
            tabPage8.Controls.Add(btnsell_limit_fut);
            tabPage8.Controls.Add(btnbuy_limit_fut);
            tabPage8.Controls.Add(btnsell_market_fut);
            tabPage8.Controls.Add(btnbuy_market_fut);
            tabPage8.Controls.Add(lbl_leverage_fut);
            tabPage8.Controls.Add(label16);
            tabPage8.Controls.Add(label15);
            tabPage8.Controls.Add(label14);
            tabPage8.Controls.Add(label13);
            tabPage8.Controls.Add(label12);
            tabPage8.Controls.Add(label10);
            tabPage8.Controls.Add(label1);
            tabPage8.Controls.Add(com_symbol_fut);
            tabPage8.Controls.Add(ent_modify_price_fut);
            tabPage8.Controls.Add(lbl_avg_price_fut);
            tabPage8.Controls.Add(ent_ltp_fut);
            tabPage8.Controls.Add(ent_product_id_fut);
            tabPage8.Controls.Add(ent_quantity_fut);
            tabPage8.Controls.Add(ent_depth_sell_qty_4_fut);
            tabPage8.Controls.Add(ent_depth_sell_qty_3_fut);
            tabPage8.Controls.Add(ent_depth_sell_qty_2_fut);
            tabPage8.Controls.Add(ent_depth_sell_qty_1_fut);
            tabPage8.Controls.Add(ent_depth_buy_qty_1_fut);
            tabPage8.Controls.Add(ent_depth_buy_qty_2_fut);
            tabPage8.Controls.Add(ent_depth_buy_qty_3_fut);
            tabPage8.Controls.Add(ent_depth_buy_qty_4_fut);
            tabPage8.Controls.Add(ent_depth_buy_qty_5_fut);
            tabPage8.Controls.Add(ent_depth_sell_qty_5_fut);
            tabPage8.Controls.Add(ent_depth_sell_4_fut);
            tabPage8.Controls.Add(ent_depth_sell_3_fut);
            tabPage8.Controls.Add(ent_depth_sell_2_fut);
            tabPage8.Controls.Add(ent_depth_sell_1_fut);
            tabPage8.Controls.Add(ent_depth_buy_1_fut);
            tabPage8.Controls.Add(ent_depth_buy_2_fut);
            tabPage8.Controls.Add(ent_depth_buy_3_fut);
            tabPage8.Controls.Add(ent_depth_buy_4_fut);
            tabPage8.Controls.Add(ent_depth_buy_5_fut);
            tabPage8.Controls.Add(ent_depth_sell_5_fut);
            tabPage8.Location = new Point(4, 25);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new Padding(3);
            tabPage8.Size = new Size(486, 473);
            tabPage8.TabIndex = 0;
            tabPage8.Text = "Future";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Regular, GraphicsUnit.Point);
            label6.Location = new Point(163, 374);
            label6.Name = "label6";
            label6.Size = new Size(146, 37);
            label6.TabIndex = 148;
            label6.Text = "FUTURE";
            // 
            // btn_modify_up_fut
            // 
            btn_modify_up_fut.BackColor = SystemColors.GradientActiveCaption;
            btn_modify_up_fut.FlatAppearance.BorderSize = 0;
            btn_modify_up_fut.FlatStyle = FlatStyle.Flat;
            btn_modify_up_fut.Image = (Image)resources.GetObject("btn_modify_up_fut.Image");
            btn_modify_up_fut.Location = new Point(402, 258);
            btn_modify_up_fut.Name = "btn_modify_up_fut";
            btn_modify_up_fut.Size = new Size(29, 29);
            btn_modify_up_fut.TabIndex = 41;
            btn_modify_up_fut.UseVisualStyleBackColor = false;
            btn_modify_up_fut.Click += btn_modify_up_fut_Click;
            // 
            // btn_modify_down_fut
            // 
            btn_modify_down_fut.FlatAppearance.BorderSize = 0;
            btn_modify_down_fut.FlatStyle = FlatStyle.Flat;
            btn_modify_down_fut.Image = (Image)resources.GetObject("btn_modify_down_fut.Image");
            btn_modify_down_fut.Location = new Point(251, 258);
            btn_modify_down_fut.Name = "btn_modify_down_fut";
            btn_modify_down_fut.Size = new Size(28, 31);
            btn_modify_down_fut.TabIndex = 40;
            btn_modify_down_fut.UseVisualStyleBackColor = true;
            btn_modify_down_fut.Click += btn_modify_down_fut_Click;
            // 
            // btnsell_limit_fut
            // 
            btnsell_limit_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnsell_limit_fut.Location = new Point(306, 414);
            btnsell_limit_fut.Name = "btnsell_limit_fut";
            btnsell_limit_fut.Size = new Size(114, 45);
            btnsell_limit_fut.TabIndex = 39;
            btnsell_limit_fut.Text = "SELL LImit";
            btnsell_limit_fut.UseVisualStyleBackColor = true;
            btnsell_limit_fut.Click += btnsell_limit_fut_Click;
            // 
            // btnbuy_limit_fut
            // 
            btnbuy_limit_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnbuy_limit_fut.Location = new Point(306, 330);
            btnbuy_limit_fut.Name = "btnbuy_limit_fut";
            btnbuy_limit_fut.Size = new Size(114, 44);
            btnbuy_limit_fut.TabIndex = 38;
            btnbuy_limit_fut.Text = "BUY Limt";
            btnbuy_limit_fut.UseVisualStyleBackColor = true;
            btnbuy_limit_fut.Click += btnbuy_limit_fut_Click;
            // 
            // btnsell_market_fut
            // 
            btnsell_market_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnsell_market_fut.Location = new Point(50, 414);
            btnsell_market_fut.Name = "btnsell_market_fut";
            btnsell_market_fut.Size = new Size(121, 45);
            btnsell_market_fut.TabIndex = 37;
            btnsell_market_fut.Text = "SELL Market";
            btnsell_market_fut.UseVisualStyleBackColor = true;
            btnsell_market_fut.Click += btnsell_market_fut_Click;
            // 
            // btnbuy_market_fut
            // 
            btnbuy_market_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnbuy_market_fut.Location = new Point(50, 330);
            btnbuy_market_fut.Name = "btnbuy_market_fut";
            btnbuy_market_fut.Size = new Size(121, 44);
            btnbuy_market_fut.TabIndex = 36;
            btnbuy_market_fut.Text = "BUY Market";
            btnbuy_market_fut.UseVisualStyleBackColor = true;
            btnbuy_market_fut.Click += btnbuy_market_fut_Click;
            // 
            // lbl_leverage_fut
            // 
            lbl_leverage_fut.AutoSize = true;
            lbl_leverage_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_leverage_fut.Location = new Point(334, 108);
            lbl_leverage_fut.Name = "lbl_leverage_fut";
            lbl_leverage_fut.Size = new Size(14, 16);
            lbl_leverage_fut.TabIndex = 35;
            lbl_leverage_fut.Text = "1";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 9.75F);
            label16.Location = new Point(368, 108);
            label16.Name = "label16";
            label16.Size = new Size(13, 16);
            label16.TabIndex = 34;
            label16.Text = "x";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 9.75F);
            label15.Location = new Point(211, 108);
            label15.Name = "label15";
            label15.Size = new Size(65, 16);
            label15.TabIndex = 33;
            label15.Text = "Leverage";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 9.75F);
            label14.Location = new Point(211, 66);
            label14.Name = "label14";
            label14.Size = new Size(69, 16);
            label14.TabIndex = 32;
            label14.Text = "Product ID";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 9.75F);
            label13.Location = new Point(211, 188);
            label13.Name = "label13";
            label13.Size = new Size(37, 16);
            label13.TabIndex = 31;
            label13.Text = "Mark";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 9.75F);
            label12.Location = new Point(211, 148);
            label12.Name = "label12";
            label12.Size = new Size(32, 16);
            label12.TabIndex = 30;
            label12.Text = "LTP";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 9.75F);
            label10.Location = new Point(211, 219);
            label10.Name = "label10";
            label10.Size = new Size(55, 16);
            label10.TabIndex = 28;
            label10.Text = "Quantity";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F);
            label1.Location = new Point(214, 22);
            label1.Name = "label1";
            label1.Size = new Size(62, 16);
            label1.TabIndex = 27;
            label1.Text = "SYMBOL";
            // 
            // com_symbol_fut
            // 
            com_symbol_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            com_symbol_fut.FormattingEnabled = true;
            com_symbol_fut.Location = new Point(293, 17);
            com_symbol_fut.Name = "com_symbol_fut";
            com_symbol_fut.Size = new Size(103, 26);
            com_symbol_fut.TabIndex = 26;
            com_symbol_fut.SelectedIndexChanged += com_symbol_fut_SelectedIndexChanged;
            // 
            // ent_modify_price_fut
            // 
            ent_modify_price_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_modify_price_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_modify_price_fut.Location = new Point(293, 263);
            ent_modify_price_fut.Name = "ent_modify_price_fut";
            ent_modify_price_fut.Size = new Size(103, 24);
            ent_modify_price_fut.TabIndex = 25;
            ent_modify_price_fut.Text = "1";
            // 
            // lbl_avg_price_fut
            // 
            lbl_avg_price_fut.BorderStyle = BorderStyle.FixedSingle;
            lbl_avg_price_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            lbl_avg_price_fut.Location = new Point(293, 183);
            lbl_avg_price_fut.Name = "lbl_avg_price_fut";
            lbl_avg_price_fut.Size = new Size(103, 24);
            lbl_avg_price_fut.TabIndex = 24;
            // 
            // ent_ltp_fut
            // 
            ent_ltp_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_ltp_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_ltp_fut.Location = new Point(293, 143);
            ent_ltp_fut.Name = "ent_ltp_fut";
            ent_ltp_fut.Size = new Size(103, 24);
            ent_ltp_fut.TabIndex = 23;
            // 
            // ent_product_id_fut
            // 
            ent_product_id_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_product_id_fut.Enabled = false;
            ent_product_id_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_product_id_fut.Location = new Point(293, 61);
            ent_product_id_fut.Name = "ent_product_id_fut";
            ent_product_id_fut.Size = new Size(103, 24);
            ent_product_id_fut.TabIndex = 22;
            // 
            // ent_quantity_fut
            // 
            ent_quantity_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_quantity_fut.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_quantity_fut.Location = new Point(293, 218);
            ent_quantity_fut.Name = "ent_quantity_fut";
            ent_quantity_fut.Size = new Size(103, 24);
            ent_quantity_fut.TabIndex = 21;
            // 
            // ent_depth_sell_qty_4_fut
            // 
            ent_depth_sell_qty_4_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_4_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_4_fut.ForeColor = Color.Teal;
            ent_depth_sell_qty_4_fut.Location = new Point(131, 49);
            ent_depth_sell_qty_4_fut.Name = "ent_depth_sell_qty_4_fut";
            ent_depth_sell_qty_4_fut.Size = new Size(57, 22);
            ent_depth_sell_qty_4_fut.TabIndex = 20;
            // 
            // ent_depth_sell_qty_3_fut
            // 
            ent_depth_sell_qty_3_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_3_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_3_fut.ForeColor = Color.Teal;
            ent_depth_sell_qty_3_fut.Location = new Point(131, 79);
            ent_depth_sell_qty_3_fut.Name = "ent_depth_sell_qty_3_fut";
            ent_depth_sell_qty_3_fut.Size = new Size(57, 22);
            ent_depth_sell_qty_3_fut.TabIndex = 19;
            // 
            // ent_depth_sell_qty_2_fut
            // 
            ent_depth_sell_qty_2_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_2_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_2_fut.ForeColor = Color.Teal;
            ent_depth_sell_qty_2_fut.Location = new Point(131, 109);
            ent_depth_sell_qty_2_fut.Name = "ent_depth_sell_qty_2_fut";
            ent_depth_sell_qty_2_fut.Size = new Size(57, 22);
            ent_depth_sell_qty_2_fut.TabIndex = 18;
            // 
            // ent_depth_sell_qty_1_fut
            // 
            ent_depth_sell_qty_1_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_1_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_1_fut.ForeColor = Color.Teal;
            ent_depth_sell_qty_1_fut.Location = new Point(131, 139);
            ent_depth_sell_qty_1_fut.Name = "ent_depth_sell_qty_1_fut";
            ent_depth_sell_qty_1_fut.Size = new Size(57, 22);
            ent_depth_sell_qty_1_fut.TabIndex = 17;
            // 
            // ent_depth_buy_qty_1_fut
            // 
            ent_depth_buy_qty_1_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_1_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_1_fut.ForeColor = Color.Red;
            ent_depth_buy_qty_1_fut.Location = new Point(131, 171);
            ent_depth_buy_qty_1_fut.Name = "ent_depth_buy_qty_1_fut";
            ent_depth_buy_qty_1_fut.Size = new Size(57, 22);
            ent_depth_buy_qty_1_fut.TabIndex = 16;
            // 
            // ent_depth_buy_qty_2_fut
            // 
            ent_depth_buy_qty_2_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_2_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_2_fut.ForeColor = Color.Red;
            ent_depth_buy_qty_2_fut.Location = new Point(131, 201);
            ent_depth_buy_qty_2_fut.Name = "ent_depth_buy_qty_2_fut";
            ent_depth_buy_qty_2_fut.Size = new Size(57, 22);
            ent_depth_buy_qty_2_fut.TabIndex = 15;
            // 
            // ent_depth_buy_qty_3_fut
            // 
            ent_depth_buy_qty_3_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_3_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_3_fut.ForeColor = Color.Red;
            ent_depth_buy_qty_3_fut.Location = new Point(131, 231);
            ent_depth_buy_qty_3_fut.Name = "ent_depth_buy_qty_3_fut";
            ent_depth_buy_qty_3_fut.Size = new Size(57, 22);
            ent_depth_buy_qty_3_fut.TabIndex = 14;
            // 
            // ent_depth_buy_qty_4_fut
            // 
            ent_depth_buy_qty_4_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_4_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_4_fut.ForeColor = Color.Red;
            ent_depth_buy_qty_4_fut.Location = new Point(131, 261);
            ent_depth_buy_qty_4_fut.Name = "ent_depth_buy_qty_4_fut";
            ent_depth_buy_qty_4_fut.Size = new Size(57, 22);
            ent_depth_buy_qty_4_fut.TabIndex = 13;
            // 
            // ent_depth_buy_qty_5_fut
            // 
            ent_depth_buy_qty_5_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_5_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_5_fut.ForeColor = Color.Red;
            ent_depth_buy_qty_5_fut.Location = new Point(131, 291);
            ent_depth_buy_qty_5_fut.Name = "ent_depth_buy_qty_5_fut";
            ent_depth_buy_qty_5_fut.Size = new Size(57, 22);
            ent_depth_buy_qty_5_fut.TabIndex = 12;
            // 
            // ent_depth_sell_qty_5_fut
            // 
            ent_depth_sell_qty_5_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_5_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_5_fut.ForeColor = Color.Teal;
            ent_depth_sell_qty_5_fut.Location = new Point(131, 19);
            ent_depth_sell_qty_5_fut.Name = "ent_depth_sell_qty_5_fut";
            ent_depth_sell_qty_5_fut.Size = new Size(57, 22);
            ent_depth_sell_qty_5_fut.TabIndex = 11;
            // 
            // ent_depth_sell_4_fut
            // 
            ent_depth_sell_4_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_4_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_4_fut.ForeColor = Color.Teal;
            ent_depth_sell_4_fut.Location = new Point(21, 49);
            ent_depth_sell_4_fut.Name = "ent_depth_sell_4_fut";
            ent_depth_sell_4_fut.Size = new Size(85, 22);
            ent_depth_sell_4_fut.TabIndex = 10;
            // 
            // ent_depth_sell_3_fut
            // 
            ent_depth_sell_3_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_3_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_3_fut.ForeColor = Color.Teal;
            ent_depth_sell_3_fut.Location = new Point(21, 79);
            ent_depth_sell_3_fut.Name = "ent_depth_sell_3_fut";
            ent_depth_sell_3_fut.Size = new Size(85, 22);
            ent_depth_sell_3_fut.TabIndex = 9;
            // 
            // ent_depth_sell_2_fut
            // 
            ent_depth_sell_2_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_2_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_2_fut.ForeColor = Color.Teal;
            ent_depth_sell_2_fut.Location = new Point(21, 109);
            ent_depth_sell_2_fut.Name = "ent_depth_sell_2_fut";
            ent_depth_sell_2_fut.Size = new Size(85, 22);
            ent_depth_sell_2_fut.TabIndex = 8;
            // 
            // ent_depth_sell_1_fut
            // 
            ent_depth_sell_1_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_1_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_1_fut.ForeColor = Color.Teal;
            ent_depth_sell_1_fut.Location = new Point(21, 139);
            ent_depth_sell_1_fut.Name = "ent_depth_sell_1_fut";
            ent_depth_sell_1_fut.Size = new Size(85, 22);
            ent_depth_sell_1_fut.TabIndex = 7;
            // 
            // ent_depth_buy_1_fut
            // 
            ent_depth_buy_1_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_1_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_1_fut.ForeColor = Color.Red;
            ent_depth_buy_1_fut.Location = new Point(21, 171);
            ent_depth_buy_1_fut.Name = "ent_depth_buy_1_fut";
            ent_depth_buy_1_fut.Size = new Size(85, 22);
            ent_depth_buy_1_fut.TabIndex = 6;
            // 
            // ent_depth_buy_2_fut
            // 
            ent_depth_buy_2_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_2_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_2_fut.ForeColor = Color.Red;
            ent_depth_buy_2_fut.Location = new Point(21, 201);
            ent_depth_buy_2_fut.Name = "ent_depth_buy_2_fut";
            ent_depth_buy_2_fut.Size = new Size(85, 22);
            ent_depth_buy_2_fut.TabIndex = 5;
            // 
            // ent_depth_buy_3_fut
            // 
            ent_depth_buy_3_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_3_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_3_fut.ForeColor = Color.Red;
            ent_depth_buy_3_fut.Location = new Point(21, 231);
            ent_depth_buy_3_fut.Name = "ent_depth_buy_3_fut";
            ent_depth_buy_3_fut.Size = new Size(85, 22);
            ent_depth_buy_3_fut.TabIndex = 4;
            // 
            // ent_depth_buy_4_fut
            // 
            ent_depth_buy_4_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_4_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_4_fut.ForeColor = Color.Red;
            ent_depth_buy_4_fut.Location = new Point(21, 261);
            ent_depth_buy_4_fut.Name = "ent_depth_buy_4_fut";
            ent_depth_buy_4_fut.Size = new Size(85, 22);
            ent_depth_buy_4_fut.TabIndex = 3;
            // 
            // ent_depth_buy_5_fut
            // 
            ent_depth_buy_5_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_5_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_5_fut.ForeColor = Color.Red;
            ent_depth_buy_5_fut.Location = new Point(21, 291);
            ent_depth_buy_5_fut.Name = "ent_depth_buy_5_fut";
            ent_depth_buy_5_fut.Size = new Size(85, 22);
            ent_depth_buy_5_fut.TabIndex = 2;
            // 
            // ent_depth_sell_5_fut
            // 
            ent_depth_sell_5_fut.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_5_fut.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_5_fut.ForeColor = Color.Teal;
            ent_depth_sell_5_fut.Location = new Point(21, 19);
            ent_depth_sell_5_fut.Name = "ent_depth_sell_5_fut";
            ent_depth_sell_5_fut.Size = new Size(85, 22);
            ent_depth_sell_5_fut.TabIndex = 0;
            // 
            // tabPage9
            // 
            tabPage9.Controls.Add(panel2);
            tabPage9.Location = new Point(4, 25);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new Padding(3);
            tabPage9.Size = new Size(486, 473);
            tabPage9.TabIndex = 1;
            tabPage9.Text = "Call";
            tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(ent_ins_ce);
            panel2.Controls.Add(label44);
            panel2.Controls.Add(ent_depth_sell_5_ce);
            panel2.Controls.Add(ent_depth_sell_4_ce);
            panel2.Controls.Add(ent_depth_sell_qty_5_ce);
            panel2.Controls.Add(ent_depth_sell_qty_4_ce);
            panel2.Controls.Add(ent_depth_buy_5_ce);
            panel2.Controls.Add(ent_depth_buy_4_ce);
            panel2.Controls.Add(ent_depth_buy_qty_5_ce);
            panel2.Controls.Add(ent_depth_buy_qty_4_ce);
            panel2.Controls.Add(label39);
            panel2.Controls.Add(ent_depth_sell_3_ce);
            panel2.Controls.Add(ent_quantity_ce);
            panel2.Controls.Add(ent_depth_buy_3_ce);
            panel2.Controls.Add(ent_ltp_ce);
            panel2.Controls.Add(ent_depth_buy_2_ce);
            panel2.Controls.Add(label38);
            panel2.Controls.Add(ent_depth_buy_1_ce);
            panel2.Controls.Add(lbl_avg_price_ce);
            panel2.Controls.Add(ent_depth_sell_1_ce);
            panel2.Controls.Add(label35);
            panel2.Controls.Add(ent_depth_sell_2_ce);
            panel2.Controls.Add(label34);
            panel2.Controls.Add(ent_depth_sell_qty_3_ce);
            panel2.Controls.Add(ent_right_ce);
            panel2.Controls.Add(ent_depth_buy_qty_3_ce);
            panel2.Controls.Add(ent_depth_buy_qty_2_ce);
            panel2.Controls.Add(lbl_leverage_ce);
            panel2.Controls.Add(ent_depth_buy_qty_1_ce);
            panel2.Controls.Add(label32);
            panel2.Controls.Add(ent_depth_sell_qty_1_ce);
            panel2.Controls.Add(label30);
            panel2.Controls.Add(ent_depth_sell_qty_2_ce);
            panel2.Controls.Add(ent_productid_ce);
            panel2.Controls.Add(ent_modify_price_ce);
            panel2.Controls.Add(label29);
            panel2.Controls.Add(btn_modify_down_ce);
            panel2.Controls.Add(com_expiry_ce);
            panel2.Controls.Add(btn_modify_up_ce);
            panel2.Controls.Add(label28);
            panel2.Controls.Add(btnbuy_market_ce);
            panel2.Controls.Add(com_strike_ce);
            panel2.Controls.Add(btnsell_market_ce);
            panel2.Controls.Add(label27);
            panel2.Controls.Add(com_symbol_ce);
            panel2.Controls.Add(btnbuy_limit_ce);
            panel2.Controls.Add(btnsell_limit_ce);
            panel2.Location = new Point(6, 6);
            panel2.Name = "panel2";
            panel2.Size = new Size(469, 461);
            panel2.TabIndex = 181;
            // 
            // ent_ins_ce
            // 
            ent_ins_ce.AutoSize = true;
            ent_ins_ce.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            ent_ins_ce.Location = new Point(175, 185);
            ent_ins_ce.Name = "ent_ins_ce";
            ent_ins_ce.Size = new Size(54, 25);
            ent_ins_ce.TabIndex = 165;
            ent_ins_ce.Text = "------";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new Font("Microsoft Sans Serif", 9.75F);
            label44.Location = new Point(372, 116);
            label44.Name = "label44";
            label44.Size = new Size(65, 16);
            label44.TabIndex = 164;
            label44.Text = "Leverage";
            // 
            // ent_depth_sell_5_ce
            // 
            ent_depth_sell_5_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_5_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_5_ce.ForeColor = Color.Teal;
            ent_depth_sell_5_ce.Location = new Point(12, 10);
            ent_depth_sell_5_ce.Name = "ent_depth_sell_5_ce";
            ent_depth_sell_5_ce.Size = new Size(85, 22);
            ent_depth_sell_5_ce.TabIndex = 158;
            // 
            // ent_depth_sell_4_ce
            // 
            ent_depth_sell_4_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_4_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_4_ce.ForeColor = Color.Teal;
            ent_depth_sell_4_ce.Location = new Point(12, 38);
            ent_depth_sell_4_ce.Name = "ent_depth_sell_4_ce";
            ent_depth_sell_4_ce.Size = new Size(85, 22);
            ent_depth_sell_4_ce.TabIndex = 159;
            // 
            // ent_depth_sell_qty_5_ce
            // 
            ent_depth_sell_qty_5_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_5_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_5_ce.ForeColor = Color.Teal;
            ent_depth_sell_qty_5_ce.Location = new Point(103, 10);
            ent_depth_sell_qty_5_ce.Name = "ent_depth_sell_qty_5_ce";
            ent_depth_sell_qty_5_ce.Size = new Size(50, 22);
            ent_depth_sell_qty_5_ce.TabIndex = 160;
            // 
            // ent_depth_sell_qty_4_ce
            // 
            ent_depth_sell_qty_4_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_4_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_4_ce.ForeColor = Color.Teal;
            ent_depth_sell_qty_4_ce.Location = new Point(103, 38);
            ent_depth_sell_qty_4_ce.Name = "ent_depth_sell_qty_4_ce";
            ent_depth_sell_qty_4_ce.Size = new Size(50, 22);
            ent_depth_sell_qty_4_ce.TabIndex = 161;
            // 
            // ent_depth_buy_5_ce
            // 
            ent_depth_buy_5_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_5_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_5_ce.ForeColor = Color.Red;
            ent_depth_buy_5_ce.Location = new Point(12, 261);
            ent_depth_buy_5_ce.Name = "ent_depth_buy_5_ce";
            ent_depth_buy_5_ce.Size = new Size(85, 22);
            ent_depth_buy_5_ce.TabIndex = 154;
            // 
            // ent_depth_buy_4_ce
            // 
            ent_depth_buy_4_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_4_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_4_ce.ForeColor = Color.Red;
            ent_depth_buy_4_ce.Location = new Point(12, 234);
            ent_depth_buy_4_ce.Name = "ent_depth_buy_4_ce";
            ent_depth_buy_4_ce.Size = new Size(85, 22);
            ent_depth_buy_4_ce.TabIndex = 155;
            // 
            // ent_depth_buy_qty_5_ce
            // 
            ent_depth_buy_qty_5_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_5_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_5_ce.ForeColor = Color.Red;
            ent_depth_buy_qty_5_ce.Location = new Point(103, 261);
            ent_depth_buy_qty_5_ce.Name = "ent_depth_buy_qty_5_ce";
            ent_depth_buy_qty_5_ce.Size = new Size(50, 22);
            ent_depth_buy_qty_5_ce.TabIndex = 156;
            // 
            // ent_depth_buy_qty_4_ce
            // 
            ent_depth_buy_qty_4_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_4_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_4_ce.ForeColor = Color.Red;
            ent_depth_buy_qty_4_ce.Location = new Point(103, 234);
            ent_depth_buy_qty_4_ce.Name = "ent_depth_buy_qty_4_ce";
            ent_depth_buy_qty_4_ce.Size = new Size(50, 22);
            ent_depth_buy_qty_4_ce.TabIndex = 157;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Microsoft Sans Serif", 9.75F);
            label39.Location = new Point(170, 227);
            label39.Name = "label39";
            label39.Size = new Size(55, 16);
            label39.TabIndex = 153;
            label39.Text = "Quantity";
            // 
            // ent_depth_sell_3_ce
            // 
            ent_depth_sell_3_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_3_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_3_ce.ForeColor = Color.Teal;
            ent_depth_sell_3_ce.Location = new Point(12, 64);
            ent_depth_sell_3_ce.Name = "ent_depth_sell_3_ce";
            ent_depth_sell_3_ce.Size = new Size(85, 22);
            ent_depth_sell_3_ce.TabIndex = 101;
            // 
            // ent_quantity_ce
            // 
            ent_quantity_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_quantity_ce.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_quantity_ce.Location = new Point(245, 219);
            ent_quantity_ce.Name = "ent_quantity_ce";
            ent_quantity_ce.Size = new Size(124, 24);
            ent_quantity_ce.TabIndex = 152;
            ent_quantity_ce.Text = "1";
            // 
            // ent_depth_buy_3_ce
            // 
            ent_depth_buy_3_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_3_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_3_ce.ForeColor = Color.Red;
            ent_depth_buy_3_ce.Location = new Point(12, 206);
            ent_depth_buy_3_ce.Name = "ent_depth_buy_3_ce";
            ent_depth_buy_3_ce.Size = new Size(85, 22);
            ent_depth_buy_3_ce.TabIndex = 102;
            // 
            // ent_ltp_ce
            // 
            ent_ltp_ce.AutoSize = true;
            ent_ltp_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_ltp_ce.Location = new Point(259, 153);
            ent_ltp_ce.Name = "ent_ltp_ce";
            ent_ltp_ce.Size = new Size(14, 16);
            ent_ltp_ce.TabIndex = 151;
            ent_ltp_ce.Text = "1";
            ent_ltp_ce.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ent_depth_buy_2_ce
            // 
            ent_depth_buy_2_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_2_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_2_ce.ForeColor = Color.Red;
            ent_depth_buy_2_ce.Location = new Point(12, 179);
            ent_depth_buy_2_ce.Name = "ent_depth_buy_2_ce";
            ent_depth_buy_2_ce.Size = new Size(85, 22);
            ent_depth_buy_2_ce.TabIndex = 103;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font("Microsoft Sans Serif", 9.75F);
            label38.Location = new Point(280, 119);
            label38.Name = "label38";
            label38.Size = new Size(32, 16);
            label38.TabIndex = 150;
            label38.Text = "LTP";
            // 
            // ent_depth_buy_1_ce
            // 
            ent_depth_buy_1_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_1_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_1_ce.ForeColor = Color.Red;
            ent_depth_buy_1_ce.Location = new Point(12, 150);
            ent_depth_buy_1_ce.Name = "ent_depth_buy_1_ce";
            ent_depth_buy_1_ce.Size = new Size(85, 22);
            ent_depth_buy_1_ce.TabIndex = 104;
            // 
            // lbl_avg_price_ce
            // 
            lbl_avg_price_ce.AutoSize = true;
            lbl_avg_price_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_avg_price_ce.Location = new Point(160, 150);
            lbl_avg_price_ce.Name = "lbl_avg_price_ce";
            lbl_avg_price_ce.Size = new Size(14, 16);
            lbl_avg_price_ce.TabIndex = 149;
            lbl_avg_price_ce.Text = "1";
            // 
            // ent_depth_sell_1_ce
            // 
            ent_depth_sell_1_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_1_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_1_ce.ForeColor = Color.Teal;
            ent_depth_sell_1_ce.Location = new Point(12, 120);
            ent_depth_sell_1_ce.Name = "ent_depth_sell_1_ce";
            ent_depth_sell_1_ce.Size = new Size(85, 22);
            ent_depth_sell_1_ce.TabIndex = 105;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("Microsoft Sans Serif", 9.75F);
            label35.Location = new Point(175, 119);
            label35.Name = "label35";
            label35.Size = new Size(37, 16);
            label35.TabIndex = 148;
            label35.Text = "Mark";
            // 
            // ent_depth_sell_2_ce
            // 
            ent_depth_sell_2_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_2_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_2_ce.ForeColor = Color.Teal;
            ent_depth_sell_2_ce.Location = new Point(12, 92);
            ent_depth_sell_2_ce.Name = "ent_depth_sell_2_ce";
            ent_depth_sell_2_ce.Size = new Size(85, 22);
            ent_depth_sell_2_ce.TabIndex = 106;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Regular, GraphicsUnit.Point);
            label34.Location = new Point(173, 368);
            label34.Name = "label34";
            label34.Size = new Size(98, 37);
            label34.TabIndex = 147;
            label34.Text = "CALL";
            // 
            // ent_depth_sell_qty_3_ce
            // 
            ent_depth_sell_qty_3_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_3_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_3_ce.ForeColor = Color.Teal;
            ent_depth_sell_qty_3_ce.Location = new Point(103, 64);
            ent_depth_sell_qty_3_ce.Name = "ent_depth_sell_qty_3_ce";
            ent_depth_sell_qty_3_ce.Size = new Size(50, 22);
            ent_depth_sell_qty_3_ce.TabIndex = 107;
            // 
            // ent_right_ce
            // 
            ent_right_ce.AutoSize = true;
            ent_right_ce.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ent_right_ce.Location = new Point(394, 85);
            ent_right_ce.Name = "ent_right_ce";
            ent_right_ce.Size = new Size(19, 18);
            ent_right_ce.TabIndex = 146;
            ent_right_ce.Text = "C";
            // 
            // ent_depth_buy_qty_3_ce
            // 
            ent_depth_buy_qty_3_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_3_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_3_ce.ForeColor = Color.Red;
            ent_depth_buy_qty_3_ce.Location = new Point(103, 206);
            ent_depth_buy_qty_3_ce.Name = "ent_depth_buy_qty_3_ce";
            ent_depth_buy_qty_3_ce.Size = new Size(50, 22);
            ent_depth_buy_qty_3_ce.TabIndex = 108;
            // 
            // ent_depth_buy_qty_2_ce
            // 
            ent_depth_buy_qty_2_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_2_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_2_ce.ForeColor = Color.Red;
            ent_depth_buy_qty_2_ce.Location = new Point(103, 179);
            ent_depth_buy_qty_2_ce.Name = "ent_depth_buy_qty_2_ce";
            ent_depth_buy_qty_2_ce.Size = new Size(50, 22);
            ent_depth_buy_qty_2_ce.TabIndex = 109;
            // 
            // lbl_leverage_ce
            // 
            lbl_leverage_ce.AutoSize = true;
            lbl_leverage_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_leverage_ce.Location = new Point(384, 150);
            lbl_leverage_ce.Name = "lbl_leverage_ce";
            lbl_leverage_ce.Size = new Size(14, 16);
            lbl_leverage_ce.TabIndex = 144;
            lbl_leverage_ce.Text = "1";
            // 
            // ent_depth_buy_qty_1_ce
            // 
            ent_depth_buy_qty_1_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_1_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_1_ce.ForeColor = Color.Red;
            ent_depth_buy_qty_1_ce.Location = new Point(103, 150);
            ent_depth_buy_qty_1_ce.Name = "ent_depth_buy_qty_1_ce";
            ent_depth_buy_qty_1_ce.Size = new Size(50, 22);
            ent_depth_buy_qty_1_ce.TabIndex = 110;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Microsoft Sans Serif", 9.75F);
            label32.Location = new Point(418, 150);
            label32.Name = "label32";
            label32.Size = new Size(13, 16);
            label32.TabIndex = 143;
            label32.Text = "x";
            // 
            // ent_depth_sell_qty_1_ce
            // 
            ent_depth_sell_qty_1_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_1_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_1_ce.ForeColor = Color.Teal;
            ent_depth_sell_qty_1_ce.Location = new Point(103, 120);
            ent_depth_sell_qty_1_ce.Name = "ent_depth_sell_qty_1_ce";
            ent_depth_sell_qty_1_ce.Size = new Size(50, 22);
            ent_depth_sell_qty_1_ce.TabIndex = 111;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Microsoft Sans Serif", 9.75F);
            label30.Location = new Point(371, 13);
            label30.Name = "label30";
            label30.Size = new Size(69, 16);
            label30.TabIndex = 142;
            label30.Text = "Product ID";
            // 
            // ent_depth_sell_qty_2_ce
            // 
            ent_depth_sell_qty_2_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_2_ce.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_2_ce.ForeColor = Color.Teal;
            ent_depth_sell_qty_2_ce.Location = new Point(103, 92);
            ent_depth_sell_qty_2_ce.Name = "ent_depth_sell_qty_2_ce";
            ent_depth_sell_qty_2_ce.Size = new Size(50, 22);
            ent_depth_sell_qty_2_ce.TabIndex = 112;
            // 
            // ent_productid_ce
            // 
            ent_productid_ce.Enabled = false;
            ent_productid_ce.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_productid_ce.Location = new Point(356, 46);
            ent_productid_ce.Name = "ent_productid_ce";
            ent_productid_ce.Size = new Size(103, 24);
            ent_productid_ce.TabIndex = 141;
            // 
            // ent_modify_price_ce
            // 
            ent_modify_price_ce.BorderStyle = BorderStyle.FixedSingle;
            ent_modify_price_ce.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_modify_price_ce.Location = new Point(245, 261);
            ent_modify_price_ce.Name = "ent_modify_price_ce";
            ent_modify_price_ce.Size = new Size(124, 24);
            ent_modify_price_ce.TabIndex = 126;
            ent_modify_price_ce.Text = "1";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 9.75F);
            label29.Location = new Point(160, 92);
            label29.Name = "label29";
            label29.Size = new Size(44, 16);
            label29.TabIndex = 140;
            label29.Text = "Expiry";
            // 
            // btn_modify_down_ce
            // 
            btn_modify_down_ce.FlatAppearance.BorderSize = 0;
            btn_modify_down_ce.FlatStyle = FlatStyle.Flat;
            btn_modify_down_ce.Image = (Image)resources.GetObject("btn_modify_down_ce.Image");
            btn_modify_down_ce.Location = new Point(201, 259);
            btn_modify_down_ce.Name = "btn_modify_down_ce";
            btn_modify_down_ce.Size = new Size(28, 31);
            btn_modify_down_ce.TabIndex = 127;
            btn_modify_down_ce.UseVisualStyleBackColor = true;
            btn_modify_down_ce.Click += btn_modify_down_ce_Click;
            // 
            // com_expiry_ce
            // 
            com_expiry_ce.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            com_expiry_ce.FormattingEnabled = true;
            com_expiry_ce.Items.AddRange(new object[] { "BTCUSD", "ETHUSD" });
            com_expiry_ce.Location = new Point(227, 84);
            com_expiry_ce.Name = "com_expiry_ce";
            com_expiry_ce.Size = new Size(121, 24);
            com_expiry_ce.TabIndex = 139;
            com_expiry_ce.SelectedIndexChanged += com_expiry_ce_SelectedIndexChanged;
            // 
            // btn_modify_up_ce
            // 
            btn_modify_up_ce.BackColor = SystemColors.GradientActiveCaption;
            btn_modify_up_ce.FlatAppearance.BorderSize = 0;
            btn_modify_up_ce.FlatStyle = FlatStyle.Flat;
            btn_modify_up_ce.Image = (Image)resources.GetObject("btn_modify_up_ce.Image");
            btn_modify_up_ce.Location = new Point(384, 259);
            btn_modify_up_ce.Name = "btn_modify_up_ce";
            btn_modify_up_ce.Size = new Size(29, 29);
            btn_modify_up_ce.TabIndex = 128;
            btn_modify_up_ce.UseVisualStyleBackColor = false;
            btn_modify_up_ce.Click += btn_modify_up_ce_Click;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("Microsoft Sans Serif", 9.75F);
            label28.Location = new Point(159, 51);
            label28.Name = "label28";
            label28.Size = new Size(41, 16);
            label28.TabIndex = 138;
            label28.Text = "Strike";
            // 
            // btnbuy_market_ce
            // 
            btnbuy_market_ce.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnbuy_market_ce.Location = new Point(40, 317);
            btnbuy_market_ce.Name = "btnbuy_market_ce";
            btnbuy_market_ce.Size = new Size(118, 43);
            btnbuy_market_ce.TabIndex = 135;
            btnbuy_market_ce.Text = "BUY Market";
            btnbuy_market_ce.UseVisualStyleBackColor = true;
            btnbuy_market_ce.Click += btnbuy_market_ce_Click;
            // 
            // com_strike_ce
            // 
            com_strike_ce.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            com_strike_ce.FormattingEnabled = true;
            com_strike_ce.Location = new Point(227, 45);
            com_strike_ce.Name = "com_strike_ce";
            com_strike_ce.Size = new Size(121, 24);
            com_strike_ce.TabIndex = 137;
            com_strike_ce.SelectedIndexChanged += com_strike_ce_SelectedIndexChanged;
            // 
            // btnsell_market_ce
            // 
            btnsell_market_ce.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnsell_market_ce.Location = new Point(40, 402);
            btnsell_market_ce.Name = "btnsell_market_ce";
            btnsell_market_ce.Size = new Size(118, 44);
            btnsell_market_ce.TabIndex = 136;
            btnsell_market_ce.Text = "SELL Market";
            btnsell_market_ce.UseVisualStyleBackColor = true;
            btnsell_market_ce.Click += btnsell_market_ce_Click;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Microsoft Sans Serif", 9.75F);
            label27.Location = new Point(159, 16);
            label27.Name = "label27";
            label27.Size = new Size(53, 16);
            label27.TabIndex = 136;
            label27.Text = "Symbol";
            // 
            // com_symbol_ce
            // 
            com_symbol_ce.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            com_symbol_ce.FormattingEnabled = true;
            com_symbol_ce.Items.AddRange(new object[] { "BTCUSD", "ETHUSD" });
            com_symbol_ce.Location = new Point(227, 10);
            com_symbol_ce.Name = "com_symbol_ce";
            com_symbol_ce.Size = new Size(121, 24);
            com_symbol_ce.TabIndex = 135;
            com_symbol_ce.SelectedIndexChanged += com_symbol_ce_SelectedIndexChanged;
            // 
            // btnbuy_limit_ce
            // 
            btnbuy_limit_ce.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnbuy_limit_ce.Location = new Point(288, 317);
            btnbuy_limit_ce.Name = "btnbuy_limit_ce";
            btnbuy_limit_ce.Size = new Size(127, 43);
            btnbuy_limit_ce.TabIndex = 137;
            btnbuy_limit_ce.Text = "BUY Limt";
            btnbuy_limit_ce.UseVisualStyleBackColor = true;
            btnbuy_limit_ce.Click += btnbuy_limit_ce_Click;
            // 
            // btnsell_limit_ce
            // 
            btnsell_limit_ce.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnsell_limit_ce.Location = new Point(288, 402);
            btnsell_limit_ce.Name = "btnsell_limit_ce";
            btnsell_limit_ce.Size = new Size(127, 44);
            btnsell_limit_ce.TabIndex = 138;
            btnsell_limit_ce.Text = "SELL LImit";
            btnsell_limit_ce.UseVisualStyleBackColor = true;
            btnsell_limit_ce.Click += btnsell_limit_ce_Click;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(panel3);
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(486, 473);
            tabPage1.TabIndex = 2;
            tabPage1.Text = "Put";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(ent_ins_pe);
            panel3.Controls.Add(label31);
            panel3.Controls.Add(ent_depth_sell_5_pe);
            panel3.Controls.Add(ent_depth_sell_4_pe);
            panel3.Controls.Add(ent_depth_sell_qty_5_pe);
            panel3.Controls.Add(ent_depth_sell_qty_4_pe);
            panel3.Controls.Add(ent_depth_buy_5_pe);
            panel3.Controls.Add(ent_depth_buy_4_pe);
            panel3.Controls.Add(ent_depth_buy_qty_5_pe);
            panel3.Controls.Add(ent_depth_buy_qty_4_pe);
            panel3.Controls.Add(label33);
            panel3.Controls.Add(ent_depth_sell_3_pe);
            panel3.Controls.Add(ent_quantity_pe);
            panel3.Controls.Add(ent_depth_buy_3_pe);
            panel3.Controls.Add(ent_ltp_pe);
            panel3.Controls.Add(ent_depth_buy_2_pe);
            panel3.Controls.Add(label37);
            panel3.Controls.Add(ent_depth_buy_1_pe);
            panel3.Controls.Add(lbl_avg_price_pe);
            panel3.Controls.Add(ent_depth_sell_1_pe);
            panel3.Controls.Add(label41);
            panel3.Controls.Add(ent_depth_sell_2_pe);
            panel3.Controls.Add(label42);
            panel3.Controls.Add(ent_depth_sell_qty_3_pe);
            panel3.Controls.Add(ent_right_pe);
            panel3.Controls.Add(ent_depth_buy_qty_3_pe);
            panel3.Controls.Add(ent_depth_buy_qty_2_pe);
            panel3.Controls.Add(lbl_leverage_pe);
            panel3.Controls.Add(ent_depth_buy_qty_1_pe);
            panel3.Controls.Add(label46);
            panel3.Controls.Add(ent_depth_sell_qty_1_pe);
            panel3.Controls.Add(label47);
            panel3.Controls.Add(ent_depth_sell_qty_2_pe);
            panel3.Controls.Add(ent_productid_pe);
            panel3.Controls.Add(ent_modify_price_pe);
            panel3.Controls.Add(label48);
            panel3.Controls.Add(btn_modify_down_pe);
            panel3.Controls.Add(com_expiry_pe);
            panel3.Controls.Add(btn_modify_up_pe);
            panel3.Controls.Add(label49);
            panel3.Controls.Add(btnbuy_market_pe);
            panel3.Controls.Add(com_strike_pe);
            panel3.Controls.Add(btnsell_market_pe);
            panel3.Controls.Add(label50);
            panel3.Controls.Add(com_symbol_pe);
            panel3.Controls.Add(btnbuy_limit_pe);
            panel3.Controls.Add(btnsell_limit_pe);
            panel3.Location = new Point(7, 6);
            panel3.Name = "panel3";
            panel3.Size = new Size(468, 464);
            panel3.TabIndex = 182;
            // 
            // ent_ins_pe
            // 
            ent_ins_pe.AutoSize = true;
            ent_ins_pe.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            ent_ins_pe.Location = new Point(175, 179);
            ent_ins_pe.Name = "ent_ins_pe";
            ent_ins_pe.Size = new Size(54, 25);
            ent_ins_pe.TabIndex = 166;
            ent_ins_pe.Text = "------";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Sans Serif", 9.75F);
            label31.Location = new Point(372, 116);
            label31.Name = "label31";
            label31.Size = new Size(65, 16);
            label31.TabIndex = 164;
            label31.Text = "Leverage";
            // 
            // ent_depth_sell_5_pe
            // 
            ent_depth_sell_5_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_5_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_5_pe.ForeColor = Color.Teal;
            ent_depth_sell_5_pe.Location = new Point(12, 7);
            ent_depth_sell_5_pe.Name = "ent_depth_sell_5_pe";
            ent_depth_sell_5_pe.Size = new Size(85, 22);
            ent_depth_sell_5_pe.TabIndex = 158;
            // 
            // ent_depth_sell_4_pe
            // 
            ent_depth_sell_4_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_4_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_4_pe.ForeColor = Color.Teal;
            ent_depth_sell_4_pe.Location = new Point(12, 35);
            ent_depth_sell_4_pe.Name = "ent_depth_sell_4_pe";
            ent_depth_sell_4_pe.Size = new Size(85, 22);
            ent_depth_sell_4_pe.TabIndex = 159;
            // 
            // ent_depth_sell_qty_5_pe
            // 
            ent_depth_sell_qty_5_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_5_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_5_pe.ForeColor = Color.Teal;
            ent_depth_sell_qty_5_pe.Location = new Point(103, 7);
            ent_depth_sell_qty_5_pe.Name = "ent_depth_sell_qty_5_pe";
            ent_depth_sell_qty_5_pe.Size = new Size(50, 22);
            ent_depth_sell_qty_5_pe.TabIndex = 160;
            // 
            // ent_depth_sell_qty_4_pe
            // 
            ent_depth_sell_qty_4_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_4_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_4_pe.ForeColor = Color.Teal;
            ent_depth_sell_qty_4_pe.Location = new Point(103, 35);
            ent_depth_sell_qty_4_pe.Name = "ent_depth_sell_qty_4_pe";
            ent_depth_sell_qty_4_pe.Size = new Size(50, 22);
            ent_depth_sell_qty_4_pe.TabIndex = 161;
            // 
            // ent_depth_buy_5_pe
            // 
            ent_depth_buy_5_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_5_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_5_pe.ForeColor = Color.Red;
            ent_depth_buy_5_pe.Location = new Point(12, 261);
            ent_depth_buy_5_pe.Name = "ent_depth_buy_5_pe";
            ent_depth_buy_5_pe.Size = new Size(85, 22);
            ent_depth_buy_5_pe.TabIndex = 154;
            // 
            // ent_depth_buy_4_pe
            // 
            ent_depth_buy_4_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_4_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_4_pe.ForeColor = Color.Red;
            ent_depth_buy_4_pe.Location = new Point(12, 234);
            ent_depth_buy_4_pe.Name = "ent_depth_buy_4_pe";
            ent_depth_buy_4_pe.Size = new Size(85, 22);
            ent_depth_buy_4_pe.TabIndex = 155;
            // 
            // ent_depth_buy_qty_5_pe
            // 
            ent_depth_buy_qty_5_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_5_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_5_pe.ForeColor = Color.Red;
            ent_depth_buy_qty_5_pe.Location = new Point(103, 261);
            ent_depth_buy_qty_5_pe.Name = "ent_depth_buy_qty_5_pe";
            ent_depth_buy_qty_5_pe.Size = new Size(50, 22);
            ent_depth_buy_qty_5_pe.TabIndex = 156;
            // 
            // ent_depth_buy_qty_4_pe
            // 
            ent_depth_buy_qty_4_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_4_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_4_pe.ForeColor = Color.Red;
            ent_depth_buy_qty_4_pe.Location = new Point(103, 234);
            ent_depth_buy_qty_4_pe.Name = "ent_depth_buy_qty_4_pe";
            ent_depth_buy_qty_4_pe.Size = new Size(50, 22);
            ent_depth_buy_qty_4_pe.TabIndex = 157;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Microsoft Sans Serif", 9.75F);
            label33.Location = new Point(170, 227);
            label33.Name = "label33";
            label33.Size = new Size(55, 16);
            label33.TabIndex = 153;
            label33.Text = "Quantity";
            // 
            // ent_depth_sell_3_pe
            // 
            ent_depth_sell_3_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_3_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_3_pe.ForeColor = Color.Teal;
            ent_depth_sell_3_pe.Location = new Point(12, 61);
            ent_depth_sell_3_pe.Name = "ent_depth_sell_3_pe";
            ent_depth_sell_3_pe.Size = new Size(85, 22);
            ent_depth_sell_3_pe.TabIndex = 101;
            // 
            // ent_quantity_pe
            // 
            ent_quantity_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_quantity_pe.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_quantity_pe.Location = new Point(245, 219);
            ent_quantity_pe.Name = "ent_quantity_pe";
            ent_quantity_pe.Size = new Size(124, 24);
            ent_quantity_pe.TabIndex = 152;
            ent_quantity_pe.Text = "1";
            // 
            // ent_depth_buy_3_pe
            // 
            ent_depth_buy_3_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_3_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_3_pe.ForeColor = Color.Red;
            ent_depth_buy_3_pe.Location = new Point(12, 206);
            ent_depth_buy_3_pe.Name = "ent_depth_buy_3_pe";
            ent_depth_buy_3_pe.Size = new Size(85, 22);
            ent_depth_buy_3_pe.TabIndex = 102;
            // 
            // ent_ltp_pe
            // 
            ent_ltp_pe.AutoSize = true;
            ent_ltp_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_ltp_pe.Location = new Point(259, 153);
            ent_ltp_pe.Name = "ent_ltp_pe";
            ent_ltp_pe.Size = new Size(14, 16);
            ent_ltp_pe.TabIndex = 151;
            ent_ltp_pe.Text = "1";
            ent_ltp_pe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ent_depth_buy_2_pe
            // 
            ent_depth_buy_2_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_2_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_2_pe.ForeColor = Color.Red;
            ent_depth_buy_2_pe.Location = new Point(12, 179);
            ent_depth_buy_2_pe.Name = "ent_depth_buy_2_pe";
            ent_depth_buy_2_pe.Size = new Size(85, 22);
            ent_depth_buy_2_pe.TabIndex = 103;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Microsoft Sans Serif", 9.75F);
            label37.Location = new Point(280, 119);
            label37.Name = "label37";
            label37.Size = new Size(32, 16);
            label37.TabIndex = 150;
            label37.Text = "LTP";
            // 
            // ent_depth_buy_1_pe
            // 
            ent_depth_buy_1_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_1_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_1_pe.ForeColor = Color.Red;
            ent_depth_buy_1_pe.Location = new Point(12, 150);
            ent_depth_buy_1_pe.Name = "ent_depth_buy_1_pe";
            ent_depth_buy_1_pe.Size = new Size(85, 22);
            ent_depth_buy_1_pe.TabIndex = 104;
            // 
            // lbl_avg_price_pe
            // 
            lbl_avg_price_pe.AutoSize = true;
            lbl_avg_price_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_avg_price_pe.Location = new Point(165, 150);
            lbl_avg_price_pe.Name = "lbl_avg_price_pe";
            lbl_avg_price_pe.Size = new Size(14, 16);
            lbl_avg_price_pe.TabIndex = 149;
            lbl_avg_price_pe.Text = "1";
            // 
            // ent_depth_sell_1_pe
            // 
            ent_depth_sell_1_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_1_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_1_pe.ForeColor = Color.Teal;
            ent_depth_sell_1_pe.Location = new Point(12, 117);
            ent_depth_sell_1_pe.Name = "ent_depth_sell_1_pe";
            ent_depth_sell_1_pe.Size = new Size(85, 22);
            ent_depth_sell_1_pe.TabIndex = 105;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Microsoft Sans Serif", 9.75F);
            label41.Location = new Point(175, 119);
            label41.Name = "label41";
            label41.Size = new Size(37, 16);
            label41.TabIndex = 148;
            label41.Text = "Mark";
            // 
            // ent_depth_sell_2_pe
            // 
            ent_depth_sell_2_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_2_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_2_pe.ForeColor = Color.Teal;
            ent_depth_sell_2_pe.Location = new Point(12, 89);
            ent_depth_sell_2_pe.Name = "ent_depth_sell_2_pe";
            ent_depth_sell_2_pe.Size = new Size(85, 22);
            ent_depth_sell_2_pe.TabIndex = 106;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Regular, GraphicsUnit.Point);
            label42.Location = new Point(184, 346);
            label42.Name = "label42";
            label42.Size = new Size(81, 37);
            label42.TabIndex = 147;
            label42.Text = "PUT";
            // 
            // ent_depth_sell_qty_3_pe
            // 
            ent_depth_sell_qty_3_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_3_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_3_pe.ForeColor = Color.Teal;
            ent_depth_sell_qty_3_pe.Location = new Point(103, 61);
            ent_depth_sell_qty_3_pe.Name = "ent_depth_sell_qty_3_pe";
            ent_depth_sell_qty_3_pe.Size = new Size(50, 22);
            ent_depth_sell_qty_3_pe.TabIndex = 107;
            // 
            // ent_right_pe
            // 
            ent_right_pe.AutoSize = true;
            ent_right_pe.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ent_right_pe.Location = new Point(394, 85);
            ent_right_pe.Name = "ent_right_pe";
            ent_right_pe.Size = new Size(18, 18);
            ent_right_pe.TabIndex = 146;
            ent_right_pe.Text = "P";
            // 
            // ent_depth_buy_qty_3_pe
            // 
            ent_depth_buy_qty_3_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_3_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_3_pe.ForeColor = Color.Red;
            ent_depth_buy_qty_3_pe.Location = new Point(103, 206);
            ent_depth_buy_qty_3_pe.Name = "ent_depth_buy_qty_3_pe";
            ent_depth_buy_qty_3_pe.Size = new Size(50, 22);
            ent_depth_buy_qty_3_pe.TabIndex = 108;
            // 
            // ent_depth_buy_qty_2_pe
            // 
            ent_depth_buy_qty_2_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_2_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_2_pe.ForeColor = Color.Red;
            ent_depth_buy_qty_2_pe.Location = new Point(103, 179);
            ent_depth_buy_qty_2_pe.Name = "ent_depth_buy_qty_2_pe";
            ent_depth_buy_qty_2_pe.Size = new Size(50, 22);
            ent_depth_buy_qty_2_pe.TabIndex = 109;
            // 
            // lbl_leverage_pe
            // 
            lbl_leverage_pe.AutoSize = true;
            lbl_leverage_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_leverage_pe.Location = new Point(384, 150);
            lbl_leverage_pe.Name = "lbl_leverage_pe";
            lbl_leverage_pe.Size = new Size(14, 16);
            lbl_leverage_pe.TabIndex = 144;
            lbl_leverage_pe.Text = "1";
            // 
            // ent_depth_buy_qty_1_pe
            // 
            ent_depth_buy_qty_1_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_buy_qty_1_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_buy_qty_1_pe.ForeColor = Color.Red;
            ent_depth_buy_qty_1_pe.Location = new Point(103, 150);
            ent_depth_buy_qty_1_pe.Name = "ent_depth_buy_qty_1_pe";
            ent_depth_buy_qty_1_pe.Size = new Size(50, 22);
            ent_depth_buy_qty_1_pe.TabIndex = 110;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("Microsoft Sans Serif", 9.75F);
            label46.Location = new Point(418, 150);
            label46.Name = "label46";
            label46.Size = new Size(13, 16);
            label46.TabIndex = 143;
            label46.Text = "x";
            // 
            // ent_depth_sell_qty_1_pe
            // 
            ent_depth_sell_qty_1_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_1_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_1_pe.ForeColor = Color.Teal;
            ent_depth_sell_qty_1_pe.Location = new Point(103, 117);
            ent_depth_sell_qty_1_pe.Name = "ent_depth_sell_qty_1_pe";
            ent_depth_sell_qty_1_pe.Size = new Size(50, 22);
            ent_depth_sell_qty_1_pe.TabIndex = 111;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new Font("Microsoft Sans Serif", 9.75F);
            label47.Location = new Point(371, 13);
            label47.Name = "label47";
            label47.Size = new Size(69, 16);
            label47.TabIndex = 142;
            label47.Text = "Product ID";
            // 
            // ent_depth_sell_qty_2_pe
            // 
            ent_depth_sell_qty_2_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_depth_sell_qty_2_pe.Font = new Font("Microsoft Sans Serif", 9.75F);
            ent_depth_sell_qty_2_pe.ForeColor = Color.Teal;
            ent_depth_sell_qty_2_pe.Location = new Point(103, 89);
            ent_depth_sell_qty_2_pe.Name = "ent_depth_sell_qty_2_pe";
            ent_depth_sell_qty_2_pe.Size = new Size(50, 22);
            ent_depth_sell_qty_2_pe.TabIndex = 112;
            // 
            // ent_productid_pe
            // 
            ent_productid_pe.Enabled = false;
            ent_productid_pe.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_productid_pe.Location = new Point(356, 46);
            ent_productid_pe.Name = "ent_productid_pe";
            ent_productid_pe.Size = new Size(103, 24);
            ent_productid_pe.TabIndex = 141;
            // 
            // ent_modify_price_pe
            // 
            ent_modify_price_pe.BorderStyle = BorderStyle.FixedSingle;
            ent_modify_price_pe.Font = new Font("Microsoft Sans Serif", 11.25F);
            ent_modify_price_pe.Location = new Point(245, 261);
            ent_modify_price_pe.Name = "ent_modify_price_pe";
            ent_modify_price_pe.Size = new Size(124, 24);
            ent_modify_price_pe.TabIndex = 126;
            ent_modify_price_pe.Text = "1";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("Microsoft Sans Serif", 9.75F);
            label48.Location = new Point(160, 92);
            label48.Name = "label48";
            label48.Size = new Size(44, 16);
            label48.TabIndex = 140;
            label48.Text = "Expiry";
            // 
            // btn_modify_down_pe
            // 
            btn_modify_down_pe.FlatAppearance.BorderSize = 0;
            btn_modify_down_pe.FlatStyle = FlatStyle.Flat;
            btn_modify_down_pe.Image = (Image)resources.GetObject("btn_modify_down_pe.Image");
            btn_modify_down_pe.Location = new Point(201, 259);
            btn_modify_down_pe.Name = "btn_modify_down_pe";
            btn_modify_down_pe.Size = new Size(28, 31);
            btn_modify_down_pe.TabIndex = 127;
            btn_modify_down_pe.UseVisualStyleBackColor = true;
            btn_modify_down_pe.Click += btn_modify_down_pe_Click;
            // 
            // com_expiry_pe
            // 
            com_expiry_pe.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            com_expiry_pe.FormattingEnabled = true;
            com_expiry_pe.Items.AddRange(new object[] { "BTCUSD", "ETHUSD" });
            com_expiry_pe.Location = new Point(227, 84);
            com_expiry_pe.Name = "com_expiry_pe";
            com_expiry_pe.Size = new Size(121, 24);
            com_expiry_pe.TabIndex = 139;
            com_expiry_pe.SelectedIndexChanged += com_expiry_pe_SelectedIndexChanged;
            // 
            // btn_modify_up_pe
            // 
            btn_modify_up_pe.BackColor = SystemColors.GradientActiveCaption;
            btn_modify_up_pe.FlatAppearance.BorderSize = 0;
            btn_modify_up_pe.FlatStyle = FlatStyle.Flat;
            btn_modify_up_pe.Image = (Image)resources.GetObject("btn_modify_up_pe.Image");
            btn_modify_up_pe.Location = new Point(384, 259);
            btn_modify_up_pe.Name = "btn_modify_up_pe";
            btn_modify_up_pe.Size = new Size(29, 29);
            btn_modify_up_pe.TabIndex = 128;
            btn_modify_up_pe.UseVisualStyleBackColor = false;
            btn_modify_up_pe.Click += btn_modify_up_pe_Click;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new Font("Microsoft Sans Serif", 9.75F);
            label49.Location = new Point(159, 51);
            label49.Name = "label49";
            label49.Size = new Size(41, 16);
            label49.TabIndex = 138;
            label49.Text = "Strike";
            // 
            // btnbuy_market_pe
            // 
            btnbuy_market_pe.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnbuy_market_pe.Location = new Point(42, 323);
            btnbuy_market_pe.Name = "btnbuy_market_pe";
            btnbuy_market_pe.Size = new Size(125, 41);
            btnbuy_market_pe.TabIndex = 135;
            btnbuy_market_pe.Text = "BUY Market";
            btnbuy_market_pe.UseVisualStyleBackColor = true;
            btnbuy_market_pe.Click += btnbuy_market_pe_Click;
            // 
            // com_strike_pe
            // 
            com_strike_pe.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            com_strike_pe.FormattingEnabled = true;
            com_strike_pe.Location = new Point(227, 45);
            com_strike_pe.Name = "com_strike_pe";
            com_strike_pe.Size = new Size(121, 24);
            com_strike_pe.TabIndex = 137;
            com_strike_pe.SelectedIndexChanged += com_strike_pe_SelectedIndexChanged;
            // 
            // btnsell_market_pe
            // 
            btnsell_market_pe.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnsell_market_pe.Location = new Point(42, 386);
            btnsell_market_pe.Name = "btnsell_market_pe";
            btnsell_market_pe.Size = new Size(125, 42);
            btnsell_market_pe.TabIndex = 136;
            btnsell_market_pe.Text = "SELL Market";
            btnsell_market_pe.UseVisualStyleBackColor = true;
            btnsell_market_pe.Click += btnsell_market_pe_Click;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new Font("Microsoft Sans Serif", 9.75F);
            label50.Location = new Point(159, 16);
            label50.Name = "label50";
            label50.Size = new Size(53, 16);
            label50.TabIndex = 136;
            label50.Text = "Symbol";
            // 
            // com_symbol_pe
            // 
            com_symbol_pe.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            com_symbol_pe.FormattingEnabled = true;
            com_symbol_pe.Items.AddRange(new object[] { "BTCUSD", "ETHUSD" });
            com_symbol_pe.Location = new Point(227, 10);
            com_symbol_pe.Name = "com_symbol_pe";
            com_symbol_pe.Size = new Size(121, 24);
            com_symbol_pe.TabIndex = 135;
            com_symbol_pe.SelectedIndexChanged += com_symbol_pe_SelectedIndexChanged;
            // 
            // btnbuy_limit_pe
            // 
            btnbuy_limit_pe.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnbuy_limit_pe.Location = new Point(288, 323);
            btnbuy_limit_pe.Name = "btnbuy_limit_pe";
            btnbuy_limit_pe.Size = new Size(124, 41);
            btnbuy_limit_pe.TabIndex = 137;
            btnbuy_limit_pe.Text = "BUY Limt";
            btnbuy_limit_pe.UseVisualStyleBackColor = true;
            btnbuy_limit_pe.Click += btnbuy_limit_pe_Click;
            // 
            // btnsell_limit_pe
            // 
            btnsell_limit_pe.Font = new Font("Microsoft Sans Serif", 11.25F);
            btnsell_limit_pe.Location = new Point(288, 386);
            btnsell_limit_pe.Name = "btnsell_limit_pe";
            btnsell_limit_pe.Size = new Size(124, 42);
            btnsell_limit_pe.TabIndex = 138;
            btnsell_limit_pe.Text = "SELL LImit";
            btnsell_limit_pe.UseVisualStyleBackColor = true;
            btnsell_limit_pe.Click += btnsell_limit_pe_Click;
            // 
            // tabPage_position
            // 
            tabPage_position.Controls.Add(LayoutPanel_position);
            tabPage_position.Controls.Add(panel1);
            tabPage_position.Location = new Point(4, 25);
            tabPage_position.Margin = new Padding(4, 3, 4, 3);
            tabPage_position.Name = "tabPage_position";
            tabPage_position.Padding = new Padding(4, 3, 4, 3);
            tabPage_position.Size = new Size(485, 508);
            tabPage_position.TabIndex = 3;
            tabPage_position.Text = "Position";
            tabPage_position.UseVisualStyleBackColor = true;
            // 
            // LayoutPanel_position
            // 
            LayoutPanel_position.AutoScroll = true;
            LayoutPanel_position.AutoScrollMinSize = new Size(5, 425);
            LayoutPanel_position.Location = new Point(9, 92);
            LayoutPanel_position.Name = "LayoutPanel_position";
            LayoutPanel_position.Size = new Size(475, 422);
            LayoutPanel_position.TabIndex = 35;
            // 
            // panel1
            // 
            panel1.Controls.Add(label43);
            panel1.Controls.Add(ent_ethusd_ltp);
            panel1.Controls.Add(label24);
            panel1.Controls.Add(ent_btcusd_ltp);
            panel1.Controls.Add(label25);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(ent_total_pos);
            panel1.Controls.Add(label23);
            panel1.Controls.Add(ent_total_pos_inr);
            panel1.Controls.Add(btn_refresh);
            panel1.Controls.Add(ent_timenow);
            panel1.Controls.Add(ent_active_pos);
            panel1.Location = new Point(7, 6);
            panel1.Name = "panel1";
            panel1.Size = new Size(479, 80);
            panel1.TabIndex = 24;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(92, 60);
            label43.Name = "label43";
            label43.Size = new Size(263, 16);
            label43.TabIndex = 24;
            label43.Text = "If Time Stops The WebSocket Not Working";
            // 
            // ent_ethusd_ltp
            // 
            ent_ethusd_ltp.BorderStyle = BorderStyle.FixedSingle;
            ent_ethusd_ltp.Location = new Point(80, 32);
            ent_ethusd_ltp.Name = "ent_ethusd_ltp";
            ent_ethusd_ltp.Size = new Size(100, 22);
            ent_ethusd_ltp.TabIndex = 1;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(346, 7);
            label24.Margin = new Padding(4, 0, 4, 0);
            label24.Name = "label24";
            label24.Size = new Size(20, 16);
            label24.TabIndex = 23;
            label24.Text = "₹ :";
            // 
            // ent_btcusd_ltp
            // 
            ent_btcusd_ltp.BorderStyle = BorderStyle.FixedSingle;
            ent_btcusd_ltp.Location = new Point(80, 5);
            ent_btcusd_ltp.Name = "ent_btcusd_ltp";
            ent_btcusd_ltp.Size = new Size(100, 22);
            ent_btcusd_ltp.TabIndex = 0;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(347, 37);
            label25.Margin = new Padding(4, 0, 4, 0);
            label25.Name = "label25";
            label25.Size = new Size(20, 16);
            label25.TabIndex = 22;
            label25.Text = "$ :";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(4, 38);
            label11.Name = "label11";
            label11.Size = new Size(64, 16);
            label11.TabIndex = 2;
            label11.Text = "ETHUSD";
            // 
            // ent_total_pos
            // 
            ent_total_pos.BorderStyle = BorderStyle.FixedSingle;
            ent_total_pos.Location = new Point(367, 34);
            ent_total_pos.Margin = new Padding(5);
            ent_total_pos.Name = "ent_total_pos";
            ent_total_pos.Size = new Size(100, 22);
            ent_total_pos.TabIndex = 8;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(4, 7);
            label23.Name = "label23";
            label23.Size = new Size(63, 16);
            label23.TabIndex = 3;
            label23.Text = "BTCUSD";
            // 
            // ent_total_pos_inr
            // 
            ent_total_pos_inr.BorderStyle = BorderStyle.FixedSingle;
            ent_total_pos_inr.Location = new Point(366, 4);
            ent_total_pos_inr.Margin = new Padding(5);
            ent_total_pos_inr.Name = "ent_total_pos_inr";
            ent_total_pos_inr.Size = new Size(100, 22);
            ent_total_pos_inr.TabIndex = 7;
            // 
            // btn_refresh
            // 
            btn_refresh.Location = new Point(193, 7);
            btn_refresh.Name = "btn_refresh";
            btn_refresh.Size = new Size(67, 46);
            btn_refresh.TabIndex = 4;
            btn_refresh.Text = "Refresh";
            btn_refresh.UseVisualStyleBackColor = true;
            btn_refresh.Click += btn_refresh_Click;
            // 
            // ent_timenow
            // 
            ent_timenow.BorderStyle = BorderStyle.FixedSingle;
            ent_timenow.Location = new Point(275, 35);
            ent_timenow.Name = "ent_timenow";
            ent_timenow.Size = new Size(65, 22);
            ent_timenow.TabIndex = 6;
            // 
            // ent_active_pos
            // 
            ent_active_pos.BorderStyle = BorderStyle.FixedSingle;
            ent_active_pos.Location = new Point(274, 5);
            ent_active_pos.Name = "ent_active_pos";
            ent_active_pos.Size = new Size(65, 22);
            ent_active_pos.TabIndex = 5;
            // 
            // tabPage_open
            // 
            tabPage_open.Controls.Add(label36);
            tabPage_open.Controls.Add(LayoutPanel_order);
            tabPage_open.Location = new Point(4, 25);
            tabPage_open.Margin = new Padding(4, 3, 4, 3);
            tabPage_open.Name = "tabPage_open";
            tabPage_open.Padding = new Padding(4, 3, 4, 3);
            tabPage_open.Size = new Size(485, 508);
            tabPage_open.TabIndex = 4;
            tabPage_open.Text = "Open";
            tabPage_open.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(63, 8);
            label36.Margin = new Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new Size(362, 16);
            label36.TabIndex = 35;
            label36.Text = "Quantity Modification not allowed only Price can be Modified";
            // 
            // LayoutPanel_order
            // 
            LayoutPanel_order.AutoScroll = true;
            LayoutPanel_order.AutoScrollMinSize = new Size(5, 425);
            LayoutPanel_order.Location = new Point(9, 27);
            LayoutPanel_order.Name = "LayoutPanel_order";
            LayoutPanel_order.Size = new Size(475, 487);
            LayoutPanel_order.TabIndex = 34;
            // 
            // tabPage_trigger
            // 
            tabPage_trigger.Controls.Add(label40);
            tabPage_trigger.Controls.Add(LayoutPanel_trigger);
            tabPage_trigger.Location = new Point(4, 25);
            tabPage_trigger.Margin = new Padding(4, 3, 4, 3);
            tabPage_trigger.Name = "tabPage_trigger";
            tabPage_trigger.Padding = new Padding(4, 3, 4, 3);
            tabPage_trigger.Size = new Size(485, 508);
            tabPage_trigger.TabIndex = 5;
            tabPage_trigger.Text = "Trigger";
            tabPage_trigger.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(46, 3);
            label40.Margin = new Padding(4, 0, 4, 0);
            label40.Name = "label40";
            label40.Size = new Size(362, 16);
            label40.TabIndex = 36;
            label40.Text = "Quantity Modification not allowed only Price can be Modified";
            // 
            // LayoutPanel_trigger
            // 
            LayoutPanel_trigger.AutoScroll = true;
            LayoutPanel_trigger.AutoScrollMinSize = new Size(5, 425);
            LayoutPanel_trigger.Location = new Point(9, 22);
            LayoutPanel_trigger.Name = "LayoutPanel_trigger";
            LayoutPanel_trigger.Size = new Size(469, 480);
            LayoutPanel_trigger.TabIndex = 35;
            // 
            // tabPage_strike
            // 
            tabPage_strike.BackColor = Color.Transparent;
            tabPage_strike.Controls.Add(btn_update_strike);
            tabPage_strike.Controls.Add(btn_update_strike_unselectall);
            tabPage_strike.Controls.Add(btn_update_strike_selectall);
            tabPage_strike.Controls.Add(tabControl3);
            tabPage_strike.Location = new Point(4, 25);
            tabPage_strike.Name = "tabPage_strike";
            tabPage_strike.Padding = new Padding(3);
            tabPage_strike.Size = new Size(485, 508);
            tabPage_strike.TabIndex = 6;
            tabPage_strike.Text = "Strike";
            // 
            // btn_update_strike
            // 
            btn_update_strike.Location = new Point(331, 450);
            btn_update_strike.Name = "btn_update_strike";
            btn_update_strike.Size = new Size(134, 40);
            btn_update_strike.TabIndex = 10;
            btn_update_strike.Text = "UPDATE STRIKE";
            btn_update_strike.UseVisualStyleBackColor = true;
            btn_update_strike.Click += btn_update_strike_Click;
            // 
            // btn_update_strike_unselectall
            // 
            btn_update_strike_unselectall.Location = new Point(170, 450);
            btn_update_strike_unselectall.Name = "btn_update_strike_unselectall";
            btn_update_strike_unselectall.Size = new Size(110, 40);
            btn_update_strike_unselectall.TabIndex = 9;
            btn_update_strike_unselectall.Text = "Unselect All";
            btn_update_strike_unselectall.UseVisualStyleBackColor = true;
            btn_update_strike_unselectall.Click += btn_update_strike_unselectall_Click;
            // 
            // btn_update_strike_selectall
            // 
            btn_update_strike_selectall.Location = new Point(20, 450);
            btn_update_strike_selectall.Name = "btn_update_strike_selectall";
            btn_update_strike_selectall.Size = new Size(110, 40);
            btn_update_strike_selectall.TabIndex = 8;
            btn_update_strike_selectall.Text = "Select All";
            btn_update_strike_selectall.UseVisualStyleBackColor = true;
            btn_update_strike_selectall.Click += btn_update_strike_selectall_Click;
            // 
            // tabControl3
            // 
            tabControl3.Controls.Add(tabPage10);
            tabControl3.Controls.Add(tabPage11);
            tabControl3.Location = new Point(20, 19);
            tabControl3.Name = "tabControl3";
            tabControl3.SelectedIndex = 0;
            tabControl3.Size = new Size(449, 403);
            tabControl3.TabIndex = 7;
            // 
            // tabPage10
            // 
            tabPage10.BackColor = SystemColors.GradientActiveCaption;
            tabPage10.Controls.Add(list_btcusd_strike);
            tabPage10.Location = new Point(4, 25);
            tabPage10.Name = "tabPage10";
            tabPage10.Padding = new Padding(3);
            tabPage10.Size = new Size(441, 374);
            tabPage10.TabIndex = 0;
            tabPage10.Text = "BTCUSD";
            // 
            // list_btcusd_strike
            // 
            list_btcusd_strike.FormattingEnabled = true;
            list_btcusd_strike.Location = new Point(22, 24);
            list_btcusd_strike.Name = "list_btcusd_strike";
            list_btcusd_strike.Size = new Size(399, 327);
            list_btcusd_strike.TabIndex = 0;
            // 
            // tabPage11
            // 
            tabPage11.BackColor = SystemColors.GradientInactiveCaption;
            tabPage11.Controls.Add(list_ethusd_strike);
            tabPage11.Location = new Point(4, 24);
            tabPage11.Name = "tabPage11";
            tabPage11.Padding = new Padding(3);
            tabPage11.Size = new Size(441, 375);
            tabPage11.TabIndex = 1;
            tabPage11.Text = "ETHUSD";
            // 
            // list_ethusd_strike
            // 
            list_ethusd_strike.FormattingEnabled = true;
            list_ethusd_strike.Location = new Point(16, 18);
            list_ethusd_strike.Name = "list_ethusd_strike";
            list_ethusd_strike.Size = new Size(401, 327);
            list_ethusd_strike.TabIndex = 1;
            // 
            // tabPage_history
            // 
            tabPage_history.Controls.Add(btn_history);
            tabPage_history.Controls.Add(my_tree_history);
            tabPage_history.Location = new Point(4, 25);
            tabPage_history.Name = "tabPage_history";
            tabPage_history.Padding = new Padding(3);
            tabPage_history.Size = new Size(485, 508);
            tabPage_history.TabIndex = 7;
            tabPage_history.Text = "History";
            tabPage_history.UseVisualStyleBackColor = true;
            // 
            // btn_history
            // 
            btn_history.Location = new Point(29, 16);
            btn_history.Name = "btn_history";
            btn_history.Size = new Size(112, 34);
            btn_history.TabIndex = 1;
            btn_history.Text = "Order History";
            btn_history.UseVisualStyleBackColor = true;
            btn_history.Click += btn_history_Click;
            // 
            // my_tree_history
            // 
            my_tree_history.Location = new Point(6, 56);
            my_tree_history.Name = "my_tree_history";
            my_tree_history.RowTemplate.ReadOnly = true;
            my_tree_history.ShowCellToolTips = false;
            my_tree_history.Size = new Size(481, 444);
            my_tree_history.TabIndex = 0;
            // 
            // Form1
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(519, 561);
            Controls.Add(tabControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            MaximumSize = new Size(535, 600);
            MinimumSize = new Size(535, 600);
            Name = "Form1";
            Text = "BRITEVAN AI DELTA";
            Load += Form1_Load;
            tabControl1.ResumeLayout(false);
            tabPage_login.ResumeLayout(false);
            tabPage_login.PerformLayout();
            tabPage_connect.ResumeLayout(false);
            tabPage_connect.PerformLayout();
            tabPage_trade.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            tabPage9.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tabPage1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tabPage_position.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tabPage_open.ResumeLayout(false);
            tabPage_open.PerformLayout();
            tabPage_trigger.ResumeLayout(false);
            tabPage_trigger.PerformLayout();
            tabPage_strike.ResumeLayout(false);
            tabControl3.ResumeLayout(false);
            tabPage10.ResumeLayout(false);
            tabPage11.ResumeLayout(false);
            tabPage_history.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)my_tree_history).EndInit();
            ResumeLayout(false);
        }
    }
}
