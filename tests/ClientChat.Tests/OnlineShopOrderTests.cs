using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using SynchronizationContext = System.Threading.SynchronizationContext;
using SendOrPostCallback = System.Threading.SendOrPostCallback;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.OnlineSite;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    // The online shop's orders as the panel's online tab hands them on: frmonline_factor loads an
    // order from the shop (the company server stand-in), registers it in the accounting database
    // (the SQL Server stand-in) and sets its status in the shop; the tab's status button calls
    // frmonline_factor.ChangeFactorStatus, and its stock button frm_panel.UpdateInventory.
    public class OnlineShopOrderTests : IClassFixture<CompanyServerFixture>, IClassFixture<SqlServerFixture>
    {
        private readonly string shop;
        private readonly string sqlServer;

        public OnlineShopOrderTests(CompanyServerFixture company, SqlServerFixture sql)
        {
            shop = company.Address;
            sqlServer = sql.Server;
            ValueSettings.write("DBServer", sqlServer);
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("PasswordSa", "");
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("Factor_Forosh", 1);
            ValueSettings.write("Factor_Pish", 4);
            ValueSettings.write("Hesabs", Accounts(true));
            ValueSettings.write("online_baseserveraddress", shop);
            ValueSettings.write("online_san", "1-1-1");
            ValueSettings.write("online_bank", "1-2-1");
            ValueSettings.write("online_customer", "0-1-12");
            ValueSettings.write("Default_PishFactor", 0);
            ValueSettings.write("UpdateFactorsAfterSave", false);
            ValueSettings.write("FactorFrmAutoClose", false);
            ValueSettings.write("check_datefactor", false);
            ValueSettings.write("check_dealer", false);
            ValueSettings.write("check_karpardaz", false);
        }

        // The sale's accounts as frm_coding saves them (Tafsili-Moeen-Kol); without the sale
        // account no voucher can be built.
        private static string Accounts(bool withSale)
        {
            var codes = new JObject { ["DisSell"] = "0-1-7", ["Dealer"] = "0-1-9", ["RecDoc"] = "0-1-3" };
            if (withSale)
                codes["Sell"] = "0-1-6";
            return codes.ToString();
        }

        private DataTable Select(string sql) =>
            new Database(sqlServer, ValueSettings.ReadString("DBName"), "sa", "").select(sql);

        private int ShopStatus(int id)
        {
            var state = JObject.Parse(new WebClient { Encoding = Encoding.UTF8 }.DownloadString(shop + "standin/state"));
            return (int)state["shopOrders"].Single(o => (int)o["orderhead"]["ID"] == id)["orderhead"]["Type"];
        }

        // The shop's side: an order put back to not registered.
        private void ShopSetsStatus(int id, int status)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                client.UploadString(shop + "api/v1/orders/ChangeOrderStatus", new JObject { ["ID"] = id, ["NewStatus"] = status }.ToString());
            }
        }

        /// <summary>
        /// Opens the order as the tab's register button does, clicks button once it has loaded and
        /// returns the form's status and message when the save is over.
        /// </summary>
        private static (string status, string message) Register(int id, int type, string button)
        {
            bool clicked = false;
            string status = null, before = null, message = null;
            FormDriver.Drive(() => new frmonline_factor(new List<OrderHead> { new OrderHead { ID = id, Type = type } }), (form, tick) =>
            {
                if (!Field<bool>(form, "FactorLoadComplete"))
                    return false;
                if (!clicked)
                {
                    clicked = true;
                    status = Field<Label>(form, "lbl_factorstatus").Text;
                    before = Field<Label>(form, "lbl_message").Text;
                    Field<Button>(form, button).PerformClick();
                    return false;
                }
                message = Field<Label>(form, "lbl_message").Text;
                return message != before && Field<Button>(form, "btn_sabtsanad").Visible && Field<JJorianClassLibrery.WaitControl>(form, "waitControl1").Delay == 0;
            });
            return (status, message);
        }

        // Order 501: three goods paid by bank transfer, its customer's account given by the shop.
        [Fact]
        public void AnOrderRegistersAsASaleWithItsVouchersAndIsTakenInTheShop()
        {
            ValueSettings.write("DBName", "SolrirexOnlineSale");
            var (_, message) = Register(501, 0, "btn_sabtsanad");

            Assert.Contains("با موفقیت ثبت شد", message);
            var rows = Select("SELECT Factor_Num, Sanad_Num, Acc_K, Acc_M, Acc_T, GoodsCode, Tedad, Price FROM tbl_Factor WHERE TitleCode = 1 ORDER BY GoodsCode").Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", r.ItemArray.Select(Convert.ToDouble))).ToList();
            Assert.Equal(new[] { "1 2 2 1 1 1001 5 150000", "1 2 2 1 1 1002 1 250000", "1 2 2 1 1 2001 1 150000" }, rows);
            // The customer owes the goods with VAT (6%) and levy (3%); the bank transfer is a voucher of its own.
            var voucher = Select("SELECT KolCode, MoeenCode, TafsiliCode, Bed, Bes FROM tbl_Document WHERE Sanad_Num = 2 ORDER BY Bed DESC, Bes DESC").Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", r.ItemArray.Select(Convert.ToDouble))).ToList();
            Assert.Equal(new[] { "2 1 1 1253500 0", "6 1 0 0 1150000", "11 1 0 0 69000", "11 2 0 0 34500" }, voucher);
            var bank = Select("SELECT KolCode, MoeenCode, TafsiliCode, Bed, Bes FROM tbl_Document WHERE Sanad_Num = 3 ORDER BY Bed DESC").Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", r.ItemArray.Select(Convert.ToDouble))).ToList();
            Assert.Equal(new[] { "1 2 1 1150000 0", "2 1 1 0 1150000" }, bank);
            Assert.Equal(1, ShopStatus(501));

            // Listed as registered, it opens as such and is not registered again.
            var (status, again) = Register(501, 1, "btn_sabtsanad");
            Assert.Equal(("ثبت شده", "فاکتور قبلا ثبت شده است"), (status, again.Trim()));
            Assert.Equal(3, Select("SELECT GoodsCode FROM tbl_Factor WHERE TitleCode = 1").Rows.Count);
        }

        // The proforma button files order 502 under the proforma kind, with no voucher.
        [Fact]
        public void AProformaIsFiledUnderTheProformaKindWithoutVoucher()
        {
            ValueSettings.write("DBName", "SolrirexOnlineProforma");
            ShopSetsStatus(502, 0);
            var (_, message) = Register(502, 0, "btn_sabtpish");

            Assert.Contains("پیش فاکتور با شماره 1", message);
            DataTable rows = Select("SELECT TitleCode, FactorKind, Sanad_Num, Acc_K, Acc_M, GoodsCode, Tedad FROM tbl_Factor WHERE TitleCode <> 2");
            Assert.Equal("4 10 0 12 1 2001 2", string.Join(" ", rows.Rows.Cast<DataRow>().Single().ItemArray.Select(Convert.ToDouble)));
            Assert.Equal(0, Select("SELECT Sanad_Num FROM tbl_Document WHERE Sanad_Num > 1").Rows.Count);
            Assert.Equal(1, ShopStatus(502));
        }

        // A save that fails after the shop has marked the order taken rolls back and gives the
        // order back to the shop as not registered.
        [Fact]
        public void AFailedRegistrationWritesNothingAndPutsTheOrderBack()
        {
            ValueSettings.write("DBName", "SolrirexOnlineFailed");
            ValueSettings.write("Hesabs", Accounts(false));
            ShopSetsStatus(502, 0);
            var (_, message) = Register(502, 0, "btn_sabtsanad");

            Assert.Equal("خطایی در زمان درج یا ساخت دستور رخ داده است", message);
            Assert.Equal(0, Select("SELECT GoodsCode FROM tbl_Factor WHERE TitleCode <> 2").Rows.Count);
            Assert.Equal(0, Select("SELECT Sanad_Num FROM tbl_Document WHERE Sanad_Num > 1").Rows.Count);
            Assert.Equal(0, ShopStatus(502));
        }

        // An error after the commit (an empty UpdateFactorsAfterSave) keeps the registered invoice and the
        // order taken, and the save still ends: Register does not run into the driver's 60 s limit.
        [Fact]
        public void AnErrorAfterTheCommitKeepsTheInvoiceAndTheOrderTaken()
        {
            ValueSettings.write("DBName", "SolrirexOnlineAfterCommit");
            ValueSettings.write("UpdateFactorsAfterSave", "");
            ShopSetsStatus(501, 0);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var (_, message) = Register(501, 0, "btn_sabtsanad");

            Assert.True(watch.Elapsed.TotalSeconds < 30, "the save did not end: the button stayed hidden");
            Assert.Equal("خطایی در زمان درج فاکتور رخ داده است", message);
            Assert.Equal(3, Select("SELECT GoodsCode FROM tbl_Factor WHERE TitleCode = 1").Rows.Count);
            Assert.Equal(1, ShopStatus(501));
        }

        // The tab's stock button sends the stock of the store set for the uploads to the shop.
        [Fact]
        public async System.Threading.Tasks.Task TheStoresStockIsSentToTheShop()
        {
            ValueSettings.write("DBName", "SolrirexOnlineStock");
            var sent = await frm_panel.UpdateInventory(1);
            Assert.Equal(0, sent.status);
            var expected = Select("SELECT Code, Mojody FROM FUN_GetStoreMojody(1)").Rows.Cast<DataRow>()
                .Select(r => Convert.ToInt64(r["Code"]) + ":" + Math.Round(Convert.ToDouble(r["Mojody"]), 2)).OrderBy(x => x).ToList();
            Assert.Contains("1001:120", expected);
            var state = JObject.Parse(new WebClient { Encoding = Encoding.UTF8 }.DownloadString(shop + "standin/state"));
            Assert.Equal(expected, state["inventory"]["Items"].Select(i => (string)i["ACode"] + ":" + (double)i["Count"]).OrderBy(x => x));
        }

        // The tab's status button: the shop takes the new status; an order it does not know, or
        // no answer, comes back as status 1 with the reason.
        [Fact]
        public async System.Threading.Tasks.Task ChangeFactorStatusSetsTheStatusInTheShop()
        {
            ShopSetsStatus(502, 0);
            var taken = await frmonline_factor.ChangeFactorStatus(502, 1);
            Assert.Equal(0, taken.status);
            Assert.Equal(1, ShopStatus(502));

            var unknown = await frmonline_factor.ChangeFactorStatus(999, 1);
            Assert.Equal((1, "سفارش یافت نشد"), (unknown.status, (string)unknown.message));

            ValueSettings.write("online_baseserveraddress", "http://127.0.0.1:9/");
            var unreachable = await frmonline_factor.ChangeFactorStatus(502, 0);
            ValueSettings.write("online_baseserveraddress", shop);
            Assert.Equal(1, unreachable.status);
            Assert.Contains("اتصال به سرور", (string)unreachable.message);
            Assert.Equal(1, ShopStatus(502));
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
