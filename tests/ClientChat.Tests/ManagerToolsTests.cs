/*
 * Runs the manager's forms in this process against the company server fixture and the SQL Server
 * fixture, setting their fields and clicking their buttons through reflection on their private
 * members, then checks what reached the server's state endpoint or the database. The constructor
 * points the local settings at the SQL fixture and installs ThisThread as the thread's
 * synchronization context, so the forms' awaits queue their continuations on a shared queue
 * instead of sending them to another thread's control. Until pumps the message loop and drains
 * that queue until a condition holds. Dialogs' timer answers the dialogs and hands forms named in
 * On to the test's actions, and also schedules a drain through RunLater. xunit makes a new
 * instance for each test, so each test runs between the constructor's setup and Dispose's restore.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    // The manager's tools, each opened directly as frm_panel opens it after its gate: uploads
    // (frm_update), users (frm_visitors with frm_limits), the hot-sale transfer to a visitor's mobile store (frm_garm,
    // frm_transfares), the requests inbox (frm_request) and the message box (frm_support with
    // frm_readmessage and frm_message), on the company and SQL Server stand-ins.
    public class ManagerToolsTests : IClassFixture<CompanyServerFixture>, IClassFixture<SqlServerFixture>, IDisposable
    {
        /// <summary>
        /// Base address of the company server fixture; State appends its state path to it, so the
        /// address is expected to end with a slash.
        /// </summary>
        private readonly string server;
        /// <summary>
        /// The context in place when the instance is made, which Dispose puts back after the test's
        /// forms are gone.
        /// </summary>
        private readonly SynchronizationContext context = SynchronizationContext.Current;

        /// <summary>
        /// Each test starts from these local settings; tests that need a particular prepared
        /// database overwrite DBName before making their form.
        /// </summary>
        public ManagerToolsTests(CompanyServerFixture company, SqlServerFixture sql)
        {
            server = company.Address;
            ValueSettings.write("DBServer", sql.Server);
            ValueSettings.write("DBName", "SolrirexManager");
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("PasswordSa", "");
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("FullName", "مهدی صالحی");
            // The forms' async handlers go on on this thread, in Until and while a dialog is open;
            // Mono's controls would otherwise put in their own context when they are made.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // The queue is static and outlives each test: continuations an earlier test's forms
            // left behind are dropped before this test's first Until could run them against
            // disposed forms.
            ThisThread.Drop();
            ThisThread.Install();
        }

        /// <summary>
        /// Restores both the auto-install flag and the context, so classes run after this one see
        /// the thread as it was.
        /// </summary>
        public void Dispose()
        {
            WindowsFormsSynchronizationContext.AutoInstall = true;
            SynchronizationContext.SetSynchronizationContext(context);
        }

        /// <summary>
        /// The form is shown modelessly so the test keeps control; its list fills asynchronously,
        /// so each check on the grid waits in Until.
        /// </summary>
        [Fact]
        public void ANewUserIsSavedAndEditedAndOneWithoutATypeIsRefused()
        {
            using (var dialogs = new Dialogs())
            using (var form = new frm_visitors())
            {
                // The handlers started by Show only progress while Until pumps and drains the
                // queue.
                form.Show();
                var grid = Field<DataGridView>(form, "dataGridView1");
                int count = Visitors().Count;
                // Waits until the grid shows as many users as the server holds, so the count taken
                // next is the settled one.
                Until(() => grid.RowCount == count, "the users listed");
                int before = grid.RowCount;

                Field<Button>(form, "btn_newuser").PerformClick();
                Field<TextBox>(form, "txt_name").Text = "سعید نادری";
                Field<TextBox>(form, "txt_phone").Text = "09123334455";
                Field<TextBox>(form, "txt_city").Text = "کرج";
                // No type chosen: refused with its mark, nothing sent.
                Field<Button>(form, "btn_save").PerformClick();
                var errors = Field<ErrorProvider>(form, "errorProvider1");
                // A save with no type marks the type combo box through the ErrorProvider instead
                // of sending anything.
                Assert.Equal("نوع کاربر را مشخص نمایید", errors.GetError(Field<ComboBox>(form, "comboBox1")));

                // A hot-sale visitor under Solrirex needs its account limits: refused until given.
                var type = Field<ComboBox>(form, "comboBox1");
                // The item is found by its value, not by its position in the list.
                type.SelectedIndex = type.Items.Cast<ComboboxItem>().ToList().FindIndex(i => (char)i.Value == 'V');
                Field<Button>(form, "btn_save").PerformClick();
                // A non-empty error on the limits button is the refusal; the unchanged server list
                // confirms nothing was sent.
                Assert.NotEqual("", errors.GetError(Field<Button>(form, "btn_accesshesab")));
                Assert.Equal(before, Visitors().Count);

                // Registered before the click that opens frm_limits, so the timer finds the action
                // when the form shows. Ticking child "1" under node "2" is what comes back as the
                // saved LimitsH value checked below.
                dialogs.On("frm_limits", f =>
                {
                    var tree = Field<TreeView>(f, "treeView1");
                    tree.Nodes.Cast<TreeNode>().Single(n => n.Name == "2").Nodes.Cast<TreeNode>().Single(n => n.Name == "1").Checked = true;
                    Field<Button>(f, "btn_save").PerformClick();
                });
                // Opens frm_limits; the save that follows is the one the server accepts.
                Field<Button>(form, "btn_accesshesab").PerformClick();
                Field<Button>(form, "btn_save").PerformClick();
                Until(() => grid.RowCount == before + 1, "the new user listed");
                // The new user is looked up by a username that joins the letters VAD to the phone
                // entered above.
                JToken saved = Visitors().Single(v => (string)v["UserName"] == "VAD09123334455");
                Assert.Equal(("سعید نادری", "V", "A", "[\"2,1\"]"), ((string)saved["FullName"], (string)saved["Type"], (string)saved["Status"], (string)saved["LimitsH"]));

                // Setting CurrentCell loads that row into the edit fields, as the username check
                // after it shows, so the next save edits the row instead of adding one.
                int row = Enumerable.Range(0, grid.RowCount).Single(i => (string)grid.Rows[i].Cells["UserName"].Value == "VAD09123334455");
                grid.CurrentCell = grid.Rows[row].Cells["FullName"];
                Assert.Equal("VAD09123334455", Field<TextBox>(form, "txt_username").Text);
                Field<TextBox>(form, "txt_name").Text = "سعید نادری فر";
                // Unticking this box is what turns the saved Status from A to C in the check
                // below, while the limits are kept.
                Field<CheckBox>(form, "checkBox1").Checked = false;
                Field<Button>(form, "btn_save").PerformClick();
                // Polls the server, not the grid, since the edit's only visible effect is the
                // stored name.
                Until(() => (string)Visitors().Single(v => (string)v["UserName"] == "VAD09123334455")["FullName"] == "سعید نادری فر", "the edit saved");
                JToken edited = Visitors().Single(v => (string)v["UserName"] == "VAD09123334455");
                Assert.Equal(("C", "[\"2,1\"]"), ((string)edited["Status"], (string)edited["LimitsH"]));
                // The success message recorded by Dialogs from the first save.
                Assert.Contains("کاربر جدید با موفقیت ثبت شد", dialogs.Messages);
                form.Close();
            }
        }

        [Fact]
        public void ATransferInvoiceGoesToTheVisitorsMobileStoreAndIsMarkedSent()
        {
            // Two rows of transfer invoice 2 (kind 9, store 1 to store 2) are inserted with
            // today's Shamsi date; ExecuteSQL binds each ? in order and returns the affected row
            // count.
            string today = Globals.GetShamsiDate(DateTime.Now);
            ValueSettings.write("DBName", "SolrirexGarm");
            Assert.Equal(2, new Database().ExecuteSQL("INSERT INTO tbl_Factor (Factor_Num, Factor_Date, TitleCode, [I/O], FactorKind, Number, StrhCode, StrhCodeDest, GoodsCode, Tedad, Price, FactorComment) VALUES " +
                "(2, ?, 5, 0, 9, 0, 1, 2, 1001, 10, 100000, N'انتقال به ماشین'), (2, ?, 5, 0, 9, 0, 1, 2, 1002, 20, 180000, N'انتقال به ماشین')", today, today));
            using (var dialogs = new Dialogs())
            using (var form = new frm_garm())
            {
                form.Show();
                // The hot-sale visitor (12, store 2) is chosen and the transfer into its store
                // ticked, which fills the goods to send.
                var goods = Field<DataGridView>(form, "dataGridView1");
                Until(() => goods.RowCount == 2, "the invoice's goods");
                // The send button posts the transfer to the server; the wait is on the server's
                // list of transfers.
                Field<Button>(form, "btn_update").PerformClick();
                Until(() => State()["transfers"].Any(t => (string)t["Recivier"] == "12"), "the transfer sent");

                JToken sent = State()["transfers"].Single(t => (string)t["Recivier"] == "12");
                Assert.Equal(("12", 101, "از فاکتور انتقالی"), ((string)sent["Recivier"], (int)sent["Type"], (string)sent["Des"]));
                // Each goods row becomes code:count from its A and C fields, and a last row
                // carries only StrhZero.
                Assert.Equal(new[] { "1001:10", "1002:20", "StrhZero:0" },
                    sent["Transfare"].Select(r => r["A"] != null ? r["A"] + ":" + r["C"] : "StrhZero:" + r["StrhZero"]));
                // The server records the transfer's received time as the visitor's stock update
                // time, so both strings match.
                Assert.Equal((string)sent["Received"], (string)Visitors().Single(v => (int)v["ID"] == 12)["StrhUpdateTimeFa"]);
                // After the send the form marks every kind-9 row as sent by setting F4 to 1, which
                // lands later than the transfer itself.
                Until(() => new Database().select("SELECT F4 FROM tbl_Factor WHERE FactorKind = 9").Rows.Cast<DataRow>().All(r => Convert.ToString(r["F4"]) == "1"), "the invoice marked sent");
                form.Close();
            }
        }

        // With no transfer invoice listed there is no goods table to add to: the add-good button
        // fails and leaves the grid's blank new row, which the send cannot read, so nothing is sent.
        [Fact]
        public void AGoodsListWithABlankRowIsNotSent()
        {
            ValueSettings.write("DBName", "SolrirexGarmBlank");
            using (var dialogs = new Dialogs())
            using (var form = new frm_garm())
            {
                form.Show();
                // The form picks visitor 12 by itself once it has loaded.
                Until(() => Field<Label>(form, "lbl_visitorid").Text == "12", "the visitor chosen");
                // The search form's action waits for its list, selects the first good and presses
                // button3 to pick it.
                dialogs.On("frm_search", f =>
                {
                    var list = Field<DataGridView>(f, "dataGridView1");
                    Until(() => list.RowCount > 0, "the goods to pick");
                    list.CurrentCell = list.Rows[0].Cells["Code"];
                    Field<Button>(f, "button3").PerformClick();
                });
                // The add-good click happens with no goods table; the grid keeps only its blank
                // new row, which the count of 1 confirms.
                Field<Button>(form, "btn_addgood").PerformClick();
                Assert.Equal(1, Field<DataGridView>(form, "dataGridView1").RowCount);
                // The number of transfers before the send, so only new ones are checked.
                int before = State()["transfers"].Count();
                Field<Button>(form, "btn_update").PerformClick();
                var clock = Stopwatch.StartNew();
                // Success here is that nothing arrives, so a two-second stopwatch ends the wait
                // well before Until's own time limit.
                Until(() => State()["transfers"].Count() > before || clock.ElapsedMilliseconds > 2000, "a transfer or two seconds");
                // Comparing with an empty array, each new transfer described by recipient and
                // rows, makes a failure show what was sent.
                Assert.Equal(new string[0], State()["transfers"].Skip(before).Select(t => "to " + t["Recivier"] + ": [" + t["Transfare"] + "]"));
                form.Close();
            }
        }

        // frm_transfares lists a user's transfers with the rows of each; the user's own view
        // (mode 1, from the branch's frm_getdata) takes the newest one's time as its stock date.
        [Fact]
        public void TheTransfersAreListedAndTheOwnViewDatesTheStock()
        {
            // Two transfers are posted for visitor 14: one with a goods row and a StrhZero row,
            // and one whose Transfare is the plain string No instead of compressed rows.
            foreach (string rows in new[] { "[{\"A\":\"2001\",\"B\":\"بیسکویت\",\"C\":\"6\",\"D\":\"150000\",\"Z\":\"0\"},{\"StrhZero\":1}]", null })
            {
                var transfer = new JObject { { "Sender", 7 }, { "Recivier", "14" }, { "Type", 101 }, { "Status", 0 }, { "Des", "بصورت دستی" },
                    { "Transfare", rows == null ? "No" : Compress.compress(rows) } };
                var body = new JObject { { "Data", Compress.compress(transfer.ToString()) } };
                // Off this thread, whose context only runs between DoEvents.
                Assert.Equal(0, (int)System.Threading.Tasks.Task.Run(() => new AsyncOperation().RunPostAsync(server, "api/visitor/SaveTransfare", body)).Result["status"]);
            }
            // The received time of the last transfer posted to visitor 14, which the own view is
            // expected to store as its stock date.
            string newest = (string)State()["transfers"].Last(t => (string)t["Recivier"] == "14")["Received"];
            // Cleared first, so the date read at the end can only come from this form.
            ValueSettings.write("getMovjodiDate", "");
            // Mode MODE_OWN for user 14, the view that writes getMovjodiDate.
            using (var form = new frm_Solrirex.frm_transfares(14, null, frm_Solrirex.frm_transfares.MODE_OWN))
            {
                form.Show();
                var list = Field<DataGridView>(form, "dataGridTransfare");
                var goods = Field<DataGridView>(form, "dataGridGoods");
                Until(() => list.RowCount == 2, "the two transfers");
                // Newest first: the one that emptied the store, then the goods.
                Assert.Equal(("بله", 0), ((string)list.Rows[0].Cells["TStrhZero"].Value, (int)list.Rows[0].Cells["Count"].Value));
                Assert.Equal(("بله", 1), ((string)list.Rows[1].Cells["TStrhZero"].Value, (int)list.Rows[1].Cells["Count"].Value));
                // The private cell-click handler is called directly for column 0 of row 1, the
                // older transfer that carries goods; it fills the goods grid.
                Invoke(form, "dataGridTransfare_CellClick", list, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(("2001", "6"), ((string)goods.Rows[0].Cells["A"].Value, (string)goods.Rows[0].Cells["C"].Value));
                // The received time is split at its space into date and time, and the Gregorian
                // conversion of both must equal the stored stock date.
                string[] when = newest.Split(' ');
                Assert.Equal(Globals.ConvertToMiladi(when[0], when[1]), ValueSettings.ReadDateTime("getMovjodiDate"));
                form.Close();
            }
        }

        [Fact]
        public void ACustomersLocationRequestIsAnswered()
        {
            // A database prepared with open requests, among them 203 for account 2-1-2.
            ValueSettings.write("DBName", "SolrirexRequests");
            using (var dialogs = new Dialogs())
            using (var form = new frm_request())
            {
                form.Show();
                var grid = Field<DataGridView>(form, "dataGridView1");
                Until(() => grid.RowCount > 0, "the open requests");
                // 203: a visitor sent the location of account 2-1-2; the map shows it and OK keeps it.
                int row = Enumerable.Range(0, grid.RowCount).Single(i => (int)grid.Rows[i].Cells["ID"].Value == 203);
                // Registered before the click, so the map dialog it opens is confirmed with its OK
                // button.
                dialogs.On("dialog_map", f => Field<Button>(f, "btn_ok").PerformClick());
                // The handler is called for the Response column of that row, which opens the map
                // for the request.
                Invoke(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["Response"].Index, row));
                Until(() => (string)State()["requests"].Single(r => (int)r["ID"] == 203)["Status"] == "A", "the request answered");
                // The stored answer is compressed; it decompresses to OK.
                Assert.Equal("OK", Compress.decompress((string)State()["requests"].Single(r => (int)r["ID"] == 203)["Answer"]));
                // The confirmed location is written into Fd5 of the account's phone row as JSON
                // with Lat and Lang keys.
                JObject location = JObject.Parse((string)new Database().select("SELECT Fd5 FROM tbl_Telephone WHERE KolCode = 2 AND MoeenCode = 1 AND TafsiliCode = 2").Rows[0]["Fd5"]);
                Assert.Equal((35.76, 51.41), ((double)location["Lat"], (double)location["Lang"]));
                // The inbox of unanswered requests is fetched again without it.
                Until(() => Enumerable.Range(0, grid.RowCount).All(i => (int)grid.Rows[i].Cells["ID"].Value != 203), "the answered request gone from the list");
                form.Close();
            }
        }

        // 205: a visitor asks for the card of account 2-1-1 in 1404, as the panel's push 301 hands it on.
        [Fact]
        public void AnAccountCardRequestIsAnsweredForItsDates()
        {
            // A database for the account card request; the two documents below are on account
            // 2-1-1, one in the year before the requested one and one within it.
            ValueSettings.write("DBName", "SolrirexCard");
            Assert.Equal(2, new Database().ExecuteSQL("INSERT INTO tbl_Document (Sanad_Num, SanadDate, KolCode, MoeenCode, TafsiliCode, Comment, Bed, Bes, Factor_Num) VALUES " +
                "(20, '1403/12/20', 2, 1, 1, 'last year', 100, 0, 0), (21, '1404/02/10', 2, 1, 1, 'sale', 700, 0, 0)"));
            // Installed again before the call because DirectReguest starts outside any form and
            // outside Until; its awaits must queue where Until drains them.
            ThisThread.Install();
            // Called with the request ID alone, as the panel passes it on; no form is shown.
            new Model.MessageRequest().DirectReguest(205);
            Until(() => (string)State()["requests"].Single(r => (int)r["ID"] == 205)["Status"] == "A", "the request answered");
            JArray card = JArray.Parse(Compress.decompress((string)State()["requests"].Single(r => (int)r["ID"] == 205)["Answer"]));
            // Only the document within the requested year is in the answer, with its date and
            // debit.
            Assert.Equal(new[] { "1404/02/10 700" }, card.Select(r => r["SanadDate"] + " " + (long)r["Bed"]));
        }

        [Fact]
        public void AMessageIsReadAndOneIsSent()
        {
            using (var dialogs = new Dialogs())
            using (var form = new frm_support(1))
            {
                form.Show();
                // The month filter is chosen so that the inbox lists exactly the two messages
                // awaited next.
                Field<RadioButton>(form, "msg_btn_month").Checked = true;
                var grid = Field<DataGridView>(form, "dataGridMessage");
                Until(() => grid.RowCount == 2, "the inbox");
                string read = null;
                // The action keeps the text shown by frm_readmessage and closes it, so read turns
                // non-null only once the message is on screen.
                dialogs.On("frm_readmessage", f => { read = Field<RichTextBox>(f, "richTextBox1").Text; f.Close(); });
                int row = Enumerable.Range(0, grid.RowCount).Single(i => (int)grid.Rows[i].Cells["ID"].Value == 1);
                // The click handler is called for the ReadMessage column of message 1.
                Invoke(form, "dataGridMessage_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["ReadMessage"].Index, row));
                Until(() => read != null, "the message shown");
                Assert.Equal("نسخه جدید برنامه آماده است", read);
                // Opening the message sets its MStatus to 1 on the server.
                Assert.Equal(1, (int)State()["messages"].Single(m => (int)m["ID"] == 1)["MStatus"]);

                // The compose form is filled and sent by its action when it shows.
                dialogs.On("frm_message", f =>
                {
                    Field<TextBox>(f, "txt_subject").Text = "درخواست راهنمایی";
                    Field<RichTextBox>(f, "richTextBox1").Text = "نحوه بارگذاری کالاها را توضیح دهید";
                    Field<Button>(f, "btn_send").PerformClick();
                });
                Field<Button>(form, "msg_btn_compose").PerformClick();
                Until(() => State()["messages"].Any(m => (string)m["Subject"] == "درخواست راهنمایی"), "the message sent");
                JToken sent = State()["messages"].Single(m => (string)m["Subject"] == "درخواست راهنمایی");
                // The sender is user 7 and the sender's name is the FullName written to the local
                // settings in the constructor.
                Assert.Equal((7, "مهدی صالحی", "نحوه بارگذاری کالاها را توضیح دهید"), ((int)sent["SenderID"], (string)sent["SenderName"], (string)sent["Message"]));
                // The sent box lists it.
                Field<RadioButton>(form, "msg_btn_send").Checked = true;
                Until(() => Enumerable.Range(0, grid.RowCount).Any(i => (string)grid.Rows[i].Cells["Subject"].Value == "درخواست راهنمایی"), "the sent box");
                form.Close();
            }
        }

        [Fact]
        public void TheGoodsUploadReachesTheServer()
        {
            // A database prepared with five goods, the codes checked below.
            ValueSettings.write("DBName", "SolrirexUploads");
            using (var dialogs = new Dialogs())
            using (var form = new frm_update())
            {
                form.Show();
                Field<CheckBox>(form, "check_good").Checked = true;
                // The tick on check_good selects the goods upload before the button sends it.
                Field<Button>(form, "btn_goods").PerformClick();
                // The goods go as an upload with code 251.
                Until(() => State()["uploads"].Any(u => (int)u["Code"] == 251), "the goods upload");
                JToken upload = State()["uploads"].Single(u => (int)u["Code"] == 251);
                // A single page, numbered 1, with the ExtraTag value no.
                Assert.Equal((1, "no"), ((int)upload["Page"], (string)upload["ExtraTag"]));
                // Goods go in code order, each with CID 7 and its name in CName.
                Assert.Equal(new long[] { 1001, 1002, 2001, 2002, 3001 }, upload["Data"]["Goods"].Select(g => (long)g["Code"]));
                Assert.All(upload["Data"]["Goods"], g => Assert.Equal(7, (int)g["CID"]));
                Assert.Equal("آب معدنی ۱.۵ لیتری", (string)upload["Data"]["Goods"][0]["CName"]);
                // The server's time of it is kept as the goods' last upload and shown.
                Until(() => Field<Label>(form, "lbl_goods").ForeColor == System.Drawing.Color.ForestGreen, "the upload shown");
                // UpdateGoods is stored as JSON with Status and Result; Result is the server's
                // time, shown on the label as a Shamsi date and time.
                Assert.Equal(0, (int)JObject.Parse(ValueSettings.ReadString("UpdateGoods"))["Status"]);
                Assert.Equal(Globals.GetShamsiDateTime(Convert.ToDateTime((string)JObject.Parse(ValueSettings.ReadString("UpdateGoods"))["Result"])),
                    Field<Label>(form, "lbl_goods").Text);
                form.Close();
            }
        }

        // A full upload of account cards goes in pages of 10,000 rows numbered from 1: none gives
        // one empty page, 10,000 one page, and 10,001 two.
        [Fact]
        public void AFullCardUploadGoesPageByPage()
        {
            // A database holding no account cards until the inserts below.
            ValueSettings.write("DBName", "SolrirexPages");
            // The account roles the card upload reads, stored as JSON.
            ValueSettings.write("Hesabs", "{\"Bed\":\"0-1-2\",\"Bes\":\"0-1-4\",\"Cash\":\"0-1-1\",\"Bank\":\"0-2-1\",\"Cost\":\"0-1-9\",\"Sell\":\"0-1-6\"}");
            using (var form = new frm_update())
            {
                // Runs the bank cards upload, waits for it, requires it to succeed and returns the
                // row count of each recorded code-256 upload page, in order.
                Func<List<int>> pages = () =>
                {
                    var task = form.ACBankUpdate();
                    Until(() => task.IsCompleted, "the bank cards upload");
                    Assert.True(task.Result);
                    return State()["uploads"].Where(u => (int)u["Code"] == 256)
                        .Select(u => JArray.Parse((string)u["Data"]["ACards"]).Count).ToList();
                };
                // No rows still yields one page with an empty card list.
                Assert.Equal(new[] { 0 }, pages());

                var db = new Database();
                // Ten inserts of 1,000 rows each, since one SQL Server VALUES list takes at most
                // 1,000 rows; document numbers run from 10 to 10009.
                for (int block = 0; block < 10; block++)
                {
                    string rows = string.Join(", ", Enumerable.Range(block * 1000 + 10, 1000)
                        .Select(n => "(" + n + ", '1404/01/05', 1, 2, 1, 'واریز', 1000, 0, 0)"));
                    Assert.Equal(1000, db.ExecuteSQL("INSERT INTO tbl_Document (Sanad_Num, SanadDate, KolCode, MoeenCode, TafsiliCode, Comment, Bed, Bes, Factor_Num) VALUES " + rows));
                }
                // Exactly 10,000 rows fill one page, with no empty second page.
                Assert.Equal(new[] { 10000 }, pages());

                // One more row makes 10,001, which spills one row onto page 2.
                Assert.Equal(1, db.ExecuteSQL("INSERT INTO tbl_Document (Sanad_Num, SanadDate, KolCode, MoeenCode, TafsiliCode, Comment, Bed, Bes, Factor_Num) VALUES (10010, '1404/01/06', 9, 1, 0, 'هزینه', 500, 0, 0)"));
                Assert.Equal(new[] { 10000, 1 }, pages());
            }
        }

        // The prize patterns (the panel's کالا جایزه): a row added to the server's pattern and
        // saved reaches the server, and the form opened again shows it.
        [Fact]
        public void APrizePatternRowIsSavedAndShownOnReopening()
        {
            using (var dialogs = new Dialogs())
            {
                using (var form = new frm_prizegood())
                {
                    form.Show();
                    var grid = Field<DataGridView>(form, "dataGridPattern");
                    // The server's pattern starts with one row, and the selected-goods grid names
                    // its good.
                    Until(() => grid.RowCount == 1, "the server's pattern");
                    Assert.Equal("نوشابه ۳۰۰ سی‌سی", Field<DataGridView>(form, "DataGridSelGood").Rows[0].Cells[0].Value);
                    // The added row's cells are set by column name; column 1001 is named by a good
                    // code.
                    Field<Button>(form, "btn_addpatternrow").PerformClick();
                    grid.Rows[1].Cells["F"].Value = "30";
                    grid.Rows[1].Cells["T"].Value = "50";
                    grid.Rows[1].Cells["1001"].Value = "3";
                    Field<Button>(form, "btn_savepattern").PerformClick();
                    // Waits until the pattern stored on the server contains the new row's value.
                    Until(() => State()["prizePatterns"][0]["Pattern"].ToString().Contains("30"), "the pattern saved");
                    form.Close();
                }
                // A fresh form reads the pattern back from the server, so two rows show that the
                // save reached it.
                using (var form = new frm_prizegood())
                {
                    form.Show();
                    var grid = Field<DataGridView>(form, "dataGridPattern");
                    Until(() => grid.RowCount == 2, "the saved pattern");
                    Assert.Equal(new[] { "30", "50", "3" }, new[] { "F", "T", "1001" }.Select(c => (string)grid.Rows[1].Cells[c].Value));
                    form.Close();
                }
            }
        }

        // The support tool's "delete the selected invoices": the ticked invoice goes, with its
        // rows, and the others stay.
        [Fact]
        public void TheSupportToolDeletesOnlyTheTickedInvoice()
        {
            // A database that already holds invoice 1; invoices 2 and 3 of kind 2 are added here.
            ValueSettings.write("DBName", "SolrirexSupport");
            var db = new Database();
            Assert.Equal(2, db.ExecuteSQL("INSERT INTO tbl_Factor (Factor_Num, Factor_Date, TitleCode, FactorKind, Sanad_Num, GoodsCode, Tedad, Price, FactorComment) " +
                "VALUES (2, '1403/02/01', 2, 2, 0, 1001, 1, 100000, 'خرید'), (3, '1403/02/02', 2, 2, 0, 1002, 1, 180000, 'خرید')"));
            using (var form = new frm_main.frm_supporthelper())
            {
                form.Show();
                // The fetch and delete controls are on the tab named ss, so it is selected first.
                Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, "ss");
                // With the date filter off, the fetch lists invoices of the typed kind whatever
                // their date.
                Field<CheckBox>(form, "check_factordate").Checked = false;
                Field<TextBox>(form, "txt_factorkind").Text = "2";
                Field<Button>(form, "btn_fetchfactors").PerformClick();
                var grid = Field<DataGridView>(form, "dataGridfactores");
                // The three listed invoices are 1, 2 and 3; row 1, ticked next, is invoice 2.
                Until(() => grid.RowCount == 3, "the invoices listed");
                grid.Rows[1].Cells["FSelect"].Value = true;
                Field<Button>(form, "btn_delete").PerformClick();
                form.Close();
            }
            // After the form closes, the database keeps invoices 1 and 3; all rows of invoice 2
            // are gone.
            Assert.Equal(new[] { 1, 3 }, db.select("SELECT DISTINCT Factor_Num FROM tbl_Factor ORDER BY Factor_Num").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
        }

        // The invoices' upload since the last one (frm_update, its setting ticked): when the server
        // refuses the headers, no rows go and the last upload's time stays, so that the next upload
        // sends those headers again.
        [Fact]
        public void AnInvoiceUploadWhoseHeadersAreRefusedKeepsTheLastUploadTime()
        {
            ValueSettings.write("DBName", "SolrirexInvoiceUpload");
            // The last invoice upload is recorded as successful at an earlier time.
            ValueSettings.write("UpdateFactors", new JObject { ["Status"] = 0, ["Result"] = "2024-03-20 10:00:00" }.ToString());
            // Port 0 lets the system pick a free port; the TcpListener is stopped at once so the
            // HttpListener can take the same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            var refusing = new HttpListener();
            refusing.Prefixes.Add(address);
            refusing.Start();
            var codes = new List<int>();
            // Answers each call by the Code in its JSON body: 261 is refused with status 1, any
            // other code is accepted with status 0 and a time. Every code is recorded, in order.
            System.Threading.Tasks.Task.Run(() =>
            {
                while (refusing.IsListening)
                {
                    try
                    {
                        // GetContext throws HttpListenerException once the listener is stopped,
                        // which the catch swallows so the loop ends on IsListening.
                        HttpListenerContext call = refusing.GetContext();
                        int code = (int)JObject.Parse(new StreamReader(call.Request.InputStream).ReadToEnd())["Code"];
                        codes.Add(code);
                        byte[] answer = Encoding.UTF8.GetBytes(code == 261 ? "{\"status\":1,\"message\":\"refused\"}" : "{\"status\":0,\"message\":\"2024-04-01 10:00:00\"}");
                        call.Response.OutputStream.Write(answer, 0, answer.Length);
                        call.Response.Close();
                    }
                    catch (HttpListenerException) { }
                }
            });
            // The form's calls go to the base address, so it is swapped for this listener's and
            // put back in finally.
            string before = Globals.BASE_ADDRESS_WebService;
            Globals.BASE_ADDRESS_WebService = address;
            try
            {
                using (var form = new frm_update())
                {
                    var task = form.FactorUpdate(0, 0, 0, 0, true);
                    Until(() => task.IsCompleted, "the invoices upload");
                    // The upload reports failure after the refusal.
                    Assert.False(task.Result);
                }
                // Only the header call reached the server; no row upload followed the refusal.
                Assert.Equal(new[] { 261 }, codes);
                // The stored UpdateFactors now carries the refusal's status 1; only its Status is
                // checked here.
                Assert.Equal(1, (int)JObject.Parse(ValueSettings.ReadString("UpdateFactors"))["Status"]);
            }
            finally
            {
                Globals.BASE_ADDRESS_WebService = before;
                refusing.Stop();
            }
        }

        /// <summary>
        /// Fetches the server's whole recorded state as JSON, through a new HttpClient for each
        /// call.
        /// </summary>
        private JObject State()
        {
            using (var client = new HttpClient())
                // Off this thread, whose context only runs from its message loop.
                return JObject.Parse(System.Threading.Tasks.Task.Run(() => client.GetStringAsync(server + "standin/state")).Result);
        }

        private List<JToken> Visitors() => State()["visitors"].ToList();

        /// <summary>
        /// Reads an instance field, public or not, by name; a name not found makes GetField return
        /// null and the call throw.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// Calls an instance method, public or not, such as a form's private event handler, with
        /// the given arguments.
        /// </summary>
        private static void Invoke(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);

        /// <summary>Runs the message loop until the condition holds; fails after 20 s.</summary>
        private static void Until(Func<bool> condition, string what)
        {
            // Installed on each call because a form made in the meantime may have put in another
            // context.
            ThisThread.Install();
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                // The limit is checked before each pump, so a condition that never holds fails the
                // test with what it waited for.
                Assert.True(clock.ElapsedMilliseconds < 20000, "timed out waiting for " + what);
                // DoEvents runs window messages and timers, among them Dialogs' ticks, then Run
                // drains the continuations queued so far.
                Application.DoEvents();
                ThisThread.Run();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs what the forms' awaits post on the test's thread: in Until, and from the message loop
        /// when the dialogs' timer finds work (later, so that a dialog it opens is answered by that
        /// timer). Mono's WindowsFormsSynchronizationContext posts to one control made on the first
        /// thread that used it, which may be an earlier test's thread that no longer pumps.
        /// </summary>
        private sealed class ThisThread : SynchronizationContext
        {
            /// <summary>
            /// One queue for all instances and threads; whatever thread posts, only Run empties it.
            /// </summary>
            private static readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            /// <summary>
            /// A hidden control per thread, made on first use by RunLater, whose handle lets
            /// BeginInvoke schedule a drain on that thread's message loop.
            /// </summary>
            [ThreadStatic] private static Control pump;
            /// <summary>
            /// The thread that made this context, taken as the test's thread.
            /// </summary>
            private readonly int owner = Thread.CurrentThread.ManagedThreadId;

            /// <summary>
            /// Posted work is never run inline; it waits until Until or the pump drains the queue.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => posted.Enqueue(() => d(state));

            /// <summary>
            /// On the owner thread the callback runs at once, since waiting for a drain on that
            /// same thread would block forever.
            /// </summary>
            public override void Send(SendOrPostCallback d, object state)
            {
                if (Thread.CurrentThread.ManagedThreadId == owner)
                {
                    d(state);
                    return;
                }
                // From other threads the callback is queued and the caller blocks until the test's
                // thread has run it.
                using (var done = new ManualResetEventSlim())
                {
                    posted.Enqueue(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }

            /// <summary>
            /// Copies are the same instance, so every copy shares the owner and the queue.
            /// </summary>
            public override SynchronizationContext CreateCopy() => this;

            /// <summary>
            /// Makes this the thread's context in place of xunit's, which would wait after the test
            /// for the forms' async handlers whose work no one runs then.
            /// </summary>
            public static void Install()
            {
                // Kept when already installed, so the owner stays the thread that first installed
                // it.
                if (!(SynchronizationContext.Current is ThisThread))
                    SynchronizationContext.SetSynchronizationContext(new ThisThread());
            }

            /// <summary>What an earlier test left in the queue goes with its forms.</summary>
            public static void Drop()
            {
                while (posted.TryDequeue(out _)) { }
            }

            public static void Run()
            {
                // Items queued while the loop runs are taken in the same pass.
                while (posted.TryDequeue(out Action next))
                    next();
            }

            /// <summary>On the thread of the dialogs' timer.</summary>
            public static void RunLater()
            {
                // Reading Handle makes the control's window now, so BeginInvoke has one to post
                // to.
                if (pump == null)
                {
                    pump = new Control();
                    _ = pump.Handle;
                }
                // BeginInvoke runs the drain after the current tick, from the message loop.
                if (!posted.IsEmpty)
                    pump.BeginInvoke((Action)Run);
            }
        }

        /// <summary>
        /// Answers the dialogs the forms open, as a user would: the program's message box with its
        /// first button (OK or Yes), a plain MessageBox closed, and a form named in On given to its
        /// action once it shows.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// The text of each program message box answered, in the order they opened.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Actions keyed by the form's type name; a later On for the same name replaces the
            /// earlier action.
            /// </summary>
            private readonly Dictionary<string, Action<Form>> actions = new Dictionary<string, Action<Form>>();
            /// <summary>
            /// Each form is handled once, although it stays open across several ticks.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// A Windows Forms timer, so its ticks run on the thread that pumps messages, including
            /// inside a modal dialog's loop.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public Dialogs()
            {
                ThisThread.Install();
                timer.Tick += (s, e) =>
                {
                    // Each tick also schedules a drain, so awaits posted while a modal dialog
                    // blocks Until still run.
                    ThisThread.RunLater();
                    // A snapshot, since closing or answering a form changes OpenForms during the
                    // loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                    {
                        if (f is frm_dialogs dialog)
                        {
                            seen.Add(f);
                            Messages.Add(Field<Label>(dialog, "lbl_message").Text);
                            // Setting DialogResult to the accept button's result closes the modal
                            // box as if that button were pressed.
                            dialog.DialogResult = ((IButtonControl)dialog.AcceptButton).DialogResult;
                        }
                        else if (actions.TryGetValue(f.GetType().Name, out Action<Form> act))
                        {
                            seen.Add(f);
                            // Later, so that a dialog the action opens is answered by this timer.
                            f.BeginInvoke(act, f);
                        }
                        else if (f.GetType().Name == "MessageBoxForm")
                        {
                            seen.Add(f);
                            // A form whose type is named MessageBoxForm is closed without reading
                            // it.
                            f.Close();
                        }
                    }
                };
                timer.Start();
            }

            public void On(string form, Action<Form> act) => actions[form] = act;

            /// <summary>
            /// Stops the timer only; forms still open stay open.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
