/*
 * Holds a shared stopwatch on the form and simple string-based data classes whose snake_case
 * property names match JSON keys verbatim under default serializer settings.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using System.Text.Json;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.WebSockets;

namespace delta
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static and started at type initialization, so elapsed time is shared by every Form1
        /// instance.
        /// </summary>
        private static Stopwatch stopwatch = Stopwatch.StartNew();
    }



    internal class StrikeCodes
    {
        public Dictionary<string, string> BTCUSD { get; set; }
        public Dictionary<string, string> ETHUSD { get; set; }
    }

    public class CancelData
    {
        public string id { get; set; }
        public string client_order_id { get; set; }
        public string product_id { get; set; }
    }

    public class EmailSettings
    {
        public string email_address { get; set; }
    }

    public class DeltaBrokerSettings
    {
        public string delta_api { get; set; }
        public string delta_secret { get; set; }
        /// <summary>
        /// Kept as text; callers must parse it into a number.
        /// </summary>
        public string limit_gap { get; set; }
        public string leverage_limit { get; set; }
    }

}
