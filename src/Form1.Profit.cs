/*
 * Recomputes fees, break-even prices and profit for each open-position row in
 * LayoutPanel_position, then sums the rows' profit texts into a USD total box and a rupee total
 * box. ComputeProfit reads the BTC and ETH last-traded prices first, then hands all row work to
 * the thread that owns the panel through Control.Invoke. Each open_position row is routed by
 * substring tests on its symbol to up to five pricing blocks (-ETH, -BTC, ETHUSD, SOLUSD, BTCUSD).
 * These blocks differ in contract multiplier, fee rule and divisor. Each block writes its results
 * back through the row's Display methods and colours labels by sign. A second Invoke then reads
 * those texts back from every row and totals them, so it relies on the first pass having run to
 * completion.
 */
using delta;
using System.Text.Json;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

namespace delta
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Both Invoke calls are synchronous, so the row pass finishes before the totals pass
        /// starts, and the method returns only after both. An exception from any parse outside the
        /// try blocks ends the method at that point, and later rows and the totals keep their old
        /// text.
        /// </summary>
        private void ComputeProfit()
        {
            // These two parses run on the calling thread, before any Invoke, with the invariant
            // culture and outside any try. Non-numeric text in either box throws here and nothing
            // on the form is updated.
            float btcvalue = float.Parse(ent_btcusd_ltp.Text, CultureInfo.InvariantCulture);
            // ethvalue is a float and feeds only the -ETH block's fee cap. The -BTC block uses
            // usdvalue instead, which is the same BTC box parsed again as a double inside the
            // loop.
            float ethvalue = float.Parse(ent_ethusd_ltp.Text, CultureInfo.InvariantCulture);
            // Everything in this delegate runs on the thread that owns LayoutPanel_position. That
            // includes each read of row fields, com_maker_taker, ent_btcusd_ltp and
            // ent_conversion_rate, and each label write.
            LayoutPanel_position.Invoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                // Rows are visited in the panel's control order; controls of any other type fail
                // the as-cast and are passed over by the null check.
                foreach (Control control in LayoutPanel_position.Controls)
                {
                    open_position open_position1 = control as open_position;
                    if (open_position1 != null)
                    {
                        // The symbol is used only for the pattern tests below; it never enters any
                        // formula.
                        string symbol = open_position1.Getsymbol();
                        // Quantity, prices and depth values are parsed with the invariant culture
                        // and outside the try blocks. One unparsable field stops the whole loop,
                        // so the rows after it keep their old figures.
                        double quantity = double.Parse(open_position1.Getquantity(), CultureInfo.InvariantCulture);
                        // The entry price is used for fees, break-even (SOLUSD) and entry_amount;
                        // profit is skipped unless it is above zero.
                        double entryprice = double.Parse(open_position1.Getentryprice(), CultureInfo.InvariantCulture);
                        // avg_price feeds only the exit-fee candidate of the -ETH and -BTC blocks;
                        // the futures blocks ignore it.
                        double avg_price = double.Parse(open_position1.Getaverageprice(), CultureInfo.InvariantCulture);

                        // depth_buy is the closing price for a buy and, in the three futures
                        // blocks, the exit-fee price for any action; depth_sell only prices the
                        // close of a sell.
                        double depth_buy = double.Parse(open_position1.Get_ent_depth_buy_1(), CultureInfo.InvariantCulture);
                        double depth_sell = double.Parse(open_position1.Get_ent_depth_sell_1(), CultureInfo.InvariantCulture);

                        // usdvalue is reparsed for every row and used only by the -BTC block's fee
                        // cap.
                        double usdvalue = double.Parse(ent_btcusd_ltp.Text, CultureInfo.InvariantCulture);

                        // The five symbol tests are separate ifs, not else-if, and each is an
                        // unanchored, case-sensitive substring match. A symbol matching two
                        // patterns runs both blocks in order and the later block's labels stand; a
                        // symbol matching none leaves that row's labels as they were.
                        if (Regex.IsMatch(symbol, @"-ETH"))
                        {
                            // Worked: quantity 10 with ETH at 2000 gives 10 × 0.01 × 2000 = 200 as
                            // contivalue.
                            double contivalue = quantity * 0.01 * ethvalue;
                            // With contivalue 200 the cap is 200 × 0.00015 × 1.18 = 0.0354, and it
                            // scales with the ETH box price, not with the row's own prices.
                            double fees_cap = contivalue * .00015 * 1.18;
                            // Second fee candidate, based on the entry price. Quantity 10 at entry
                            // 50 gives 10 × 0.01 × 50 × 0.100 × 1.18 = 0.59. The smaller of this
                            // and fees_cap is charged, so fees_cap acts as a cap.
                            double entry_fees_premium = quantity * .01 * entryprice * .100 * 1.18;

                            // With the numbers above, 0.59 is not below 0.0354, so the else branch
                            // sets 0.0354, which prints as 0.04 under F2. Equal values also take
                            // the cap branch, which gives the same amount.
                            double feescalc_entry = 0;
                            if (entry_fees_premium < fees_cap)
                            {
                                feescalc_entry = entry_fees_premium;
                            }
                            else
                            {
                                feescalc_entry = fees_cap;
                            }

                            // Exit fee uses the same formula on the average price and is capped by
                            // the same fees_cap figure as the entry fee.
                            double exit_fees_premium = quantity * .01 * avg_price * .100 * 1.18;
                            double feescalc_exit = 0;
                            if (exit_fees_premium < fees_cap)
                            {
                                feescalc_exit = exit_fees_premium;
                            }
                            else
                            {
                                feescalc_exit = fees_cap;
                            }
                            // totalfees is used twice below: it shifts the break-even price and it
                            // is subtracted from the USD profit in both profit passes.
                            double totalfees = feescalc_entry + feescalc_exit;
                            // This parse sits outside the try, so bad cash-flow text ends the
                            // whole pass. Math.Abs removes the sign so that only the action
                            // decides whether fees are added or taken away.
                            double cashflows = Math.Abs(double.Parse(open_position1.Getcashflow(), CultureInfo.InvariantCulture));
                            double breakeven_price = 0;
                            // Worked: cash flow 5, total fees 0.1 and quantity 10 give (5 × 10 +
                            // 0.1) / 10 × 100 = 501. The division runs before the × 100. The
                            // action test is an exact, case-sensitive string comparison.
                            if (open_position1.Getaction() == "buy")
                            {
                                // For a buy, fees raise the price needed to break even; for a
                                // sell, they lower it. A quantity of zero makes this a double
                                // division by zero, which throws nothing but yields Infinity or
                                // NaN, and that is what gets displayed. Any action other than
                                // "buy" or "sell" leaves the break-even at 0.
                                breakeven_price = (cashflows * 10 + totalfees) / quantity * 100;
                            }
                            else if (open_position1.Getaction() == "sell")
                            {
                                // With the same numbers a sell gives (50 − 0.1) / 10 × 100 = 499.
                                breakeven_price = (cashflows * 10 - totalfees) / quantity * 100;

                            }


                            // Fees and break-even are written before the quantity and entry-price
                            // checks, so they refresh even for rows whose profit is not
                            // recomputed. F2 gives two decimals with a dot separator.
                            open_position1.Display_lbl_entry_fees_pos(feescalc_entry.ToString("F2", CultureInfo.InvariantCulture));
                            open_position1.Display_lbl_exit_fees_pos(feescalc_exit.ToString("F2", CultureInfo.InvariantCulture));
                            open_position1.Display_lbl_breakeven_pos(breakeven_price.ToString("F2", CultureInfo.InvariantCulture));

                            // Rows with zero or negative quantity, or with an entry price of zero
                            // or less, skip the profit section and keep their earlier profit
                            // labels. The totals pass still adds those earlier labels.
                            if (quantity > 0)
                            {

                                // The try covers only the profit section. Any exception here is
                                // reported as a bare line on the console, and the loop moves on to
                                // the next symbol test and the next row. Labels already written
                                // before the failing step keep their new values.
                                try
                                {

                                    if (entryprice > 0)
                                    {
                                        // Worked: quantity 10 at entry 50 gives an entry_amount of
                                        // 500.
                                        double entry_amount = quantity * entryprice;
                                        // close_value_buy uses the best buy depth and prices a buy
                                        // position's close; close_value_sell uses the best sell
                                        // depth and prices a sell's close.
                                        double close_value_buy = quantity * depth_buy;
                                        double close_value_sell = quantity * depth_sell;

                                        // Worked buy: quantity 10, entry 50 and best buy depth 60
                                        // give (600 − 500) / 100 = 1.0 before fees. With total
                                        // fees 0.1 the net figure is 0.9.
                                        double profit_usd = 0;
                                        double net_profit_usd = 0;
                                        // Profit is computed and displayed in two passes, first
                                        // for "buy" and then for "sell". For a buy,
                                        // the second pass keeps profit_usd and repeats the same
                                        // output. For a sell, the first pass shows 0 minus fees,
                                        // which the second pass then overwrites. The labels end
                                        // with the values from the second pass.
                                        if (open_position1.Getaction() == "buy") profit_usd = (close_value_buy - entry_amount) / 100;
                                        // Exactly zero counts as a loss here: only values above 0
                                        // get Honeydew, and zero or NaN get SeaShell.
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        // net_profit_usd is the USD profit minus totalfees. The
                                        // rupee figure is produced further down.
                                        net_profit_usd = profit_usd - totalfees;
                                        // The rupee label's colour follows the sign of the USD net
                                        // profit, not the rupee figure computed later.
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }
                                        // F1 rounds both profit texts to one decimal; these are
                                        // the texts the totals pass parses back.
                                        string profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        string profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);
                                        // Worked sell: quantity 10, entry 50 and best sell depth
                                        // 45 give (500 − 450) / 100 = 0.5.
                                        if (open_position1.Getaction() == "sell") profit_usd = (entry_amount - close_value_sell) / 100;
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }


                                        profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);

                                        // The rupee figure is built from the text Get_profit_pos
                                        // returns after the Display call above, not from
                                        // net_profit_usd itself, multiplied by the conversion-rate
                                        // box. A format error in either value lands in the catch
                                        // and leaves the rupee label unchanged.
                                        double profit_inr = Convert.ToDouble(open_position1.Get_profit_pos(), CultureInfo.InvariantCulture) * Convert.ToDouble(ent_conversion_rate.Text, CultureInfo.InvariantCulture);

                                        // F0 rounds to a whole number; a profit text of 1.5 with a
                                        // rate of 80 shows as 120.
                                        string profit_inr_text = profit_inr.ToString("F0", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_profit_pos_inr(profit_inr_text);



                                    }

                                }
                                catch (Exception ex)
                                {
                                    // The exception object is not read, so its type and message do
                                    // not reach the console.
                                    Console.WriteLine("error");

                                }


                            }


                        }

                        // Same sequence as the -ETH block with a 0.001 multiplier, 1000 as the
                        // scale, and usdvalue in place of ethvalue for the fee cap.
                        if (Regex.IsMatch(symbol, @"-BTC"))
                        {
                            // Worked: quantity 10 with BTC at 60000 gives 10 × 0.001 × 60000 =
                            // 600. The cap is 600 × 0.00015 × 1.18 = 0.1062.
                            double contivalue = quantity * 0.001 * usdvalue;
                            double fees_cap = contivalue * .00015 * 1.18;
                            // Quantity 10 at entry 500 gives 10 × 0.001 × 500 × 0.1 × 1.18 = 0.59,
                            // which the cap check below reduces to 0.1062.
                            double entry_fees_premium = quantity * 0.001 * entryprice * .100 * 1.18;

                            double feescalc_entry = 0;
                            if (entry_fees_premium < fees_cap)
                            {
                                feescalc_entry = entry_fees_premium;
                            }
                            else
                            {
                                feescalc_entry = fees_cap;
                            }


                            // The exit candidate uses avg_price and is capped by the same fees_cap
                            // as the entry fee.
                            double exit_fees_premium = quantity * .001 * avg_price * .100 * 1.18;
                            double feescalc_exit = 0;
                            if (exit_fees_premium < fees_cap)
                            {
                                feescalc_exit = exit_fees_premium;
                            }
                            else
                            {
                                feescalc_exit = fees_cap;
                            }
                            double totalfees = feescalc_entry + feescalc_exit;

                            double cashflows = Math.Abs(double.Parse(open_position1.Getcashflow(), CultureInfo.InvariantCulture));
                            double breakeven_price = 0;
                            if (open_position1.Getaction() == "buy")
                            {
                                // Unlike the -ETH block, there is no × 10 on the cash flow. A cash
                                // flow of 5, fees of 0.2 and quantity 10 give (5 + 0.2) / 10 ×
                                // 1000 = 520. As in the -ETH block, quantity 0 yields Infinity or
                                // NaN.
                                breakeven_price = (cashflows + totalfees) / quantity * 1000;
                            }
                            else if (open_position1.Getaction() == "sell")
                            {
                                // With the same numbers a sell gives (5 − 0.2) / 10 × 1000 = 480.
                                breakeven_price = (cashflows - totalfees) / quantity * 1000;
                            }


                            // Written before the quantity and entry-price checks, so these three
                            // labels refresh for any row that matches -BTC.
                            open_position1.Display_lbl_entry_fees_pos(feescalc_entry.ToString("F2", CultureInfo.InvariantCulture));
                            open_position1.Display_lbl_exit_fees_pos(feescalc_exit.ToString("F2", CultureInfo.InvariantCulture));
                            open_position1.Display_lbl_breakeven_pos(breakeven_price.ToString("F2", CultureInfo.InvariantCulture));

                            // The same guards as the -ETH block: without positive quantity and
                            // entry price, the profit labels are left as they were.
                            if (quantity > 0)
                            {

                                try
                                {

                                    if (entryprice > 0)
                                    {
                                        double entry_amount = quantity * entryprice;
                                        double close_value_buy = quantity * depth_buy;
                                        double close_value_sell = quantity * depth_sell;
                                        double profit_usd = 0;
                                        double net_profit_usd = 0;
                                        // Worked buy: quantity 10, entry 500 and best buy depth
                                        // 600 give (6000 − 5000) / 1000 = 1.0.
                                        if (open_position1.Getaction() == "buy") profit_usd = (close_value_buy - entry_amount) / 1000;
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }
                                        string profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        string profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);
                                        // Worked sell: the same row with best sell depth 450 gives
                                        // (5000 − 4500) / 1000 = 0.5. For a buy this line does
                                        // nothing and the second pass repeats the first.
                                        if (open_position1.Getaction() == "sell") profit_usd = (entry_amount - close_value_sell) / 1000;
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }


                                        profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);

                                        // As in the -ETH block, the rupee value comes from the
                                        // displayed profit text times the conversion-rate box, and
                                        // parse errors end up in the catch.
                                        double profit_inr = Convert.ToDouble(open_position1.Get_profit_pos(), CultureInfo.InvariantCulture) * Convert.ToDouble(ent_conversion_rate.Text, CultureInfo.InvariantCulture);

                                        string profit_inr_text = profit_inr.ToString("F0", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_profit_pos_inr(profit_inr_text);

                                    }

                                }
                                catch (Exception ex)
                                {
                                    // The bare console line is the only trace of the failure, and
                                    // the row keeps whatever labels were written before it.
                                    Console.WriteLine("error");

                                }


                            }

                        }

                        // Fees here are a flat, uncapped rate on notional, chosen by
                        // com_maker_taker. The text must be exactly Maker or Taker; anything else
                        // leaves both fees at 0, and the break-even is then the cash-flow term
                        // alone.
                        if (Regex.IsMatch(symbol, @"ETHUSD"))
                        {
                            // The combo text is read once per matching row, but every row in the
                            // same pass sees the same setting.
                            string makertaker = com_maker_taker.Text;
                            double contivalue = 0;
                            double entry_fees = 0;
                            double exit_fees = 0;
                            double breakeven_price = 0;
                            if (makertaker == "Maker")
                            {
                                // Worked Maker: quantity 100 at entry 2000 gives 100 × 2000 × 0.01
                                // = 2000, and a fee of 2000 × 0.0002 × 1.18 = 0.472, shown as
                                // 0.47.
                                contivalue = quantity * entryprice * 0.01;
                                entry_fees = contivalue * .0002 * 1.18;
                                open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                                // The exit notional uses depth_buy whatever the action. Depth 2100
                                // gives 2100 and an exit fee of 0.4956.
                                double exit_amount = quantity * depth_buy * 0.01;
                                exit_fees = exit_amount * .0002 * 1.18;
                                
                                // This shows the entry fee in the exit label. The call after the
                                // Taker branch replaces it with the exit fee, so the final display depends on that later
                                // call staying in place.
                                open_position1.Display_lbl_exit_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));
                            }
                            // Taker applies 0.0005 instead: the same 2000 notional gives an entry
                            // fee of 2000 × 0.0005 × 1.18 = 1.18.
                            if (makertaker == "Taker")
                            {
                                contivalue = quantity * entryprice * 0.01;
                                entry_fees = contivalue * .0005 * 1.18;
                                open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                                double exit_amount = quantity * depth_buy * 0.01;
                                exit_fees = exit_amount * .0005 * 1.18;
                                
                                open_position1.Display_lbl_exit_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));
                            }

                            // With the Maker example, total fees are 0.472 + 0.4956 = 0.9676.
                            double totalfees = entry_fees+ exit_fees;
                            // This parse runs outside the try, so bad cash-flow text ends the pass
                            // for all later rows.
                            double cashflows = Math.Abs(double.Parse(open_position1.Getcashflow(), CultureInfo.InvariantCulture));
                            breakeven_price = 0;
                            // Worked: a cash flow of 200, fees of 0.9676 and quantity 100 give
                            // (2000 + 0.9676) / 100 × 100 = 2000.97 after F2.
                            if (open_position1.Getaction() == "buy")
                            {
                                // The cash flow holds quantity × entry / 1000: × 10 brings it
                                // to the 0.01 contract, so the break-even is the entry price
                                // plus or minus the fees per unit, as in the BTCUSD block.
                                breakeven_price = (cashflows * 10 + totalfees) / quantity * 100;
                            }
                            else if (open_position1.Getaction() == "sell")
                            {
                                // With the same numbers a sell gives (2000 − 0.9676) / 100 × 100 =
                                // 1999.03.
                                breakeven_price = (cashflows * 10 - totalfees) / quantity * 100;
                            }

                            // These final writes overwrite the fee labels set inside the Maker or
                            // Taker branch. When neither branch ran, they show 0.00.
                            open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                            open_position1.Display_lbl_exit_fees_pos(exit_fees.ToString("F2", CultureInfo.InvariantCulture));

                            open_position1.Display_lbl_breakeven_pos(breakeven_price.ToString("F2", CultureInfo.InvariantCulture));

                            // Fees and break-even above are always refreshed for a matching row;
                            // only this profit part needs positive quantity and entry price.
                            if (quantity > 0)
                            {

                                try
                                {

                                    if (entryprice > 0)
                                    {
                                        double entry_amount = quantity * entryprice;
                                        double close_value_buy = quantity * depth_buy;
                                        double close_value_sell = quantity * depth_sell;

                                        double profit_usd = 0;
                                        double net_profit_usd = 0;
                                        // Worked buy: quantity 100, entry 2000 and best buy depth
                                        // 2100 give (210000 − 200000) / 100 = 100. Net of the
                                        // 0.9676 fees this shows as 99.0.
                                        if (open_position1.Getaction() == "buy") profit_usd = (close_value_buy - entry_amount) / 100;
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }
                                        string profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        string profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);
                                        // Worked sell: the same row with best sell depth 1950
                                        // gives (200000 − 195000) / 100 = 50.
                                        if (open_position1.Getaction() == "sell") profit_usd = (entry_amount - close_value_sell) / 100;
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }


                                        profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);

                                        // The rupee value again multiplies the displayed profit
                                        // text by the conversion-rate box.
                                        double profit_inr = Convert.ToDouble(open_position1.Get_profit_pos(), CultureInfo.InvariantCulture) * Convert.ToDouble(ent_conversion_rate.Text, CultureInfo.InvariantCulture);

                                        string profit_inr_text = profit_inr.ToString("F0", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_profit_pos_inr(profit_inr_text);


                                    }

                                }
                                catch (Exception ex)
                                {
                                    // The exception is discarded after the console line, and the
                                    // loop continues.
                                    Console.WriteLine("error");

                                }


                            }

                        }

                        // There is no contract multiplier here. Notional is quantity × price,
                        // profit has no divisor, and the break-even comes from contivalue instead
                        // of the row's cash flow, so Getcashflow is never parsed in this block.
                        if (Regex.IsMatch(symbol, @"SOLUSD"))
                        {
                            string makertaker = com_maker_taker.Text;
                            double contivalue = 0;
                            double entry_fees = 0;
                            double exit_fees = 0;
                            double breakeven_price = 0;
                            if (makertaker == "Maker")
                            {
                                // Worked Maker: quantity 10 at entry 150 gives a notional of 1500
                                // and an entry fee of 1500 × 0.0002 × 1.18 = 0.354.
                                contivalue = quantity * entryprice;
                                entry_fees = contivalue * .0002 * 1.18;
                                open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                                double exit_amount = quantity * depth_buy;
                                exit_fees = exit_amount * .0002 * 1.18;
                                
                                open_position1.Display_lbl_exit_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                            }
                            if (makertaker == "Taker")
                            {
                                // Worked Taker: the same 1500 notional gives an entry fee of 1500
                                // × 0.0005 × 1.18 = 0.885.
                                contivalue = quantity * entryprice;
                                entry_fees = contivalue * .0005 * 1.18;
                                open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                                // With best buy depth 160 the exit notional is 1600, and the Taker
                                // exit fee is 0.944.
                                double exit_amount = quantity * depth_buy;
                                exit_fees = exit_amount * .0005 * 1.18;
                                
                                open_position1.Display_lbl_exit_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                            }

                            // For the Taker example, total fees are 0.885 + 0.944 = 1.829.
                            double totalfees = entry_fees + exit_fees;

                            breakeven_price = 0;
                            // Worked buy: (1500 + 1.829) / 10 = 150.1829, shown as 150.18. When
                            // neither Maker nor Taker matched, contivalue stays 0, so the
                            // break-even is 0, or NaN when quantity is also 0.
                            if (open_position1.Getaction() == "buy")
                            {
                                breakeven_price = (contivalue + totalfees) / quantity;
                            }
                            else if (open_position1.Getaction() == "sell")
                            {
                                // With the same numbers a sell gives (1500 − 1.829) / 10 =
                                // 149.8171, shown as 149.82.
                                breakeven_price = (contivalue - totalfees) / quantity;
                            }

                            open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                            open_position1.Display_lbl_exit_fees_pos(exit_fees.ToString("F2", CultureInfo.InvariantCulture));

                            open_position1.Display_lbl_breakeven_pos(breakeven_price.ToString("F2", CultureInfo.InvariantCulture));

                            if (quantity > 0)
                            {

                                try
                                {

                                    if (entryprice > 0)
                                    {
                                        double entry_amount = quantity * entryprice;
                                        double close_value_buy = quantity * depth_buy;
                                        double close_value_sell = quantity * depth_sell;

                                        double profit_usd = 0;
                                        double net_profit_usd = 0;
                                        // Worked buy: quantity 10, entry 150 and depth 160 give
                                        // 1600 − 1500 = 100. Net of the 1.829 fees this shows as
                                        // 98.2.
                                        if (open_position1.Getaction() == "buy") profit_usd = (close_value_buy - entry_amount);
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }
                                        string profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        string profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);
                                        // Worked sell: the same row with best sell depth 140 gives
                                        // 1500 − 1400 = 100.
                                        if (open_position1.Getaction() == "sell") profit_usd = (entry_amount - close_value_sell);
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }


                                        profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);

                                        // The rupee value uses the displayed profit text and the
                                        // conversion-rate box, as in the other blocks.
                                        double profit_inr = Convert.ToDouble(open_position1.Get_profit_pos(), CultureInfo.InvariantCulture) * Convert.ToDouble(ent_conversion_rate.Text, CultureInfo.InvariantCulture);

                                        string profit_inr_text = profit_inr.ToString("F0", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_profit_pos_inr(profit_inr_text);

                                    }

                                }
                                catch (Exception ex)
                                {
                                    // A failure in this section is reported only by the console
                                    // line.
                                    Console.WriteLine("error");

                                }


                            }

                        }

                        // Same layout as the ETHUSD block, but with a 0.001 contract multiplier
                        // and a 1000 scale in the break-even and profit formulas.
                        if (Regex.IsMatch(symbol, @"BTCUSD"))
                        {
                            string makertaker = com_maker_taker.Text;

                            double contivalue = 0;
                            double entry_fees = 0;
                            double exit_fees = 0;
                            double breakeven_price = 0;
                            if (makertaker == "Maker")
                            {
                                // Worked Maker: quantity 1000 at entry 60000 gives 1000 × 60000 ×
                                // 0.001 = 60000, and a fee of 60000 × 0.0002 × 1.18 = 14.16.
                                contivalue = quantity * entryprice * 0.001;
                                entry_fees = contivalue * .0002 * 1.18;
                                open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                                // The exit notional uses depth_buy for either action. Depth 61000
                                // gives 61000 and an exit fee of 14.396.
                                double exit_amount = quantity * depth_buy * 0.001;
                                exit_fees = exit_amount * .0002 * 1.18;
                                open_position1.Display_lbl_exit_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));
                            }
                            if (makertaker == "Taker")
                            {
                                // Worked Taker: the same 60000 notional gives an entry fee of
                                // 60000 × 0.0005 × 1.18 = 35.4.
                                contivalue = quantity * entryprice * 0.001;
                                entry_fees = contivalue * .0005 * 1.18;
                                open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                                double exit_amount = quantity * depth_buy * 0.001;
                                exit_fees = exit_amount * .0005 * 1.18;
                                open_position1.Display_lbl_exit_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));
                            }

                            // For the Maker example, total fees are 14.16 + 14.396 = 28.556.
                            double totalfees = entry_fees + exit_fees;
                            double cashflows = Math.Abs(double.Parse(open_position1.Getcashflow(), CultureInfo.InvariantCulture));
                            breakeven_price = 0;
                            if (open_position1.Getaction() == "buy")
                            {
                                // Worked: a cash flow of 60000, fees of 28.556 and quantity 1000
                                // give (60000 + 28.556) / 1000 × 1000 = 60028.56 after F2.
                                breakeven_price = (cashflows + totalfees) / quantity * 1000;
                            }
                            else if (open_position1.Getaction() == "sell")
                            {
                                // With the same numbers a sell gives 59971.44.
                                breakeven_price = (cashflows - totalfees) / quantity * 1000;
                            }

                            open_position1.Display_lbl_entry_fees_pos(entry_fees.ToString("F2", CultureInfo.InvariantCulture));

                            open_position1.Display_lbl_exit_fees_pos(exit_fees.ToString("F2", CultureInfo.InvariantCulture));
                            open_position1.Display_lbl_breakeven_pos(breakeven_price.ToString("F2", CultureInfo.InvariantCulture));

                            if (quantity > 0)
                            {

                                try
                                {

                                    if (entryprice > 0)
                                    {
                                        double entry_amount = quantity * entryprice;
                                        double close_value_buy = quantity * depth_buy;
                                        double close_value_sell = quantity * depth_sell;
                                        double profit_usd = 0;
                                        double net_profit_usd = 0;
                                        // Worked buy: quantity 1000, entry 60000 and best buy
                                        // depth 61000 give (61000000 − 60000000) / 1000 = 1000.
                                        // Net of 28.556 this shows as 971.4.
                                        if (open_position1.Getaction() == "buy") profit_usd = (close_value_buy - entry_amount) / 1000;
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }
                                        string profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        string profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);
                                        // Worked sell: the same row with best sell depth 59000
                                        // gives (60000000 − 59000000) / 1000 = 1000.
                                        if (open_position1.Getaction() == "sell") profit_usd = (entry_amount - close_value_sell) / 1000;
                                        if (profit_usd > 0)
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_before_profit_pos_BackColor = Color.SeaShell;
                                        }
                                        net_profit_usd = profit_usd - totalfees;
                                        if (net_profit_usd > 0)
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.Honeydew;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.Honeydew;
                                        }
                                        else
                                        {
                                            open_position1.lbl_profit_pos_BackColor = Color.SeaShell;
                                            open_position1.lbl_profit_pos_inr_BackColor = Color.SeaShell;

                                        }


                                        profit_before_fees = profit_usd.ToString("F1", CultureInfo.InvariantCulture);
                                        profit_after_fees = net_profit_usd.ToString("F1", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_before_profit_pos(profit_before_fees);
                                        open_position1.Display_lbl_profit_pos(profit_after_fees);

                                        // The rupee figure again multiplies the displayed USD
                                        // profit text by the conversion-rate box.
                                        double profit_inr = Convert.ToDouble(open_position1.Get_profit_pos(), CultureInfo.InvariantCulture) * Convert.ToDouble(ent_conversion_rate.Text, CultureInfo.InvariantCulture);

                                        string profit_inr_text = profit_inr.ToString("F0", CultureInfo.InvariantCulture);

                                        open_position1.Display_lbl_profit_pos_inr(profit_inr_text);

                                    }

                                }
                                catch (Exception ex)
                                {
                                    // As in the other blocks, the exception is only reported as a
                                    // console line.
                                    Console.WriteLine("error");

                                }


                            }


                        }

                    }




                }



            }));

            // This pass reads every open_position row, including rows no pattern matched and rows
            // whose profit was skipped, so their earlier label texts are added too.
            LayoutPanel_position.Invoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                // The running sums are floats, even though each row's figures were computed as
                // doubles.
                float total = 0;
                float total_inr = 0;
                
                foreach (Control control1 in LayoutPanel_position.Controls)
                {
                    open_position open_position2 = control1 as open_position;
                    if (open_position2 != null)
                    {
                        // These parses are outside any try. An empty or non-numeric profit text
                        // throws, and neither total box is updated.
                        float profit_usd1 = float.Parse(open_position2.Get_profit_pos(), CultureInfo.InvariantCulture);
                      
                            total = total + profit_usd1;
                            // Each row's rupee text is summed separately, so total_inr is not
                            // derived from total.
                            float profit_inr1 = float.Parse(open_position2.Get_profit_pos_inr(), CultureInfo.InvariantCulture);
                            total_inr = total_inr + profit_inr1;
                        
                    }
                }
                // Invoke waits for its delegate, so the USD box is written before the rupee box
                // below.
                ent_total_pos.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    // Unlike the row labels, a total of exactly zero gets Honeydew here. Both
                    // branches write the same text; only the colour differs.
                    if (total >= 0)
                    {
                        ent_total_pos.Text = total.ToString("F1", CultureInfo.InvariantCulture);
                        ent_total_pos.BackColor = Color.Honeydew;
                    }
                    else
                    {
                        ent_total_pos.Text = total.ToString("F1", CultureInfo.InvariantCulture);
                        ent_total_pos.BackColor = Color.SeaShell;
                    }

                }));

                // The rupee box's colour is chosen from the USD total's sign, not from total_inr.
                ent_total_pos_inr.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {

                    if (total >= 0)
                    {
                        // F0 shows the rupee total as a whole number.
                        ent_total_pos_inr.Text = total_inr.ToString("F0", CultureInfo.InvariantCulture);
                        ent_total_pos_inr.BackColor = Color.Honeydew;
                    }
                    else
                    {
                        ent_total_pos_inr.Text = total_inr.ToString("F0", CultureInfo.InvariantCulture);
                        ent_total_pos_inr.BackColor = Color.SeaShell;
                    }
                }));

            }));


        }   
        
    }
    
    
}
