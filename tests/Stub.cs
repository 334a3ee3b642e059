using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace delta.Tests
{
    /// <summary>
    /// The exchange stub's account (tests/run.sh starts the stub with its defaults), and forms
    /// brought to the points the tests begin at.
    /// </summary>
    public static class Stub
    {
        public const string Key = "stub-key", Secret = "stub-secret", UserId = "123456";

        /// <summary>A signed call to the stub through the program's own signing.</summary>
        public static JToken Api(string method, string path, object body = null)
        {
            MethodInfo send = typeof(Form1).GetMethod("SendSignedAsync", BindingFlags.NonPublic | BindingFlags.Static);
            string answer = Task.Run(() => (Task<string>)send.Invoke(null, new object[] { method, path, body })).Result;
            return JObject.Parse(answer)["result"];
        }

        public static JToken Position(string symbol) =>
            Api("GET", "/v2/positions/margined").FirstOrDefault(position => (string)position["product_symbol"] == symbol);

        public static JToken OpenOrder(string id) =>
            Api("GET", "/v2/orders").FirstOrDefault(order => (string)order["id"] == id);

        /// <summary>
        /// The licence check always refuses, so this sets on a new form what a successful login
        /// leaves there, and then loads the trading preferences as the login does.
        /// </summary>
        public static Form1 BehindLogin()
        {
            Form1 form = Ui.NewForm();
            Ui.Run(() =>
            {
                Ui.Get<Label>(form, "lbl_plan_active").Text = "ACTIVE";
                Ui.Get<TextBox>(form, "lbl_plan_name").Text = "Premium Delta";
                Ui.Get<TextBox>(form, "ent_delta_userid").Text = UserId;
                Ui.Get<TextBox>(form, "ent_leverage_limit").Text = "7";
                foreach (string list in new[] { "com_expiry_ce", "com_expiry_pe" })
                {
                    Ui.Get<ComboBox>(form, list).Items.Add("141226");
                }
                Ui.Get<ComboBox>(form, "com_symbol_fut").Items.AddRange(new object[] { "BTCUSD", "ETHUSD", "SOLUSD" });
                Ui.Get<ComboBox>(form, "com_symbol_ce").Items.AddRange(new object[] { "BTC", "ETH" });
                Ui.Get<ComboBox>(form, "com_symbol_pe").Items.AddRange(new object[] { "BTC", "ETH" });
            });
            Ui.Call(form, "trading_preferences");
            Ui.WaitFor(() => Ui.Text(form, "lbl_delta_userid") == UserId, "the exchange's user id");
            return form;
        }

        private static Form1 started;

        /// <summary>One form behind the login, connected and started, shared by the trading tests.</summary>
        public static Form1 Started()
        {
            if (started == null)
            {
                Form1 form = BehindLogin();
                Ui.Click(form, "btn_websocket_connect_Click");
                Ui.WaitFor(() => Ui.Text(form, "lbl_message_connect") == "CONNECTED , Now Click On Start", "CONNECT");
                Ui.Click(form, "btn_start_Click");
                Ui.WaitFor(() => Ui.Text(form, "ent_btcusd_ltp") != "" && Ui.Text(form, "ent_ethusd_ltp") != "" && Ui.Text(form, "ent_active_pos") == "ACTIVE", "START");
                started = form;
            }
            return started;
        }

        /// <summary>Selects the item once no refresh is running, as the lists ignore changes during one.</summary>
        public static void Select(Form1 form, string list, string item) => Ui.WaitFor(() =>
        {
            if (Ui.Text(form, "ent_active_pos") != "ACTIVE")
            {
                return false;
            }
            Ui.Get<ComboBox>(form, list).SelectedItem = item;
            return true;
        }, "a quiet moment");

        /// <summary>Refreshes the lists until a row of the panel fits, and returns it.</summary>
        public static T Row<T>(Form1 form, string panel, Func<T, bool> fits) where T : Control
        {
            T row = null;
            Ui.Click(form, "btn_refresh_Click");
            Ui.WaitFor(() => (row = Ui.Get<FlowLayoutPanel>(form, panel).Controls.OfType<T>().FirstOrDefault(fits)) != null, "a row in " + panel);
            return row;
        }

        /// <summary>Runs the test body and puts the data file back as it was.</summary>
        public static void KeepingFile(string path, Action body)
        {
            string before = File.ReadAllText(path);
            try
            {
                body();
            }
            finally
            {
                File.WriteAllText(path, before);
            }
        }
    }
}
