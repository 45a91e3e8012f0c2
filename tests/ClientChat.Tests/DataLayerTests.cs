/*
 * Tests the accounting data layer against the SQL Server instance that SqlServerFixture provides.
 * Each test writes its own DBName through ValueSettings and then drives Hesab, Telephone,
 * Document, Goods, GoodsGroup, Database or the frm_movjodi form, comparing what they read back.
 * These settings are process-wide, so each test sets the database it needs before its first query.
 * The constructor runs again before every test and rewrites the server, user and software
 * settings. Account codes are stored as Tafsili-Moeen-Kol strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    // The accounting data layer as the program uses it: the account codes of the setting
    // "Hesabs", and the accounts, phone book and goods in the accounting database (the SQL Server
    // stand-in), reached through Database with the session's DBServer and DBName.
    public class DataLayerTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Shared by all tests in the class through IClassFixture. Its Server value is written to
        /// DBServer, so every Database call goes to that instance.
        /// </summary>
        private readonly SqlServerFixture server;

        public DataLayerTests(SqlServerFixture server)
        {
            this.server = server;
            // Ensure runs first, ahead of the writes that Database and the account methods read
            // back on later calls.
            LocalSettings.Ensure();
            ValueSettings.write("DBServer", server.Server);
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("SoftwareUSE", "Solrirex");
        }

        /// <summary>
        /// Builds the Hesabs JSON with one property per row of GetAccountCodes, each set to "1-1-"
        /// plus that row's Kol. The Bed entry is then set to customersCode.
        /// </summary>
        private static string CodesAsCodingFormSavesThem(string customersCode)
        {
            // frm_coding keys each account by its name and joins it Tafsili-Moeen-Kol.
            var codes = new JObject();
            foreach (DataRow row in Hesab.GetAccountCodes().Rows)
                codes.Add((string)row["Name"], "1-1-" + (int)row["Kol"]);
            // Indexer assignment replaces a Bed entry that Add may already have written. A second
            // Add with the same name would throw instead.
            codes[Hesab.Bed] = customersCode;
            return codes.ToString();
        }

        [Fact]
        public void AccountCodesAreStoredSplitAndChecked()
        {
            // CheckCode also reads these four invoice-kind settings, so each is given a valid kind
            // first.
            foreach (string kind in new[] { "Factor_Forosh", "Factor_Pish", "Factor_Kharid", "Factor_BackForosh" })
                ValueSettings.write(kind, 1);
            ValueSettings.write("Hesabs", CodesAsCodingFormSavesThem("0-1-2"));

            // With "0-1-2" stored for Bed, Kol is 2. SplitHesab returns Kol, Moeen, Tafsili, which
            // gives {2, 1, 0}.
            Assert.Equal(2, Globals.GetACFromSettings(Hesab.Bed));
            Assert.Equal(new[] { 2, 1, 0 }, Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Bed)));
            Assert.True(Globals.CheckCode());

            // CheckCode fails for an all-zero customer code. It also fails for a negative invoice
            // kind even when the code is valid.
            ValueSettings.write("Hesabs", CodesAsCodingFormSavesThem("0-0-0"));
            Assert.False(Globals.CheckCode());
            ValueSettings.write("Factor_Pish", -1);
            ValueSettings.write("Hesabs", CodesAsCodingFormSavesThem("0-1-2"));
            Assert.False(Globals.CheckCode());

            // Under Prireren the Sell code comes back as "1". An empty code splits into three
            // zeros instead of failing.
            ValueSettings.write("SoftwareUSE", "Prireren");
            Assert.Equal("1", Hesab.GetAccountCode(Hesab.Sell));
            Assert.Equal(new[] { 0, 0, 0 }, Hesab.HesabSplitter(""));
        }

        [Fact]
        public void NewCustomerFromATabletBecomesAnAccountWithItsPhones()
        {
            ValueSettings.write("DBName", "SolrirexCustomers");
            // The hub's code 401 as frm_panel handles it.
            string data = "{\"KolCode\":2,\"MoeenCode\":1,\"CName\":\"فروشگاه نو\",\"Mobile\":\"09121112233\",\"Address\":\"تهران\"}";
            var account = Telephone.LoadFromOnline(data);
            var phones = Telephone.LoadFromOnline(account, data);
            // Gives the next free Tafsili under Kol 2, Moeen 1. That is 4 here, and 5 once the
            // account with code 4 is inserted.
            int code = Hesab.GetNewTafsili(account.KolCode, account.MoeenCode);
            account.Code = code;
            phones.TafsiliCode = code;
            Assert.Equal(4, code);
            Assert.Equal(1, Models.Solrirex.TafsiliCode.Insert(account));
            Assert.Equal(1, Telephone.InsertTelephone(phones));

            // CheckHesab and GetAddrssTel take "Tafsili-Moeen-Kol" strings, while
            // GetHesabNameByHcode takes Kol, Moeen, Tafsili. The address and mobile are joined
            // with " - ".
            Assert.True(Hesab.CheckHesab("4-1-2"));
            Assert.Equal("فروشگاه نو", Hesab.GetHesabNameByHcode(2, 1, 4));
            Assert.Equal("تهران - 09121112233", Telephone.GetAddrssTel("4-1-2"));
            Assert.Equal(5, Hesab.GetNewTafsili(2, 1));
            Assert.False(Hesab.CheckHesab("9-9-9"));
            // An unknown code still gives a Hesab object, not null, carrying the fixed name
            // asserted here.
            Assert.Equal("نامشخص", Hesab.With().GetHesabByHcode(2, 1, 9).HesabName);
        }

        [Fact]
        public void AccountsAndPhoneBookUploadedByTheCentreLoadInABranch()
        {
            ValueSettings.write("DBName", "SolrirexCentre");
            // Both exports are read from the centre database before DBName switches. MaxCredit is
            // read now so it can be compared after the reload.
            string accounts = new Hesab().HesabToJson();
            string phoneBook = new Telephone().TelToJson().Result;
            Hesab customer = Hesab.With().GetHesabByHcode(2, 1, 1);
            Assert.Equal(50000000, customer.MaxCredit);

            ValueSettings.write("DBName", "SolrirexBranch");
            // Clear takes a JSON array of "Kol,Moeen" strings. Clearing "2,1" removes account
            // 1-1-2 before the reload.
            Assert.True(Hesab.Clear("[\"2,1\"]"));
            Assert.False(Hesab.CheckHesab("1-1-2"));
            Assert.True(Telephone.Clear());
            // Only the Kol 2 accounts are reinserted. Inserts returns how many it wrote, which
            // must equal the filtered count.
            Assert.Equal(JArray.Parse(accounts).Count(a => (int)a["KolCode"] == 2), Hesab.Inserts(new JArray(JArray.Parse(accounts).Where(a => (int)a["KolCode"] == 2)).ToString()));
            Assert.Equal(3, Telephone.Inserts(phoneBook));

            Assert.Equal(customer.HesabName, Hesab.GetHesabNameByHcode("1-1-2"));
            Assert.Equal(customer.MaxCredit, Hesab.With().GetHesabByHcode(2, 1, 1).MaxCredit);
            Assert.Contains("09120000001", Telephone.GetAddrssTel(2, 1, 1));
        }

        // A new fiscal year's database has no vouchers yet: its first voucher number is 2, not the
        // failure -1 that would keep the first invoice from being saved.
        [Fact]
        public void AnEmptyVoucherTableGivesTheFirstVoucherNumber()
        {
            ValueSettings.write("DBName", "SolrirexNewYear");
            // ExecuteSQL returns the affected row count, which is 2 for the vouchers in this
            // database.
            Assert.Equal(2, new Database().ExecuteSQL("DELETE FROM tbl_Document"));
            Assert.Equal(2, Document.GetNewDocumentNumber());
        }

        [Fact]
        public void GoodsAndTheirStockAreRead()
        {
            ValueSettings.write("DBName", "SolrirexGoods");
            // TestConnect reports an unreachable server as false rather than throwing, as the bad
            // port below shows.
            Assert.True(GoodsGroup.With().TestConnect().Result);
            DataTable goods = Goods.With().GetAllGood();
            Assert.Contains(goods.Rows.Cast<DataRow>(), r => (double)r["Code"] == 1001 && (string)r["CName"] == "آب معدنی ۱.۵ لیتری");
            // The argument is the store code, and the Mojody column holds each good's stock in
            // that store.
            DataTable stock = Goods.With().GetAsyncMovjodiStrh(1);
            Assert.Equal(120.0, stock.Rows.Cast<DataRow>().Single(r => (double)r["Code"] == 1001)["Mojody"]);

            ValueSettings.write("DBServer", "127.0.0.1,1");
            Assert.False(GoodsGroup.With().TestConnect().Result);
        }

        // The invoice's stock view (frm_movjodi): each good's stock in the visitor's store, the
        // stock its device sent, and the difference between them.
        [Fact]
        public void TheStockViewShowsTheDifferenceToTheDevicesStock()
        {
            ValueSettings.write("DBName", "SolrirexStockView");
            // Each StrhUserJarray entry is a "GoodsCode,stock" string from the device. Show runs
            // the form's loading, which fills the grid.
            using (var form = new frm_Solrirex.frm_movjodi { StrhUserCode = 1, StrhUserJarray = "[\"1001,100.5\"]", FactorCounts = new List<string>() })
            {
                form.Show();
                var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
                DataGridViewRow water = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["GoodsCode"].Value) == 1001);
                // Diff is the store's stock minus the device's stock: 120.0 - 100.5 = 19.5.
                Assert.Equal((120.0, 100.5, 19.5), ((double)water.Cells["StrhMain"].Value, (double)water.Cells["StrhUser"].Value, (double)water.Cells["Diff"].Value));
            }
        }

        // Database after a failed select, and after ExecuteSQL, which leaves its connection open:
        // the next insert is still saved.
        [Fact]
        public void AnInsertAfterAFailedSelectOrAnExecuteIsSaved()
        {
            ValueSettings.write("DBName", "SolrirexConnections");
            var db = new Database();
            // This select fails on a missing table, and the same Database object is used for the
            // insert after it.
            db.select("SELECT * FROM tbl_NoSuchTable");
            db.insert("INSERT INTO tbl_Storehouse (Code, CName, Kind, Comment) VALUES (7, 'انبار ۷', 0, '')");
            Assert.Equal(1, db.ExecuteSQL("UPDATE tbl_Storehouse SET Comment = 'فروش' WHERE Code = 7"));
            db.insert("INSERT INTO tbl_Storehouse (Code, CName, Kind, Comment) VALUES (8, 'انبار ۸', 0, '')");
            // Row 7 carries both its insert and the update after it. Row 8 proves an insert works
            // after ExecuteSQL, and its empty Comment gives "8 ".
            Assert.Equal(new[] { "7 فروش", "8 " }, db.select("SELECT Code, Comment FROM tbl_Storehouse WHERE Code IN (7, 8) ORDER BY Code")
                .Rows.Cast<DataRow>().Select(r => r["Code"] + " " + r["Comment"]));
        }
    }
}
