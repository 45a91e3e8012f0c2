using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Xunit;

namespace ClientChat.Tests
{
    // The branch (a login of kind 'O'): its login, its window frm_main.frm_transfare and the
    // download of the centre's goods, accounts and phone book (frm_dallevan.frm_getdata) into the
    // branch's accounting database, on the company and SQL Server stand-ins.
    public class BranchTests : IClassFixture<CompanyServerFixture>, IClassFixture<SqlServerFixture>, IDisposable
    {
        private readonly string server;
        private readonly string sql;
        private readonly SynchronizationContext context = SynchronizationContext.Current;

        public BranchTests(CompanyServerFixture company, SqlServerFixture sqlServer)
        {
            server = company.Address;
            sql = sqlServer.Server;
            // The forms' async handlers go on on this thread, between the DoEvents of Until.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }

        // A branch has no login kind of its own: it logs in as a program user, and the user's kind
        // from the server opens the branch window with the branch's limits kept; the window's log
        // out ends the session and goes back to the login, its exit ends the program.
        [Fact]
        public void ABranchLogsInAsAProgramUserAndLogsOutOrExitsFromItsWindow()
        {
            Properties.Settings.Default.SessionID = 0;
            try
            {
                var login = new frm_login();
                ShowLogin(login, "b.karaj", "123456", 'U');
                Assert.Equal('O', login.AfterLogin);
                int id = Properties.Settings.Default.SessionID;
                Assert.Equal(('O', 15, 7), (ValueSettings.Readchar("UserType"), ValueSettings.Readint("ID"), ValueSettings.Readint("AdminID")));
                Assert.Equal("[\"2,1\"]", Compress.decompress(ValueSettings.ReadString("LimitsH")));

                using (var branch = new frm_main.frm_transfare())
                {
                    branch.Show();
                    AnswerYes(() => Field<Button>(branch, "btn_logout").PerformClick());
                    Assert.False(branch.Visible);
                    Assert.False(branch.ExitMode);
                }
                Assert.Equal(0, Properties.Settings.Default.SessionID);
                Assert.Equal(2, Sessions.with().GetAllSessions().Single(s => s.ID == id).Status);

                Properties.Settings.Default.SessionID = id;
                using (var branch = new frm_main.frm_transfare())
                {
                    branch.Show();
                    AnswerYes(() => Field<Button>(branch, "btn_exit").PerformClick());
                    Assert.True(branch.ExitMode);
                }
            }
            finally
            {
                Properties.Settings.Default.SessionID = LocalSettings.Session;
                Properties.Settings.Default.Save();
            }
        }

        // What the centre uploaded (as frm_update does) replaces the branch's goods and groups, its
        // accounts under its limits (others stay) and its phone book, each as far as the branch's
        // limits allow (goods of LimitsK, accounts and phones of LimitsH), and the time of the upload
        // is shown as the time of the data.
        [Fact]
        public void TheCentresUploadsDownloadIntoTheBranchsTables()
        {
            LocalSettings.Ensure();
            ValueSettings.write("DBServer", sql);
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("PasswordSa", "");
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("ServerAddress", server);

            ValueSettings.write("DBName", "SolrirexCentre");
            var centre = new Database();
            Assert.Equal(1, centre.ExecuteSQL("INSERT INTO tbl_Goods (Code, GroupCode, CName, Equal, Price_1) VALUES (?, ?, ?, ?, ?)", 4001, 2, "کیک یزدی", 1, 90000));
            Assert.Equal(1, centre.ExecuteSQL("INSERT INTO tbl_Tafsili (KolCode, MoeenCode, Code, CName, MaxCredit) VALUES (?, ?, ?, ?, ?)", 2, 1, 4, "فروشگاه کرج", 1000));
            Assert.Equal(1, Telephone.InsertTelephone(new Telephone { KolCode = 2, MoeenCode = 1, TafsiliCode = 4, CName = "فروشگاه کرج", Tel = "026-1234", Mobile = "09129999999", Address = "کرج", Fd5 = "" }));
            Assert.Equal(1, Telephone.InsertTelephone(new Telephone { KolCode = 4, MoeenCode = 1, TafsiliCode = 1, CName = "شرکت پخش البرز", Tel = "021-1234", Mobile = "09128888888", Address = "تهران", Fd5 = "" }));
            string uploaded = Upload(251, new Goods().GoodsToJson(0));
            Upload(252, new Hesab().HesabToJson());
            Upload(254, Task.Run(() => new Telephone().TelToJson()).Result);

            ValueSettings.write("DBName", "SolrirexBranch");
            var branch = new Database();
            Assert.Equal(1, branch.ExecuteSQL("INSERT INTO tbl_Goods (Code, GroupCode, CName) VALUES (?, ?, ?)", 5001, 1, "کالای قدیمی شعبه"));
            Assert.Equal(1, branch.ExecuteSQL("INSERT INTO tbl_Tafsili (KolCode, MoeenCode, Code, CName) VALUES (?, ?, ?, ?)", 2, 1, 9, "مشتری قدیمی شعبه"));
            Assert.Equal(1, branch.ExecuteSQL("INSERT INTO tbl_Tafsili (KolCode, MoeenCode, Code, CName) VALUES (?, ?, ?, ?)", 4, 1, 5, "تامین کننده شعبه"));
            ValueSettings.write("ID", 15);
            ValueSettings.write("UserName", "b.karaj");
            // 6-1 is a moeen without detail accounts: nothing comes under it. Goods of groups 1 (but
            // 1002) and 2.
            ValueSettings.write("LimitsH", Compress.compress("[\"2,1\",\"6,1\"]"));
            ValueSettings.write("LimitsK", Compress.compress("[{\"G\":\"1\",\"E\":\"[\\\"1002\\\"]\"},{\"G\":\"2\",\"E\":\"[]\"}]"));

            using (var form = new frm_dallevan.frm_getdata())
            {
                form.Show();
                foreach (string part in new[] { "goods", "hesabs", "telephone" })
                {
                    Field<Button>(form, "btn_" + part).PerformClick();
                    Until(() => Field<Label>(form, "lbl_" + part).Text != "لطفا کمی صبر کنید", "the download of " + part);
                }
                Assert.Equal(Globals.GetShamsiDateTime(Convert.ToDateTime(uploaded)), Field<Label>(form, "lbl_goods").Text);
                form.Close();
            }

            Assert.Equal(new[] { "1001", "2001", "2002", "4001" }, Codes(branch, "SELECT Code FROM tbl_Goods"));
            Assert.Equal("کیک یزدی", Convert.ToString(branch.select("SELECT CName FROM tbl_Goods WHERE Code = 4001").Rows[0][0]));
            Assert.Equal(new[] { "1", "2" }, Codes(branch, "SELECT Code FROM tbl_GoodsGroup"));
            Assert.Equal(new[] { "1", "2", "3", "4" }, Codes(branch, "SELECT Code FROM tbl_Tafsili WHERE KolCode = 2 AND MoeenCode = 1"));
            Assert.Equal(new[] { "1-1-1", "1-2-1", "4-1-1", "4-1-5", "4-2-1" }, Codes(branch, "SELECT KolCode || '-' || MoeenCode || '-' || Code FROM tbl_Tafsili WHERE KolCode <> 2"));
            Assert.Equal(new[] { "09120000001", "09120000002", "09120000003", "09129999999" }, Codes(branch, "SELECT Mobile FROM tbl_Telephone"));
        }

        // A download that cannot reach the company server (a closed port) shows its message and
        // keeps the branch's goods and groups, its accounts under its limits and its phone book.
        [Fact]
        public void AFailedDownloadKeepsTheStoredGoods()
        {
            LocalSettings.Ensure();
            ValueSettings.write("DBServer", sql);
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("PasswordSa", "");
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("DBName", "SolrirexOffline");
            ValueSettings.write("LimitsH", Compress.compress("[\"2,1\"]"));
            ValueSettings.write("LimitsK", Compress.compress("[{\"G\":\"1\",\"E\":\"[]\"}]"));
            var branch = new Database();
            string[] selects = { "SELECT Code FROM tbl_Goods", "SELECT Code FROM tbl_GoodsGroup", "SELECT Code FROM tbl_Tafsili WHERE KolCode = 2 AND MoeenCode = 1", "SELECT Mobile FROM tbl_Telephone" };
            var stored = selects.Select(s => Codes(branch, s)).ToList();
            Assert.All(stored, Assert.NotEmpty);

            var shown = new System.Collections.Generic.HashSet<Form>();
            Globals.BASE_ADDRESS_WebService = "http://127.0.0.1:1/";
            try
            {
                using (var form = new frm_dallevan.frm_getdata())
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                            if (shown.Add(box))
                                box.Close();
                    };
                    timer.Start();
                    form.Show();
                    foreach (string part in new[] { "goods", "hesabs", "telephone" })
                    {
                        int before = shown.Count;
                        Field<Button>(form, "btn_" + part).PerformClick();
                        Until(() => shown.Count > before, "the message of the failed download of " + part);
                    }
                    form.Close();
                }
            }
            finally
            {
                Globals.BASE_ADDRESS_WebService = server;
            }
            Assert.Equal(stored, selects.Select(s => Codes(branch, s)).ToList());
        }

        /// <summary>
        /// One upload of the centre as frm_update.UpdateData2 posts it (single shot, page 1);
        /// returns the time it gives the upload. Awaited off this thread, as is TelToJson, since
        /// its message loop is not running to take their continuations.
        /// </summary>
        private string Upload(int code, string data)
        {
            var message = new DataMessage { CompanyID = 7, Code = code, Page = 1, Data = Compress.compress(data), UpdateDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ExtraTag = "no" };
            var res = Task.Run(() => new AsyncOperation().RunPostAsync(server, "api/admin/SaveData2", message)).Result;
            Assert.Equal(0, (int)res["status"]);
            return message.UpdateDateTime;
        }

        private static string[] Codes(Database db, string select) =>
            db.select(select).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).OrderBy(x => x).ToArray();

        /// <summary>
        /// Shows frm_login as Program does and logs in with the kind chosen in its list; the form
        /// closes itself on success, and is closed after 30 s otherwise.
        /// </summary>
        private void ShowLogin(frm_login form, string userName, string password, char kind)
        {
            int ticks = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    if (++ticks == 1)
                    {
                        Field<TextBox>(form, "txt_serveraddress").Text = server;
                        Field<TextBox>(form, "txt_username").Text = userName;
                        Field<TextBox>(form, "txt_password").Text = password;
                        Field<ComboBox>(form, "combo_logintype").SelectedValue = kind;
                        Field<Button>(form, "btn_login").PerformClick();
                    }
                    else if (ticks > 300)
                        form.Close();
                };
                timer.Start();
                form.ShowDialog();
            }
        }

        /// <summary>Runs act, answering Yes to the program's message boxes it opens.</summary>
        private static void AnswerYes(Action act)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (frm_dialogs dialog in Application.OpenForms.OfType<frm_dialogs>().Where(f => f.Visible).ToList())
                        dialog.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                act();
            }
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>Runs the message loop until the condition holds; fails after 20 s.</summary>
        private static void Until(Func<bool> condition, string what)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.ElapsedMilliseconds < 20000, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
