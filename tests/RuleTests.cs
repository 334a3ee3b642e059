/*
 * Tests Form1's trading rules by building forms on the shared UI thread from Ui, filling private
 * controls through reflection, calling private methods or click handlers, and reading the labels
 * back. Profit and totals come from position rows added by hand to the position panel. Market
 * messages are fed as JSON strings to ComputeTicks. The strike test rewrites the strike data file
 * and restores it through Stub.KeepingFile, and the tab-lock test needs the exchange stub behind
 * Stub.BehindLogin. Each test ends by closing the forms it opened, since all of them live on one
 * message loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace delta.Tests
{
    /// <summary>The rules the jobs rest on: profit, the feed, the checks before CONNECT, strikes and the tab lock.</summary>
    public class RuleTests
    {
        /// <summary>A new form with BTC at 60000, ETH at 3000 and a rupee rate of 80.</summary>
        private static Form1 PricedForm(string makerTaker = "Taker")
        {
            // NewForm also puts the stub's keys back, so a form built here can sign calls like the
            // others.
            Form1 form = Ui.NewForm();
            // Controls belong to the UI thread, so all setup is marshalled there rather than done
            // on the test thread.
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(form, "ent_btcusd_ltp").Text = "60000";
                Ui.Get<TextBox>(form, "ent_ethusd_ltp").Text = "3000";
                Ui.Get<TextBox>(form, "ent_conversion_rate").Text = "80";
                // Taker is the default; only the maker sell case in the theory passes Maker.
                Ui.Get<ComboBox>(form, "com_maker_taker").SelectedItem = makerTaker;
            });
            return form;
        }

        /// <summary>A position row filled as Position() fills it, with the cash flow it computes.</summary>
        private static open_position AddPosition(Form1 form, string symbol, string action, string quantity, string entry, string mark, string bid, string ask) => Ui.Run(() =>
        {
            var row = new open_position();
            row.Display_lbl_product_symbol_pos(symbol);
            row.Display_lbl_action_pos(action);
            row.Display_lbl_quantity_pos(quantity);
            row.Display_lbl_price_pos(entry);
            row.Display_lbl_avg_price_pos(mark);
            row.Display_ent_depth_buy_1(bid);
            row.Display_ent_depth_sell_1(ask);
            // Parsing with the invariant culture keeps "60000" meaning the same on any machine,
            // for example 100 × 60000 / 1000 = 6000, which is shown as "6000.00".
            float cashflow = float.Parse(quantity, CultureInfo.InvariantCulture) * float.Parse(entry, CultureInfo.InvariantCulture) / 1000;
            row.Display_lbl_realized_cashflow(cashflow.ToString("F2", CultureInfo.InvariantCulture));
            Ui.Get<FlowLayoutPanel>(form, "LayoutPanel_position").Controls.Add(row);
            return row;
        });

        /// <summary>
        /// The order here matches the six tokens of each expected string: entry fee, exit fee,
        /// breakeven, profit before fees, profit, and profit in rupees.
        /// </summary>
        private static string[] Figures(open_position row) => new[] { "lbl_entry_fees_pos", "lbl_exit_fees_pos", "lbl_breakeven_pos", "lbl_before_profit_pos", "lbl_profit_pos", "lbl_profit_pos_inr" }
            .Select(label => Ui.Text(row, label)).ToArray();

        /// <summary>
        /// The expected data keeps profit = before-fee profit − both fees, and rupees = profit ×
        /// 80. For example 10.0 − 3.54 − 3.55 = 2.91, shown as 2.9, which is 232 in rupees. Buys
        /// are valued at the bid and sells at the ask: the BTC buy gains from 60000 to the 60100
        /// bid, and the maker sell loses to the 60150 ask.
        /// </summary>
        [Theory]
        [InlineData("BTCUSD", "buy", "Taker", "100", "60000", "60100", "60150", "3.54 3.55 60070.86 10.0 2.9 232", true)]
        [InlineData("BTCUSD", "sell", "Maker", "100", "60000", "60100", "60150", "1.42 1.42 59971.66 -15.0 -17.8 -1424", false)]
        [InlineData("ETHUSD", "buy", "Taker", "10", "3000", "3010", "3011", "0.18 0.18 3003.55 1.0 0.6 48", true)]
        [InlineData("SOLUSD", "sell", "Taker", "5", "150", "149", "149.5", "0.44 0.44 149.82 2.5 1.6 128", true)]
        [InlineData("C-BTC-62000-141226", "buy", "Taker", "100", "500", "510", "512", "1.06 1.06 521.24 1.0 -1.1 -88", false)]
        [InlineData("P-ETH-3100-141226", "sell", "Taker", "1000", "4", "4", "4.5", "4.72 5.31 3.00 -5.0 -15.0 -1200", false)]
        public void ComputeProfit_fills_fees_breakeven_and_profit_for_each_symbol_family(string symbol, string action, string makerTaker, string quantity, string entry, string bid, string ask, string expected, bool gain)
        {
            Form1 form = PricedForm(makerTaker);
            // The mark price sits 20 above the entry, and drives the capped exit fee of the options.
            string mark = (double.Parse(entry, CultureInfo.InvariantCulture) + (symbol.StartsWith("P-") ? 1 : 20)).ToString(CultureInfo.InvariantCulture);
            open_position row = AddPosition(form, symbol, action, quantity, entry, mark, bid, ask);
            Ui.Call(form, "ComputeProfit");
            Assert.Equal(expected.Split(' '), Figures(row));
            // The colour follows the net profit, not the before-fee one: C-BTC is 1.0 before fees
            // but −1.1 after, so it expects SeaShell.
            Color colour = gain ? Color.Honeydew : Color.SeaShell;
            Assert.Equal(colour, Ui.Run(() => row.lbl_profit_pos_BackColor));
            Assert.Equal(colour, Ui.Run(() => row.lbl_profit_pos_inr_BackColor));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void ComputeProfit_sums_the_rows_into_the_totals_coloured_by_the_usd_total()
        {
            Form1 form = PricedForm();
            AddPosition(form, "BTCUSD", "buy", "100", "60000", "60020", "60100", "60150");
            AddPosition(form, "C-BTC-62000-141226", "buy", "100", "500", "520", "510", "512");
            Ui.Call(form, "ComputeProfit");
            // These are the two theory rows over again: 2.9 + (−1.1) = 1.8 dollars, and 1.8 × 80 =
            // 144 rupees.
            Assert.Equal("1.8", Ui.Text(form, "ent_total_pos"));
            Assert.Equal("144", Ui.Text(form, "ent_total_pos_inr"));
            Assert.Equal(Color.Honeydew, Ui.Run(() => Ui.Get<TextBox>(form, "ent_total_pos_inr").BackColor));
            // The same figures on a machine whose decimal separator is a comma.
            Ui.InCulture("de-DE", () => Ui.Call(form, "ComputeProfit"));
            Assert.Equal("1.8", Ui.Text(form, "ent_total_pos"));
            Assert.Equal("144", Ui.Text(form, "ent_total_pos_inr"));

            // A BTC sell valued at the 60150 ask loses more than the other rows gain, so the USD
            // total turns negative.
            AddPosition(form, "BTCUSD", "sell", "100", "60000", "60020", "60100", "60150");
            Ui.Call(form, "ComputeProfit");
            Assert.Equal(Color.SeaShell, Ui.Run(() => Ui.Get<TextBox>(form, "ent_total_pos").BackColor));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void ComputeProfit_leaves_the_profit_of_a_zero_quantity_and_stops_at_an_unparsable_price()
        {
            Form1 form = PricedForm();
            // Zero quantity gives a cash flow of 0.00.
            open_position row = AddPosition(form, "BTCUSD", "buy", "0", "60000", "60020", "60100", "60150");
            Ui.Call(form, "ComputeProfit");
            // The test expects breakeven to come out as NaN and the profit label to keep "0".
            Assert.Equal("NaN", Ui.Text(row, "lbl_breakeven_pos"));
            Assert.Equal("0", Ui.Text(row, "lbl_profit_pos"));

            row = AddPosition(form, "ETHUSD", "buy", "10", "3000", "3020", "3010", "3011");
            // Emptying the BTC price box leaves nothing to parse.
            Ui.SetText(form, "ent_btcusd_ltp", "");
            // The call crosses Control.Invoke and MethodInfo.Invoke, so GetBaseException is used
            // to reach the innermost exception, whatever wrapping those layers add.
            Assert.IsType<FormatException>(Assert.ThrowsAny<Exception>(() => Ui.Call(form, "ComputeProfit")).GetBaseException());
            // The ETH row keeps "0", so the exception stops the pass before that row is filled.
            Assert.Equal("0", Ui.Text(row, "lbl_breakeven_pos"));
            Ui.Run(() => form.Close());
        }

        /// <summary>
        /// Five levels on each side: buys run 100 down to 96 with sizes 1–5, and sells run 101 up
        /// to 105 with sizes 6–10.
        /// </summary>
        private const string Book5 = "{\"type\":\"l2_orderbook\",\"symbol\":\"BTCUSD\",\"buy\":[{\"limit_price\":\"100\",\"size\":1},{\"limit_price\":\"99\",\"size\":2},{\"limit_price\":\"98\",\"size\":3},{\"limit_price\":\"97\",\"size\":4},{\"limit_price\":\"96\",\"size\":5}],\"sell\":[{\"limit_price\":\"101\",\"size\":6},{\"limit_price\":\"102\",\"size\":7},{\"limit_price\":\"103\",\"size\":8},{\"limit_price\":\"104\",\"size\":9},{\"limit_price\":\"105\",\"size\":10}]}";
        /// <summary>
        /// Three levels a side at different prices, so anything still reading 9x or 10x afterwards
        /// is left over from Book5.
        /// </summary>
        private const string Book3 = "{\"type\":\"l2_orderbook\",\"symbol\":\"BTCUSD\",\"buy\":[{\"limit_price\":\"200\",\"size\":1},{\"limit_price\":\"199\",\"size\":2},{\"limit_price\":\"198\",\"size\":3}],\"sell\":[{\"limit_price\":\"201\",\"size\":4},{\"limit_price\":\"202\",\"size\":5},{\"limit_price\":\"203\",\"size\":6}]}";

        /// <summary>
        /// close goes out as a bare number and mark_price as a quoted string, so the test covers
        /// both forms of price.
        /// </summary>
        private static string Ticker(string symbol, string close, string mark) =>
            "{\"type\":\"v2/ticker\",\"symbol\":\"" + symbol + "\",\"description\":\"d\",\"close\":" + close + ",\"mark_price\":\"" + mark + "\"}";

        [Fact]
        public void ComputeTicks_routes_tickers_to_the_selected_instruments_and_the_rows()
        {
            Form1 form = Ui.NewForm();
            // The rows are assigned inside the UI-thread closure, so they start as null here.
            open_position position = null;
            open_order order = null;
            open_trigger trigger = null;
            Ui.Run(() =>
            {
                Ui.Get<ComboBox>(form, "com_symbol_fut").Text = "BTCUSD";
                Ui.Get<Label>(form, "ent_ins_ce").Text = "C-BTC-62000-141226";
                Ui.Get<Label>(form, "ent_ins_pe").Text = "P-ETH-3100-141226";
                position = new open_position();
                position.Display_lbl_product_symbol_pos("ETHUSD");
                Ui.Get<FlowLayoutPanel>(form, "LayoutPanel_position").Controls.Add(position);
                order = new open_order();
                order.Display_lbl_product_symbol_ord("BTCUSD");
                Ui.Get<FlowLayoutPanel>(form, "LayoutPanel_order").Controls.Add(order);
                trigger = new open_trigger();
                trigger.Display_lbl_product_symbol_ord("P-ETH-3100-141226");
                Ui.Get<FlowLayoutPanel>(form, "LayoutPanel_trigger").Controls.Add(trigger);
            });
            Ui.Call(form, "ComputeTicks", Ticker("BTCUSD", "60010.5", "60011.25"));
            Ui.Call(form, "ComputeTicks", Ticker("ETHUSD", "3001.5", "3002.25"));
            Ui.Call(form, "ComputeTicks", Ticker("C-BTC-62000-141226", "510", "511.5"));
            Ui.Call(form, "ComputeTicks", Ticker("P-ETH-3100-141226", "98", "97.5"));
            // The selected future takes close as its last price and mark as its average price. The
            // BTC and ETH boxes take close, whatever is selected.
            Assert.Equal(new[] { "60010.5", "3001.5", "60010.5", "60011.25", "510", "511.5", "98", "97.5" },
                new[] { "ent_btcusd_ltp", "ent_ethusd_ltp", "ent_ltp_fut", "lbl_avg_price_fut", "ent_ltp_ce", "lbl_avg_price_ce", "ent_ltp_pe", "lbl_avg_price_pe" }.Select(box => Ui.Text(form, box)));
            // The ETHUSD position puts the mark price into both of its average labels.
            Assert.Equal(new[] { "3001.5", "3002.25", "3002.25" }, new[] { "lbl_ltp_pos", "lbl_avg_price_pos", "lbl_avg_price_pos_2" }.Select(label => Ui.Text(position, label)));
            Assert.Equal(new[] { "60010.5", "60011.25" }, new[] { "lbl_ltp_ord", "lbl_avg_price_ord" }.Select(label => Ui.Text(order, label)));
            // The trigger row is matched by the put's symbol and takes the mark into its second
            // average label.
            Assert.Equal(new[] { "98", "97.5" }, new[] { "lbl_ltp_ord", "lbl_avg_price_ord_2" }.Select(label => Ui.Text(trigger, label)));

            // A comma-decimal culture reads the feed's prices the same.
            Ui.InCulture("de-DE", () => Ui.Call(form, "ComputeTicks", Ticker("BTCUSD", "60020.5", "60021.25")));
            // Under de-DE, 60021.25 is still read with a point; reading it as 6002125 would fail
            // this check.
            Assert.Equal("60021.25", Ui.Text(form, "lbl_avg_price_fut"));
            Assert.Equal("60021.25", Ui.Text(order, "lbl_avg_price_ord"));

            // A ticker without both prices leaves the boxes as they are.
            Ui.Call(form, "ComputeTicks", "{\"type\":\"v2/ticker\",\"symbol\":\"BTCUSD\",\"description\":\"d\",\"close\":1}");
            // The box keeps the 60020.5 from the de-DE ticker above.
            Assert.Equal("60020.5", Ui.Text(form, "ent_ltp_fut"));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void ComputeTicks_fills_five_levels_for_the_future_and_three_for_rows()
        {
            Form1 form = Ui.NewForm();
            // Run<T> returns the row built on the UI thread so the test thread can read it later.
            open_order order = Ui.Run(() =>
            {
                Ui.Get<ComboBox>(form, "com_symbol_fut").Text = "BTCUSD";
                var row = new open_order();
                row.Display_lbl_product_symbol_ord("BTCUSD");
                Ui.Get<FlowLayoutPanel>(form, "LayoutPanel_order").Controls.Add(row);
                return row;
            });
            Ui.Call(form, "ComputeTicks", Book5);
            // The future takes all five levels, so its fifth level reads 96 with size 5 and 105
            // with size 10.
            Assert.Equal(new[] { "100", "96", "5", "101", "105", "10" },
                new[] { "ent_depth_buy_1_fut", "ent_depth_buy_5_fut", "ent_depth_buy_qty_5_fut", "ent_depth_sell_1_fut", "ent_depth_sell_5_fut", "ent_depth_sell_qty_5_fut" }.Select(box => Ui.Text(form, box)));
            // The order row stops at three levels: 98 on the buy side, and 103 with size 8 on the
            // sell side.
            Assert.Equal(new[] { "100", "98", "101", "103", "8" },
                new[] { "ent_depth_buy_1", "ent_depth_buy_3", "ent_depth_sell_1", "ent_depth_sell_3", "ent_depth_sell_qty_3" }.Select(box => Ui.Text(order, box)));

            // Three levels fill the rows whole, but stop the future's book at its fourth buy level.
            Ui.Call(form, "ComputeTicks", Book3);
            // Buy levels 1–3 take 200, 199 and 198, level 4 keeps Book5's 97, and sell level 1
            // keeps Book5's 101, so no sell level of the future is written.
            Assert.Equal(new[] { "200", "198", "97", "101" },
                new[] { "ent_depth_buy_1_fut", "ent_depth_buy_3_fut", "ent_depth_buy_4_fut", "ent_depth_sell_1_fut" }.Select(box => Ui.Text(form, box)));
            Assert.Equal(new[] { "200", "203", "6" }, new[] { "ent_depth_buy_1", "ent_depth_sell_3", "ent_depth_sell_qty_3" }.Select(box => Ui.Text(order, box)));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void ComputeTicks_refreshes_the_lists_on_orders_and_positions_at_most_every_two_seconds()
        {
            Form1 form = Ui.NewForm();
            // The stopwatch is a private static field, so it is shared by every form, and the
            // throttle carries over from earlier tests.
            var stopwatch = (System.Diagnostics.Stopwatch)typeof(Form1).GetField("stopwatch", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Waiting over two seconds first means the first message below falls outside the
            // throttle, whatever ran before.
            Thread.Sleep(2100);
            foreach (string type in new[] { "orders", "positions" })
            {
                Ui.SetText(form, "ent_active_pos", "idle");
                Ui.Call(form, "ComputeTicks", "{\"type\":\"" + type + "\",\"action\":\"update\"}");
                // Position() clears the box as it starts, and sets it to ACTIVE when the rows are in.
                Assert.NotEqual("idle", Ui.Text(form, "ent_active_pos"));
                Ui.WaitFor(() => Ui.Text(form, "ent_active_pos") == "ACTIVE", "the refresh");
                Ui.SetText(form, "ent_active_pos", "idle");
                // A second message straight after falls inside the two seconds and must not start
                // a refresh.
                Ui.Call(form, "ComputeTicks", "{\"type\":\"" + type + "\",\"action\":\"update\"}");
                Assert.Equal("idle", Ui.Text(form, "ent_active_pos"));
                // This sleeps out the rest of 2100 ms by the form's stopwatch. If 800 ms have
                // passed it sleeps 1300; past 2100 it sleeps 0.
                Thread.Sleep((int)Math.Max(0, 2100 - stopwatch.ElapsedMilliseconds));
            }
            // The refresh is expected to retitle the fourth tab, whose title starts with "Position
            // ".
            Assert.StartsWith("Position ", Ui.Run(() => Ui.Get<TabControl>(form, "tabControl1").TabPages[3].Text));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void ComputeTicks_survives_malformed_json_and_a_message_without_a_symbol()
        {
            Form1 form = Ui.NewForm();
            Ui.Run(() => Ui.Get<ComboBox>(form, "com_symbol_fut").Text = "BTCUSD");
            Ui.SetText(form, "ent_timenow", "");
            // Even unparsable input still stamps the time as hh:mm:ss.
            Ui.Call(form, "ComputeTicks", "{not json");
            Assert.Matches(@"^\d\d:\d\d:\d\d$", Ui.Text(form, "ent_timenow"));
            // This message has ticker fields but no type or symbol, and the one after it is a book
            // with no symbol and empty sides. Both must leave the future's boxes empty.
            Ui.Call(form, "ComputeTicks", "{\"description\":\"d\",\"close\":1,\"mark_price\":\"1\"}");
            Ui.Call(form, "ComputeTicks", "{\"type\":\"l2_orderbook\",\"buy\":[],\"sell\":[]}");
            Assert.Equal("", Ui.Text(form, "ent_ltp_fut"));
            Assert.Equal("", Ui.Text(form, "ent_depth_buy_1_fut"));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void Connect_is_refused_without_an_active_plan_or_with_another_user_id()
        {
            Form1 form = Ui.NewForm();
            // On a new form the plan is not active, so CONNECT must refuse.
            Ui.Click(form, "btn_websocket_connect_Click");
            Assert.Equal("error", Ui.Text(form, "lbl_message_connect"));
            Ui.Run(() =>
            {
                Ui.Get<Label>(form, "lbl_plan_active").Text = "ACTIVE";
                Ui.Get<Label>(form, "lbl_delta_userid").Text = Stub.UserId;
                // The typed user id differs from the one the exchange reported, so CONNECT refuses
                // again and START stays hidden.
                Ui.Get<TextBox>(form, "ent_delta_userid").Text = "654321";
            });
            Ui.Click(form, "btn_websocket_connect_Click");
            Assert.Equal("error", Ui.Text(form, "lbl_message_connect"));
            Assert.False(Ui.Get<Button>(form, "btn_start").Visible);
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void Strikes_round_trip_through_the_file_and_keep_values_outside_the_lists()
        {
            Stub.KeepingFile("Data\\strike.json", () =>
            {
                // "60000.0" does not match the list's "60000" text, and 99999 is not in the list.
                // Both stay in the code array while nothing is checked.
                File.WriteAllText("Data\\strike.json", "{\"BTCUSD\":{\"0\":\"60000.0\",\"1\":\"99999\"},\"ETHUSD\":{}}");
                Form1 form = Ui.NewForm();
                Assert.Equal(0, Ui.Run(() => Ui.Get<CheckedListBox>(form, "list_btcusd_strike").CheckedItems.Count));
                Assert.Equal(new[] { "60000.0", "99999" }, Form1.btcusd_strike_code);
                Ui.Run(() =>
                {
                    var list = Ui.Get<CheckedListBox>(form, "list_btcusd_strike");
                    // IndexOf gives −1 for a missing item, and SetItemChecked would then throw, so
                    // these strikes must be in the list.
                    list.SetItemChecked(list.Items.IndexOf("60000"), true);
                    list.SetItemChecked(list.Items.IndexOf("134800"), true);
                });
                // The update writes the checked strikes to the file, which the reopened form
                // reads.
                Ui.Click(form, "btn_update_strike_Click");
                Ui.Run(() => form.Close());

                Form1 reopened = Ui.NewForm();
                Assert.Equal(new[] { "60000", "134800" }, Ui.Run(() => Ui.Get<CheckedListBox>(reopened, "list_btcusd_strike").CheckedItems.Cast<string>().ToArray()));
                // The saved set replaces the earlier codes, so "60000.0" and "99999" are gone.
                Assert.Equal(new[] { "60000", "134800" }, Form1.btcusd_strike_code);
                Ui.Run(() => reopened.Close());
            });
        }

        [Fact]
        public void A_locked_tab_cannot_be_selected_until_the_wallet_answers()
        {
            Form1 form = Stub.BehindLogin();
            var tabs = Ui.Get<TabControl>(form, "tabControl1");
            // The history tab is locked, so the selection snaps back to the first tab.
            Ui.Run(() => tabs.SelectedIndex = 2);
            Assert.Equal(0, Ui.Run(() => tabs.SelectedIndex));
            Ui.Call(form, "wallet_balance");
            // The lock is held in the page's Tag, which is cleared once the wallet answers.
            Ui.WaitFor(() => Ui.Get<TabPage>(form, "tabPage_history").Tag == null, "the wallet");
            Ui.Run(() => tabs.SelectedIndex = 2);
            Assert.Equal(2, Ui.Run(() => tabs.SelectedIndex));
            Ui.Run(() => form.Close());
        }
    }
}
