using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    /// <summary>
    /// The settings forms as frm_panel opens them (frm_setting, behind its gate 502, which these
    /// tests begin behind): the accounting database, the account coding (frm_coding for Solrirex,
    /// frmsokan_coding for Prireren) that Globals.CheckCode reads, and the panel's timers, against
    /// the SQL Server and company server stand-ins; and frm_localsetting, the local order mode's.
    /// </summary>
    public class SettingsFormsTests : IClassFixture<SqlServerFixture>, IClassFixture<CompanyServerFixture>, IDisposable
    {
        private readonly SqlServerFixture sql;
        private readonly CompanyServerFixture company;
        private readonly SynchronizationContext context = SynchronizationContext.Current;

        // The settings these tests change, put back afterwards for the other classes.
        private static readonly string[] Touched =
        {
            "SoftwareUSE", "UserType", "Hesabs", "Factor_Forosh", "Factor_Pish", "Factor_Kharid", "Factor_BackForosh", "UpdateFactorsAfterSave",
            "DBServer", "DBName", "UserID", "PasswordSa", "LocalConnectionString", "CheckFactor", "CheckMovjodi", "TimeMovjodi", "CheckForosh",
        };
        private readonly Dictionary<string, string> before;

        // The seed's accounts (solrirex.sql), one for each key of the setting "Hesabs" in
        // frm_coding's row order.
        private static readonly string[] SolrirexAccounts =
            { "0-1-6", "0-1-7", "0-2-7", "0-1-8", "0-1-10", "0-1-9", "0-1-3", "0-1-5", "1-1-1", "1-2-1", "0-2-9", "1-1-2", "1-1-4", "0-1-12", "0-3-9" };

        public SettingsFormsTests(SqlServerFixture sql, CompanyServerFixture company)
        {
            this.sql = sql;
            this.company = company;
            LocalSettings.Ensure();
            before = Touched.ToDictionary(name => name, ValueSettings.ReadString);
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("UserType", 'G');
            ValueSettings.write("Hesabs", "{}");
            foreach (string kind in new[] { "Factor_Forosh", "Factor_Pish", "Factor_Kharid", "Factor_BackForosh" })
                ValueSettings.write(kind, -1);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
            foreach (var setting in before)
                ValueSettings.write(setting.Key, setting.Value);
        }

        // The database part of frm_setting: server, database, user and password saved, the
        // connection tested on the stand-in, the invoice kinds reset and frm_coding opened; a
        // server that does not answer is reported and resets nothing.
        [Fact]
        public void DatabaseSettingsAreSavedTestedAndOpenTheCoding()
        {
            using (var connection = new SqlConnection("Data Source=" + sql.Server + ";Initial Catalog=SolrirexSettings;User ID=sa;Password=x"))
                connection.Open();
            ValueSettings.write("Factor_Forosh", 1);
            var form = new frm_setting();
            using (var ui = new Ui())
            {
                ui.On("frm_Input", f => { Field<TextBox>(f, "txt_input").Text = "secret"; Field<Button>(f, "btn_ok").PerformClick(); });
                ui.On("frm_coding", f => f.Close());
                bool failing = false;
                Drive(form, tick =>
                {
                    var control = Field<Control>(form, "dataBaseServerSettings1");
                    if (tick == 2)
                    {
                        Field<TextBox>(control, "txt_serverdbname").Text = sql.Server;
                        Field<TextBox>(control, "txt_dbname").Text = "SolrirexSettings";
                        Field<CheckBox>(control, "check_sa").Checked = true;
                        Field<CheckBox>(control, "check_passwordBank").Checked = true;
                    }
                    else if (tick == 3)
                        Field<Button>(control, "btn_databaseserver").PerformClick();
                    else if (!failing && ui.Shown.Contains("frm_coding") && !Application.OpenForms.OfType<frm_coding>().Any(f => f.Visible))
                    {
                        failing = true;
                        Field<TextBox>(control, "txt_serverdbname").Text = "127.0.0.1,1";
                        ValueSettings.write("Factor_Forosh", 1);
                        Field<Button>(control, "btn_databaseserver").PerformClick();
                    }
                    return ui.Messages.Any(m => m.StartsWith("عملیات موفقیت آمیز نبود"));
                });
                Assert.Contains("تنظیمات با موفقیت ثبت شد", ui.Messages);
                Assert.Contains("frm_coding", ui.Shown);
            }
            Assert.Equal(("127.0.0.1,1", "SolrirexSettings", "sa", "secret"),
                (ValueSettings.ReadString("DBServer"), ValueSettings.ReadString("DBName"), ValueSettings.ReadString("UserID"), Compress.decompress(ValueSettings.ReadString("PasswordSa"))));
            // Reset to -1 by the good server, and left alone by the failed one.
            Assert.Equal((1, -1, -1, -1), (ValueSettings.Readint("Factor_Forosh"), ValueSettings.Readint("Factor_Pish"), ValueSettings.Readint("Factor_Kharid"), ValueSettings.Readint("Factor_BackForosh")));
        }

        // frm_coding as frm_setting opens it after the database is saved: with no kinds set it
        // starts from the defaults, the user picks two kinds and every account, and the save is
        // refused while an account is missing; once saved, CheckCode accepts the codes, the invoice
        // forms read them, and the company server has them.
        [Fact]
        public void CodingSavesInvoiceKindsAndAccountsThatCheckCodeAccepts()
        {
            UseSolrirexDatabase();
            string serverBefore = ServerSettings();
            bool defaults = false, refusedCheck = true;
            string serverAfterRefusal = null;
            var form = new frm_coding();
            using (var ui = new Ui())
            {
                Drive(form, tick =>
                {
                    if (tick == 2)
                    {
                        defaults = Field<CheckBox>(form, "check_defaultfactorcode").Checked;
                        ui.Picks.Enqueue("3");
                        Field<Button>(form, "btn_searchfbackforosh").PerformClick();
                        ui.Picks.Enqueue("4");
                        Field<Button>(form, "btn_search_fpish").PerformClick();
                        // Every account but the last one, then a save that CheckCode refuses.
                        for (int row = 0; row < SolrirexAccounts.Length - 1; row++)
                            PickAccount(form, ui, row, SolrirexAccounts[row]);
                        Field<Button>(form, "btn_sabt").PerformClick();
                        refusedCheck = Globals.CheckCode();
                        serverAfterRefusal = ServerSettings();
                        PickAccount(form, ui, SolrirexAccounts.Length - 1, SolrirexAccounts.Last());
                        Field<Button>(form, "btn_sabt").PerformClick();
                    }
                    return false;
                });
                Assert.True(defaults);
                Assert.Equal("تنظیمات نرم افزار حسابداری صحیح نمی باشد", ui.Messages.First());
                Assert.Contains("تنظیمات در سرور ذخیره شد", ui.Messages);
            }
            Assert.False(refusedCheck);
            Assert.Equal(serverBefore, serverAfterRefusal);
            Assert.Equal((1, 2, 3, 4), (ValueSettings.Readint("Factor_Forosh"), ValueSettings.Readint("Factor_Kharid"), ValueSettings.Readint("Factor_BackForosh"), ValueSettings.Readint("Factor_Pish")));
            Assert.True(Globals.CheckCode());
            Assert.Equal(new[] { 6, 1, 0 }, Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Sell)));
            Assert.Equal("0-3-9", Hesab.GetAccountCode(Hesab.Prize));
            Assert.Equal(2, Globals.GetACFromSettings(Hesab.Bed));
            Assert.Equal(JObject.Parse(ValueSettings.ReadString("Hesabs")), JObject.Parse(ServerSettings()));
        }

        // The Prireren coding as frm_setting opens it: each account is a book of the Prireren
        // database picked with frm_search; a missing one is refused; once saved CheckCode accepts
        // them and frmsokan_factor reads the book IDs.
        [Fact]
        public void PrirerenCodingSavesBookIdsThatCheckCodeAccepts()
        {
            ValueSettings.write("SoftwareUSE", "Prireren");
            ValueSettings.write("LocalConnectionString", "Data Source=" + sql.Server + ";Initial Catalog=Pelbenia1403;User ID=sa;Password=x");
            string[] books = { "101", "102", "201", "202", "1001", "1002", "2001" };
            bool refusedCheck = true;
            string shownName = null;
            var form = new frmsokan_coding();
            using (var ui = new Ui())
            {
                Drive(form, tick =>
                {
                    if (tick == 2)
                    {
                        Field<Button>(form, "btn_sabt").PerformClick();
                        refusedCheck = Globals.CheckCode();
                        for (int row = 0; row < SolrirexAccounts.Length; row++)
                            PickAccount(form, ui, row, books[row % books.Length]);
                        shownName = Convert.ToString(Field<DataGridView>(form, "dataGridCodes").Rows[4].Cells["HName"].Value);
                        Field<Button>(form, "btn_sabt").PerformClick();
                    }
                    return false;
                });
                Assert.Equal("تنظیمات نرم افزار حسابداری صحیح نمی باشد", ui.Messages.First());
                Assert.Contains("تنظیمات در سرور ذخیره شد", ui.Messages);
            }
            Assert.False(refusedCheck);
            Assert.Equal("آب معدنی ۱.۵ لیتری", shownName);
            Assert.True(Globals.CheckCode());
            Assert.Equal("1002", Hesab.GetAccountCode(Hesab.Dealer));
            Assert.Equal("101", Hesab.GetAccountCode(Hesab.Prize));
        }

        // The local order mode's settings (frm_localsetting): its account button tests the database
        // and opens frm_coding; with the codes saved there a tablet's order becomes an invoice with
        // its voucher, and the invoice's PDF comes from the report shipped with the program.
        [Fact]
        public void CodesSetFromTheLocalSettingsMakeATabletsOrderAnInvoiceWithItsVoucher()
        {
            UseSolrirexDatabase();
            var form = new frm_localsetting();
            using (var ui = new Ui())
            {
                ui.On("frm_coding", f =>
                {
                    for (int row = 0; row < SolrirexAccounts.Length; row++)
                        PickAccount(f, ui, row, SolrirexAccounts[row]);
                    Field<Button>(f, "btn_sabt").PerformClick();
                });
                Drive(form, tick =>
                {
                    if (tick == 2)
                        Field<Button>(form, "btn_accountsettings").PerformClick();
                    return ui.Shown.Contains("frm_coding") && !Application.OpenForms.OfType<frm_coding>().Any(f => f.Visible);
                });
                Assert.Contains("تنظیمات در سرور ذخیره شد", ui.Messages);
            }
            int number = 0;
            HttpResponseMessage pdf = null;
            LocalOrderTests.AddWaiter("nima", "نیما کریمی");
            LocalOrderTests.WithPanel(panel =>
            {
                int id = (int)JArray.Parse(LocalOrderTests.Text(LocalOrderTests.Tablet(HttpMethod.Get, "api/user/Login/nima/123456/tablet-5")))[0]["ID"];
                string order = "{\"FactorHead\":{\"FactorNumber\":0,\"TableNumber\":1,\"Hesab\":\"\",\"Des\":\"\",\"Discount\":0,\"Coin\":0,\"Service\":0,\"Maliat\":0,\"Bank\":0,\"Pocket\":0}," +
                               "\"FactorRows\":[{\"ProductCode\":1001,\"Count\":2,\"Price\":25000,\"Comment\":\"\"}],\"Print\":1}";
                number = (int)JObject.Parse(LocalOrderTests.Text(LocalOrderTests.Tablet(HttpMethod.Post, "api/Update/SaveFactor", "tablet-5", id, order)))["Num"];
                pdf = LocalOrderTests.Tablet(HttpMethod.Get, "api/Update/PDFFactor/" + number + "/0");
            });
            Factor invoice = Factor.with().GetFactorByFactorNumber(number, 1).Single();
            Assert.Equal((1001L, 2.0), (invoice.GoodsCode, invoice.Tedad));
            var voucher = new Database().select("SELECT Bed, Bes FROM tbl_Document WHERE Sanad_Num = " + invoice.Sanad_Num).Rows.Cast<System.Data.DataRow>().ToList();
            Assert.True(voucher.Count > 1 && voucher.Sum(r => Convert.ToDecimal(r["Bed"])) == voucher.Sum(r => Convert.ToDecimal(r["Bes"])));
            Assert.Equal(HttpStatusCode.OK, pdf.StatusCode);
            Assert.StartsWith("%PDF", LocalOrderTests.Text(pdf));
        }

        // The panel's timers (btn_savesetting): times of 10 minutes or more are kept with their
        // boxes; a shorter one is refused with a message and its timer is off ("00:00" for the
        // invoices, as frm_panel reads it), and so is a box left unticked.
        [Fact]
        public void TimersAreSavedAndATimeUnderTenMinutesIsRefused()
        {
            (string, bool, string, bool) saved = default;
            var form = new frm_setting();
            using (var ui = new Ui())
            {
                Drive(form, tick =>
                {
                    if (tick == 2)
                    {
                        Field<CheckBox>(form, "ch_factor").Checked = true;
                        Field<MaskedTextBox>(form, "txt_time_factor").Text = "12:00";
                        Field<CheckBox>(form, "ch_anbar").Checked = true;
                        Field<MaskedTextBox>(form, "txt_time_anbar").Text = "15:00";
                        Field<CheckBox>(form, "ch_forosh").Checked = false;
                        Field<Button>(form, "btn_savesetting").PerformClick();
                        saved = (ValueSettings.ReadString("CheckFactor"), ValueSettings.Readbool("CheckMovjodi"), ValueSettings.ReadString("TimeMovjodi"), ValueSettings.Readbool("CheckForosh"));
                        Field<MaskedTextBox>(form, "txt_time_factor").Text = "05:00";
                        Field<Button>(form, "btn_savesetting").PerformClick();
                        return true;
                    }
                    return false;
                });
                Assert.Contains("زمان خودکار انتخابی نمی تواند زیر 10 دقیقه باشد", ui.Messages);
                Assert.False(Field<CheckBox>(form, "ch_factor").Checked);
            }
            Assert.Equal(("12:00", true, "15:00", false), saved);
            Assert.Equal(("00:00", true), (ValueSettings.ReadString("CheckFactor"), ValueSettings.Readbool("CheckMovjodi")));
        }

        private void UseSolrirexDatabase()
        {
            ValueSettings.write("DBServer", sql.Server);
            ValueSettings.write("DBName", "SolrirexCoding");
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("PasswordSa", "");
        }

        /// <summary>The account codes the company server keeps for the company (SetSettings).</summary>
        private string ServerSettings()
        {
            // Synchronous, as it is called on the forms' thread.
            using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return (string)JObject.Parse(web.DownloadString(company.Address + "standin/state"))["account"]["Settings"];
        }

        /// <summary>A double click on the row, and the account picked in the search that opens.</summary>
        private static void PickAccount(Form form, Ui ui, int row, string code)
        {
            ui.Picks.Enqueue(code);
            form.GetType().GetMethod("dataGridCodes_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(1, row) });
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Shows the form modally and calls step every 300 ms with the tick's number (from 1) until
        /// the form closes; step returning true closes it.
        /// </summary>
        private static void Drive(Form form, Func<int, bool> step)
        {
            int ticks = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    if (step(++ticks) || ticks > 100)
                        form.Close();
                    else
                        timer.Start();
                };
                timer.Start();
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Answers what the forms open, as a user would: the program's message box (frm_dialogs)
        /// and a plain MessageBox with their first button, keeping their texts; a frm_search with
        /// the next code of Picks once its list holds it; a form named in On given to its action.
        /// </summary>
        private sealed class Ui : IDisposable
        {
            public readonly List<string> Messages = new List<string>();
            public readonly List<string> Shown = new List<string>();
            public readonly Queue<string> Picks = new Queue<string>();
            private readonly Dictionary<string, Action<Form>> actions = new Dictionary<string, Action<Form>>();
            private readonly HashSet<Form> seen = new HashSet<Form>();
            private readonly Dictionary<Form, DateTime> waiting = new Dictionary<Form, DateTime>();
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public Ui()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                    {
                        if (f is frm_dialogs dialog)
                        {
                            seen.Add(f);
                            Messages.Add(Field<Label>(dialog, "lbl_message").Text);
                            dialog.DialogResult = ((IButtonControl)dialog.AcceptButton).DialogResult;
                        }
                        else if (f.GetType().Name == "MessageBoxForm")
                        {
                            seen.Add(f);
                            Messages.Add(Field<string>(f, "msgbox_text"));
                            f.Close();
                        }
                        else if (f is frm_search search && Picks.Count > 0)
                        {
                            var grid = Field<DataGridView>(search, "dataGridView1");
                            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["Code"].Value) == Picks.Peek());
                            if (row == null)
                            {
                                // A list that never holds the code is given up, as a user would.
                                if (!waiting.ContainsKey(f))
                                    waiting[f] = DateTime.Now;
                                else if (DateTime.Now - waiting[f] > TimeSpan.FromSeconds(15))
                                {
                                    seen.Add(f);
                                    Picks.Dequeue();
                                    f.Close();
                                }
                                continue;
                            }
                            seen.Add(f);
                            Picks.Dequeue();
                            grid.CurrentCell = row.Cells["Code"];
                            search.GetType().GetMethod("dataGridView1_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                                .Invoke(search, new object[] { grid, new KeyEventArgs(Keys.Return) });
                        }
                        else if (actions.TryGetValue(f.GetType().Name, out Action<Form> act))
                        {
                            seen.Add(f);
                            Shown.Add(f.GetType().Name);
                            f.BeginInvoke(act, f);
                        }
                    }
                };
                timer.Start();
            }

            public void On(string form, Action<Form> act) => actions[form] = act;

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
