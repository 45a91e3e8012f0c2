/*
 * Stores six double amounts and turns them into compact JSON and back, so they can be saved as a
 * single string. GetWrite and GetRead use the same six key names, so writing and then reading
 * gives back the same values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace ClientChat.Operations.Struct
{
    public class RWSettings
    {
        public struct FactorPayProp
        {
            public double Discount { set; get; }
            public double Service { set; get; }
            public double Peyk { set; get; }
            public double Vat { set; get; }
            public double Ava { set; get; }
            public double Coin { set; get; }

            /// <summary>
            /// Formatting.None leaves out all whitespace, so a default value writes
            /// {"Discount":0.0,"Service":0.0,...} on one line.
            /// </summary>
            public string GetWrite()
            {
                var _jobject = new JObject();
                _jobject.Add("Discount", Discount);
                _jobject.Add("Service", Service);
                _jobject.Add("Peyk", Peyk);
                _jobject.Add("Vat", Vat);
                _jobject.Add("Ava", Ava);
                _jobject.Add("Coin", Coin);

                return _jobject.ToString(Formatting.None);
            }

            public FactorPayProp GetRead(string Json)
            {
                var rtn = new FactorPayProp();
                var _jobject = JObject.Parse(Json);
                rtn.Discount = Convert.ToDouble(_jobject["Discount"]);
                rtn.Service = Convert.ToDouble(_jobject["Service"]);
                rtn.Peyk = Convert.ToDouble(_jobject["Peyk"]);
                rtn.Vat = Convert.ToDouble(_jobject["Vat"]);
                rtn.Ava = Convert.ToDouble(_jobject["Ava"]);
                rtn.Coin = Convert.ToDouble(_jobject["Coin"]);

                return rtn;
            }
        }
    }
}
