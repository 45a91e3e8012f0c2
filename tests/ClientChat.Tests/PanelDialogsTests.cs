/*
 * Opens each dialog the panel uses modally through Drive, whose 100 ms timer calls a per-test step
 * with the tick number. Drive keeps going until the step returns true, the dialog closes itself,
 * or 600 ticks pass. Steps fill controls and click buttons reached by name through Field, then
 * read back controls, settings or server data for the assertions. The constructor installs a
 * Windows Forms synchronization context so awaited work in the dialogs resumes inside ShowDialog's
 * loop, and Dispose restores the earlier context. Steps that wait on an awaited result give up
 * after tick 300, about 30 seconds.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using GMap.NET.WindowsForms;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    /// <summary>
    /// The dialogs that the panel opens, each shown as the panel shows it, against the company
    /// server and SQL Server stand-ins.
    /// </summary>
    public class PanelDialogsTests : IClassFixture<CompanyServerFixture>, IClassFixture<SqlServerFixture>, IDisposable
    {
        /// <summary>
        /// Taken from the fixtures once per test instance and handed to the dialogs.
        /// </summary>
        private readonly string server;
        private readonly string sqlServer;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the runner's
        /// context before it is replaced, for Dispose to put back.
        /// </summary>
        private readonly SynchronizationContext context = SynchronizationContext.Current;

        public PanelDialogsTests(CompanyServerFixture company, SqlServerFixture sql)
        {
            server = company.Address;
            sqlServer = sql.Server;
            // The forms' async handlers go on on this thread, in the dialogs' message loops.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }

        // The fiscal-year list: the databases of the server given, one picked.
        [Fact]
        public void DatabaseListOffersTheServersDatabasesAndReturnsThePickedOne()
        {
            // Opening a connection with this Initial Catalog fails unless the database exists on
            // the server, so this is a precondition for the list check.
            using (var connection = new SqlConnection("Data Source=" + sqlServer + ";Initial Catalog=Solrirex1399;User ID=sa;Password=x"))
                connection.Open();
            // The third parameter is the same password used for the connection above, passed
            // through Compress.compress.
            var form = new frm_lists("سال مالی") { code = frm_lists.TYPE_SEARCH_DATABASES, parameters = new[] { sqlServer, "sa", Compress.compress("x") } };
            var listed = new List<string>();
            Drive(form, tick =>
            {
                var list = Field<ListBox>(form, "list_items");
                // An empty list means the lookup has not finished yet, so the step keeps waiting
                // until tick 300.
                if (list.Items.Count == 0)
                    return tick > 300;
                listed = list.Items.Cast<string>().ToList();
                list.SelectedItem = "Solrirex1399";
                // The step never returns true here. Clicking OK with the item selected is expected
                // to close the dialog with OK and res set, and that ends Drive.
                Field<Button>(form, "btn_ok").PerformClick();
                return false;
            });
            Assert.Contains("Solrirex1399", listed);
            Assert.Equal((DialogResult.OK, "Solrirex1399"), (form.DialogResult, form.res));
        }

        // A chat message (hub code 400) opens one window per sender, which shows the messages;
        // an answer typed there reaches that user through the panel's hub; a closed window's place
        // serves the sender's next message.
        [Fact]
        public void ChatWindowShowsTheSendersMessagesAndAnswersThroughTheHub()
        {
            // Two hub connections are opened. The support user 1 records what it receives, and the
            // panel's user 7 supplies the proxy that ChatControls sends through.
            var support = new HubConnection(server, new Dictionary<string, string> { { "userId", "1" }, { "usertype", "S" } });
            var supportHub = support.CreateHubProxy("ChatHub");
            support.Headers.Add("Name", "Support");
            var received = new TaskCompletionSource<string>();
            // TrySetResult keeps only the first broadcast, so any later one is ignored.
            supportHub.On<string, string>("broadcastMessage", (code, message) => received.TrySetResult(code + " " + message));
            var panel = new HubConnection(server, new Dictionary<string, string> { { "userId", "7" }, { "usertype", "G" } });
            ChatControls.hubProxy = panel.CreateHubProxy("ChatHub");
            try
            {
                // Each Start is waited up to 15 s, and because of the &&, the panel connection is
                // never started if support fails.
                Assert.True(support.Start().Wait(15000) && panel.Start().Wait(15000), "no hub connection");
                // Builds the payload that InboxChat takes in keys A to E: sender id 1, user name,
                // display name, code 400 and the text.
                string From(string text) => new JObject { { "A", 1 }, { "B", "Support" }, { "C", "پشتیبانی" }, { "D", 400 }, { "E", text } }.ToString();
                var windows = new List<Form1>();
                string shown = null, reopened = null;
                var host = new Form();
                Drive(host, tick =>
                {
                    if (tick == 1)
                    {
                        // Both messages come from the same sender in one tick, and the test
                        // expects one window holding them in order.
                        ChatControls.InboxChat(From("سلام"));
                        ChatControls.InboxChat(From("پیام دوم"));
                    }
                    else if (tick == 3)
                    {
                        // By tick 3 the opened windows are listed, and the answer is typed into
                        // the first one and sent.
                        windows = Application.OpenForms.OfType<Form1>().ToList();
                        shown = Field<RichTextBox>(windows[0], "txt_chat").Text;
                        Field<TextBox>(windows[0], "txt_message").Text = "پاسخ";
                        Field<Button>(windows[0], "btn_send").PerformClick();
                    }
                    else if (tick > 3 && (received.Task.IsCompleted || tick > 300) && reopened == null)
                    {
                        // This runs once, after support received the answer or after tick 300. A
                        // message arriving after the window closed must open a fresh window that
                        // lacks the earlier text.
                        windows[0].Close();
                        ChatControls.InboxChat(From("دوباره"));
                        reopened = Field<RichTextBox>(Application.OpenForms.OfType<Form1>().Single(), "txt_chat").Text;
                        Application.OpenForms.OfType<Form1>().Single().Close();
                        return true;
                    }
                    return false;
                });
                Assert.Single(windows);
                Assert.Contains("پشتیبانی", shown);
                Assert.True(shown.IndexOf("سلام") < shown.IndexOf("پیام دوم"), shown);
                Assert.True(received.Task.IsCompleted, "the answer did not reach the sender");
                // The recorded string is the code, a space, then the JSON. Splitting into at most
                // two parts keeps any spaces inside the JSON intact.
                string[] answer = received.Task.Result.Split(new[] { ' ' }, 2);
                JObject sent = JObject.Parse(answer[1]);
                // B is expected to be the stored UserType character followed by the panel's userId
                // 7 from its query string.
                Assert.Equal(("400", "پاسخ", 400, ValueSettings.Readchar("UserType") + "7"), (answer[0], (string)sent["E"], (int)sent["D"], (string)sent["B"]));
                Assert.Contains("دوباره", reopened);
                Assert.DoesNotContain("سلام", reopened);
            }
            finally
            {
                // hubProxy is static, so it is reset here along with stopping both connections.
                ChatControls.hubProxy = null;
                support.Stop();
                panel.Stop();
            }
        }

        // The orders' map: a pin with the customer, visitor and sum at each order's position, in
        // view; an order without a position is counted, not shown.
        [Fact]
        public void MapShowsEachOrderAtItsPosition()
        {
            // Order 2's position has a space after the comma that must still parse. Order 3's
            // empty LatLong only adds to the label's second count.
            var orders = new List<FactorMessage>
            {
                new FactorMessage { ID = 1, Customer = "فروشگاه آفتاب", VisirorName = "رضا احمدی", Sum = 2400000, LatLong = "35.70,51.39" },
                new FactorMessage { ID = 2, Customer = "رستوران سپید", VisirorName = "رضا احمدی", Sum = 240000, LatLong = "35.69, 51.42" },
                new FactorMessage { ID = 3, Customer = "بدون موقعیت", VisirorName = "رضا احمدی", Sum = 1000, LatLong = "" }
            };
            var map = new frm_map { OpenType = 1, Dr = orders };
            // Ending after tick 2 gives the map's load time to place its markers.
            Drive(map, tick => tick > 2);
            var gmap = Field<GMapControl>(map, "gmap");
            var pins = gmap.Overlays.SelectMany(o => o.Markers).ToList();
            Assert.Equal(new[] { (35.70, 51.39), (35.69, 51.42) }, pins.Select(p => (p.Position.Lat, p.Position.Lng)));
            // Customer, visitor and sum appear on separate lines, with 2400000 grouped as
            // 2,400,000.
            Assert.Equal("فروشگاه آفتاب\nرضا احمدی\n2,400,000", pins[0].ToolTipText);
            // Each pin's pixel position from FromLatLngToLocal must lie inside the control, which
            // means the view was fitted to the orders.
            Assert.All(pins, p => Assert.True(gmap.ClientRectangle.Contains(gmap.FromLatLngToLocal(p.Position)), "pin out of view"));
            Assert.Equal("2 سفارش روی نقشه، 1 سفارش بدون موقعیت", Field<Label>(map, "lbl_info").Text);
        }

        // The downloader saves each file given into the folder given, marks one it can't get, and
        // with AutoClose closes itself when done.
        [Fact]
        public void DownloaderSavesTheFilesIntoTheFolderAndClosesItself()
        {
            // A fresh folder per run keeps earlier files out of the checks. The trailing slash is
            // needed because the assertions append file names with +.
            string folder = Path.Combine(Path.GetTempPath(), "downloads-" + Guid.NewGuid().ToString("N")) + "/";
            try
            {
                // The middle URL is expected to fail, so the list should show an error state
                // between two successes.
                var form = new frm_Solrirex.frm_downloader(new List<string> { server + "downloads/ClientChat.apk", "http://127.0.0.1:9/none.wav", server + "downloads/Chime.wav" }, folder) { AutoClose = true };
                // AutoClose is expected to close the form when it is done, and tick 300 only
                // bounds the wait.
                Drive(form, tick => tick > 300);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                var states = Field<ListView>(form, "list_files").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text);
                Assert.Equal(new[] { "ClientChat.apk دریافت شد", "none.wav خطا در دریافت", "Chime.wav دریافت شد" }, states);
                // The saved file must match, byte for byte, a direct download of the same URL.
                Assert.Equal(new WebClient().DownloadData(server + "downloads/Chime.wav"), File.ReadAllBytes(folder + "Chime.wav"));
                Assert.True(File.Exists(folder + "ClientChat.apk"));
            }
            finally
            {
                // Cleanup also runs when an assertion failed.
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        // Attendance: the company's users from the server with the time each last logged in.
        [Fact]
        public void AttendanceListsTheCompanysUsersWithTheirLastLogin()
        {
            var form = new frm_startendwork();
            // The grid is taken before the form shows so the step can poll its row count.
            var grid = Field<DataGridView>(form, "dataGridView1");
            Drive(form, tick => grid.RowCount > 0 || tick > 300);
            // The expected users come from the server's state, read as UTF-8 so the names compare
            // equal.
            JArray visitors = (JArray)JObject.Parse(new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(server + "standin/state"))["visitors"];
            var rows = grid.Rows.Cast<DataGridViewRow>().ToList();
            Assert.Equal(visitors.Select(v => (string)v["FullName"]), rows.Select(r => (string)r.Cells["SFullName"].Value));
            Assert.Equal(Globals.GetShamsiDateTime(DateTime.Parse((string)visitors[0]["LastTimeLogin"])), rows[0].Cells["SLastTimeLogin"].Value);
            // With no login today, the first row's SToday value and a present count of 0 in the
            // label are expected.
            Assert.Equal("غایب", rows[0].Cells["SToday"].Value);
            Assert.Equal("تعداد کاربران: " + visitors.Count + "   حاضر امروز: 0", Field<Label>(form, "lbl_state").Text);
        }

        // The server address of the free and dashboard kinds: tested against the server, saved to
        // the setting and to the addresses the program calls.
        [Fact]
        public void ServerDialogTestsAndSavesTheAddress()
        {
            // The old address is restored in finally together with both Globals addresses, because
            // the dialog's save changes all three.
            string before = ValueSettings.ReadString("ServerAddress");
            try
            {
                // Starting from an address that does not answer shows that the tested address came
                // from the text box.
                ValueSettings.write("ServerAddress", "http://127.0.0.1:9/");
                var form = new dialog_server();
                string answer = null;
                Drive(form, tick =>
                {
                    var result = Field<Label>(form, "lbl_result");
                    if (tick == 1)
                    {
                        Field<TextBox>(form, "txt_serveraddress").Text = server;
                        Field<Button>(form, "btn_test").PerformClick();
                    }
                    else if (result.Text != "در حال بررسی اتصال..." || tick > 300)
                    {
                        // Any text other than the checking message means the test finished. The
                        // text is recorded and Save is clicked, which is expected to close the
                        // dialog with OK.
                        answer = result.Text;
                        Field<Button>(form, "btn_save").PerformClick();
                    }
                    return false;
                });
                Assert.Equal("ارتباط با سرور برقرار است", answer);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal((server, server, server), (ValueSettings.ReadString("ServerAddress"), Globals.BASE_ADDRESS_WebService, Globals.BASE_ADDRESS_CHAT));
            }
            finally
            {
                ValueSettings.write("ServerAddress", before);
                Globals.BASE_ADDRESS_WebService = before;
                Globals.BASE_ADDRESS_CHAT = before;
            }
        }

        // An address request edited and given to a visitor is saved to the address service, which
        // gives it back so when it is opened again; cancelling sends nothing.
        [Fact]
        public void AddressRequestEditsAreSavedToTheAddressService()
        {
            // Points the address service at the company server for both the form and reopened.
            Properties.Settings.Default["Bashoma24BaseURL"] = server;
            // Each call fetches the request from the service again, so it shows the server's
            // current copy rather than the form's object.
            Func<AdderssRequest> reopened = () => Newtonsoft.Json.JsonConvert.DeserializeObject<AdderssRequest>(Task.Run(() =>
                UtilsLayer.WebRequsts.WebRequest.With().RunService(101, server, "api/v1/Address/GetAddress/0/1/0/N", null)).Result.message);
            var visitors = new List<ClientVisitors> { new ClientVisitors { ID = 11, FullName = "رضا احمدی" }, new ClientVisitors { ID = 12, FullName = "علی کریمی" } };
            var form = new frm_main.frm_addressrequest(reopened(), visitors);
            Assert.Equal("رضا احمدی", Field<ComboBox>(form, "combo_visitor").Text);
            Drive(form, tick =>
            {
                if (tick == 1)
                {
                    Field<TextBox>(form, "txt_phone").Text = "09135550099";
                    Field<ComboBox>(form, "combo_visitor").SelectedIndex = 2;
                    Field<Button>(form, "btn_save").PerformClick();
                }
                // The step never closes the form itself, because the save is expected to close it.
                return tick > 300;
            });
            Assert.Equal(DialogResult.OK, form.DialogResult);
            AdderssRequest saved = reopened();
            Assert.Equal(("09135550099", 12, "نیما صادقی"), (saved.Phone, saved.ToID, saved.FullName));

            var cancelled = new frm_main.frm_addressrequest(reopened(), visitors);
            // The phone is changed and the dialog is closed at tick 1 without saving, so the
            // service must still hold the earlier phone.
            Drive(cancelled, tick =>
            {
                Field<TextBox>(cancelled, "txt_phone").Text = "09120000000";
                return true;
            });
            Assert.Equal("09135550099", reopened().Phone);
        }

        /// <summary>
        /// Same reflection lookup as in the other tests. A wrong name or type throws here.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Shows the form modally and calls step every 100 ms with the tick's number (from 1) until
        /// the form closes; step returning true closes it.
        /// </summary>
        private static void Drive(Form form, Func<int, bool> step)
        {
            // ShowDialog runs its own message loop, and that loop is what delivers this timer's
            // ticks. The timer is started before the dialog opens and disposed after it returns.
            int ticks = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Past 600 ticks, about 60 s, the form is closed anyway, so a step that never
                    // finishes cannot hang the test.
                    if (step(++ticks) || ticks > 600)
                        form.Close();
                };
                timer.Start();
                form.ShowDialog();
            }
        }
    }
}
