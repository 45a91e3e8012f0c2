/*
 * Drives the local order panel end to end. Each test adds a waiter, opens frm_localpanel through
 * WithPanel and plays a tablet with HTTP requests sent from the thread pool, while the test thread
 * keeps the panel's window messages flowing. The constructor writes the settings the panel and its
 * server read (database server and name, company name, account codes), so it must run before any
 * panel is built. Tablet returns a response whose body is already buffered and Text reads it;
 * Requests polls the panel's list until an expected entry shows. The tests then check the HTTP
 * answers, the rows read back through Factor and the settings the panel's dialogs store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.frm_localorder;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    // The local order mode: frm_localpanel opened as after an 'L' login, the web server it starts
    // for the waiters' tablets (at this computer's address, port 80), and a tablet played by an
    // HttpClient: its login, an order saved into the accounting database (the SQL Server
    // stand-in), both shown on the panel, and the hub the tablets connect to.
    public class LocalOrderTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Built from the first address GetAllIPAddressess returns, with no port, so every request
        /// goes to port 80 on that address.
        /// </summary>
        private static string Server => "http://" + Globals.GetAllIPAddressess()[0] + "/";

        public LocalOrderTests(SqlServerFixture server)
        {
            // The settings below are written into the local settings database, so it must exist
            // first; Ensure does its work only on the first call in a run.
            LocalSettings.Ensure();
            ValueSettings.write("DBServer", server.Server);
            ValueSettings.write("DBName", "SolrirexLocalOrder");
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("SoftwareUSE", "Solrirex");
            ValueSettings.write("CompanyName", "رستوران نمونه");
            // The account codes as frm_coding saves them (Tafsili-Moeen-Kol by name): the order's
            // documents are booked on them.
            var codes = new JObject();
            // Each account row becomes Name to "1-1-Kol"; a row with Kol 6 gives "1-1-6". Two rows
            // with the same Name would make JObject.Add throw.
            foreach (DataRow row in Hesab.GetAccountCodes().Rows)
                codes.Add((string)row["Name"], "1-1-" + (int)row["Kol"]);
            ValueSettings.write("Hesabs", codes.ToString());
        }

        /// <summary>
        /// The insert is asserted, so a failed insert stops the test before any login is tried.
        /// </summary>
        internal static void AddWaiter(string userName, string fullName)
        {
            // As frm_users adds one: the default password, active, a waiter.
            Assert.True(LocalUser.With().InsertUser(new LocalUser
            {
                FullName = fullName, UserName = userName, Password = "123456", Status = 1, HashCode = "",
                SanCode = "", BankCode = "", Serial = "", Printer = 0, UserType = 'G'
            }));
        }

        /// <summary>A tablet's request, on the thread pool while this thread keeps the panel.</summary>
        internal static HttpResponseMessage Tablet(HttpMethod method, string path, string device = null, int user = 0, string body = null, string origin = null)
        {
            // The async send runs on a pool thread and this thread blocks on Result. The awaits
            // then have no WinForms context to resume on, which would deadlock while this thread
            // waits.
            return Task.Run(async () =>
            {
                // A hung server fails the call after 20 s; the error comes out of Result wrapped
                // in an AggregateException.
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) })
                {
                    var request = new HttpRequestMessage(method, Server + path);
                    // The identity headers go only with a device. Login requests pass none, and
                    // later requests carry the ID the login returned.
                    if (device != null)
                    {
                        request.Headers.Add("UserID", user.ToString());
                        request.Headers.Add("UserName", "tablet");
                        request.Headers.Add("DeviceId", device);
                    }
                    if (origin != null)
                        request.Headers.Add("Origin", origin);
                    if (body != null)
                        request.Content = new StringContent(body, Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.SendAsync(request);
                    // Buffering the body before the client is disposed keeps it readable by Text
                    // after the using block ends.
                    await response.Content.LoadIntoBufferAsync();
                    return response;
                }
            }).Result;
        }

        internal static string Text(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>The panel's list of requests, once its window has shown what came in.</summary>
        private static List<string> Requests(frm_localpanel panel, string expected)
        {
            var list = (ListBox)panel.Controls.Find("list_requests", true)[0];
            // At most 100 rounds of 20 ms plus message handling. The list is returned even if the
            // entry never came, so the caller's assertion reports the miss.
            for (int i = 0; i < 100 && !list.Items.Cast<string>().Any(x => x.Contains(expected)); i++)
            {
                // DoEvents lets the panel handle the messages that add the new entries to its
                // list.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return list.Items.Cast<string>().ToList();
        }

        internal static void WithPanel(Action<frm_localpanel> body)
        {
            using (var panel = new frm_localpanel())
            {
                // Show, not ShowDialog, so this thread returns and runs the body while the panel's
                // form is up.
                panel.Show();
                try
                {
                    body(panel);
                }
                finally
                {
                    // Closed in finally, so the panel and its server stop even when an assertion
                    // in the body throws.
                    panel.Close();
                }
            }
        }

        [Fact]
        public void ATabletLogsInAtTheServerThePanelStartsAndOnlyFromItsOwnDevice()
        {
            AddWaiter("ali", "علی رضایی");
            WithPanel(panel =>
            {
                // The path segments are the user name, the password and the device id the login
                // binds the user to.
                HttpResponseMessage login = Tablet(HttpMethod.Get, "api/user/Login/ali/123456/tablet-1");
                Assert.Equal(HttpStatusCode.OK, login.StatusCode);
                JObject user = (JObject)JArray.Parse(Text(login)).Single();
                Assert.Equal("علی رضایی", (string)user["FullName"]);
                Assert.Equal("G", (string)user["UserType"]);
                // The company name comes URL-encoded in a header, so it is decoded before it is
                // compared with the name the constructor wrote.
                Assert.Equal("رستوران نمونه", WebUtility.UrlDecode(login.Headers.GetValues("ResturantName").Single()));
                Assert.Contains(Requests(panel, "ورود کاربر"), x => x.EndsWith("ورود کاربر علی رضایی"));

                // A wrong password for the same user and device is answered with 404, not with an
                // empty list.
                Assert.Equal(HttpStatusCode.NotFound, Tablet(HttpMethod.Get, "api/user/Login/ali/654321/tablet-1").StatusCode);

                // The login binds the user to its device: another tablet of the same user is refused.
                int id = (int)user["ID"];
                // Sent from the device that logged in, with the ID from the login; the database's
                // table list is expected to hold three entries.
                HttpResponseMessage tables = Tablet(HttpMethod.Get, "api/Update/TableStatus/0", "tablet-1", id);
                Assert.Equal(HttpStatusCode.OK, tables.StatusCode);
                Assert.Equal(3, JArray.Parse(Text(tables)).Count);
                // The same user ID from another device is refused with 409 Conflict.
                Assert.Equal(HttpStatusCode.Conflict, Tablet(HttpMethod.Get, "api/Update/TableStatus/0", "tablet-2", id).StatusCode);

            });
            // The server stops with the panel.
            Assert.ThrowsAny<Exception>(() => Tablet(HttpMethod.Get, ""));
        }

        [Fact]
        public void AnOrderFromATabletIsSavedInTheAccountingDatabaseAndShownOnThePanel()
        {
            AddWaiter("sara", "سارا احمدی");
            WithPanel(panel =>
            {
                int id = (int)JArray.Parse(Text(Tablet(HttpMethod.Get, "api/user/Login/sara/123456/tablet-3")))[0]["ID"];
                // Table 2, with two rows: product 1001 twice at 25000 and product 1002 once at
                // 40000, with the comment "سرد".
                string order = "{\"FactorHead\":{\"FactorNumber\":0,\"TableNumber\":2,\"Hesab\":\"\",\"Des\":\"بدون نمک\",\"Discount\":0,\"Coin\":0,\"Service\":0,\"Maliat\":0,\"Bank\":0,\"Pocket\":0}," +
                               "\"FactorRows\":[{\"ProductCode\":1001,\"Count\":2,\"Price\":25000,\"Comment\":\"\"},{\"ProductCode\":1002,\"Count\":1,\"Price\":40000,\"Comment\":\"سرد\"}],\"Print\":1}";
                HttpResponseMessage saved = Tablet(HttpMethod.Post, "api/Update/SaveFactor", "tablet-3", id, order);
                Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
                JObject answer = JObject.Parse(Text(saved));
                int number = (int)answer["Num"];
                Assert.True(number > 0);
                Assert.Equal("فاکتور با موفقیت درج شد", (string)answer["Message"]);

                List<Factor> rows = Factor.with().GetFactorByFactorNumber(number, 1);
                // The codes are sorted, so the order in which the rows come back does not matter.
                Assert.Equal(new long[] { 1001, 1002 }, rows.Select(r => r.GoodsCode).OrderBy(c => c).ToArray());
                // Number holds the table, not the count: both rows read 2 although their counts
                // are 2 and 1. The move test sees it change from 2 to 5.
                Assert.All(rows, r => Assert.Equal(2, r.Number));
                Assert.Equal("سرد", rows.Single(r => r.GoodsCode == 1002).GoodsComment);
                // The entry names the waiter from the login and ends with the invoice number the
                // save returned.
                Assert.Contains(Requests(panel, "سفارش جدید"), x => x.Contains("سفارش جدید(سارا احمدی)") && x.EndsWith("-فاکتور " + number));

                // The table now has the open order, and the tablet can read it back.
                JObject head = JObject.Parse(Text(Tablet(HttpMethod.Get, "api/Update/GetFactor/" + number + "/0")));
                // FactorHead comes back as a JSON string inside the answer, so it is parsed a
                // second time.
                Assert.Equal(2, (int)JObject.Parse((string)head["FactorHead"])["TableNumber"]);
            });
        }

        // With two open orders on one table, ChangeFactorTable moves the order the tablet names, not the table's first.
        [Fact]
        public void MovingTheSecondOrderOfATableLeavesTheFirstWhereItWas()
        {
            AddWaiter("mina", "مینا حسینی");
            WithPanel(panel =>
            {
                int id = (int)JArray.Parse(Text(Tablet(HttpMethod.Get, "api/user/Login/mina/123456/tablet-4")))[0]["ID"];
                string order = "{\"FactorHead\":{\"FactorNumber\":0,\"TableNumber\":2,\"Hesab\":\"\",\"Des\":\"\",\"Discount\":0,\"Coin\":0,\"Service\":0,\"Maliat\":0,\"Bank\":0,\"Pocket\":0}," +
                               "\"FactorRows\":[{\"ProductCode\":1001,\"Count\":1,\"Price\":25000,\"Comment\":\"\"}],\"Print\":1}";
                // The same body posted twice gives two invoices, both on table 2.
                int first = (int)JObject.Parse(Text(Tablet(HttpMethod.Post, "api/Update/SaveFactor", "tablet-4", id, order)))["Num"];
                int second = (int)JObject.Parse(Text(Tablet(HttpMethod.Post, "api/Update/SaveFactor", "tablet-4", id, order)))["Num"];
                Assert.NotEqual(first, second);

                // The path names the invoice, the table it is on (2) and the table it moves to
                // (5).
                HttpResponseMessage moved = Tablet(HttpMethod.Get, "api/Update/ChangeFactorTable/" + second + "/2/5", "tablet-4", id);
                Assert.Equal(HttpStatusCode.OK, moved.StatusCode);
                // Each order has one row, so Single also checks that the move added no rows.
                Assert.Equal(5, Factor.with().GetFactorByFactorNumber(second, 1).Single().Number);
                Assert.Equal(2, Factor.with().GetFactorByFactorNumber(first, 1).Single().Number);
            });
        }

        // The price plans (btn_planprice): a plan added with "+" and saved is kept in the setting
        // PlanPrice, which a tablet's login carries in its headers.
        [Fact]
        public void APricePlanAddedOnThePanelReachesTheTabletsLogin()
        {
            AddWaiter("reza", "رضا کریمی");
            WithPanel(panel =>
            {
                // Guards against handling the plan form twice, since the timer keeps ticking while
                // the form stays open.
                bool added = false;
                // A WinForms timer, so its ticks run on this thread inside whatever message loop
                // the button's click runs.
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Copied with ToList because closing a form changes OpenForms while it is
                        // being walked.
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (form is frm_localplanprice plans && !added)
                            {
                                added = true;
                                // Clicked after this tick returns, so that the ticks go on while a message is up.
                                plans.BeginInvoke(new Action(() =>
                                {
                                    ((Button)plans.Controls.Find("btn_add", true)[0]).PerformClick();
                                    ((Button)plans.Controls.Find("btn_save", true)[0]).PerformClick();
                                }));
                            }
                            else if (form.GetType().Name == "MessageBoxForm")
                                form.Close();
                        }
                    };
                    // Started before the click, so it is already ticking when the click opens its
                    // forms.
                    timer.Start();
                    ((Button)panel.Controls.Find("btn_planprice", true)[0]).PerformClick();
                }
                // One "+" followed by a save leaves exactly one plan in the setting.
                JArray saved = JArray.Parse(ValueSettings.ReadString("PlanPrice"));
                Assert.Single(saved);
                HttpResponseMessage login = Tablet(HttpMethod.Get, "api/user/Login/reza/123456/tablet-5");
                // Both sides are re-serialized through JArray, so a difference in whitespace or
                // formatting does not fail the comparison.
                Assert.Equal(saved.ToString(), JArray.Parse(WebUtility.UrlDecode(login.Headers.GetValues("PlanPrice").Single())).ToString());
            });
        }

        [Fact]
        public void WebApiAnswersCarryCorsAndTheHubReachesOnlyTheAddressedUser()
        {
            // No waiter is added, because neither the CORS answer nor the hub needs a login.
            WithPanel(panel =>
            {
                // CORS runs before Web API, so its answers allow the tablet's origin.
                HttpResponseMessage test = Tablet(HttpMethod.Get, "api/Hesab/test", origin: "http://tablet.local");
                Assert.Equal(HttpStatusCode.OK, test.StatusCode);
                // The answer's allowed origin is the request's own Origin, returned as it was
                // sent.
                Assert.Equal("http://tablet.local", test.Headers.GetValues("Access-Control-Allow-Origin").Single());

                // The hub knows a connection by the userId of its query (CookiesUserIdProvider).
                Task.Run(async () =>
                {
                    // Completed only by a 201 message for waiter 7. Other codes are ignored, so
                    // the wait below ends on the right message or on the timeout.
                    var received7 = new TaskCompletionSource<string>();
                    var received8 = new List<string>();
                    // The userId in each connection's query is what the hub uses to tell the two
                    // waiters apart.
                    using (var waiter7 = new HubConnection(Server, new Dictionary<string, string> { { "userId", "7" } }))
                    using (var waiter8 = new HubConnection(Server, new Dictionary<string, string> { { "userId", "8" } }))
                    {
                        IHubProxy hub7 = waiter7.CreateHubProxy("MyHub");
                        IHubProxy hub8 = waiter8.CreateHubProxy("MyHub");
                        hub7.On<string, string>("broadcastMessage", (code, message) => { if (code == "201") received7.TrySetResult(code + ":" + message); });
                        hub8.On<string, string>("broadcastMessage", (code, message) => received8.Add(code + ":" + message));
                        await waiter7.Start();
                        await waiter8.Start();
                        // GetConnectionID returns the caller's own connection ID; the "x" argument
                        // does not show in the answer.
                        Assert.Equal(waiter8.ConnectionId, await hub8.Invoke<string>("GetConnectionID", "x"));
                        // Send takes a code, a target user ID and a text; here waiter 8 sends to
                        // waiter 7.
                        await hub8.Invoke("Send", "201", "7", "میز ۲ آماده است");
                        // WhenAny returns the completion task only if it finishes within the 10 s
                        // delay.
                        Assert.Same(received7.Task, await Task.WhenAny(received7.Task, Task.Delay(10000)));
                        Assert.Equal("201:میز ۲ آماده است", received7.Task.Result);
                        // Checked only after waiter 7 got the message, so the message had been
                        // sent by the time waiter 8's list is read.
                        Assert.DoesNotContain("201:میز ۲ آماده است", received8);
                    }
                }).Wait();
            });
        }
    }
}
