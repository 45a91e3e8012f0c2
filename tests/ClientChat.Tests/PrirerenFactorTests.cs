using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    // Registering a visitor's order for Prireren (frmsokan_factor), begun where the order list
    // hands its orders to the form: the form loads each order from the company stand-in and checks
    // it against the Prireren database (the SQL Server stand-in); saving sets the order's status on
    // the server and writes the Prireren import file (FactorFrosh) into TempFiles beside the
    // Prireren program.
    public class PrirerenFactorTests : IClassFixture<SqlServerFixture>, IClassFixture<CompanyServerFixture>, IDisposable
    {
        private readonly CompanyServerFixture company;
        private readonly string program = Path.Combine(Path.GetTempPath(), "prireren-factor-" + Guid.NewGuid().ToString("N"));
        private readonly string tempFiles;
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private readonly List<string> opened = new List<string>();

        public PrirerenFactorTests(SqlServerFixture server, CompanyServerFixture company)
        {
            this.company = company;
            LocalSettings.Ensure();
            tempFiles = Path.Combine(program, "TempFiles");
            Directory.CreateDirectory(tempFiles);
            ValueSettings.write("SoftwareUSE", "Prireren");
            ValueSettings.write("SoftwarePath", Path.Combine(program, "Prireren.exe"));
            ValueSettings.write("DBServer", server.Server);
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("DBName", "Pelbenia1403");
            ValueSettings.write("LocalConnectionString", "Data Source=" + server.Server + ";Initial Catalog=Pelbenia1403;User ID=sa;Password=x");
            ValueSettings.write("FullName", "مهدی صالحی");
            ValueSettings.write("FactorFrmAutoClose", false);
            ValueSettings.write("Default_PishFactor", 0);
            ValueSettings.write("check_maliatavarez", true);
            // In Prireren an account code's first part is the account's BID.
            ValueSettings.write("Hesabs", new JObject { [Hesab.DisSell] = "401-0-0", [Hesab.Prize] = "402-0-0" }.ToString());
            // The form's awaits come back on its thread, as in the program's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
            Directory.Delete(program, true);
        }

        /// <summary>
        /// A new order on the company stand-in for the Prireren seed: customer 201, store 2, cash
        /// 500,000 into cash box 101, rows 1001 × 10 at 150,000, 2001 × 1 at 180,000 and 1002 × 2 as
        /// a prize; changed by edit, as the order list gives it to the form.
        /// </summary>
        private List<FactorMessage> NewOrder(Action<JObject> edit = null)
        {
            var order = new JObject
            {
                ["VisitorID"] = 11, ["VisirorName"] = "رضا احمدی", ["Customer"] = "فروشگاه آفتاب", ["Sum"] = 1680000, ["Type"] = 1,
                ["Serial"] = "P1-11", ["Description"] = "",
                ["Invoice"] = new JObject
                {
                    ["Details"] = new JObject
                    {
                        ["Des"] = "تحویل صبح", ["Signature"] = "N", ["NewCustomer"] = "N", ["Daryaft_Hand"] = 500000, ["Daryaft_Bank"] = 0,
                        ["Tasvieh"] = 0, ["Type"] = "G", ["FKinde"] = 1, ["SanCode"] = "101", ["BankCode"] = "102", ["Checks"] = "[]"
                    },
                    ["FactorHead"] = new JObject
                    {
                        ["Factor_Num"] = 1, ["FactorKind"] = 1, ["Number"] = 1, ["Factor_Date"] = "1404/06/19", ["Factor_Time"] = "10:15",
                        ["Acc_K"] = 0, ["Acc_M"] = 0, ["Acc_T"] = 201, ["Dealer_K"] = 0, ["Dealer_M"] = 0, ["Dealer_T"] = 0,
                        ["FDiscont"] = 0, ["StrhCode"] = 2, ["StrhCodeDest"] = 0
                    },
                    ["FactorRows"] = new JArray
                    {
                        new JObject { ["GoodsCode"] = 1001, ["Tedad"] = 10, ["Price"] = 150000, ["Discont"] = 0, ["GoodsComment"] = "" },
                        new JObject { ["GoodsCode"] = 2001, ["Tedad"] = 1, ["Price"] = 180000, ["Discont"] = 0, ["GoodsComment"] = "بسته کامل" },
                        new JObject { ["GoodsCode"] = 1002, ["Tedad"] = 2, ["Price"] = 0, ["Discont"] = 0, ["GoodsComment"] = "جایزه" }
                    }
                }
            };
            edit?.Invoke(order);
            return Task.Run(async () =>
            {
                JObject added = await new AsyncOperation().RunPostAsync(Globals.BASE_ADDRESS_WebService, "standin/orders", order, false);
                int id = Convert.ToInt32(added["message"]);
                return await Orders(o => o.ID == id);
            }).Result;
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
        /// Opens frmsokan_factor on the orders as the order list does, waits until the first has
        /// loaded, runs act on it and closes it; the result is the message the form showed last.
        /// Any other window that opens meanwhile is closed and its texts kept in opened.
        /// </summary>
        private string Register(List<FactorMessage> orders, Func<frmsokan_factor, Task> act)
        {
            var form = new frmsokan_factor(orders);
            form.Show();
            Pump(() => (bool)Field(form, "loadcompleate"));
            Task acting = act(form);
            Pump(() => acting.IsCompleted);
            acting.GetAwaiter().GetResult();
            string message = Find<Control>(form, "lbl_message").Text.Trim();
            form.Close();
            return message;
        }

        private void Pump(Func<bool> done)
        {
            var watch = new System.Windows.Forms.Timer { Interval = 100 };
            watch.Tick += (s, e) =>
            {
                foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => !(f is frmsokan_factor)).ToList())
                {
                    opened.Add(other.GetType().Name + ": " + string.Join(" ", other.Controls.Cast<Control>().Select(c => c.Text)));
                    other.Close();
                }
            };
            watch.Start();
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out; " + string.Join(" | ", opened));
                Application.DoEvents();
                Thread.Sleep(10);
            }
            watch.Stop();
        }

        private static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Clicks a button whose handler is async; the task ends when done says so, asked on the
        /// form's thread.
        /// </summary>
        private static Task Click(frmsokan_factor form, string button, Func<bool> done)
        {
            var finished = new TaskCompletionSource<bool>();
            var poll = new System.Windows.Forms.Timer { Interval = 20 };
            poll.Tick += (s, e) =>
            {
                if (done())
                {
                    poll.Stop();
                    finished.TrySetResult(true);
                }
            };
            poll.Start();
            Find<Button>(form, button).PerformClick();
            return finished.Task;
        }

        private string[] ImportFiles(string customer) =>
            Directory.GetFiles(tempFiles, "Pelbenia1403_FactorFrosh_" + customer + "_*.Foxml");

        private static DataSet ReadImportFile(string file)
        {
            var read = new DataSet();
            read.ReadXml(file);
            return read;
        }

        private static string Row(DataTable table, int row, params string[] columns) =>
            string.Join(" ", columns.Select(c => Convert.ToString(table.Rows[row][c])));

        // The order's sold rows go into Aghlam in the invoice's store with their units, tax and
        // levy; the prize row into Eshantion; the cash received into a debit and credit pair; the
        // buyer and the prize account into frosh and Hesab. The order turns 'A' on the server with
        // the text of a temporary file, and a row of quantity 1 counts in the totals.
        [Fact]
        public void SavingAnOrderWritesTheImportFileAndSetsItsStatus()
        {
            var order = NewOrder();
            string totals = null;
            string message = Register(order, form =>
            {
                totals = Find<Control>(form, "lbl_fikol").Text + " " + Find<Control>(form, "lbl_maliatawarez").Text;
                return form.InsertFactorDatabase(false);
            });

            Assert.Equal("فایل موقت با موفقیت ساخته شد", message);
            Assert.Equal("1,680,000 151,200", totals);
            DataSet file = ReadImportFile(ImportFiles("فروشگاه آفتاب").Single());
            Assert.Equal("PrirerenDataSet", file.DataSetName);
            DataTable aghlam = file.Tables["Aghlam"];
            Assert.Equal(2, aghlam.Rows.Count);
            string[] columns = { "radif", "CodeKala", "Aid", "anbarname", "Number1", "Fi1", "jam1", "vahed1", "Number2", "vahed2", "SMaliat", "JamMaliat", "SArzesh", "jamA", "jamT", "kalaname" };
            Assert.Equal("1 1001 2 انبار فروشگاه 10 150000 1500000 عدد 1.67 کارتن 6 90000 3 45000 1500000 آب معدنی ۱.۵ لیتری", Row(aghlam, 0, columns));
            Assert.Equal("2 2001 2 انبار فروشگاه 1 180000 180000 بسته 0.08 کارتن 6 10800 3 5400 180000 بیسکویت ساقه طلایی", Row(aghlam, 1, columns));
            Assert.Equal("1 1002 2 2 0 انبار فروشگاه", Row(file.Tables["Eshantion"], 0, "radif", "CodeKala", "Aid", "Number1", "Fi1", "anbarnameE"));
            DataTable doc = file.Tables["Doc"];
            Assert.Equal(new[] { "101 500000 0 111604", "201 0 500000 111603" },
                Enumerable.Range(0, doc.Rows.Count).Select(i => Row(doc, i, "BID", "Bed", "Bes", "Action")));
            Assert.Equal("201 فروشگاه آفتاب 402", Row(file.Tables["frosh"], 0, "kharidarbid", "NameKH", "eshantionbid"));
            Assert.Equal("201 402 2", Row(file.Tables["Hesab"], 0, "BidTarfHesab", "BidEshantion", "TypeFactor"));
            Assert.Equal("تحویل صبح", Row(file.Tables["Sanad"], 0, "Babat"));
            Assert.Equal("FactorFrosh", Row(file.Tables["mode"], 0, "formname"));

            FactorMessage saved = OrdersNow(o => o.ID == order[0].ID).Single();
            Assert.Equal('A', saved.status);
            Assert.Equal("این فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر مهدی صالحی به صورت فایل موقت ثبت شد ", saved.Description);
            Assert.Empty(opened);
        }

        // An order already registered is refused before anything is sent or written; one the
        // server refuses to change is not written; and when the file cannot be written the order
        // is handed back to 'B' on the server.
        [Fact]
        public void ARegisteredOrderIsRefusedAndAFailedFileHandsTheOrderBack()
        {
            var registered = NewOrder(o => o["status"] = "A");
            Assert.Equal("فاکتور قبلا ثبت شده است", Register(registered, form => form.InsertFactorDatabase(false)));
            Assert.Equal('A', OrdersNow(o => o.ID == registered[0].ID).Single().status);

            var gone = NewOrder();
            string refused = Register(gone, form =>
            {
                // The order is deleted on the server after it has loaded.
                using (var http = new HttpClient())
                    Task.Run(() => http.PostAsync(company.Address + "api/admin/DeleteFactors",
                        new StringContent("{\"data\":\"" + Compress.compress("[" + gone[0].ID + "]") + "\"}", System.Text.Encoding.UTF8, "application/json"))).Wait();
                return form.InsertFactorDatabase(false);
            });
            Assert.Equal("سفارش یافت نشد", refused);
            Assert.Empty(ImportFiles("*"));

            var unwritable = NewOrder();
            string failed = Register(unwritable, form =>
            {
                Directory.Delete(tempFiles);
                return form.InsertFactorDatabase(false);
            });
            Assert.Equal("خطایی در زمان ایجاد فایل موقت رخ داده است", failed);
            FactorMessage back = OrdersNow(o => o.ID == unwritable[0].ID).Single();
            Assert.Equal('B', back.status);
            Assert.StartsWith("در زمان درج این فاکتور خطایی رخ داده است", back.Description);
            Assert.Empty(opened);
        }

        // A batch from "register all": next and previous step between the orders, and saving all
        // registers each one, writes a file per order and reports the count.
        [Fact]
        public void ABatchStepsBetweenItsOrdersAndSavesThemAll()
        {
            var first = NewOrder();
            var second = NewOrder(o =>
            {
                o["Customer"] = "سوپرمارکت نگین";
                o["Invoice"]["FactorHead"]["Acc_T"] = 202;
            });
            var batch = first.Concat(second).ToList();
            string seen = null;
            string message = Register(batch, async form =>
            {
                await Click(form, "btn_next", () => Find<Control>(form, "lbl_factorid").Text == second[0].ID.ToString() && (bool)Field(form, "FactorLoadComplete"));
                seen = Find<Control>(form, "lbl_counter").Text + " " + Find<Control>(form, "lbl_HName").Text;
                await Click(form, "btn_ago", () => Find<Control>(form, "lbl_factorid").Text == first[0].ID.ToString() && (bool)Field(form, "FactorLoadComplete"));
                seen += " | " + Find<Control>(form, "lbl_counter").Text + " " + Find<Control>(form, "lbl_HName").Text;
                await Click(form, "btn_sabtall", () => opened.Count > 0);
            });

            Assert.Equal("2 از 2 سوپرمارکت نگین | 1 از 2 فروشگاه آفتاب", seen);
            Assert.Equal("تعداد 2 فاکتور ثبت شد.", message);
            Assert.StartsWith("frm_readtext:", Assert.Single(opened));
            Assert.Single(ImportFiles("فروشگاه آفتاب"));
            Assert.Single(ImportFiles("سوپرمارکت نگین"));
            Assert.All(OrdersNow(o => o.ID == first[0].ID || o.ID == second[0].ID), o => Assert.Equal('A', o.status));
        }
    }
}
