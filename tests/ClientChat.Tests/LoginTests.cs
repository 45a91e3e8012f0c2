using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Models.MDalleVan;
using Xunit;

namespace ClientChat.Tests
{
    /// <summary>
    /// frm_login shown as Program shows it, against the company server stand-in, and the local
    /// settings database as the program makes it.
    /// </summary>
    public class LoginTests : IClassFixture<CompanyServerFixture>
    {
        private readonly string server;

        public LoginTests(CompanyServerFixture fixture)
        {
            server = fixture.Address;
        }

        // A login makes the user's session with the defaults and the user's settings from the
        // server; the next start logs in directly; after a logout the same session comes back and
        // takes the account's access from the server again.
        [Fact]
        public void LoginMakesTheSessionAndTheNextStartLogsInDirectly()
        {
            Properties.Settings.Default.SessionID = 0;
            try
            {
                var login = new frm_login();
                Assert.Empty(Show(login, f => LogIn(f, "admin", "admin123")));
                Assert.Equal('M', login.AfterLogin);
                int id = Properties.Settings.Default.SessionID;
                Assert.NotEqual(LocalSettings.Session, id);
                Sessions session = Sessions.with().GetAllSessions().Single(s => s.ID == id);
                Assert.Equal(("admin", 7, 1, (int)'A'), (session.UserName, session.UserID, session.Status, session.Type));
                Assert.Equal((7, 7, 1), (ValueSettings.Readint("AdminID"), ValueSettings.Readint("ID"), ValueSettings.Readint("IsAdmin")));
                Assert.Equal(('G', 'G'), (ValueSettings.Readchar("UserType"), ValueSettings.Readchar("AdminType")));
                Assert.Equal(("admin", "مهدی صالحی", "شرکت پخش نمونه", "Solrirex"),
                    (ValueSettings.ReadString("UserName"), ValueSettings.ReadString("FullName"), ValueSettings.ReadString("CompanyName"), ValueSettings.ReadString("SoftwareUSE")));
                Assert.Equal("admin123", Compress.decompress(ValueSettings.ReadString("Password")));
                Assert.Equal((server, server), (ValueSettings.ReadString("ServerAddress"), Globals.BASE_ADDRESS_WebService));
                Assert.Equal((2, -1), (ValueSettings.Readint("MaxUsers"), ValueSettings.Readint("Factor_Forosh")));

                var next = new frm_login { DirectLogin = Properties.Settings.Default.SessionID > 0 };
                Show(next, null);
                Assert.Equal('M', next.AfterLogin);

                ValueSettings.write("Access", "501");
                Sessions.with().ResetStatus(id, 2);
                Properties.Settings.Default.SessionID = 0;
                var again = new frm_login();
                Assert.Empty(Show(again, f => LogIn(f, "admin", "admin123")));
                Assert.Equal(id, Properties.Settings.Default.SessionID);
                Assert.Equal(1, Sessions.with().GetAllSessions().Single(s => s.ID == id).Status);
                Assert.Equal("", ValueSettings.ReadString("Access"));
            }
            finally
            {
                Properties.Settings.Default.SessionID = LocalSettings.Session;
                Properties.Settings.Default.Save();
            }
        }

        // A wrong password shows the server's refusal and leaves nobody logged in.
        [Fact]
        public void RefusedLoginIsShownAndMakesNoSession()
        {
            LocalSettings.Ensure();
            Properties.Settings.Default.SessionID = 0;
            try
            {
                int sessions = Sessions.with().GetAllSessions().Count;
                var login = new frm_login();
                Assert.Equal(new[] { "ورود به نرم افزار نام کاربری یا کلمه عبور اشتباه است" }, Show(login, f => LogIn(f, "admin", "wrong")));
                Assert.Equal('\0', login.AfterLogin);
                Assert.Equal(0, Properties.Settings.Default.SessionID);
                Assert.Equal(sessions, Sessions.with().GetAllSessions().Count);
            }
            finally
            {
                Properties.Settings.Default.SessionID = LocalSettings.Session;
            }
        }

        // A direct login opens the form of the stored kind: the local order panel for L, the branch
        // sales form for O, the panel for the others; a saved session that is gone shows the form.
        [Fact]
        public void DirectLoginOpensTheFormOfTheStoredKind()
        {
            LocalSettings.Ensure();
            try
            {
                foreach (var (kind, form) in new[] { ('L', 'L'), ('O', 'O'), ('F', 'M') })
                {
                    ValueSettings.write("UserType", kind);
                    var login = new frm_login { DirectLogin = true };
                    Show(login, null);
                    Assert.Equal(form, login.AfterLogin);
                }
                Properties.Settings.Default.SessionID = 99;
                var gone = new frm_login { DirectLogin = true };
                Show(gone, null);
                Assert.Equal('\0', gone.AfterLogin);
            }
            finally
            {
                Properties.Settings.Default.SessionID = LocalSettings.Session;
                ValueSettings.write("UserType", 'M');
            }
        }

        // The database made on first use: the shipped tables with the upgrade steps' columns added,
        // the titles of the shipped file and of the steps, at the version the program expects.
        [Fact]
        public void DatabaseIsMadeFromTheShippedSchemaAndUpgraded()
        {
            LocalSettings.Ensure();
            Assert.Equal(TDataBase.MPVersion, TDataBase.with().getTDatabase(1).VersionNumber);
            Assert.Contains(Sessions.with().GetAllSessions(), s => s.ID == LocalSettings.Session);
            Assert.Equal((-1, 2, 0), (ValueSettings.Readint("Factor_Pish"), ValueSettings.Readint("MaxUsers"), ValueSettings.Readint("PrintGroup")));

            Assert.True(LocalUser.With().InsertUser(new LocalUser { FullName = "گارسون", UserName = "g1", Password = "123456", Status = 1, SID = ValueSettings.Readint("ID"), UserType = 'G' }));
            Assert.Contains(LocalUser.With().GetUsers(), u => u.UserName == "g1" && u.UserType == 'G' && u.Printer == 0);
            Assert.True(CategoryKey.Insert(new CategoryKey { CategoryCode = 3, GoodCode = 1001, Title = "آب", COrder = 2, Price = 5000 }));
            Assert.Contains(CategoryKey.GetRestKeys(3), k => k.COrder == 2 && k.Price == 5000);
        }

        private void LogIn(frm_login form, string userName, string password)
        {
            Find<TextBox>(form, "txt_serveraddress").Text = server.TrimEnd('/');
            Find<TextBox>(form, "txt_username").Text = userName;
            Find<TextBox>(form, "txt_password").Text = password;
            Find<Button>(form, "btn_login").PerformClick();
        }

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Shows the form as Program does and plays its user: once it is shown, user acts on it; a
        /// frm_dialogs that opens is read (its title and text) and closed; the form is closed when it
        /// is still open and no login is running. Returns what the dialogs said.
        /// </summary>
        private static List<string> Show(frm_login form, Action<frm_login> user)
        {
            var said = new List<string>();
            bool acted = user == null;
            int ticks = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    ticks++;
                    frm_dialogs dialog = Application.OpenForms.OfType<frm_dialogs>().FirstOrDefault();
                    if (dialog != null)
                    {
                        said.Add(string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text).Reverse()));
                        dialog.DialogResult = DialogResult.OK;
                    }
                    else if (!acted)
                    {
                        acted = true;
                        user(form);
                    }
                    else if (Find<Button>(form, "btn_login").Enabled || ticks > 300)
                    {
                        form.Close();
                    }
                };
                timer.Start();
                form.ShowDialog();
            }
            return said;
        }
    }
}
