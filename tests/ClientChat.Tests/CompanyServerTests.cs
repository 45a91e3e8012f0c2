using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using ClientChat.Operations;
using LanvoRa.ViewModels;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Transports;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    /// <summary>
    /// The company server stand-in (stubs/CompanyServer, built with the solution) run on a free port
    /// for these tests, with the session logged in as its seeded admin (company 7).
    /// </summary>
    public sealed class CompanyServerFixture : IDisposable
    {
        public readonly string Address;
        private readonly Process process;
        private readonly string oldAddress;

        public CompanyServerFixture()
        {
            LocalSettings.Ensure();
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Address = "http://127.0.0.1:" + port + "/";
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "..", "..", "..", "..", "..", "stubs", "CompanyServer", "bin", "Debug", "net10.0", "CompanyServer.dll"));
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + Address.TrimEnd('/')) { UseShellExecute = false });
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) when (i < 150) { System.Threading.Thread.Sleep(200); }
            }
            oldAddress = ValueSettings.ReadString("ServerAddress");
            ValueSettings.write("ServerAddress", Address);
            // Globals reads ServerAddress once, when it is first used.
            Globals.BASE_ADDRESS_WebService = Address;
            ValueSettings.write("AdminID", 7);
            ValueSettings.write("ID", 7);
            ValueSettings.write("UserName", "admin");
            ValueSettings.write("IsAdmin", 1);
        }

        public void Dispose()
        {
            ValueSettings.write("ServerAddress", oldAddress);
            Globals.BASE_ADDRESS_WebService = oldAddress;
            process.Kill();
            process.WaitForExit(5000);
        }
    }

    public class CompanyServerTests : IClassFixture<CompanyServerFixture>
    {
        private readonly string server;

        public CompanyServerTests(CompanyServerFixture fixture)
        {
            server = fixture.Address;
        }

        private static Task<JObject> Get(string url, bool headers = false) =>
            new AsyncOperation(headers).RunGetAsync(Globals.BASE_ADDRESS_WebService, url);

        private static Task<JObject> Post(string url, object body) =>
            new AsyncOperation().RunPostAsync(Globals.BASE_ADDRESS_WebService, url, body);

        private static T Unpacked<T>(JObject answer)
        {
            Assert.Equal(0, (int)answer["status"]);
            return JsonConvert.DeserializeObject<T>(Compress.decompress((string)answer["message"]));
        }

        // The panel's start: CheckAdmin answers from the account, whose access grants none of the
        // gated features; an unknown account is refused and an unknown route gives no answer.
        [Fact]
        public async Task CheckAdminAndAccountAnswerFromTheSeededAccount()
        {
            JObject check = await Get("api/hesab/CheckAdmin?ID=7&Version=1-0-0-0");
            Assert.Equal(0, (int)check["status"]);
            JObject counters = (JObject)JToken.Parse(check["message"].ToString());
            Assert.Equal("به سامانه خوش آمدید", (string)counters["msg"]);
            Assert.True(Convert.ToInt32(counters["Count"]) >= 0 && Convert.ToInt32(counters["CountRequest"]) >= 0);
            Assert.Equal(2, (int)(await Get("api/hesab/CheckAdmin?ID=99&Version=1-0-0-0"))["status"]);
            Assert.Null(await Get("api/hesab/NoSuchRoute"));

            AdminLogin admin = Unpacked<List<AdminLogin>>(await Get("api/admin/GetAdminInfo?CompanyID=7"))[0];
            Assert.Equal("admin", admin.UserName);
            ValueSettings.write("Access", admin.Access);
            for (int code = 501; code <= 517; code++)
                Assert.Equal((int)LimitsAccess.SessionAccess.Denied, LimitsAccess.CheckAccess(code, 0, ""));
            ValueSettings.write("Access", "");
        }

        // The order list, one order's invoice, its status change (POST as the invoice forms send it,
        // GET as the panel does) and the delete.
        [Fact]
        public async Task OrdersListOpenChangeStatusAndDelete()
        {
            var open = Unpacked<List<FactorMessage>>(await Get("api/admin/GetAllFactors3?CompanyID=7&VisitorID=11&Status=B&sDate=N&eDate=N", true));
            Assert.Equal(new[] { 101, 103 }, open.Select(f => f.ID).OrderBy(i => i));
            Assert.All(open, f => Assert.Equal('B', f.status));

            JObject envelope = JObject.Parse(Compress.decompress((string)(await Get("api/admin/GetFactor2?FactorID=101"))["message"]));
            JObject invoice = JObject.Parse(Compress.decompress((string)envelope["Message"]));
            Assert.Equal("A1-11", (string)envelope["Serial"]);
            Assert.Equal(1001, (long)invoice["FactorRows"][0]["GoodsCode"]);
            Assert.Equal(1, (int)JObject.Parse(invoice["FactorHead"].ToString())["Acc_T"]);

            var status = new JObject { { "CompanyID", 7 }, { "FactorID", 101 }, { "status", (ushort)'A' }, { "Description", "ثبت شد" } };
            Assert.Equal(0, (int)(await Post("api/visitor/SetStatusFactor", AsyncOperation.encodeObject(status)))["status"]);
            var done = Unpacked<List<FactorMessage>>(await Get("api/admin/GetAllFactors3?CompanyID=7&VisitorID=11&Status=A&sDate=N&eDate=N", true));
            Assert.Equal("ثبت شد", done.Single(f => f.ID == 101).Description);
            Assert.Equal(0, (int)(await Get("api/visitor/SetStatusFactor?CompanyID=7&FactorID=101&status=B"))["status"]);

            Response deleted = await new AsyncOperation().RunService(102, Globals.BASE_ADDRESS_WebService, "api/admin/DeleteFactors",
                new Dictionary<string, string> { { "data", Compress.compress("[103]") } }, false);
            Assert.Equal(0, deleted.status);
            Assert.StartsWith("1", (string)deleted.message);
            Assert.Equal(1, (int)(await Get("api/admin/GetFactor2?FactorID=103"))["status"]);
        }

        // An upload is kept by code and answered with its time; another company's is refused.
        [Fact]
        public async Task SaveData2KeepsTheUploadAndAnswersATime()
        {
            string goods = "[{\"Code\":1001,\"Name\":\"آب معدنی\"}]";
            var upload = new DataMessage { CompanyID = 7, Code = 251, Page = 1, Data = Compress.compress(goods), UpdateDateTime = "2026-01-02 09:05:00", ExtraTag = "no" };
            JObject saved = await Post("api/admin/SaveData2", upload);
            Assert.Equal(0, (int)saved["status"]);
            Convert.ToDateTime((string)saved["message"], CultureInfo.GetCultureInfo("en-US"));

            JObject fetched = await Post("api/visitor/GetData", new Dictionary<string, string> { { "data", Compress.compress("{\"Code\":251,\"CompanyID\":7}") } });
            Assert.Equal(goods, JToken.Parse((string)JObject.Parse((string)fetched["message"])["Data"]).ToString(Formatting.None));

            upload.CompanyID = 8;
            Assert.Equal(1, (int)(await Post("api/admin/SaveData2", upload))["status"]);
        }

        // The requests inbox: a 301 request is fetched as the hub's 301 path does, answered, set back
        // to unanswered, and the list of several is completed.
        [Fact]
        public async Task RequestsFetchAnswerAndChangeStatus()
        {
            MessageRequest request = await new MessageRequest().GetRequest(205, 'C');
            Assert.Equal(301, request.Code);
            Assert.Equal(1, (int)JObject.Parse(Compress.decompress(request.Request))["TafsiliCode"]);

            request.Answer = Compress.compress("[]");
            Assert.True(await new AnswerMessage().AnswerToRequest(request));
            Assert.Equal(request.Answer, (await MessageRequest.With().GetOneRequest(205)).Answer);

            var change = new RequestStatus { Status = 'B', Des = "تغییر وضعیت تکی" };
            change.Requests.Add(205);
            Assert.True(await AnswerMessage.With().ChangeAllStatus(change));
            var open = Unpacked<List<MessageRequest>>(await Get("api/visitor/GetRequest2?RequestID=-2&status=B&ID=7&SDate=N&EDate=N"));
            Assert.Contains(open, r => r.ID == 205 && r.FullName == "رضا احمدی");

            var several = new List<MessageRequest> { new MessageRequest { ID = 201 }, new MessageRequest { ID = 202 } };
            Assert.True(await MessageRequest.With().CompleteRequests(several));
            Assert.All(several, r => Assert.False(string.IsNullOrEmpty(Compress.decompress(r.Request))));
            Assert.Null(await new MessageRequest().GetRequest(999, 'C'));
        }

        // Users: a new one is saved (a second time refused), edited by user name, and deleted.
        [Fact]
        public async Task VisitorsSaveEditDelete()
        {
            var user = new ClientVisitors { FullName = "کاربر آزمون", UserName = "t.user", Password = "123456", Status = 'A', Type = 'V', AdminID = 7, HCode = "0-0-0" };
            Assert.Equal(0, (int)(await Post("api/visitor/SaveVisitor", user))["status"]);
            Assert.Equal(1, (int)(await Post("api/visitor/SaveVisitor", user))["status"]);

            Assert.Equal(0, (int)(await Post("api/visitor/EditVisitor", new ClientVisitors { UserName = "t.user", FullName = "کاربر ویرایش شده", Status = 'C', HCode = "1-1-2" }))["status"]);
            var all = Unpacked<List<ClientVisitors>>(await Get("api/visitor/GetAll/7"));
            ClientVisitors edited = all.Single(v => v.UserName == "t.user");
            Assert.Equal(("کاربر ویرایش شده", 'C', 'V'), (edited.FullName, edited.Status, edited.Type));

            Assert.Equal(0, (int)(await Post("api/visitor/DeleteVisitor", new JObject { { "UserName", "t.user" } }))["status"]);
            Assert.DoesNotContain(Unpacked<List<ClientVisitors>>(await Get("api/visitor/GetAll/7")), v => v.UserName == "t.user");
        }

        // The online shop's orders (check, heads, rows, taken) and stock upload, and the address service.
        [Fact]
        public async Task OnlineShopAndAddressService()
        {
            var shop = new AsyncOperation(false);
            Assert.Equal(0, (int)(await shop.RunGetAsync(server, "api/v1/orders/checkorder?type=0"))["status"]);
            JObject heads = JObject.Parse((string)(await shop.RunGetAsync(server, "api/v1/orders/getheadorders?0=0&sdate=N&edate=N"))["message"]);
            Assert.Equal(501, (int)heads["headcorders"].Single()["ID"]);
            JObject order = JObject.Parse((string)(await shop.RunGetAsync(server, "api/v1/orders/getrowsorder?ID=501"))["message"]);
            Assert.Equal(3, order["orderrows"].Count());
            Assert.Equal("N", (string)JObject.Parse(order["Other"].ToString())["DriverCode"]);

            Assert.Equal(0, (int)(await shop.RunPostAsync(server, "api/v1/orders/ChangeOrderStatus", new JObject { { "ID", 501 }, { "NewStatus", 1 } }))["status"]);
            Assert.Equal(1, (int)(await shop.RunGetAsync(server, "api/v1/orders/checkorder?type=0"))["status"]);
            Assert.Equal(0, (int)(await shop.RunPostAsync(server, "api/v1/Customers/RegisterAccCode", new JObject { { "ID", 32 }, { "AccCode", "4-1-2" }, { "NewStatus", 1 } }))["status"]);
            var stock = new JArray(new JObject { { "ACode", "1001" }, { "Count", 12.0 } });
            Assert.Equal(0, (int)(await shop.RunPostAsync(server, "api/v1//products/updateinventory", stock))["status"]);

            var addresses = await UtilsLayer.WebRequsts.WebRequest.With().RunService(101, server, "api/v1/Address/GetAddress/6/0/0/N", null);
            Assert.Equal(2, JsonConvert.DeserializeObject<List<Models.AdderssRequest>>(addresses.message).Count);
            var one = await UtilsLayer.WebRequsts.WebRequest.With().RunService(101, server, "api/v1/Address/GetAddress/0/2/0/N", null);
            Assert.Equal("لیلا کاظمی", JsonConvert.DeserializeObject<Models.AdderssRequest>(one.message).FullName);
        }

        // The hub as frm_panel.run connects to it (serverSentEvents): an order added on the server
        // pushes 201 to the admin, and Send relays between the admin and a visitor on longPolling.
        [Fact]
        public async Task HubPushes201AndRelaysSend()
        {
            var admin = new Client(server, "7", "G", "admin");
            var visitor = new Client(server, "11", "V", "v.ahmadi");
            await Within(admin.Connection.Start());
            await Within(visitor.Connection.Start(new LongPollingTransport()));
            try
            {
                Assert.Equal("serverSentEvents", admin.Connection.Transport.Name);
                var order = new JObject { { "VisitorID", 14 }, { "VisirorName", "حسن موسوی" }, { "Customer", "فروشگاه آفتاب" }, { "Sum", 150000 } };
                string id = (string)(await Post("standin/orders", order))["message"];
                Assert.Equal(("201", true), await admin.Next(m => (m.Item1, m.Item2.Contains(id))));

                await Within(visitor.Hub.Invoke("Send", "400", "admin", "سلام"));
                Assert.Equal(("400", "سلام"), await admin.Next(m => m));
                await Within(admin.Hub.Invoke("Send", "402", "V11", "پاسخ"));
                Assert.Equal(("402", "پاسخ"), await visitor.Next(m => m));
                Assert.IsNotAssignableFrom<Xunit.Sdk.XunitException>(await Assert.ThrowsAnyAsync<Exception>(() => Within(admin.Hub.Invoke("NoSuchMethod"))));
            }
            finally
            {
                admin.Connection.Stop();
                visitor.Connection.Stop();
            }
        }

        // A hub call that never completes fails the test instead of holding the run.
        private static async Task Within(Task call)
        {
            Assert.True(await Task.WhenAny(call, Task.Delay(15000)) == call, "no answer from the hub within 15 s");
            await call;
        }

        private sealed class Client
        {
            public readonly HubConnection Connection;
            public readonly IHubProxy Hub;
            private TaskCompletionSource<(string, string)> received = new TaskCompletionSource<(string, string)>();

            public Client(string server, string userId, string userType, string name)
            {
                Connection = new HubConnection(server, new Dictionary<string, string> { { "userId", userId }, { "usertype", userType } });
                Hub = Connection.CreateHubProxy("ChatHub");
                Connection.Headers.Add("Name", name);
                Hub.On<string, string>("broadcastMessage", (code, message) => received.TrySetResult((code, message)));
            }

            public async Task<T> Next<T>(Func<(string, string), T> read)
            {
                Task done = await Task.WhenAny(received.Task, Task.Delay(15000));
                Assert.True(done == received.Task, "no broadcastMessage within 15 s");
                var message = received.Task.Result;
                received = new TaskCompletionSource<(string, string)>();
                return read(message);
            }
        }
    }
}
