using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    // The register forms that the order list opens besides frm_factor and frmsokan_factor, each on
    // an order of its kind as frm_panel's Btn_Sabt hands it over: a WELVALIX invoice (frmasa_factor),
    // a visit without a sale (kind 501, frm_Solrirex.frm_novisit) and a branch's order (kind 500,
    // frm_dallevan.frm_factorstransfare). Saving writes into the SQL Server stand-in and sets the
    // order's status on the company stand-in.
    public class OrderKindsTests : IClassFixture<SqlServerFixture>, IClassFixture<CompanyServerFixture>, IDisposable
    {
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private readonly List<string> unexpected = new List<string>();

        public OrderKindsTests(SqlServerFixture sql, CompanyServerFixture company)
        {
            LocalSettings.Ensure();
            ValueSettings.write("DBServer", sql.Server);
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("FullName", "مهدی صالحی");
            ValueSettings.write("FactorFrmAutoClose", false);
            ValueSettings.write("check_datefactor", false);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }

        /// <summary>
        /// Adds an order of the given kind to the company stand-in, with its invoice as GetFactor2
        /// gives it, and returns it as the order list has it.
        /// </summary>
        private static List<FactorMessage> NewOrder(int kind, string visitor, string customerId, JObject details, JObject head, params JObject[] rows)
        {
            var order = new JObject
            {
                ["VisitorID"] = 11, ["VisirorName"] = visitor, ["Customer"] = "", ["Sum"] = 0, ["Message"] = "", ["status"] = "B",
                ["LatLong"] = "35.70,51.39", ["Type"] = kind, ["Description"] = "", ["Serial"] = "T-1", ["CustomerID"] = customerId,
                ["Invoice"] = new JObject { ["Details"] = details, ["FactorHead"] = head, ["FactorRows"] = new JArray(rows) }
            };
            return Task.Run(async () =>
            {
                JObject added = await new AsyncOperation().RunPostAsync(Globals.BASE_ADDRESS_WebService, "standin/orders", order, false);
                int id = Convert.ToInt32(added["message"]);
                return (await Orders()).Where(o => o.ID == id).ToList();
            }).Result;
        }

        private static FactorMessage OnServer(int id) => Task.Run(() => Orders()).Result.Single(o => o.ID == id);

        private static async Task<List<FactorMessage>> Orders()
        {
            JObject list = await new AsyncOperation().RunGetAsync(Globals.BASE_ADDRESS_WebService,
                "api/admin/GetAllFactors3?CompanyID=7&VisitorID=-1&Status=Z&sDate=N&eDate=N", false);
            return JsonConvert.DeserializeObject<List<FactorMessage>>(Compress.decompress((string)list["message"]));
        }

        private static JObject Head(int k, int m, int t, int dealer = 0, int strh = 1, int strhDest = 0) => new JObject
        {
            ["Factor_Num"] = 1, ["FactorKind"] = 1, ["Number"] = 1, ["Factor_Date"] = "1404/6/21", ["Factor_Time"] = "11:20",
            ["Acc_K"] = k, ["Acc_M"] = m, ["Acc_T"] = t, ["Dealer_K"] = 0, ["Dealer_M"] = 0, ["Dealer_T"] = dealer,
            ["FDiscont"] = 0, ["FVatValue"] = 0, ["AvarezKolValue"] = 0, ["StrhCode"] = strh, ["StrhCodeDest"] = strhDest
        };

        private static JObject Row(long code, double count, double price, double discount = 0, double vat = 0) => new JObject
        {
            ["GoodsCode"] = code, ["Tedad"] = count, ["Price"] = price, ["Discont"] = discount, ["VatValue"] = vat,
            ["AvarezRowValue"] = 0, ["GoodsComment"] = ""
        };

        private static JObject Details(string des) => new JObject { ["Des"] = des, ["Signature"] = "N", ["NewCustomer"] = "N", ["Checks"] = "[]" };

        /// <summary>
        /// Shows the form, waits until its order has loaded (the field named loaded), runs act and
        /// closes it; the result is the message it showed last. Any other window that opens
        /// meanwhile is closed and fails the test.
        /// </summary>
        private string Register<T>(T form, string loaded, Func<T, Task> act) where T : Form
        {
            form.Show();
            Pump(form, () => (bool)Field(form, loaded));
            Task acting = act(form);
            Pump(form, () => acting.IsCompleted);
            acting.GetAwaiter().GetResult();
            string message = form.Controls.Find("lbl_message", true)[0].Text.Trim();
            form.Close();
            Assert.Empty(unexpected);
            return message;
        }

        private void Pump(Form form, Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    unexpected.Add(other.GetType().Name + ": " + string.Join(" ", other.Controls.Cast<Control>().Select(c => c.Text)));
                    other.Close();
                }
                Assert.True(DateTime.Now < until, "timed out; " + string.Join(" | ", unexpected));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static DataTable Select(string sql, params object[] values) => new Database().select(sql, values);

        private static int Count(string table) => Convert.ToInt32(Select("SELECT count(*) AS n FROM " + table).Rows[0]["n"]);

        // A WELVALIX order becomes a document of its kind for the customer and salesman of its
        // accounts, numbered after the seed's purchase, with a row per good (its Ware ID, count,
        // price, discount, net and VAT); the order is set 'A' with what was registered.
        [Fact]
        public void AWelvalixOrderIsWrittenAsADocumentWithItsRows()
        {
            ValueSettings.write("SoftwareUSE", "WELVALIX");
            ValueSettings.write("DBName", "WELVALIXOrderSave");
            var order = NewOrder(1, "رضا احمدی", "101-1-1", Details("تحویل صبح"), Head(1, 1, 101, dealer: 11),
                Row(1001, 10, 150000, vat: 13500), Row(2001, 5, 170000, discount: 50000));

            string message = Register(new frmasa_factor(order), "loadcompleate", f => f.InsertFactorDatabase());

            Assert.Equal("فاکتور با شماره 1 با موفقیت ثبت شد", message);
            DataRow doc = Select("SELECT ID, NODoc, K_Doc, AccTaraf, K_SlBusinssMan, SlPrice, Fl_Date, Notedoc, UserName FROM Sl_Doc WHERE K_Doc = 1").Rows[0];
            Assert.Equal("2 1 1 1 1 2313500 " + Globals.GetShamsiDate(DateTime.Now) + " تحویل صبح مهدی صالحی", string.Join(" ", doc.ItemArray));
            DataTable rows = Select("SELECT Row, Ware, Num, Price, PriceSlParam1, SlParam1, SlParam2, LinkDoc FROM Sl_Details WHERE IdDoc = 2 ORDER BY Row");
            Assert.Equal(new[] { "1 1 10 150000 0 1500000 13500 0", "2 3 5 170000 50000 800000 0 0" },
                rows.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            FactorMessage saved = OnServer(order[0].ID);
            Assert.Equal('A', saved.status);
            Assert.StartsWith("این فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر مهدی صالحی با شماره فاکتور 1", saved.Description);
        }

        // A customer the WELVALIX database lacks is refused before the server is asked; a good it
        // lacks stops the write after the order was set 'A': nothing is written and the order is
        // set 'B' again; an order already registered is refused.
        [Fact]
        public void AWelvalixOrderWithAnUnknownCustomerOrGoodIsNotWritten()
        {
            ValueSettings.write("SoftwareUSE", "WELVALIX");
            ValueSettings.write("DBName", "WELVALIXOrderRefused");
            var stranger = NewOrder(1, "رضا احمدی", "999-1-1", Details(""), Head(1, 1, 999), Row(1001, 1, 150000));
            Assert.Equal("حساب فاکتور نامشخص است یا وجود ندارد", Register(new frmasa_factor(stranger), "loadcompleate", f => f.InsertFactorDatabase()));
            Assert.Equal('B', OnServer(stranger[0].ID).status);

            var unknownGood = NewOrder(1, "رضا احمدی", "102-1-2", Details(""), Head(2, 1, 102), Row(1001, 1, 150000), Row(9999, 1, 1000));
            Assert.Equal("کالای ردیف 2 در نرم افزار حسابداری پیدا نشد", Register(new frmasa_factor(unknownGood), "loadcompleate", f => f.InsertFactorDatabase()));
            FactorMessage back = OnServer(unknownGood[0].ID);
            Assert.Equal('B', back.status);
            Assert.StartsWith("در زمان درج این فاکتور خطایی رخ داده است", back.Description);
            Assert.Equal((1, 4), (Count("Sl_Doc"), Count("Sl_Details")));

            var registered = NewOrder(1, "رضا احمدی", "102-1-2", Details(""), Head(2, 1, 102), Row(1001, 1, 150000));
            registered[0].status = 'A';
            Assert.Equal("فاکتور قبلا ثبت شده است", Register(new frmasa_factor(registered), "loadcompleate", f => f.InsertFactorDatabase()));
            Assert.Equal(1, Count("Sl_Doc"));
        }

        // A visit without a sale is recorded as a note on the customer's account with the
        // visitor's reason and the visit's time; the order is set 'A'.
        [Fact]
        public void AVisitWithoutASaleIsRecordedOnTheCustomersAccount()
        {
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("DBName", "SolrirexNoVisit");
            var order = NewOrder(Globals.Factor_Kinds_NOVISIT, "رضا احمدی", "1-1-2", Details("مغازه بسته بود"), Head(2, 1, 1));

            string message = Register(new frm_Solrirex.frm_novisit(order), "FactorLoadComplete", f => f.InsertNoVisit());

            Assert.Equal("گزارش عدم ویزیت در پرونده مشتری ثبت شد", message);
            DataTable crm = Select("SELECT KolCode, MoeenCode, TafsiliCode, Comment, Post, CDate, CTime, CUser FROM tbl_CRM");
            Assert.Equal("2 1 1 عدم ویزیت توسط رضا احمدی: مغازه بسته بود رضا احمدی 1404/06/21 11:20 مهدی صالحی", string.Join(" ", crm.Rows[0].ItemArray));
            Assert.Equal(1, crm.Rows.Count);
            FactorMessage saved = OnServer(order[0].ID);
            Assert.Equal('A', saved.status);
            Assert.StartsWith("این عدم ویزیت در تاریخ " + Globals.GetShamsiDate(DateTime.Now), saved.Description);
        }

        // A branch's order becomes one transfer invoice (the transfer kind, no voucher) from the
        // order's store to the branch's, with its history row; the order is set 'A'.
        [Fact]
        public void ABranchOrderIsWrittenAsATransferBetweenStores()
        {
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("DBName", "SolrirexBranchOrder");
            var order = NewOrder(Globals.Factor_Kinds_ONLINE, "شعبه کرج", "0-0-0", Details("ارسال با بار صبح"), Head(0, 0, 0, strh: 1, strhDest: 2),
                Row(1001, 12, 150000), Row(2002, 4, 120000));

            string message = Register(new frm_dallevan.frm_factorstransfare(order), "FactorLoadComplete", f => f.InsertFactorDatabase());

            Assert.Equal("فاکتور انتقال با شماره 1 با موفقیت ثبت شد", message);
            DataTable rows = Select("SELECT Factor_Num, TitleCode, FactorKind, Sanad_Num, StrhCode, StrhCodeDest, GoodsCode, Tedad, FactorComment FROM tbl_Factor WHERE FactorKind = 9 ORDER BY GoodsCode");
            Assert.Equal(new[] { "1 5 9 0 1 2 1001 12 ارسال با بار صبح", "1 5 9 0 1 2 2002 4 ارسال با بار صبح" },
                rows.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            DataRow history = Select("SELECT FactNum, FactTitle, Comment FROM tbl_History").Rows[0];
            Assert.Equal("1 5 ثبت فاکتور انتقال به شماره 1 برای شعبه کرج", string.Join(" ", history.ItemArray));
            FactorMessage saved = OnServer(order[0].ID);
            Assert.Equal('A', saved.status);
            Assert.StartsWith("فاکتور انتقال در تاریخ " + Globals.GetShamsiDate(DateTime.Now), saved.Description);
        }

        // Neither form asks the server or writes when its check fails: a visit for an account the
        // accounting database lacks, a transfer into the store it comes from, a registered order.
        [Fact]
        public void AVisitOrTransferThatFailsItsCheckIsNotRegistered()
        {
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("DBName", "SolrirexOrderKindsRefused");
            var visit = NewOrder(Globals.Factor_Kinds_NOVISIT, "رضا احمدی", "9-9-9", Details("تعطیل"), Head(9, 9, 9));
            Assert.Equal("حساب مشتری نامشخص است یا وجود ندارد", Register(new frm_Solrirex.frm_novisit(visit), "FactorLoadComplete", f => f.InsertNoVisit()));
            Assert.Equal('B', OnServer(visit[0].ID).status);

            var branch = NewOrder(Globals.Factor_Kinds_ONLINE, "شعبه کرج", "0-0-0", Details(""), Head(0, 0, 0, strh: 2, strhDest: 2), Row(1001, 1, 150000));
            Assert.Equal("انبار مبدا و مقصد یکی است", Register(new frm_dallevan.frm_factorstransfare(branch), "FactorLoadComplete", f => f.InsertFactorDatabase()));
            Assert.Equal('B', OnServer(branch[0].ID).status);

            var registered = NewOrder(Globals.Factor_Kinds_NOVISIT, "رضا احمدی", "1-1-2", Details("تعطیل"), Head(2, 1, 1));
            registered[0].status = 'A';
            Assert.Equal("فاکتور قبلا ثبت شده است", Register(new frm_Solrirex.frm_novisit(registered), "FactorLoadComplete", f => f.InsertNoVisit()));
            Assert.Equal((0, 0), (Count("tbl_CRM"), Count("tbl_Factor WHERE FactorKind = 9")));
        }
    }
}
