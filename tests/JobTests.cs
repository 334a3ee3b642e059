/*
 * Drives the trading window Form1 end to end, one fact per job: the tests fill its text boxes and
 * lists, call its button handlers by name and wait for labels, grids, tab captions and notices to
 * change. Orders and positions are created and read back through Stub.Api with the same REST paths
 * the local stub serves, so what the window shows is compared with the stub's own records. Tests
 * that write Data files run inside Stub.KeepingFile, and trading tests start from Stub.BehindLogin
 * or Stub.Started. Form1.ApiKey, ApiSecret and the strike lists are static and shared by every
 * form, which is why a changed secret is put back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace delta.Tests
{
    /// <summary>One test for each job of the program, in the order of the jobs list.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_fills_the_window_from_the_data_files_and_locks_the_trading_tabs()
        {
            // The written file holds one BTCUSD strike and two ETHUSD strikes, so the lists must
            // show exactly 60000 checked for BTCUSD and 3000 and 3020 checked for ETHUSD.
            Stub.KeepingFile("Data\\strike.json", () =>
            {
                File.WriteAllText("Data\\strike.json", "{\"BTCUSD\":{\"0\":\"60000\"},\"ETHUSD\":{\"0\":\"3000\",\"1\":\"3020\"}}");
                Form1 form = Ui.NewForm();
                // A new form, before any login, must show a limit difference of 0.5 and a leverage
                // limit of 10; the 0.5 price steps in the trading tests below match it.
                Assert.Equal("0.5", Ui.Text(form, "ent_limit_diff"));
                Assert.Equal("10", Ui.Text(form, "ent_leverage_limit"));
                Assert.Equal(new[] { "60000" }, Ui.Run(() => Ui.Get<CheckedListBox>(form, "list_btcusd_strike").CheckedItems.Cast<string>().ToArray()));
                Assert.Equal(new[] { "3000", "3020" }, Ui.Run(() => Ui.Get<CheckedListBox>(form, "list_ethusd_strike").CheckedItems.Cast<string>().ToArray()));
                // Locked pages are the ones whose Tag is the string Disabled, and all six trading
                // pages must carry it until a connect succeeds.
                var locked = Ui.Run(() => Ui.Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Where(page => (string)page.Tag == "Disabled").Select(page => page.Text).ToArray());
                Assert.Equal(new[] { "Trade", "Position", "Open", "Trigger", "Strike", "History" }, locked);
                Ui.Run(() => form.Close());
            });
        }

        [Fact]
        public void Save_email_rewrites_the_file()
        {
            Stub.KeepingFile("Data\\email.json", () =>
            {
                Form1 form = Ui.NewForm();
                Ui.SetText(form, "ent_your_email", "trader@example.com");
                Ui.Click(form, "btn_email_save_Click");
                Assert.Contains("\"trader@example.com\"", File.ReadAllText("Data\\email.json"));
                Assert.True(Ui.Notice("Email Saved"));
                Ui.Run(() => form.Close());
                // The first form is closed before a second one opens, so the email the second form
                // shows can only come from the rewritten Data\email.json.
                Assert.Equal("trader@example.com", Ui.Text(Ui.NewForm(), "ent_your_email"));
            });
        }

        [Fact]
        public void Login_asks_twice_then_ends_in_the_membership_refusal()
        {
            Form1 form = Ui.NewForm();
            // BeginInvoke queues the click and returns at once, so the test can answer the two
            // boxes the click opens while the handler waits on them.
            Ui.Run(() => form.BeginInvoke(new Action(() => Ui.Click(form, "btn_tradewithapi_login_Click"))));
            foreach (string caption in new[] { "Risk Disclosure", "Terms" })
            {
                Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(box => box.Text == caption), caption);
                // Setting DialogResult to Yes closes each box as an accepted answer: first Risk
                // Disclosure, then Terms.
                Ui.Run(() => Application.OpenForms.Cast<Form>().First(box => box.Text == caption).DialogResult = DialogResult.Yes);
            }
            Ui.WaitFor(() => Ui.Text(form, "lbl_message_login").StartsWith("there is error : "), "the refusal");
            // 403 is the status the local stub gives every request under /_functions, and the
            // login message must carry it.
            Assert.Contains("403", Ui.Text(form, "lbl_message_login"));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void Save_exchange_settings_rewrites_the_file_and_the_keys()
        {
            Stub.KeepingFile("Data\\delta_broker_settings.json", () =>
            {
                Form1 form = Ui.NewForm();
                Ui.SetText(form, "ent_kite_api_key", "new-key");
                Ui.SetText(form, "ent_kite_api_secret", "new-secret");
                Ui.Click(form, "btn_delta_save_Click");
                // The static keys must change as soon as the handler runs, before any new form
                // reads the file.
                Assert.Equal("new-key", Form1.ApiKey);
                Assert.Equal("new-secret", Form1.ApiSecret);
                Assert.Contains("\"new-secret\"", File.ReadAllText("Data\\delta_broker_settings.json"));
                Assert.True(Ui.Notice("Delta Settings Saved"));
                Ui.Run(() => form.Close());
                Assert.Equal("new-key", Ui.Text(Ui.NewForm(), "ent_kite_api_key"));
            });
        }

        [Fact]
        public void Connect_shows_the_wallet_and_unlocks_the_trading_tabs()
        {
            Form1 form = Stub.BehindLogin();
            Ui.Run(() => Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1);
            Ui.Click(form, "btn_websocket_connect_Click");
            // The wait ends only when the Start button is visible and the conversion rate is
            // filled, and a successful connect sets both.
            Ui.WaitFor(() => Ui.Get<Button>(form, "btn_start").Visible && Ui.Text(form, "ent_conversion_rate") != "", "CONNECT");
            Assert.Equal("CONNECTED , Now Click On Start", Ui.Text(form, "lbl_message_connect"));
            // 85.00 is the stub's default InrRate of 85 shown with two decimals; a stub started
            // with another InrRate shows another value.
            Assert.Equal("85.00", Ui.Text(form, "ent_conversion_rate"));
            Assert.True(decimal.Parse(Ui.Text(form, "ent_wallet_balance_usd"), CultureInfo.InvariantCulture) > 0);
            // A null Tag on the Trade page means the Disabled tag set at start has been lifted.
            Assert.Null(Ui.Run(() => Ui.Get<TabPage>(form, "tabPage_trade").Tag));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void Start_subscribes_the_tickers_and_lists_positions_and_orders()
        {
            Form1 form = Stub.Started();
            // Both last prices are non-zero as soon as Stub.Started returns, so ticker messages
            // for BTCUSD and ETHUSD have already arrived.
            Assert.True(float.Parse(Ui.Text(form, "ent_btcusd_ltp"), CultureInfo.InvariantCulture) > 0);
            Assert.True(float.Parse(Ui.Text(form, "ent_ethusd_ltp"), CultureInfo.InvariantCulture) > 0);
            var captions = Ui.Run(() => Ui.Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(page => page.Text).ToArray());
            // Indexes 3 to 5 are the Position, Open and Trigger pages. After Start their captions
            // have text added after the name, hence the trailing space in each prefix.
            Assert.StartsWith("Position ", captions[3]);
            Assert.StartsWith("Open ", captions[4]);
            Assert.StartsWith("Trigger ", captions[5]);
        }

        [Fact]
        public void Live_feed_fills_the_selected_future()
        {
            Form1 form = Stub.Started();
            Stub.Select(form, "com_symbol_fut", "SOLUSD");
            // The wait needs both the last price and the fifth sell depth level, so it covers the
            // ticker and the order book messages for SOLUSD.
            Ui.WaitFor(() => Ui.Text(form, "ent_ltp_fut") != "" && Ui.Text(form, "ent_depth_sell_qty_5_fut") != "", "the SOLUSD feed");
            // The first buy level must sit below the first sell level, the order every book keeps.
            Assert.True(float.Parse(Ui.Text(form, "ent_depth_buy_1_fut"), CultureInfo.InvariantCulture) < float.Parse(Ui.Text(form, "ent_depth_sell_1_fut"), CultureInfo.InvariantCulture));
            string time = Ui.Text(form, "ent_timenow");
            // The clock is read once, and the wait needs a later reading that differs from it,
            // which shows the form's time keeps running.
            Ui.WaitFor(() => Ui.Text(form, "ent_timenow") != time, "the clock");
        }

        [Fact]
        public void Live_profit_fills_each_position_row_and_the_totals()
        {
            Form1 form = Stub.Started();
            // The position is opened through the REST path and not through the window, so only the
            // live profit display is under test.
            Stub.Api("POST", "/v2/orders", new { product_symbol = "BTCUSD", size = "20", side = "buy", order_type = "market_order" });
            open_position row = Stub.Row<open_position>(form, "LayoutPanel_position", r => r.Getsymbol() == "BTCUSD");
            Ui.WaitFor(() => Ui.Text(row, "lbl_breakeven_pos") != "0" && Ui.Text(row, "lbl_exit_fees_pos") != "0", "the profit figures");
            double entry = double.Parse(row.Getentryprice(), CultureInfo.InvariantCulture);
            double breakeven = double.Parse(Ui.Text(row, "lbl_breakeven_pos"), CultureInfo.InvariantCulture);
            // Breakeven must lie above the entry and within 1% of it: with an entry of 60000 it
            // must fall between 60000 and 60600.
            Assert.True(breakeven > entry && breakeven < entry * 1.01);
            Assert.NotEqual("", Ui.Text(form, "ent_total_pos"));
            Assert.NotEqual("", Ui.Text(form, "ent_total_pos_inr"));
        }

        [Fact]
        public void Trade_futures_sets_the_product_and_leverage_and_places_orders()
        {
            Form1 form = Stub.Started();
            Stub.Select(form, "com_symbol_fut", "ETHUSD");
            // Picking ETHUSD must fill both the product id and the leverage; 7 is the leverage the
            // test expects to be shown for it.
            Ui.WaitFor(() => Ui.Text(form, "lbl_leverage_fut") == "7" && Ui.Text(form, "ent_product_id_fut") != "", "product and leverage");
            Ui.SetText(form, "ent_modify_price_fut", "100");
            Ui.SetText(form, "ent_quantity_fut", "1");
            Ui.Click(form, "btn_modify_up_fut_Click");
            // 100 raised by one 0.5 step gives 100.5, the price the limit buy then uses.
            Assert.Equal("100.5", Ui.Text(form, "ent_modify_price_fut"));
            Ui.Click(form, "btnbuy_limit_fut_Click");
            JToken order = null;
            // The lambda assigns order as it polls, so the matched open order, with its id and
            // product id, is kept for the cancel below.
            Ui.WaitFor(() => (order = Stub.Api("GET", "/v2/orders").FirstOrDefault(o => (string)o["product_symbol"] == "ETHUSD" && (string)o["limit_price"] == "100.5")) != null, "the limit order");
            // The notice must contain the raw success flag of the exchange's JSON answer, as the
            // stub's Ok shape writes it.
            Ui.WaitFor(() => Ui.Notice("\"success\":true"), "the exchange's answer");
            // Cancelling by id and product id leaves no ETHUSD limit order open for the steps that
            // follow.
            Stub.Api("DELETE", "/v2/orders", new { id = (string)order["id"], product_id = (string)order["product_id"] });

            // An order that cannot be sent, here for want of a secret, says why: the BUY handler
            // and the SELL one through SendOrder.
            int failed = Ui.Run(() =>
            {
                // The finally block puts Stub.Secret back even if a click throws, because
                // ApiSecret is static and the market sell below and the later tests sign with it.
                Form1.ApiSecret = null;
                try
                {
                    Ui.Click(form, "btnbuy_limit_fut_Click");
                    Ui.Click(form, "btnsell_limit_fut_Click");
                }
                finally
                {
                    Form1.ApiSecret = Stub.Secret;
                }
                return Application.OpenForms.OfType<shoonya.TimedMessageBoxForm>().Count(notice => notice.Controls[0].Text.Contains("String reference not set"));
            });
            // One notice from the buy handler and one from the sell handler make two.
            Assert.Equal(2, failed);

            // With no ETHUSD position the size counts as 0, so a market sell of the quantity 1 set
            // above must bring it to -1; from a size of 4 it would bring it to 3.
            int before = (int?)Stub.Position("ETHUSD")?["size"] ?? 0;
            Ui.Click(form, "btnsell_market_fut_Click");
            Ui.WaitFor(() => ((int?)Stub.Position("ETHUSD")?["size"] ?? 0) == before - 1, "the market sell");
        }

        [Fact]
        public void Trade_calls_builds_the_instrument_and_buys_it()
        {
            Form1 form = Stub.Started();
            // Reflection replaces the BTC strike list with the single strike 62000, so the call
            // built from it and expiry 141226 must be C-BTC-62000-141226.
            typeof(Form1).GetProperty("btcusd_strike_code").SetValue(null, new List<string> { "62000" });
            Stub.Select(form, "com_expiry_ce", "141226");
            Stub.Select(form, "com_symbol_ce", "BTC");
            Ui.WaitFor(() => Ui.Text(form, "ent_ins_ce") == "C-BTC-62000-141226" && Ui.Text(form, "ent_productid_ce") != "" && Ui.Text(form, "lbl_leverage_ce") == "7", "the call");
            Ui.SetText(form, "ent_modify_price_ce", "10");
            Ui.Click(form, "btn_modify_up_ce_Click");
            // 10 raised by one 0.5 step gives 10.5.
            Assert.Equal("10.5", Ui.Text(form, "ent_modify_price_ce"));
            Ui.SetText(form, "ent_quantity_ce", "3");
            Ui.Click(form, "btnbuy_market_ce_Click");
            // The quantity of 3 must appear on the exchange side as a call position of size 3.
            Ui.WaitFor(() => (int?)Stub.Position("C-BTC-62000-141226")?["size"] == 3, "the call position");
        }

        [Fact]
        public void Trade_puts_builds_the_instrument_and_buys_it_at_a_limit()
        {
            Form1 form = Stub.Started();
            // Works like the call test, with the ETH list set to 3100, which gives
            // P-ETH-3100-141226.
            typeof(Form1).GetProperty("ethusd_strike_code").SetValue(null, new List<string> { "3100" });
            Stub.Select(form, "com_expiry_pe", "141226");
            Stub.Select(form, "com_symbol_pe", "ETH");
            Ui.WaitFor(() => Ui.Text(form, "ent_ins_pe") == "P-ETH-3100-141226" && Ui.Text(form, "ent_productid_pe") != "" && Ui.Text(form, "lbl_leverage_pe") == "7", "the put");
            Ui.SetText(form, "ent_modify_price_pe", "5001");
            Ui.Click(form, "btn_modify_down_pe_Click");
            // 5001 lowered by one 0.5 step gives 5000.5, the limit at which the put buy is placed.
            Assert.Equal("5000.5", Ui.Text(form, "ent_modify_price_pe"));
            Ui.SetText(form, "ent_quantity_pe", "2");
            Ui.Click(form, "btnbuy_limit_pe_Click");
            Ui.WaitFor(() => (int?)Stub.Position("P-ETH-3100-141226")?["size"] == 2, "the put position");
        }

        [Fact]
        public void Positions_row_squares_off_at_its_price()
        {
            Form1 form = Stub.Started();
            Stub.Api("POST", "/v2/orders", new { product_symbol = "SOLUSD", size = "2", side = "buy", order_type = "market_order" });
            open_position row = null;
            // Rows are read the same on a machine whose decimal separator is a comma.
            Ui.InCulture("de-DE", () => row = Stub.Row<open_position>(form, "LayoutPanel_position", r => r.Getsymbol() == "SOLUSD"));
            // The position was bought, so the row's square-off button offers to sell.
            Assert.Equal("sell", Ui.Text(row, "btn_squareoff_limit_pos"));
            float entry = float.Parse((string)Stub.Position("SOLUSD")["entry_price"], CultureInfo.InvariantCulture);
            // The price label must show the exchange's entry price to one decimal, for example
            // 20.44 as 20.4.
            Assert.Equal(entry.ToString("F1", CultureInfo.InvariantCulture), Ui.Text(row, "lbl_price_pos"));
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(row, "ent_modify_price_pos").Text = "2";
                Ui.Get<Label>(row, "lbl_limit_diff_pos").Text = "1";
                // The price 2 lowered by the row's step of 1 gives a sell limit of 1, which the
                // square-off sends. The wait passes once the stub lists no SOLUSD position.
                Ui.Call(row, "btn_modify_down_pos_Click", null, EventArgs.Empty);
                Ui.Call(row, "btn_squareoff_limit_pos_Click", null, EventArgs.Empty);
            });
            Ui.WaitFor(() => Stub.Position("SOLUSD") == null, "the square-off");
        }

        [Fact]
        public void Open_orders_row_modifies_the_price_and_cancels()
        {
            Form1 form = Stub.Started();
            string id = (string)Stub.Api("POST", "/v2/orders", new { product_symbol = "BTCUSD", size = "1", side = "buy", order_type = "limit_order", limit_price = "1000" })["id"];
            // The row is matched on the order id from the REST answer, so other open orders cannot
            // match it.
            open_order row = Stub.Row<open_order>(form, "LayoutPanel_order", r => Ui.Text(r, "lbl_orderid_ord") == id);
            Ui.Run(() =>
            {
                Ui.Get<Label>(row, "lbl_limit_diff_ord").Text = "5";
                // 1000 raised by the row's step of 5 gives 1005, which the modify sends, and the
                // size must stay 1.
                Ui.Call(row, "btn_modify_up_ord_Click", null, EventArgs.Empty);
                Ui.Call(row, "btn_modify_ord_Click", null, EventArgs.Empty);
            });
            Ui.WaitFor(() => (string)Stub.OpenOrder(id)?["limit_price"] == "1005", "the new price");
            Assert.Equal("1", (string)Stub.OpenOrder(id)["size"]);
            Ui.Call(row, "btn_cancel_ord_Click", null, EventArgs.Empty);
            Ui.WaitFor(() => Stub.OpenOrder(id) == null, "the cancel");
        }

        [Fact]
        public void Trigger_orders_row_modifies_the_stop_and_limit_and_cancels()
        {
            Form1 form = Stub.Started();
            // The stop price of 100000 makes this a trigger order, and the test expects to find it
            // in the trigger panel with that stop.
            string id = (string)Stub.Api("POST", "/v2/orders", new { product_symbol = "ETHUSD", size = "1", side = "buy", order_type = "limit_order", limit_price = "100001", stop_price = "100000" })["id"];
            open_trigger row = Stub.Row<open_trigger>(form, "LayoutPanel_trigger", r => Ui.Text(r, "lbl_orderid_ord") == id);
            Assert.Equal("100000", Ui.Text(row, "lbl_stoploss_ord"));
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(row, "ent_modify_stoploss_ord").Text = "90000";
                Ui.Get<TextBox>(row, "ent_modify_price_ord").Text = "90001";
                // The new stop of 90000 and the new limit of 90001 go out in one modify, and both
                // must reach the stub.
                Ui.Call(row, "btn_modify_ord_Click", null, EventArgs.Empty);
            });
            Ui.WaitFor(() => (string)Stub.OpenOrder(id)?["stop_price"] == "90000", "the new stop");
            Assert.Equal("90001", (string)Stub.OpenOrder(id)["limit_price"]);
            Ui.Call(row, "btn_cancel_ord_Click", null, EventArgs.Empty);
            Ui.WaitFor(() => Stub.OpenOrder(id) == null, "the cancel");
        }

        [Fact]
        public void Strikes_select_all_and_update_rewrite_the_file_and_the_lists()
        {
            Stub.KeepingFile("Data\\strike.json", () =>
            {
                Form1 form = Ui.NewForm();
                Ui.Click(form, "btn_update_strike_selectall_Click");
                int all = Ui.Run(() => Ui.Get<CheckedListBox>(form, "list_btcusd_strike").CheckedItems.Count);
                // After select all, every BTCUSD strike is checked, so the checked count equals
                // the item count.
                Assert.Equal(Ui.Run(() => Ui.Get<CheckedListBox>(form, "list_btcusd_strike").Items.Count), all);
                Ui.Click(form, "btn_update_strike_unselectall_Click");
                Assert.Equal(0, Ui.Run(() => Ui.Get<CheckedListBox>(form, "list_ethusd_strike").CheckedItems.Count));
                // Only the third ETHUSD item is checked, and the test expects it to be 1040. No
                // BTCUSD strike is checked, so the update must leave the BTC list empty.
                Ui.Run(() => Ui.Get<CheckedListBox>(form, "list_ethusd_strike").SetItemChecked(2, true));
                Ui.Click(form, "btn_update_strike_Click");
                Assert.Equal(new[] { "1040" }, Form1.ethusd_strike_code);
                Assert.Empty(Form1.btcusd_strike_code);
                Assert.Contains("\"1040\"", File.ReadAllText("Data\\strike.json"));
                Assert.True(Ui.Notice("STRIKE UPDATE"));
                Ui.Run(() => form.Close());
            });
        }

        [Fact]
        public void Order_history_shows_the_last_orders_in_ist()
        {
            Form1 form = Stub.Started();
            Stub.Api("POST", "/v2/orders", new { product_symbol = "ETHUSD", size = "1", side = "buy", order_type = "market_order" });
            Ui.Click(form, "btn_history_Click");
            var grid = Ui.Get<DataGridView>(form, "my_tree_history");
            Ui.WaitFor(() => grid.Rows.Count > 0, "the history");
            DataTable shown = Ui.Run(() => (DataTable)grid.DataSource);
            // The grid must hold between 1 and 15 rows, and the market order placed above makes at
            // least one.
            Assert.InRange(shown.Rows.Count, 1, 15);
            // The newest order in the history with a page size of 15 must be the grid's first row.
            JToken newest = Stub.Api("GET", "/v2/orders/history?page_size=15")[0];
            // AdjustToUniversal keeps the parsed time in UTC, so adding 5.5 hours gives IST:
            // 10:00:00 UTC shows as 15:30:00 the same day, and 20:00:00 UTC shows as 01:30:00 the
            // next day.
            DateTime created = DateTime.Parse((string)newest["created_at"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            Assert.Equal((string)newest["product_symbol"], shown.Rows[0]["product_symbol"]);
            Assert.Equal(created.AddHours(5.5).ToString("dd/MM/yyyy HH:mm:ss"), shown.Rows[0]["time(IST)"]);
        }
    }
}
