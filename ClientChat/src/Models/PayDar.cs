using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;



namespace ClientChat.Models
{
    /// <summary>
    /// A visitor's receive (Type 102) or pay (Type 105) request, decoded from the request's JSON
    /// text. The JSON keys are the property names below; Checks holds the cheques as the
    /// visitor's JSON array (keys CN, AC, ED, MY, ... read by Check.JSON2ROWS), or "N" for none.
    /// </summary>
    public class PayDar
    {
        public int ID { get; set; }
        public int Type { get; set; }
        /// <summary>The customer's account, "T-M-K".</summary>
        public string HCode { get; set; }
        /// <summary>The cash-box account, "T-M-K".</summary>
        public string SanCode { get; set; }
        /// <summary>The bank account, "T-M-K".</summary>
        public string BankCode { get; set; }
        public string Date { get; set; }
        public string Des { get; set; }
        /// <summary>The signature as Base64 image text, or "" for none.</summary>
        public string Signature { get; set; }
        public string Checks { get; set; }
        public double Sandogh { get; set; }
        public double Bank { get; set; }
        public double Discount { get; set; }
        public List<Check> Checkrows { get; set; }

        public static PayDar With() { return new PayDar(); }

        /// <summary>
        /// Never returns null. A missing key keeps its default (codes "0-0-0", texts "", Checks
        /// "N", amounts 0); text that is not a JSON object is logged and gives a request with
        /// only its ID set and those defaults.
        /// </summary>
        public PayDar DecodeRequest(int requestId, string json)
        {
            PayDar p = new PayDar()
            {
                ID = requestId,
                Type = 0,
                HCode = "0-0-0",
                SanCode = "0-0-0",
                BankCode = "0-0-0",
                Date = "",
                Des = "",
                Signature = "",
                Checks = "N",
                Checkrows = new List<Check>()
            };
            try
            {
                JObject o = JObject.Parse(json);
                p.Type = ReadInt(o, "Type");
                p.HCode = ReadString(o, "HCode", p.HCode);
                p.SanCode = ReadString(o, "SanCode", p.SanCode);
                p.BankCode = ReadString(o, "BankCode", p.BankCode);
                p.Date = ReadString(o, "Date", p.Date);
                p.Des = ReadString(o, "Des", p.Des);
                p.Signature = ReadString(o, "Signature", p.Signature);
                p.Sandogh = ReadDouble(o, "Sandogh");
                p.Bank = ReadDouble(o, "Bank");
                p.Discount = ReadDouble(o, "Discount");

                // The cheques may come as a JSON array or as its text.
                JToken checks = o["Checks"];
                if (checks != null && checks.Type == JTokenType.Array)
                    p.Checks = checks.ToString(Formatting.None);
                else
                    p.Checks = ReadString(o, "Checks", p.Checks);
                if (p.Checks != "N" && p.Checks != "")
                    p.Checkrows = Check.JSON2ROWS(p.Checks);
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "خواندن درخواست دریافت و پرداخت " + requestId);
            }
            return p;
        }

        private static string ReadString(JObject o, string key, string fallback)
        {
            JToken t = o[key];
            return (t == null || t.Type == JTokenType.Null) ? fallback : (string)t;
        }

        private static int ReadInt(JObject o, string key)
        {
            JToken t = o[key];
            return (t == null || t.Type == JTokenType.Null || (string)t == "") ? 0 : (int)t;
        }

        private static double ReadDouble(JObject o, string key)
        {
            JToken t = o[key];
            return (t == null || t.Type == JTokenType.Null || (string)t == "") ? 0 : (double)t;
        }
    }
}
