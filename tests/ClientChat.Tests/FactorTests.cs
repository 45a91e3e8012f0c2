using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    // Registering a visitor's order as a Solrirex invoice (frm_factor), begun where the order list
    // hands its orders to the form: the form loads each order from the company stand-in, and saving
    // writes the invoice and its voucher into the SQL Server stand-in and sets the order's status.
    public class FactorTests : IClassFixture<SqlServerFixture>, IClassFixture<CompanyServerFixture>
    {
        private readonly CompanyServerFixture company;
        private readonly List<string> unexpected = new List<string>();

        public FactorTests(SqlServerFixture sql, CompanyServerFixture company)
        {
            this.company = company;
            LocalSettings.Ensure();
            ValueSettings.write("DBServer", sql.Server);
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("FullName", "مهدی صالحی");
            ValueSettings.write("Default_PishFactor", 0);
            // The seed's invoice kinds: 1 sale, 2 purchase, 3 sales return, 4 proforma.
            ValueSettings.write("Factor_Forosh", 1);
            ValueSettings.write("Factor_Kharid", 2);
            ValueSettings.write("Factor_BackForosh", 3);
            ValueSettings.write("Factor_Pish", 4);
            ValueSettings.write("Hesabs", new JObject
            {
                ["Sell"] = "0-1-6", ["DisSell"] = "0-1-7", ["BakSell"] = "0-2-7", ["Buy"] = "0-1-8", ["DisBuy"] = "0-1-10",
                ["Dealer"] = "0-1-9", ["RecDoc"] = "0-1-3", ["DlDoc"] = "0-1-5", ["Cash"] = "1-1-1", ["Bank"] = "1-2-1",
                ["Cost"] = "0-2-9", ["Bed"] = "0-1-2", ["Bes"] = "0-1-4", ["Other"] = "0-1-12", ["Prize"] = "0-3-9"
            }.ToString());
        }

        /// <summary>
        /// The form's awaits come back on the thread that pumps its messages, as in the program's
        /// message loop: what is posted here waits for Pump, on whichever thread the test runs.
        /// </summary>
        private sealed class Loop : SynchronizationContext
        {
            private readonly ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>> posted = new ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state) => posted.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));

            public override SynchronizationContext CreateCopy() => this;

            public void RunPosted()
            {
                while (posted.TryDequeue(out var work))
                    work.Key(work.Value);
            }
        }

        /// <summary>
        /// A new order on the company stand-in with the seed's first order's invoice (two rows,
        /// customer 1-1-2, 2,400,000), changed by edit, as the order list gives it to frm_factor.
        /// </summary>
        private List<FactorMessage> NewOrder(Action<JObject> edit = null)
        {
            return Task.Run(() => AddOrder(edit)).Result;
        }

        private async Task<List<FactorMessage>> AddOrder(Action<JObject> edit)
        {
            using (var http = new HttpClient())
            {
                JObject state = JObject.Parse(await http.GetStringAsync(company.Address + "standin/state"));
                JObject order = (JObject)state["orders"].First(o => (int)o["ID"] == 101).DeepClone();
                order.Remove("ID");
                order["status"] = "B";
                edit?.Invoke(order);
                JObject added = await new AsyncOperation().RunPostAsync(Globals.BASE_ADDRESS_WebService, "standin/orders", order, false);
                int id = Convert.ToInt32(added["message"]);
                return await Orders(o => o.ID == id);
            }
        }

        private static List<FactorMessage> OrdersNow(Func<FactorMessage, bool> which)
        {
            return Task.Run(() => Orders(which)).Result;
        }

        private static async Task<List<FactorMessage>> Orders(Func<FactorMessage, bool> which)
        {
            JObject list = await new AsyncOperation().RunGetAsync(Globals.BASE_ADDRESS_WebService,
                "api/admin/GetAllFactors3?CompanyID=7&VisitorID=-1&Status=Z&sDate=N&eDate=N", false);
            return JsonConvert.DeserializeObject<List<FactorMessage>>(Compress.decompress((string)list["message"])).Where(which).ToList();
        }

        /// <summary>
        /// Opens frm_factor on the orders, waits until the first has loaded, runs act on it and
        /// closes it; the result is the message the form showed last. Any other window that opens
        /// meanwhile is closed and fails the test.
        /// </summary>
        private string Register(List<FactorMessage> orders, Func<frm_factor, Task> act)
        {
            SynchronizationContext before = SynchronizationContext.Current;
            var loop = new Loop();
            try
            {
                var form = new frm_factor(orders);
                SynchronizationContext.SetSynchronizationContext(loop);
                form.Show();
                Pump(loop, () => (bool)Field(form, "loadcompleate"));
                Task acting = act(form);
                Pump(loop, () => acting.IsCompleted);
                acting.GetAwaiter().GetResult();
                string message = form.Controls.Find("lbl_message", true)[0].Text.Trim();
                form.Close();
                Assert.Empty(unexpected);
                return message;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(before);
            }
        }

        private void Pump(Loop loop, Func<bool> done)
        {
            var watch = new System.Windows.Forms.Timer { Interval = 100 };
            watch.Tick += (s, e) =>
            {
                foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => !(f is frm_factor)).ToList())
                {
                    unexpected.Add(other.GetType().Name + ": " + string.Join(" ", other.Controls.Cast<Control>().Select(c => c.Text)));
                    other.Close();
                }
            };
            watch.Start();
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out; " + string.Join(" | ", unexpected));
                Application.DoEvents();
                loop.RunPosted();
                Thread.Sleep(10);
            }
            watch.Stop();
        }

        private static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static void Tick(frm_factor form, string box) =>
            ((CheckBox)form.Controls.Find(box, true)[0]).Checked = true;

        private static DataTable Select(string sql, params object[] values) => new Database().select(sql, values);

        // The order's rows become invoice rows (kind, store, accounts, VAT and levy in TruckNum)
        // and its voucher debits the customer with the net plus VAT and levy against sales, VAT
        // and levy, with the customer's row marked as the main one.
        [Fact]
        public void SavingAnOrderWritesItsInvoiceRowsAndVoucher()
        {
            ValueSettings.write("DBName", "SolrirexFactorSave");
            var order = NewOrder();
            string message = Register(order, form => form.InsertFactorDatabase(-1));

            Assert.Equal("فاکتور با شماره 1 وشماره سند 2 با موفقیت ثبت شد", message);
            DataTable rows = Select("SELECT Factor_Num, TitleCode, [I/O] AS IO, FactorKind, Sanad_Num, Acc_K, Acc_M, Acc_T, Dealer_K, StrhCode, GoodsCode, Tedad, Price, Bed, TruckNum, F10 FROM tbl_Factor WHERE Sanad_Num = 2 ORDER BY GoodsCode");
            Assert.Equal(new[] { 1001L, 2001L }, rows.Rows.Cast<DataRow>().Select(r => (long)r["GoodsCode"]));
            DataRow first = rows.Rows[0];
            Assert.Equal((1, 1, 2, 1), ((int)first["Factor_Num"], (int)first["TitleCode"], (int)first["IO"], (int)first["FactorKind"]));
            Assert.Equal((2, 1, 1, 4, 1), ((int)first["Acc_K"], (int)first["Acc_M"], (int)first["Acc_T"], (int)first["Dealer_K"], (int)first["StrhCode"]));
            Assert.Equal((10.0, 150000.0, 2400000.0, "216000", "1/67"), ((double)first["Tedad"], (double)first["Price"], (double)first["Bed"], (string)first["TruckNum"], (string)first["F10"]));

            DataTable voucher = Select("SELECT KolCode, MoeenCode, TafsiliCode, Bed, Bes, Remain, Factor_Num FROM tbl_Document WHERE Sanad_Num = 2 ORDER BY ID");
            Assert.Equal(new[] { "2-1-1 2616000 0 10", "6-1-0 0 2400000 0", "11-1-0 0 144000 0", "11-2-0 0 72000 0" },
                voucher.Rows.Cast<DataRow>().Select(r => $"{r["KolCode"]}-{r["MoeenCode"]}-{r["TafsiliCode"]} {r["Bed"]} {r["Bes"]} {r["Remain"]}"));
            Assert.All(voucher.Rows.Cast<DataRow>(), r => Assert.Equal(1, (int)r["Factor_Num"]));
        }

        // Saving sets the order 'A' on the server with the description of what was registered; an
        // order already registered is refused before anything is sent or written; and an order
        // the server refuses to change is not written.
        [Fact]
        public void SavingSetsTheOrdersStatusAndIsRefusedForARegisteredOne()
        {
            ValueSettings.write("DBName", "SolrirexFactorStatus");
            var order = NewOrder();
            Register(order, form => form.InsertFactorDatabase(-1));
            FactorMessage saved = OrdersNow(o => o.ID == order[0].ID).Single();
            Assert.Equal('A', saved.status);
            Assert.StartsWith("این فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر مهدی صالحی با شماره سند 2", saved.Description);

            string again = Register(new List<FactorMessage> { saved }, form => form.InsertFactorDatabase(-1));
            Assert.Equal("فاکتور قبلا ثبت شده است", again);
            Assert.Equal(2, Convert.ToInt32(Select("SELECT count(*) AS n FROM tbl_Factor WHERE TitleCode = 1").Rows[0]["n"]));

            var gone = NewOrder(o => o["Invoice"]["FactorRows"][0]["Tedad"] = 11);
            // The order is deleted on the server after it has loaded.
            string refused = Register(gone, form =>
            {
                using (var http = new HttpClient())
                    Task.Run(() => http.PostAsync(company.Address + "api/admin/DeleteFactors",
                        new StringContent("{\"data\":\"" + Compress.compress("[" + gone[0].ID + "]") + "\"}", System.Text.Encoding.UTF8, "application/json"))).Wait();
                return form.InsertFactorDatabase(-1);
            });
            Assert.Equal("سفارش یافت نشد", refused);
            Assert.Equal(2, Convert.ToInt32(Select("SELECT count(*) AS n FROM tbl_Factor WHERE TitleCode = 1").Rows[0]["n"]));
        }

        // A proforma is filed under the proforma kind with no voucher and reported as a proforma;
        // cheques sent with an order are written with their voucher rows against the customer.
        [Fact]
        public void AProformaHasNoVoucherAndChequesAreWrittenWithTheirRows()
        {
            ValueSettings.write("DBName", "SolrirexFactorKinds");
            var proforma = NewOrder();
            string message = Register(proforma, form =>
            {
                Tick(form, "check_pish");
                return form.InsertFactorDatabase(Globals.Factor_Kinds_PISH);
            });
            Assert.Equal("پیش فاکتور با شماره 1 با موفقیت ثبت شد", message);
            DataTable rows = Select("SELECT DISTINCT TitleCode, FactorKind, Sanad_Num FROM tbl_Factor WHERE ID > 4");
            Assert.Equal((4, 10, 0), ((int)rows.Rows[0]["TitleCode"], (int)rows.Rows[0]["FactorKind"], (int)rows.Rows[0]["Sanad_Num"]));
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal(0, Convert.ToInt32(Select("SELECT count(*) AS n FROM tbl_Document WHERE Sanad_Num > 1").Rows[0]["n"]));

            var cheque = new JArray(new JObject { ["CN"] = "123456", ["AC"] = "1001", ["ED"] = "1404/10/30", ["RD"] = "1404/09/22", ["GD"] = "",
                ["MY"] = 400000, ["CK"] = 102, ["K"] = 2, ["M"] = 1, ["T"] = 1, ["CM"] = "چک مشتری", ["BK"] = "ملت" });
            var withCheque = NewOrder(o => o["Invoice"]["Details"]["Checks"] = cheque.ToString(Formatting.None));
            Register(withCheque, form => form.InsertFactorDatabase(-1));
            DataTable check = Select("SELECT Row, Chk_Num, Sanad_Num, Money, Acc_K, Acc_M, Acc_T, Taraf_K, Factor_Num, FactorTitle, IsActive FROM tbl_Check");
            Assert.Equal("1 123456 2 400000 2 1 1 3 1 1 True", string.Join(" ", check.Rows[0].ItemArray));
            DataTable chequeRows = Select("SELECT KolCode, TafsiliCode, Bed, Bes, ChkNum, IsRecPayChk FROM tbl_Document WHERE Sanad_Num = 2 AND ChkNum = 123456 ORDER BY ID");
            Assert.Equal(new[] { "3 0 400000 0 False", "2 1 0 400000 True" },
                chequeRows.Rows.Cast<DataRow>().Select(r => $"{r["KolCode"]} {r["TafsiliCode"]} {r["Bed"]} {r["Bes"]} {r["IsRecPayChk"]}"));
            Assert.Equal(1, Convert.ToInt32(Select("SELECT MAX_Row FROM tbl_CheckAlarm").Rows[0]["MAX_Row"]));
        }
    }
}
