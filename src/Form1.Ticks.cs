/*
 * Turns each raw feed message into updates on the trading form. ComputeTicks parses the text as
 * JSON and branches on which keys the top-level object carries. Messages with a "description" key
 * refresh last-traded and mark prices, both on fixed labels and on every matching row in the
 * position, order and trigger panels. Messages with a "type" key either fill order-book depth
 * boxes or, for order and position events, ask DelayTaskposition to reload. DelayTaskposition runs
 * Position and Orderbook only when a shared stopwatch shows that a minimum interval has passed,
 * and otherwise drops the request. Each price or depth section has its own try block, so a failure
 * is printed to the console and the later sections still run.
 */
using System;
using System.Globalization;
using System.Net.Http.Json;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace delta
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes one message as text, returns nothing and reports errors only to the console. The
        /// clock label is set before the try, so it changes on every call, even when the message
        /// fails to parse. The description key selects the price path and the type key selects the
        /// event or order-book path. A message holding both keys runs both paths, description
        /// first.
        /// </summary>
        private void ComputeTicks(string message)
        {


            // DateTime.Now is local time. The "HH" pattern gives a 24-hour clock, so 2:05:09 in
            // the afternoon shows as 14:05:09.
            DateTime now = DateTime.Now;
            // The time is written before any parsing, so a burst of unparseable messages still
            // keeps the clock moving.
            ent_timenow.Text = now.ToString("HH:mm:ss");

            // Attempt to parse the raw WebSocket message into a JsonNode
            // We'll use a try-catch block to handle any malformed JSON strings.
            try
            {
                // JsonNode.Parse throws System.Text.Json.JsonException on malformed text, which
                // the first outer catch reports with its own prefix. The literal text null parses
                // to a null node and takes the empty branch below.
                var root = JsonNode.Parse(message);
                // A null root produces no update and no log line.
                if (root == null)
                {

                }
                else
                {

                    // Only a top-level JSON object is inspected. An array or a bare number or
                    // string passes through with no update and no console output.
                    if (root is JsonObject obj)
                    {
                        // The value stored under description is never read. Its presence alone
                        // sends the message to the price updates, even if that value is JSON null.
                        bool hasDescription = obj.ContainsKey("description");
                        // Presence of type is checked separately. The type value itself is read
                        // again with the indexer in each comparison below.
                        bool hasType = obj.ContainsKey("type");
                        // The indexer returns null when "symbol" is absent, and every comparison
                        // below calls symbol.ToString(). Such a message therefore throws inside
                        // whichever try it reaches and is only logged. For a JSON string value,
                        // ToString returns the text without quotes, so a symbol of "BTCUSD"
                        // compares equal to BTCUSD.
                        var symbol = obj["symbol"];
                        // Check if the required keys exist before proceeding

                        if (hasDescription)
                        {
                            // This try covers all five fixed-label updates. An exception in one of
                            // them skips the rest of this block, but the panel updates after it
                            // still run.
                            try
                            {
                                // Three conditions must all hold: the symbol matches, and both
                                // close and mark_price are present and not JSON null. A tick
                                // carrying only one of the two price fields changes nothing here.
                                if (symbol.ToString() == "BTCUSD" && obj["close"] != null && obj["mark_price"] != null)
                                {

                                    // The close value is shown as sent, with no numeric parsing. A
                                    // close of "2345.50" therefore appears with its trailing zero.
                                    var closeElement = obj["close"];
                                    ent_btcusd_ltp.Text = closeElement.ToString();

                                }
                                // This is an independent if, not else-if. A symbol that also
                                // equals the futures or option selection below updates both sets
                                // of labels from the same tick.
                                if (symbol.ToString() == "ETHUSD" && obj["close"] != null && obj["mark_price"] != null)
                                {

                                    var closeElement = obj["close"];
                                    ent_ethusd_ltp.Text = closeElement.ToString();

                                }
                                // The futures symbol is read from the combo box text when each
                                // tick arrives, so a changed selection takes effect on the next
                                // matching tick.
                                var ltpFut = com_symbol_fut.Text;
                                // The == comparison is ordinal and case-sensitive, so the combo
                                // text must equal the feed symbol exactly.
                                if (symbol.ToString() == ltpFut && obj["close"] != null && obj["mark_price"] != null)
                                {

                                    var closeElement = obj["close"];
                                    ent_ltp_fut.Text = closeElement.ToString();
                                    var markPriceElement = obj["mark_price"];
                                    // float.Parse and ToString use the invariant culture, as the
                                    // feed's numbers always have a decimal point. Going through
                                    // float keeps only about 7 significant digits. For example,
                                    // "1234567.89" is displayed as "1234567.9". The label
                                    // therefore may not match the raw text.
                                    var markPrice = float.Parse(markPriceElement.ToString(), CultureInfo.InvariantCulture);
                                    // The float round trip also drops trailing zeros. For example,
                                    // "0.10" becomes 0.1, so the average-price label can be
                                    // shorter than the raw field, while the LTP box keeps the raw
                                    // close text.
                                    var markPriceString = markPrice.ToString(CultureInfo.InvariantCulture);
                                    
                                    // Only mark_price reaches this label. The close value above
                                    // goes to the LTP box instead.
                                    lbl_avg_price_fut.Text = markPriceString;
                                }
                                // The call symbol comes from a free-text box, so it is matched
                                // exactly as typed, including case and any spaces.
                                var ltpCE = ent_ins_ce.Text;
                                // Uses the same gating as the futures branch: matching symbol plus
                                // non-null close and mark_price.
                                if (symbol.ToString() == ltpCE && obj["close"] != null && obj["mark_price"] != null)
                                {

                                    var closeElement = obj["close"];
                                    ent_ltp_ce.Text = closeElement.ToString();
                                    var markPriceElement = obj["mark_price"];
                                    // A mark_price that cannot be parsed as a number throws
                                    // FormatException here. By then ent_ltp_ce has already been
                                    // set, and the put section below is skipped for this tick.
                                    var markPrice = float.Parse(markPriceElement.ToString(), CultureInfo.InvariantCulture);
                                    var markPriceString = markPrice.ToString(CultureInfo.InvariantCulture);
                                    
                                    lbl_avg_price_ce.Text = markPriceString;
                                }

                                // The put side mirrors the call side, reading its symbol from
                                // ent_ins_pe and writing to the put LTP box and average-price
                                // label.
                                var ltpPE = ent_ins_pe.Text;
                                if (symbol.ToString() == ltpPE && obj["close"] != null && obj["mark_price"] != null)
                                {

                                    var closeElement = obj["close"];
                                    ent_ltp_pe.Text = closeElement.ToString();
                                    var markPriceElement = obj["mark_price"];
                                    // This parse is the last step that can fail in this try. A
                                    // failure here leaves ent_ltp_pe with the new close and
                                    // lbl_avg_price_pe with its old value.
                                    var markPrice = float.Parse(markPriceElement.ToString(), CultureInfo.InvariantCulture);
                                    var markPriceString = markPrice.ToString(CultureInfo.InvariantCulture);
                                    
                                    lbl_avg_price_pe.Text = markPriceString;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Handle potential errors, e.g., if a message has key but parsing fails
                                Console.WriteLine(ex.ToString());
                            }
                            // The panel updates run even when the fixed-label block above failed,
                            // because each panel has its own try.
                            try
                            {
                                // Control.Invoke runs the lambda on the thread that owns the
                                // panel's handle and blocks until the lambda finishes. An
                                // exception thrown inside comes back out of Invoke and is caught
                                // by the catch below. The lambda uses symbol and obj from this
                                // call.
                                LayoutPanel_position.Invoke((MethodInvoker)(() =>
                                {
                                    // Every child control is tested. Only open_position rows are
                                    // touched, and any other control in the panel is skipped.
                                    foreach (var control in LayoutPanel_position.Controls)
                                    {
                                        if (control is open_position openPos)
                                        {
                                            // All rows holding the same symbol are updated,
                                            // because the loop does not stop at the first match.
                                            var rowSymbol = openPos.Getsymbol();
                                            // A row whose symbol matches keeps its previous values
                                            // if the tick lacks close or mark_price.
                                            if (symbol.ToString() == rowSymbol && obj["close"] != null && obj["mark_price"] != null)
                                            {
                                                var closeElement = obj["close"];
                                                // Unlike the fixed LTP boxes, the row LTP goes
                                                // through float. A close of "2345.50" therefore
                                                // reaches the row as 2345.5.
                                                var ltp = float.Parse(closeElement.ToString(), CultureInfo.InvariantCulture);
                                                var ltpString = ltp.ToString(CultureInfo.InvariantCulture);

                                                // The row LTP is set before mark_price is parsed. A
                                                // bad mark_price leaves this row with a new LTP and
                                                // old average prices, and also ends the loop for
                                                // later rows.
                                                openPos.Display_lbl_ltp_pos(ltpString);
                                                var markPriceElement = obj["mark_price"];
                                                var markPrice = float.Parse(markPriceElement.ToString(), CultureInfo.InvariantCulture);
                                                var markPriceString = markPrice.ToString(CultureInfo.InvariantCulture);
                                                openPos.Display_lbl_avg_price_pos(markPriceString);
                                                // Both mark-price display methods receive the same
                                                // string.
                                                openPos.Display_lbl_avg_price_pos_2(markPriceString);
                                            }
                                        }
                                    }
                                }));

                            }

                            catch (Exception ex)
                            {
                                // Passing the exception object prints its full ToString, including
                                // the stack trace. The order and trigger panels are still updated
                                // afterwards.
                                Console.WriteLine(ex);
                            }
                            try
                            {
                                // Repeats the position-panel pattern for open_order rows in
                                // LayoutPanel_order, using the _ord display methods.
                                LayoutPanel_order.Invoke((MethodInvoker)(() =>
                                {
                                    foreach (var control in LayoutPanel_order.Controls)
                                    {
                                        if (control is open_order openOrder)
                                        {
                                            // Each order row reports its own symbol, so several
                                            // orders on one symbol all receive the same tick.
                                            var rowSymbol = openOrder.Getsymbol();
                                            if (symbol.ToString() == rowSymbol && obj["close"] != null && obj["mark_price"] != null)
                                            {
                                                var closeElement = obj["close"];
                                                // This is the same float round trip as for
                                                // positions, so the order rows and position rows
                                                // show identical formatting for one tick.
                                                var ltp = float.Parse(closeElement.ToString(), CultureInfo.InvariantCulture);
                                                var ltpString = ltp.ToString(CultureInfo.InvariantCulture);

                                                openOrder.Display_lbl_ltp_ord(ltpString);
                                                var markPriceElement = obj["mark_price"];
                                                var markPrice = float.Parse(markPriceElement.ToString(), CultureInfo.InvariantCulture);
                                                var markPriceString = markPrice.ToString(CultureInfo.InvariantCulture);
                                                // The two average-price methods again receive one
                                                // shared string.
                                                openOrder.Display_lbl_avg_price_ord(markPriceString);
                                                openOrder.Display_lbl_avg_price_ord_2(markPriceString);
                                            }
                                        }
                                    }
                                }));

                            }

                            catch (Exception ex)
                            {
                                // An order-panel failure is printed, and the trigger-panel update
                                // below still runs.
                                Console.WriteLine(ex);
                            }
                            try
                            {
                                // open_trigger rows are updated through methods with the same
                                // names as the open_order ones (Display_lbl_ltp_ord and the
                                // avg_price_ord pair), each called on the trigger row.
                                LayoutPanel_trigger.Invoke((MethodInvoker)(() =>
                                {
                                    foreach (var control in LayoutPanel_trigger.Controls)
                                    {
                                        if (control is open_trigger openTrigger)
                                        {
                                            var rowSymbol = openTrigger.Getsymbol();
                                            // Uses the same gating as the other panels: matching
                                            // symbol plus non-null close and mark_price.
                                            if (symbol.ToString() == rowSymbol && obj["close"] != null && obj["mark_price"] != null)
                                            {
                                                var closeElement = obj["close"];
                                                var ltp = float.Parse(closeElement.ToString(), CultureInfo.InvariantCulture);
                                                var ltpString = ltp.ToString(CultureInfo.InvariantCulture);

                                                openTrigger.Display_lbl_ltp_ord(ltpString);
                                                var markPriceElement = obj["mark_price"];
                                                var markPrice = float.Parse(markPriceElement.ToString(), CultureInfo.InvariantCulture);
                                                var markPriceString = markPrice.ToString(CultureInfo.InvariantCulture);
                                                openTrigger.Display_lbl_avg_price_ord(markPriceString);
                                                openTrigger.Display_lbl_avg_price_ord_2(markPriceString);
                                            }
                                        }
                                    }
                                }));

                            }

                            catch (Exception ex)
                            {
                                // A failure here ends the description path. The type checks below
                                // still run for the same message.
                                Console.WriteLine(ex);
                            }

                        }

                        // This check runs independently of hasDescription, so a message carrying
                        // both keys gets its price updates first and then this handling.
                        if (hasType)
                        {
                            // The type value is compared as exact text. Orders and positions take
                            // the same action, and any type other than these and l2_orderbook is
                            // ignored.
                            if (obj["type"].ToString() == "orders")
                            {
                                // The whole event object is printed before the reload request,
                                // whether or not the throttle then lets the reload run.
                                Console.WriteLine(obj);

                                try
                                {
                                    // DelayTaskposition may return without doing anything. A
                                    // skipped event is not queued, so the next reload happens only
                                    // when another orders or positions event arrives after the
                                    // interval.
                                    DelayTaskposition();
                                }
                                catch (Exception e)
                                {
                                    // Exceptions from Position or Orderbook surface here and are
                                    // printed. The stopwatch has already been restarted by then.
                                    Console.WriteLine(e);

                                }
                            }
                            // A positions event goes through the same throttle. An orders event
                            // followed closely by a positions event therefore leads to at most one
                            // reload.
                            if (obj["type"].ToString() == "positions")
                            {
                                Console.WriteLine(obj);

                                try
                                {
                                    DelayTaskposition();
                                }
                                catch (Exception e)
                                {
                                    Console.WriteLine(e);

                                }
                            }
                            // Order-book messages are read as buy and sell arrays whose entries
                            // are taken by index, with index 0 as the first level. Each level's
                            // limit_price and size are shown as raw text with no numeric parsing.
                            if (obj["type"].ToString() == "l2_orderbook")
                            {
                                // The futures, call and put boxes each have their own try, so a
                                // short or malformed book cannot stop the other two checks. If two
                                // selections hold the same symbol, both sets of boxes are filled
                                // from one message.
                                try
                                {
                                    // Unlike the price path, depth ignores close and mark_price.
                                    // Only the symbol is compared.
                                    if (symbol.ToString() == com_symbol_fut.Text)
                                    {
                                        // Five entries per side are expected. With fewer, the
                                        // JsonArray indexer throws ArgumentOutOfRangeException at
                                        // the first missing level. For example, with three buy
                                        // entries, buy boxes 1 to 3 take new values, index 3
                                        // throws, and buy boxes 4 and 5 plus all ten sell boxes
                                        // keep their old text.
                                        var buy1limit = obj["buy"][0]["limit_price"];
                                        ent_depth_buy_1_fut.Text = buy1limit.ToString();
                                        var buy1qty = obj["buy"][0]["size"];
                                        ent_depth_buy_qty_1_fut.Text = buy1qty.ToString();
                                        var buy2limit = obj["buy"][1]["limit_price"];
                                        ent_depth_buy_2_fut.Text = buy2limit.ToString();
                                        var buy2qty = obj["buy"][1]["size"];
                                        ent_depth_buy_qty_2_fut.Text = buy2qty.ToString();
                                        var buy3limit = obj["buy"][2]["limit_price"];
                                        ent_depth_buy_3_fut.Text = buy3limit.ToString();
                                        var buy3qty = obj["buy"][2]["size"];
                                        ent_depth_buy_qty_3_fut.Text = buy3qty.ToString();
                                        var buy4limit = obj["buy"][3]["limit_price"];
                                        ent_depth_buy_4_fut.Text = buy4limit.ToString();
                                        var buy4qty = obj["buy"][3]["size"];
                                        ent_depth_buy_qty_4_fut.Text = buy4qty.ToString();
                                        var buy5limit = obj["buy"][4]["limit_price"];
                                        ent_depth_buy_5_fut.Text = buy5limit.ToString();
                                        var buy5qty = obj["buy"][4]["size"];
                                        ent_depth_buy_qty_5_fut.Text = buy5qty.ToString();
                                        // The sell levels come after the buy levels, so they are
                                        // filled only if all five buy levels were read.
                                        var sell1limit = obj["sell"][0]["limit_price"];
                                        ent_depth_sell_1_fut.Text = sell1limit.ToString();
                                        var sell1qty = obj["sell"][0]["size"];
                                        ent_depth_sell_qty_1_fut.Text = sell1qty.ToString();
                                        var sell2limit = obj["sell"][1]["limit_price"];
                                        ent_depth_sell_2_fut.Text = sell2limit.ToString();
                                        var sell2qty = obj["sell"][1]["size"];
                                        ent_depth_sell_qty_2_fut.Text = sell2qty.ToString();
                                        var sell3limit = obj["sell"][2]["limit_price"];
                                        ent_depth_sell_3_fut.Text = sell3limit.ToString();
                                        var sell3qty = obj["sell"][2]["size"];
                                        ent_depth_sell_qty_3_fut.Text = sell3qty.ToString();
                                        var sell4limit = obj["sell"][3]["limit_price"];
                                        ent_depth_sell_4_fut.Text = sell4limit.ToString();
                                        var sell4qty = obj["sell"][3]["size"];
                                        ent_depth_sell_qty_4_fut.Text = sell4qty.ToString();
                                        var sell5limit = obj["sell"][4]["limit_price"];
                                        ent_depth_sell_5_fut.Text = sell5limit.ToString();
                                        var sell5qty = obj["sell"][4]["size"];
                                        ent_depth_sell_qty_5_fut.Text = sell5qty.ToString();


                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The error is printed, and the call and put checks still run
                                    // for this message.
                                    Console.WriteLine(ex.ToString());
                                }
                                try
                                {
                                    // When the symbol matches the call text box, the same
                                    // five-level layout fills the _ce boxes.
                                    if (symbol.ToString() == ent_ins_ce.Text)
                                    {
                                        var buy1limit = obj["buy"][0]["limit_price"];
                                        ent_depth_buy_1_ce.Text = buy1limit.ToString();
                                        var buy1qty = obj["buy"][0]["size"];
                                        ent_depth_buy_qty_1_ce.Text = buy1qty.ToString();
                                        var buy2limit = obj["buy"][1]["limit_price"];
                                        ent_depth_buy_2_ce.Text = buy2limit.ToString();
                                        var buy2qty = obj["buy"][1]["size"];
                                        ent_depth_buy_qty_2_ce.Text = buy2qty.ToString();
                                        var buy3limit = obj["buy"][2]["limit_price"];
                                        ent_depth_buy_3_ce.Text = buy3limit.ToString();
                                        var buy3qty = obj["buy"][2]["size"];
                                        ent_depth_buy_qty_3_ce.Text = buy3qty.ToString();
                                        var buy4limit = obj["buy"][3]["limit_price"];
                                        ent_depth_buy_4_ce.Text = buy4limit.ToString();
                                        var buy4qty = obj["buy"][3]["size"];
                                        ent_depth_buy_qty_4_ce.Text = buy4qty.ToString();
                                        var buy5limit = obj["buy"][4]["limit_price"];
                                        ent_depth_buy_5_ce.Text = buy5limit.ToString();
                                        var buy5qty = obj["buy"][4]["size"];
                                        ent_depth_buy_qty_5_ce.Text = buy5qty.ToString();
                                        var sell1limit = obj["sell"][0]["limit_price"];
                                        ent_depth_sell_1_ce.Text = sell1limit.ToString();
                                        var sell1qty = obj["sell"][0]["size"];
                                        ent_depth_sell_qty_1_ce.Text = sell1qty.ToString();
                                        var sell2limit = obj["sell"][1]["limit_price"];
                                        ent_depth_sell_2_ce.Text = sell2limit.ToString();
                                        var sell2qty = obj["sell"][1]["size"];
                                        ent_depth_sell_qty_2_ce.Text = sell2qty.ToString();
                                        var sell3limit = obj["sell"][2]["limit_price"];
                                        ent_depth_sell_3_ce.Text = sell3limit.ToString();
                                        var sell3qty = obj["sell"][2]["size"];
                                        ent_depth_sell_qty_3_ce.Text = sell3qty.ToString();
                                        var sell4limit = obj["sell"][3]["limit_price"];
                                        ent_depth_sell_4_ce.Text = sell4limit.ToString();
                                        var sell4qty = obj["sell"][3]["size"];
                                        ent_depth_sell_qty_4_ce.Text = sell4qty.ToString();
                                        var sell5limit = obj["sell"][4]["limit_price"];
                                        ent_depth_sell_5_ce.Text = sell5limit.ToString();
                                        var sell5qty = obj["sell"][4]["size"];
                                        ent_depth_sell_qty_5_ce.Text = sell5qty.ToString();


                                    }
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine(ex.ToString());
                                }
                                // The put book uses the same five-level layout and writes to the
                                // _pe boxes.
                                try
                                {
                                    // The symbol is compared with ent_ins_pe exactly as typed.
                                    if (symbol.ToString() == ent_ins_pe.Text)
                                    {
                                        var buy1limit = obj["buy"][0]["limit_price"];
                                        ent_depth_buy_1_pe.Text = buy1limit.ToString();
                                        var buy1qty = obj["buy"][0]["size"];
                                        ent_depth_buy_qty_1_pe.Text = buy1qty.ToString();
                                        var buy2limit = obj["buy"][1]["limit_price"];
                                        ent_depth_buy_2_pe.Text = buy2limit.ToString();
                                        var buy2qty = obj["buy"][1]["size"];
                                        ent_depth_buy_qty_2_pe.Text = buy2qty.ToString();
                                        var buy3limit = obj["buy"][2]["limit_price"];
                                        ent_depth_buy_3_pe.Text = buy3limit.ToString();
                                        var buy3qty = obj["buy"][2]["size"];
                                        ent_depth_buy_qty_3_pe.Text = buy3qty.ToString();
                                        var buy4limit = obj["buy"][3]["limit_price"];
                                        ent_depth_buy_4_pe.Text = buy4limit.ToString();
                                        var buy4qty = obj["buy"][3]["size"];
                                        ent_depth_buy_qty_4_pe.Text = buy4qty.ToString();
                                        var buy5limit = obj["buy"][4]["limit_price"];
                                        ent_depth_buy_5_pe.Text = buy5limit.ToString();
                                        var buy5qty = obj["buy"][4]["size"];
                                        ent_depth_buy_qty_5_pe.Text = buy5qty.ToString();
                                        var sell1limit = obj["sell"][0]["limit_price"];
                                        ent_depth_sell_1_pe.Text = sell1limit.ToString();
                                        var sell1qty = obj["sell"][0]["size"];
                                        ent_depth_sell_qty_1_pe.Text = sell1qty.ToString();
                                        var sell2limit = obj["sell"][1]["limit_price"];
                                        ent_depth_sell_2_pe.Text = sell2limit.ToString();
                                        var sell2qty = obj["sell"][1]["size"];
                                        ent_depth_sell_qty_2_pe.Text = sell2qty.ToString();
                                        var sell3limit = obj["sell"][2]["limit_price"];
                                        ent_depth_sell_3_pe.Text = sell3limit.ToString();
                                        var sell3qty = obj["sell"][2]["size"];
                                        ent_depth_sell_qty_3_pe.Text = sell3qty.ToString();
                                        var sell4limit = obj["sell"][3]["limit_price"];
                                        ent_depth_sell_4_pe.Text = sell4limit.ToString();
                                        var sell4qty = obj["sell"][3]["size"];
                                        ent_depth_sell_qty_4_pe.Text = sell4qty.ToString();
                                        var sell5limit = obj["sell"][4]["limit_price"];
                                        ent_depth_sell_5_pe.Text = sell5limit.ToString();
                                        var sell5qty = obj["sell"][4]["size"];
                                        ent_depth_sell_qty_5_pe.Text = sell5qty.ToString();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The panel rows below are still updated after a put-side
                                    // failure.
                                    Console.WriteLine(ex.ToString());
                                }
                                // Panel rows show only three levels per side, indexes 0 to 2. A
                                // book with three entries per side fills them completely even when
                                // the five-level blocks above threw.
                                try
                                {
                                    // Uses the same Invoke pattern as the price path: it runs on
                                    // the panel's owning thread, and exceptions return here to be
                                    // logged.
                                    LayoutPanel_position.Invoke((MethodInvoker)(() =>
                                    {
                                        foreach (var control in LayoutPanel_position.Controls)
                                        {
                                            if (control is open_position openPos)
                                            {
                                                var rowSymbol = openPos.Getsymbol();

                                                // Only the symbol gates this update. A message
                                                // without a buy or sell key throws at the first
                                                // matching row before any of that row's boxes
                                                // change, and later rows are skipped.
                                                if (symbol.ToString() == rowSymbol)
                                                {

                                                    // Each row writes its buy levels first, then its
                                                    // sell levels, pairing price and size per level.
                                                    var buy1limit = obj["buy"][0]["limit_price"];
                                                    openPos.Display_ent_depth_buy_1(buy1limit.ToString());
                                                    var buy1qty = obj["buy"][0]["size"];
                                                    openPos.Display_ent_depth_buy_qty_1(buy1qty.ToString());
                                                    var buy2limit = obj["buy"][1]["limit_price"];
                                                    openPos.Display_ent_depth_buy_2(buy2limit.ToString());
                                                    var buy2qty = obj["buy"][1]["size"];
                                                    openPos.Display_ent_depth_buy_qty_2(buy2qty.ToString());
                                                    var buy3limit = obj["buy"][2]["limit_price"];
                                                    openPos.Display_ent_depth_buy_3(buy3limit.ToString());
                                                    var buy3qty = obj["buy"][2]["size"];
                                                    openPos.Display_ent_depth_buy_qty_3(buy3qty.ToString());
                                                    // Sell level 1 is written only after all three buy
                                                    // levels succeed.
                                                    var sell1limit = obj["sell"][0]["limit_price"];
                                                    openPos.Display_ent_depth_sell_1(sell1limit.ToString());
                                                    var sell1qty = obj["sell"][0]["size"];
                                                    openPos.Display_ent_depth_sell_qty_1(sell1qty.ToString());
                                                    var sell2limit = obj["sell"][1]["limit_price"];
                                                    openPos.Display_ent_depth_sell_2(sell2limit.ToString());
                                                    var sell2qty = obj["sell"][1]["size"];
                                                    openPos.Display_ent_depth_sell_qty_2(sell2qty.ToString());
                                                    var sell3limit = obj["sell"][2]["limit_price"];
                                                    openPos.Display_ent_depth_sell_3(sell3limit.ToString());
                                                    var sell3qty = obj["sell"][2]["size"];
                                                    openPos.Display_ent_depth_sell_qty_3(sell3qty.ToString());
                                                }
                                            }
                                        }
                                    }));

                                }
                                catch (Exception ex)
                                {
                                    // A position-panel failure is printed, and the order and
                                    // trigger panels are still tried.
                                    Console.WriteLine(ex.ToString());
                                }
                                // The order panel repeats the three-level row update for
                                // open_order rows, using the same method names as the position
                                // rows.
                                try
                                {
                                    LayoutPanel_order.Invoke((MethodInvoker)(() =>
                                    {
                                        foreach (var control in LayoutPanel_order.Controls)
                                        {
                                            if (control is open_order openOrd)
                                            {
                                                var rowSymbol = openOrd.Getsymbol();

                                                // All order rows on the symbol receive the same
                                                // depth.
                                                if (symbol.ToString() == rowSymbol)
                                                {

                                                    var buy1limit = obj["buy"][0]["limit_price"];
                                                    openOrd.Display_ent_depth_buy_1(buy1limit.ToString());
                                                    var buy1qty = obj["buy"][0]["size"];
                                                    openOrd.Display_ent_depth_buy_qty_1(buy1qty.ToString());
                                                    var buy2limit = obj["buy"][1]["limit_price"];
                                                    openOrd.Display_ent_depth_buy_2(buy2limit.ToString());
                                                    var buy2qty = obj["buy"][1]["size"];
                                                    openOrd.Display_ent_depth_buy_qty_2(buy2qty.ToString());
                                                    var buy3limit = obj["buy"][2]["limit_price"];
                                                    openOrd.Display_ent_depth_buy_3(buy3limit.ToString());
                                                    var buy3qty = obj["buy"][2]["size"];
                                                    openOrd.Display_ent_depth_buy_qty_3(buy3qty.ToString());
                                                    var sell1limit = obj["sell"][0]["limit_price"];
                                                    openOrd.Display_ent_depth_sell_1(sell1limit.ToString());
                                                    var sell1qty = obj["sell"][0]["size"];
                                                    openOrd.Display_ent_depth_sell_qty_1(sell1qty.ToString());
                                                    var sell2limit = obj["sell"][1]["limit_price"];
                                                    openOrd.Display_ent_depth_sell_2(sell2limit.ToString());
                                                    var sell2qty = obj["sell"][1]["size"];
                                                    openOrd.Display_ent_depth_sell_qty_2(sell2qty.ToString());
                                                    var sell3limit = obj["sell"][2]["limit_price"];
                                                    openOrd.Display_ent_depth_sell_3(sell3limit.ToString());
                                                    var sell3qty = obj["sell"][2]["size"];
                                                    openOrd.Display_ent_depth_sell_qty_3(sell3qty.ToString());
                                                }
                                            }
                                        }
                                    }));

                                }
                                catch (Exception ex)
                                {
                                    // An order-panel failure is printed, and the trigger panel is
                                    // still updated.
                                    Console.WriteLine(ex.ToString());
                                }
                                // Trigger rows get the same three-level depth through
                                // open_trigger's methods of the same names.
                                try
                                {
                                    LayoutPanel_trigger.Invoke((MethodInvoker)(() =>
                                    {
                                        foreach (var control in LayoutPanel_trigger.Controls)
                                        {
                                            if (control is open_trigger openTrigger)
                                            {
                                                var rowSymbol = openTrigger.Getsymbol();

                                                if (symbol.ToString() == rowSymbol)
                                                {

                                                    var buy1limit = obj["buy"][0]["limit_price"];
                                                    openTrigger.Display_ent_depth_buy_1(buy1limit.ToString());
                                                    var buy1qty = obj["buy"][0]["size"];
                                                    openTrigger.Display_ent_depth_buy_qty_1(buy1qty.ToString());
                                                    var buy2limit = obj["buy"][1]["limit_price"];
                                                    openTrigger.Display_ent_depth_buy_2(buy2limit.ToString());
                                                    var buy2qty = obj["buy"][1]["size"];
                                                    openTrigger.Display_ent_depth_buy_qty_2(buy2qty.ToString());
                                                    var buy3limit = obj["buy"][2]["limit_price"];
                                                    openTrigger.Display_ent_depth_buy_3(buy3limit.ToString());
                                                    var buy3qty = obj["buy"][2]["size"];
                                                    openTrigger.Display_ent_depth_buy_qty_3(buy3qty.ToString());
                                                    var sell1limit = obj["sell"][0]["limit_price"];
                                                    openTrigger.Display_ent_depth_sell_1(sell1limit.ToString());
                                                    var sell1qty = obj["sell"][0]["size"];
                                                    openTrigger.Display_ent_depth_sell_qty_1(sell1qty.ToString());
                                                    var sell2limit = obj["sell"][1]["limit_price"];
                                                    openTrigger.Display_ent_depth_sell_2(sell2limit.ToString());
                                                    var sell2qty = obj["sell"][1]["size"];
                                                    openTrigger.Display_ent_depth_sell_qty_2(sell2qty.ToString());
                                                    var sell3limit = obj["sell"][2]["limit_price"];
                                                    openTrigger.Display_ent_depth_sell_3(sell3limit.ToString());
                                                    var sell3qty = obj["sell"][2]["size"];
                                                    openTrigger.Display_ent_depth_sell_qty_3(sell3qty.ToString());
                                                }
                                            }
                                        }
                                    }));

                                }
                                catch (Exception ex)
                                {
                                    // This is the last step of the order-book path. Any later
                                    // failure falls to the outer catches.
                                    Console.WriteLine(ex.ToString());
                                }
                            }

                        }

                    }
                }
                
                
            }
            catch (System.Text.Json.JsonException ex)
            {
                // Catch errors specifically related to JSON parsing
                Console.WriteLine("Failed to parse JSON for key lookup: " + ex.Message);
            }
            catch (Exception ex)
            {
                // Catch any other unexpected errors
                Console.WriteLine("An error occurred during key extraction: " + ex.Message);
            }
        }

        /// <summary>
        /// Rate-limits the reload pair. It compares the stopwatch with MinIntervalMilliseconds,
        /// both kept outside this method, and restarts the stopwatch before calling Position and
        /// Orderbook. A run that throws still counts, so the next attempt waits the full interval.
        /// For example, with an interval of 1000 ms and a restart at t = 0, calls at 300 ms and 900
        /// ms do nothing, while a call at 1200 ms runs both and restarts the clock.
        /// </summary>
        private void DelayTaskposition()
        {
            // Run only if at least MinIntervalMilliseconds have passed since the last successful run.
            if (stopwatch.ElapsedMilliseconds >= MinIntervalMilliseconds)
            {
                // Reset stopwatch for the next measurement
                stopwatch.Restart();

                // Position runs before Orderbook. If Position throws, Orderbook is skipped for
                // this round and the exception goes back to the caller.
                Position();
                // Orderbook is reached only after Position returns normally.
                Orderbook();

                // Each accepted run is logged with local time to the millisecond, for example
                // "Function executed at 14:05:09.123". The log therefore shows how often the
                // throttle lets reloads through.
                Console.WriteLine($"Function executed at {DateTime.Now:HH:mm:ss.fff}");

            }
            else
            {
                // If called too soon after the last successful execution, do nothing.
            }
        }
    }
}
