/*
 * Tests that the Prireren forms write their import files correctly and refuse bad input. The
 * constructor gives each test its own program folder and points the settings at the Prireren
 * database. Each test shows a form or calls its method, and Pump runs the message loop while
 * answering dialogs. The .Foxml files left in TempFiles are then read back as DataSets and
 * compared column by column, and Dispose puts the synchronization context back and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    // The Prireren import files (.Foxml, a DataSet written as XML with its schema) that the forms
    // write into the TempFiles folder beside the Prireren program, read back as Prireren reads them;
    // the accounts' names come from the Prireren database (the SQL Server stand-in), and the
    // requests' status from the company server stand-in. Also the users' limit dialogs, which list
    // the Prireren database's accounts.
    public class PrirerenImportTests : IClassFixture<SqlServerFixture>, IClassFixture<CompanyServerFixture>, IDisposable
    {
        /// <summary>
        /// Kept for the receipt test, which reads the request's status from company.Address after
        /// the form answers it.
        /// </summary>
        private readonly CompanyServerFixture company;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, and
        /// GetFiles(...).Single() only sees that test's files. The "N" format leaves out the
        /// hyphens.
        /// </summary>
        private readonly string program = Path.Combine(Path.GetTempPath(), "prireren-" + Guid.NewGuid().ToString("N"));
        private readonly string tempFiles;
        /// <summary>
        /// Field initializers run before the constructor body, so this is the context from before
        /// the constructor replaces it, and Dispose restores it.
        /// </summary>
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        /// <summary>
        /// Texts of every dialog Pump answered, in the order they appeared. It is never cleared, so
        /// the tests wait on its running count.
        /// </summary>
        private readonly List<string> said = new List<string>();

        public PrirerenImportTests(SqlServerFixture server, CompanyServerFixture company)
        {
            this.company = company;
            LocalSettings.Ensure();
            // Created empty up front, so Assert.Empty on it proves a refused save wrote nothing.
            tempFiles = Path.Combine(program, "TempFiles");
            Directory.CreateDirectory(tempFiles);
            ValueSettings.write("SoftwareUSE", "Prireren");
            // Only the folder exists, not the exe; the forms write into TempFiles beside this
            // path. The retry test blanks the setting to make a save fail.
            ValueSettings.write("SoftwarePath", Path.Combine(program, "Prireren.exe"));
            ValueSettings.write("DBServer", server.Server);
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("DBName", "Pelbenia1403");
            // Same server and database as DBServer and DBName, so the forms can look up account
            // names here.
            ValueSettings.write("LocalConnectionString", "Data Source=" + server.Server + ";Initial Catalog=Pelbenia1403;User ID=sa;Password=x");
            ValueSettings.write("FullName", "مدیر");
            // In Prireren an account code's first part is the account's BID.
            ValueSettings.write("Hesabs", new JObject { [Hesab.RecDoc] = "301-0-0", [Hesab.DisSell] = "401-0-0" }.ToString());
            // The forms' awaits come back on the form's thread, as in the program's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            // Restored before the folder is deleted, so the next class's tests start on the old
            // context even if the delete throws.
            SynchronizationContext.SetSynchronizationContext(context);
            Directory.Delete(program, true);
        }

        /// <summary>
        /// Runs the message loop until done, answering the program's message boxes (frm_dialogs)
        /// with their first button and keeping their texts in said.
        /// </summary>
        private void Pump(Func<bool> done)
        {
            // A Windows Forms timer ticks on the UI thread. It also ticks inside a modal dialog's
            // own loop, so it can answer a frm_dialogs shown with ShowDialog.
            var answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                // The list is copied first because setting DialogResult closes a modal form, which
                // would change OpenForms during the loop.
                foreach (var dialog in Application.OpenForms.OfType<frm_dialogs>().ToList())
                {
                    // Joins the Text of the dialog's top-level controls, so Assert.Contains can
                    // find the message wherever it sits.
                    said.Add(string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            answer.Start();
            // Sixty seconds in all; the failure message lists the dialogs answered so far.
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out; dialogs: " + string.Join(" | ", said));
                // DoEvents runs the awaits' continuations posted to the
                // WindowsFormsSynchronizationContext; Sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            answer.Stop();
        }

        private static DataSet ReadImportFile(string file)
        {
            var read = new DataSet();
            // The file carries its schema inline, so ReadXml restores the table names and column
            // types, such as Kbid as long.
            read.ReadXml(file);
            return read;
        }

        /// <summary>
        /// Each cell goes through Convert.ToString, so numbers compare as strings, and a DBNull
        /// cell gives "".
        /// </summary>
        private static string[] Column(DataTable table, string column) =>
            table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();

        // frm_listrequest's "save": the batch of receive requests becomes one cash, one bank and
        // one discount voucher for the batch and one cheque voucher per request with cheques.
        [Fact]
        public void GroupRegistrationWritesTheBatchVouchers()
        {
            // Two requests. The first pays 500000 cash and 200000 by bank with one cheque; the
            // second pays 300000 cash with a 25000 discount and no cheques ("N").
            string aftab = "{\"Type\":102,\"HCode\":\"201-13-3\",\"SanCode\":\"101-11-1\",\"BankCode\":\"102-12-2\",\"Des\":\"وصول\"," +
                "\"Sandogh\":500000,\"Bank\":200000,\"Discount\":0,\"Checks\":[{\"CN\":\"12345678\",\"AC\":\"0101-55\",\"ED\":\"1404/2/15\"," +
                "\"RD\":\"1404/2/15\",\"GD\":\"\",\"MY\":700000,\"K\":3,\"M\":13,\"T\":201,\"CK\":102,\"CM\":\"\",\"BK\":\"ملت\"}]}";
            string negin = "{\"Type\":102,\"HCode\":\"202-13-3\",\"SanCode\":\"101-11-1\",\"Sandogh\":300000,\"Discount\":25000,\"Checks\":\"N\"}";
            var requests = new List<MessageRequest>
            {
                new MessageRequest { ID = 9001, Reciver = 7, Code = 102, Status = 'B', Request = Compress.compress(aftab) },
                new MessageRequest { ID = 9002, Reciver = 7, Code = 102, Status = 'B', Request = Compress.compress(negin) },
            };
            // The status 'B' and code 102 passed here match those of the requests.
            using (var form = new frm_Solrirex.frm_listrequest(requests, 'B', 102))
            {
                form.Show();
                var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
                // The grid is filled asynchronously, so the loop runs until both rows are there;
                // the name in row 0 comes from the database by BID 201.
                Pump(() => grid.RowCount == 2);
                Assert.Equal("فروشگاه آفتاب", grid.Rows[0].Cells["HesabName"].Value);

                ((Button)form.Controls.Find("btn_save", true)[0]).PerformClick();
                Pump(() => said.Count > 0);
                Assert.Contains("کلیه درخواست ها با موفقیت ثبت شد", said.Single());
            }

            // Named by database, form kind and label, with a varying tail matched by *; Single
            // requires exactly one such file.
            DataSet cash = ReadImportFile(Directory.GetFiles(tempFiles, "Pelbenia1403_CashGet_صندوق گروهی_*.Foxml").Single());
            Assert.Equal("PrirerenCashGet", cash.DataSetName);
            Assert.Equal(new[] { "Sanad", "Doc", "mode" }, cash.Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Equal("تعداد 2 دریافت نقدی از اندروید", cash.Tables["Sanad"].Rows[0]["Sharh"]);
            // Each request gives a pair of rows, and BID is the first part of the code. For the
            // first request, "101-11-1" gives 101 debited 500000 and "201-13-3" gives 201
            // credited. The second request gives 101 and 202 with 300000.
            Assert.Equal(new[] { "101", "201", "101", "202" }, Column(cash.Tables["Doc"], "BID"));
            Assert.Equal(new[] { "500000", "0", "300000", "0" }, Column(cash.Tables["Doc"], "Bed"));
            Assert.Equal(new[] { "0", "500000", "0", "300000" }, Column(cash.Tables["Doc"], "Bes"));
            Assert.Equal(new[] { "0", "0", "-1", "-1" }, Column(cash.Tables["Doc"], "SPField"));
            Assert.Equal(typeof(long), cash.Tables["Doc"].Columns["Kbid"].DataType);
            Assert.Equal("CashGet", cash.Tables["mode"].Rows[0]["formname"]);

            DataSet bank = ReadImportFile(Directory.GetFiles(tempFiles, "Pelbenia1403_BankTAshkhas_بانک گروهی_*.Foxml").Single());
            Assert.Equal("BankTAshkhas", bank.Tables["mode"].Rows[0]["formname"]);
            // Only the first request paid by bank, so there is one pair: 102 from "102-12-2" and
            // the payer 201.
            Assert.Equal(new[] { "102", "201" }, Column(bank.Tables["Doc"], "BID"));

            DataSet discount = ReadImportFile(Directory.GetFiles(tempFiles, "Pelbenia1403_CashPay_تخفیف فروش گروهی_*.Foxml").Single());
            Assert.Equal("PrirerenDiscountSel", discount.DataSetName);
            // Only the second request had a discount: 401 from the DisSell code "401-0-0" is
            // debited 25000, and 202 is credited.
            Assert.Equal(new[] { "401", "202" }, Column(discount.Tables["Doc"], "BID"));
            Assert.Equal(new[] { "25000", "0" }, Column(discount.Tables["Doc"], "Bed"));

            DataSet cheques = ReadImportFile(Directory.GetFiles(tempFiles, "Pelbenia1403_ChekGet_دریافت چک 1_*.Foxml").Single());
            Assert.Equal("PrirerenChekGet", cheques.DataSetName);
            // 301 comes from the RecDoc code "301-0-0". Only the first request had a cheque, so
            // there is one cheque file.
            Assert.Equal(new[] { "301", "201" }, Column(cheques.Tables["Doc"], "BID"));
            DataRow cheque = cheques.Tables["Cheqs"].Rows.Cast<DataRow>().Single();
            // The schema types the cheque number as int and the amount as decimal, although both
            // arrive as JSON.
            Assert.Equal(12345678, cheque["ChekNumber"]);
            Assert.Equal(700000m, cheque["Money"]);
            Assert.Equal(new DateTime(2025, 5, 5), ((DateTime)cheque["DateChek"]).Date);
            Assert.Equal("0101-55", cheque["HesabNo"]);
            Assert.Equal(false, cheque["Passed"]);
        }

        // frm_listrequest's "save" again after a failure (no Prireren program set) writes each
        // row once; a request whose cheque can't be built (no date) stops the save, and nothing
        // is written.
        [Fact]
        public void AFailedGroupRegistrationWritesNothingAndOnceTriedAgainEachRowOnce()
        {
            // This pair is valid except for the second request's cheque, whose ED and RD are
            // empty.
            string negin = "{\"Type\":102,\"HCode\":\"202-13-3\",\"SanCode\":\"101-11-1\",\"Sandogh\":300000,\"Discount\":0,\"Checks\":\"N\"}";
            string undated = "{\"Type\":102,\"HCode\":\"201-13-3\",\"SanCode\":\"101-11-1\",\"Sandogh\":100000,\"Discount\":0,\"Checks\":[{\"CN\":\"12345679\"," +
                "\"AC\":\"0101-55\",\"ED\":\"\",\"RD\":\"\",\"GD\":\"\",\"MY\":700000,\"K\":3,\"M\":13,\"T\":201,\"CK\":102,\"CM\":\"\",\"BK\":\"ملت\"}]}";
            Func<string, int, MessageRequest> request = (text, id) => new MessageRequest { ID = id, Reciver = 7, Code = 102, Status = 'B', Request = Compress.compress(text) };
            Action<frm_Solrirex.frm_listrequest, int> save = (form, saying) =>
            {
                // From the message loop, as a refused save shows its message before it awaits.
                form.BeginInvoke((Action)((Button)form.Controls.Find("btn_save", true)[0]).PerformClick);
                // saying is the running total of messages, so the three saves in this test wait
                // for 1, 2 and 3.
                Pump(() => said.Count == saying);
            };
            using (var form = new frm_Solrirex.frm_listrequest(new List<MessageRequest> { request(negin, 9003), request(undated, 9004) }, 'B', 102))
            {
                form.Show();
                var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
                Pump(() => grid.RowCount == 2);
                save(form, 1);
                Assert.Contains("خطایی در حین انجام عملیات رخ داده است", said[0]);
                // The valid first row was not written either: the whole batch is refused.
                Assert.Empty(Directory.GetFiles(tempFiles));
            }

            using (var form = new frm_Solrirex.frm_listrequest(new List<MessageRequest> { request(negin, 9005) }, 'B', 102))
            {
                form.Show();
                var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
                Pump(() => grid.RowCount == 1);
                // Blanking the path makes the first save on this form fail. The path is put back
                // and the same form saves again.
                ValueSettings.write("SoftwarePath", "");
                save(form, 2);
                ValueSettings.write("SoftwarePath", Path.Combine(program, "Prireren.exe"));
                save(form, 3);
                Assert.Contains("کلیه درخواست ها با موفقیت ثبت شد", said[2]);
            }
            DataSet cash = ReadImportFile(Directory.GetFiles(tempFiles, "Pelbenia1403_CashGet_صندوق گروهی_*.Foxml").Single());
            // One mode row and one pair of Doc rows show the failed attempt left nothing behind
            // and the retry wrote the row once.
            Assert.Equal(1, cash.Tables["mode"].Rows.Count);
            Assert.Equal(new[] { "101", "202" }, Column(cash.Tables["Doc"], "BID"));
        }

        // frm_pay's "register" for Prireren: the receipt becomes one DPMorakab voucher file, and
        // the request is answered on the company server.
        [Fact]
        public void ReceiptWritesTheVoucherAndAnswersTheRequest()
        {
            // Cash 500000, bank 200000 and discount 10000. Each becomes a pair with the payer 201:
            // 101, 102 and then 401 from DisSell.
            string receipt = "{\"Type\":102,\"HCode\":\"201-13-3\",\"SanCode\":\"101-11-1\",\"BankCode\":\"102-12-2\",\"Date\":\"1404/2/15\"," +
                "\"Des\":\"وصول\",\"Sandogh\":500000,\"Bank\":200000,\"Discount\":10000,\"Checks\":\"N\",\"Signature\":\"\"}";
            int result;
            using (var form = new frm_pay(new ClientVisitors { ID = 11, HCode = "103-11-1" }))
            {
                form.messageRequest = new MessageRequest { ID = 202, Reciver = 7, Code = 102, Status = 'B', Request = Compress.compress(receipt) };
                form.Show();
                // InsertPay's awaits resume on the form's context, so the loop must be pumped
                // until the task completes. Reading Result first would block that thread and
                // deadlock.
                Task<int> insert = form.InsertPay();
                Pump(() => insert.IsCompleted);
                result = insert.Result;
            }
            Assert.Equal(1, result);

            DataSet voucher = ReadImportFile(Directory.GetFiles(tempFiles, "Pelbenia1403_DPMorakab_فروشگاه آفتاب_*.Foxml").Single());
            Assert.Equal("PrirerenPayRecDataSet", voucher.DataSetName);
            Assert.Equal(new[] { "Sanad", "Doc", "Ghabz", "mode" }, voucher.Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Equal("1116", voucher.Tables["Sanad"].Rows[0]["Action"]);
            Assert.Equal(new[] { "101", "201", "102", "201", "401", "201" }, Column(voucher.Tables["Doc"], "BID"));
            Assert.Equal(new[] { "500000", "0", "200000", "0", "10000", "0" }, Column(voucher.Tables["Doc"], "Bed"));
            Assert.Equal(0L, voucher.Tables["Ghabz"].Rows[0]["GhabzNumber"]);
            Assert.Equal("DPMorakab", voucher.Tables["mode"].Rows[0]["formname"]);

            // Reads the company server's state and picks the request with ID 202, whose status the
            // form should have changed.
            var request = JObject.Parse(new System.Net.WebClient().DownloadString(company.Address + "standin/state"))["requests"].Single(r => (int)r["ID"] == 202);
            Assert.Equal("A", (string)request["Status"]);
        }

        // frm_visitors' limit dialogs under Prireren: the accounts' lists the customers' base account
        // (\110250\), the goods' that of the goods (\110500\), each with its moeens; the ticked
        // moeens are saved as "base,moeen".
        [Fact]
        public void TheLimitDialogsListTheBaseAccountsAndSaveTheTickedMoeens()
        {
            // Each dialog starts with no limits ("[]"). The expected pair is the tree text and the
            // saved limit for the ticked moeen.
            Assert.Equal(("حساب‌های دریافتنی: مشتریان", "[\"3,13\"]"), Limit(new Prireren.frmsokan_limithesab("[]"), "مشتریان"));
            Assert.Equal(("موجودی کالا: نوشیدنی خوراکی", "[\"4,15\"]"), Limit(new Prireren.frmsokan_limitkala("[]"), "خوراکی"));
        }

        /// <summary>
        /// Shows a limit dialog as frm_visitors does, ticks the moeen named and saves; gives the
        /// tree as listed ("base: moeens") and the saved limits.
        /// </summary>
        private static (string, string) Limit(Form dialog, string moeen)
        {
            // Set inside the callback and read after the dialog closes.
            string listed = null;
            using (dialog)
            {
                // The step returns false and leaves ending the dialog to btn_save, whose
                // DialogResult is checked after.
                FormDriver.Drive(() => dialog, (form, tick) =>
                {
                    var tree = (TreeView)form.Controls.Find("treeView1", true)[0];
                    // Lists each top node as "base: moeen moeen", joined with " | ".
                    listed = string.Join(" | ", tree.Nodes.Cast<TreeNode>().Select(b => b.Text + ": " + string.Join(" ", b.Nodes.Cast<TreeNode>().Select(m => m.Text))));
                    // Ticks every moeen with that text under any base, not just the first.
                    foreach (TreeNode node in tree.Nodes.Cast<TreeNode>().SelectMany(b => b.Nodes.Cast<TreeNode>()).Where(m => m.Text == moeen))
                        node.Checked = true;
                    ((Button)form.Controls.Find("btn_save", true)[0]).PerformClick();
                    return false;
                });
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // LResult is read by reflection as a field of the dialog's own type, since dialog
                // is typed as Form.
                return (listed, (string)dialog.GetType().GetField("LResult").GetValue(dialog));
            }
        }

        // The cash box of a receipt must be an account of the Prireren database: an unknown one is
        // named as unknown and refused, and nothing is written.
        [Fact]
        public void ReceiptWithAnUnknownCashBoxIsRefused()
        {
            // The cash box code "999-11-1" has no account in the database, while the customer 201
            // does.
            string receipt = "{\"Type\":102,\"HCode\":\"201-13-3\",\"SanCode\":\"999-11-1\",\"Date\":\"1404/2/15\",\"Sandogh\":500000,\"Checks\":\"N\"}";
            using (var form = new frm_pay(new ClientVisitors { ID = 11, HCode = "103-11-1" }))
            {
                form.messageRequest = new MessageRequest { ID = 202, Reciver = 7, Code = 102, Status = 'B', Request = Compress.compress(receipt) };
                form.Show();
                // Show fills both labels at once, so they can be read with no pumping.
                Assert.Equal("فروشگاه آفتاب", form.Controls.Find("lbl_HName", true)[0].Text);
                Assert.Equal("نامشخص", form.Controls.Find("lbl_sanname", true)[0].Text);
                ((Button)form.Controls.Find("btn_sabtsanad", true)[0]).PerformClick();
                Assert.Equal("حساب صندوق وجود ندارد", form.Controls.Find("lbl_error", true)[0].Text);
            }
            // The folder was created empty in the constructor, so any file here would come from
            // this refused receipt.
            Assert.Empty(Directory.GetFiles(tempFiles));
        }
    }
}
