// Stand-in for the company server (the session setting ServerAddress): its HTTP API answering
// {status, message} and its SignalR 2 hub "ChatHub" at /signalr (ChatHub.cs). It also stands in for
// the online-shop server (setting online_baseserveraddress, api/v1/orders/..., products, Customers)
// and the address service (Bashoma24BaseURL, api/v1/Address/GetAddress/... and SaveAddress).
//
// Start: dotnet CompanyServer.dll --urls http://127.0.0.1:5080 (that address when none is given).
// State lives in memory, seeded from seed.json beside this program, and keeps what the client posts;
// GET standin/state shows it. A run plays the server's side with POST standin/orders (adds an order
// and pushes 201 to the company's admin) and POST standin/push {code, message, to} (any hub code).
// The account grants none of the feature codes 501-517 that the client's LimitsAccess checks.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using static Wire;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
var app = builder.Build();

var db = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json"))).AsObject();
var gate = new object();
var hub = new ChatHub();
var account = db["account"].AsObject();
int company = Int(account["ID"]);
JsonArray Arr(string name) => (db[name] ??= new JsonArray()).AsArray();
foreach (var name in new[] { "uploads", "opinions", "transfers" })
    Arr(name);
// Seeded requests hold their payload as JSON, which goes out compressed; seeded dates left out are now.
foreach (var r in Arr("requests"))
{
    if (r["Request"] is JsonObject payload)
        r["Request"] = Zip(Text(payload));
    r["LastAccessDate"] ??= Now();
}
foreach (var o in Arr("orders"))
    o["FDateTime"] ??= ShamsiNow();
foreach (var m in Arr("messages"))
    m["SenderDate"] ??= ShamsiNow();
foreach (var o in Arr("shopOrders"))
    o["orderhead"]["DateTime"] ??= DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

JsonObject Public(JsonNode a) { var copy = a.DeepClone().AsObject(); copy.Remove("Password"); return copy; }
JsonNode Order(int id) => Arr("orders").FirstOrDefault(o => Int(o["ID"]) == id);
JsonNode Visitor(string key, string value) => Arr("visitors").FirstOrDefault(v => Str(v[key]) == value);
JsonNode Request(int id) => Arr("requests").FirstOrDefault(r => Int(r["ID"]) == id);
JsonNode Shop(int id) => Arr("shopOrders").FirstOrDefault(o => Int(o["orderhead"]["ID"]) == id);
IResult List(IEnumerable<JsonNode> items, string none)
{
    var list = Copies(items);
    return list.Count == 0 ? Answer(1, none) : Answer(0, Zip(Text(list)));
}
IResult Locked(Func<IResult> answer) { lock (gate) return answer(); }
const string NoCompany = "شرکت یافت نشد";

// Any malformed request is answered, not dropped.
app.Use(async (ctx, next) =>
{
    try { await next(ctx); }
    catch (Exception e) when (!ctx.Response.HasStarted)
    {
        await Answer(1, "درخواست نامعتبر است: " + e.Message).ExecuteAsync(ctx);
    }
});
// The client writes "api/v1//products/updateinventory".
app.Use((ctx, next) =>
{
    if (ctx.Request.Path.Value?.Contains("//") == true)
        ctx.Request.Path = Regex.Replace(ctx.Request.Path.Value, "/{2,}", "/");
    return next(ctx);
});
app.UseRouting();
hub.Map(app);

// --- Account ---
app.MapGet("api/hesab/testAdmin", () => Answer(0, "ارتباط با سرور برقرار است"));
// The login form's kinds (Type): A the company's account; U, S and L a user of the company of that
// type, U also a branch (O), which has no kind of its own; X (the login serial) is not served. The
// answer is the user, with the company's AdminID and AdminType (its edition), the account's
// CompanyName, SoftwareUSE and Access, and the user's LimitsH and LimitsK compressed, as the client
// keeps them and sends them back in api/visitor/GetData. The seed's "logins" are more logins of
// kind A to the same account, each with the fields it sets over the account's (the package
// SoftwareUSE, the edition Type), so that each package and edition can be tried.
app.MapGet("api/hesab/Login", (HttpRequest q) => Locked(() =>
{
    string kind = Q(q, "Type");
    var login = Q(q, "UserName") == Str(account["UserName"]) ? account : Arr("logins").FirstOrDefault(l => Str(l["UserName"]) == Q(q, "UserName"));
    if (kind == "A" && login != null && Q(q, "Password") == Str(login["Password"]))
    {
        var admin = Public(account);
        foreach (var field in Public(login))
            admin[field.Key] = field.Value?.DeepClone();
        admin["AdminID"] = company;
        admin["AdminType"] = Str(admin["Type"]);
        return Answer(0, Zip(Text(admin)));
    }
    var user = kind is "U" or "S" or "L" ? Visitor("UserName", Q(q, "UserName")) : null;
    if (user == null || Str(user["Password"]) != Q(q, "Password") || (Str(user["Type"]) != kind && !(kind == "U" && Str(user["Type"]) == "O")))
        return Answer(1, "نام کاربری یا کلمه عبور اشتباه است");
    if (Str(user["Status"]) != "A")
        return Answer(1, "حساب کاربری غیر فعال است");
    var answer = Pick(user, "ID", "UserName", "FullName", "Type");
    answer["AdminID"] = company;
    answer["AdminType"] = Str(account["Type"]);
    answer["IsAdmin"] = 0;
    foreach (var key in new[] { "CompanyName", "SoftwareUSE", "Access" })
        answer[key] = account[key]?.DeepClone();
    answer["LimitsH"] = Zip(Str(user["LimitsH"]));
    answer["LimitsK"] = Zip(Str(user["LimitsK"]));
    return Answer(0, Zip(Text(answer)));
}));
app.MapGet("api/hesab/CheckAdmin", (HttpRequest q) => Locked(() =>
{
    if (QI(q, "ID") != company)
        return Answer(2, "حساب کاربری یافت نشد");
    var news = (db["news"] ?? new JsonObject()).DeepClone();
    news["Count"] = Arr("messages").Count(m => Int(m["ReceiverID"]) == company && Int(m["MStatus"]) == 0);
    news["CountRequest"] = Arr("requests").Count(r => Int(r["Reciver"]) == company && Str(r["Status"]) == "B");
    return Answer(0, Text(news));
}));
app.MapGet("api/admin/GetAdminInfo", (HttpRequest q) => Locked(() =>
    QI(q, "CompanyID") == company ? Answer(0, Zip(Text(new JsonArray(Public(account))))) : Answer(1, NoCompany)));
app.MapGet("api/admin/CheckHolding", (HttpRequest q) => Locked(() =>
    List(QI(q, "CID") == company ? Arr("holdings").Select(h => (JsonNode)Pick(h, "HID", "HName")) : [], "شرکتی در هلدینگ شما ثبت نشده است")));
// A member company's stock as it last uploaded it (253: {Code, Mojody}), for frm_goodholdingbalance.
app.MapGet("api/admin/GetHoldingMovjodi", (HttpRequest q) => Locked(() =>
{
    var h = QI(q, "CID") == company ? Arr("holdings").FirstOrDefault(x => Int(x["HID"]) == QI(q, "HID")) : null;
    return h == null ? Answer(1, "این شرکت در هلدینگ شما نیست") : Answer(0, Zip(Text(h["Movjodi"] ?? new JsonArray())));
}));
app.MapPost("api/admin/SetSettings", async (HttpRequest q) =>
{
    var d = Packed(await Body(q), "Data");
    return Locked(() =>
    {
        if (Int(d["ID"]) != company)
            return Answer(1, NoCompany);
        account["Settings"] = Str(d["Hesabs"]);
        return Answer(0, "تنظیمات در سرور ذخیره شد");
    });
});
app.MapGet("api/hesab/GetDownLoadLinks", (HttpRequest q) => Answer(1, $"{q.Scheme}://{q.Host}/downloads/ClientChat.apk"));
app.MapGet("downloads/{name}", () => Results.Bytes("stand-in download"u8.ToArray(), "application/octet-stream"));
app.MapPost("api/hesab/SendOpinion", async (HttpRequest q) =>
{
    var opinion = Packed(await Body(q), "data");
    opinion["DateSend"] = ShamsiNow();
    return Locked(() => { Arr("opinions").Add(opinion); return Answer(0, "نظر شما با موفقیت ارسال شد"); });
});

// --- Orders (factors) ---
app.MapGet("api/admin/GetAllFactors3", (HttpRequest q) => Locked(() =>
{
    if (QI(q, "CompanyID") != company)
        return Answer(1, NoCompany);
    int visitor = QI(q, "VisitorID");
    string status = Q(q, "Status");
    return List(Arr("orders")
        .Where(o => (visitor == -1 || Int(o["VisitorID"]) == visitor) && (status == "Z" || Str(o["status"]) == status)
                    && InRange(Str(o["FDateTime"]), Q(q, "sDate"), Q(q, "eDate")))
        .Select(o => { var c = o.DeepClone().AsObject(); c.Remove("Invoice"); return c; }), "سفارشی یافت نشد");
}));
app.MapGet("api/admin/GetFactor2", (HttpRequest q) => Locked(() =>
{
    var o = Order(QI(q, "FactorID"));
    return o == null ? Answer(1, "سفارش یافت نشد") : Answer(0, Zip(Text(new JsonObject
    {
        ["Message"] = Zip(Text(o["Invoice"] ?? new JsonObject())),
        ["Serial"] = Str(o["Serial"]),
        ["Description"] = Str(o["Description"])
    })));
}));
IResult SetStatus(int companyId, int id, string status, string description) => Locked(() =>
{
    var o = companyId == company ? Order(id) : null;
    if (o == null)
        return Answer(1, "سفارش یافت نشد");
    if (status != "A" && status != "B")
        return Answer(1, "وضعیت نامعتبر است");
    o["status"] = status;
    if (description != null)
        o["Description"] = description;
    return Answer(0, "وضعیت سفارش تغییر کرد");
});
app.MapGet("api/visitor/SetStatusFactor", (HttpRequest q) => SetStatus(QI(q, "CompanyID"), QI(q, "FactorID"), Q(q, "status"), null));
app.MapPost("api/visitor/SetStatusFactor", async (HttpRequest q) =>
{
    var d = Packed(await Body(q), "data");   // status is the character's code: 65 'A', 66 'B'
    return SetStatus(Int(d["CompanyID"]), Int(d["FactorID"]), ((char)Int(d["status"])).ToString(), Str(d["Description"]));
});
app.MapPost("api/admin/DeleteFactors", async (HttpRequest q) =>
{
    var ids = Packed(await Body(q), "data").AsArray().Select(Int).ToHashSet();
    return Locked(() => Answer(0, Zip($"{Remove(Arr("orders"), o => ids.Contains(Int(o["ID"])))} سفارش حذف شد")));
});

// --- Uploads of the accounting data ---
app.MapPost("api/admin/SaveData2", async (HttpRequest q) =>
{
    var b = await Body(q);
    if (Int(b["CompanyID"]) != company)
        return Answer(1, NoCompany);
    var upload = new JsonObject
    {
        ["Code"] = Int(b["Code"]), ["Page"] = Int(b["Page"]), ["ExtraTag"] = Str(b["ExtraTag"]),
        ["UpdateDateTime"] = Str(b["UpdateDateTime"]), ["Data"] = Parsed(Unzip(Str(b["Data"])))
    };
    lock (gate)
    {
        // Page 1 begins a whole upload again (single shot or first of pages): earlier pages go.
        Remove(Arr("uploads"), u => Int(u["Code"]) == Int(upload["Code"]) && (Int(upload["Page"]) == 1 || Int(u["Page"]) == Int(upload["Page"])));
        Arr("uploads").Add(upload);
    }
    return Answer(0, Now());   // the client keeps it as the last upload's time (Convert.ToDateTime)
});
// A user gets of the last upload only what the limits it sends allow (Limits: its LimitsH or
// LimitsK as the login gave them, compressed): accounts (252) and phone book (254) under its
// "kol,moeen" pairs; goods (251) and their groups of the groups G of LimitsK ([{G, E}], E the
// group's goods left out, as JSON text), every good when LimitsK names none.
app.MapPost("api/visitor/GetData", async (HttpRequest q) =>
{
    var d = Packed(await Body(q), "data");
    string text = Unzip(Str(d["Limits"]));
    var limits = text.Trim() == "" ? new JsonArray() : JsonNode.Parse(text).AsArray();
    decimal Num(JsonNode n) => decimal.TryParse(Str(n), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var x) ? x : -1;
    JsonNode Limited(int code, JsonNode data)
    {
        if (code is 252 or 254)
            return Copies(data.AsArray().Where(r => limits.Select(Str).Contains($"{Int(r["KolCode"])},{Int(r["MoeenCode"])}")));
        if (code != 251 || limits.Count == 0)
            return data;
        var groups = limits.ToDictionary(l => Num(l["G"]), l => JsonNode.Parse(Str(l["E"])).AsArray().Select(Num).ToList());
        return new JsonObject
        {
            ["Goods"] = Copies(data["Goods"].AsArray().Where(g => groups.TryGetValue(Num(g["GroupCode"]), out var left) && !left.Contains(Num(g["Code"])))),
            ["GoodsGroup"] = Copies(data["GoodsGroup"].AsArray().Where(g => groups.ContainsKey(Num(g["Code"]))))
        };
    }
    return Locked(() =>
    {
        var upload = Arr("uploads").LastOrDefault(u => Int(u["Code"]) == Int(d["Code"]));
        return upload == null ? Answer(1, "داده ای برای این بخش بارگذاری نشده است")
            : Answer(0, Text(new JsonObject { ["Data"] = Str(Limited(Int(d["Code"]), upload["Data"])), ["UpdateDateTime"] = Str(upload["UpdateDateTime"]) }));
    });
});

// --- Users (visitors) ---
app.MapGet("api/visitor/GetAllSimple/{id:int}", (int id) => Locked(() =>
    id != company ? Answer(1, NoCompany) : Answer(0, Zip(Text(new JsonArray(Arr("visitors").Select(v => (JsonNode)Pick(v, "ID", "FullName", "Type", "HCode")).ToArray()))))));
app.MapGet("api/visitor/GetAll/{id:int}", (int id) => Locked(() =>
    id != company ? Answer(1, NoCompany) : Answer(0, Zip(Text(Copies(Arr("visitors")))))));
app.MapGet("api/visitor/GetAllGarm/{id:int}", (int id) => Locked(() =>
    id != company ? Answer(1, NoCompany) : Answer(0, Zip(Text(new JsonArray(Arr("visitors").Where(v => Str(v["Type"]) == "G")
        .Select(v => (JsonNode)Pick(v, "ID", "FullName", "StrhCode", "SanCode", "HCode", "BankCode", "Type", "StrhUpdateTimeFa")).ToArray()))))));
app.MapPost("api/visitor/SaveVisitor", async (HttpRequest q) =>
{
    var v = await Body(q);
    return Locked(() =>
    {
        if (Str(v["UserName"]) == "")
            return Answer(1, "نام کاربری وارد نشده است");
        if (Visitor("UserName", Str(v["UserName"])) != null)
            return Answer(1, "این نام کاربری قبلا ثبت شده است");
        v["ID"] = Arr("visitors").Select(x => Int(x["ID"])).DefaultIfEmpty(0).Max() + 1;
        v["AdminID"] = company;
        Arr("visitors").Add(v);
        return Answer(0, "کاربر جدید با موفقیت ثبت شد");
    });
});
app.MapPost("api/visitor/EditVisitor", async (HttpRequest q) =>
{
    var v = await Body(q);   // only these fields are set by the client; the user is found by UserName
    return Locked(() =>
    {
        var x = Visitor("UserName", Str(v["UserName"]));
        if (x == null)
            return Answer(1, "کاربر یافت نشد");
        foreach (var key in new[] { "FullName", "MobilePhone", "City", "Status", "HCode", "LimitsH", "LimitsS", "LimitsK", "LimitsP", "SuperViserID", "SanCode", "StrhCode", "BankCode" })
            x[key] = v[key]?.DeepClone();
        return Answer(0, "ویرایش کاربر انجام شد");
    });
});
app.MapPost("api/visitor/DeleteVisitor", async (HttpRequest q) =>
{
    string user = Str((await Body(q))["UserName"]);
    return Locked(() => Remove(Arr("visitors"), v => Str(v["UserName"]) == user) == 0
        ? Answer(1, "کاربر یافت نشد") : Answer(0, "کاربر حذف شد"));
});
app.MapPost("api/visitor/SetVisitorItem", async (HttpRequest q) =>
{
    var d = Packed(await Body(q), "data");
    string column = Str(d["Column"]);
    var ids = JsonNode.Parse(Str(d["SelectedUsers"])).AsArray().Select(Int).ToHashSet();
    if (column is not ("LimitsH" or "LimitsS" or "LimitsK" or "LimitsP"))
        return Answer(1, "ستون نامعتبر است");
    return Locked(() =>
    {
        var chosen = Arr("visitors").Where(v => ids.Contains(Int(v["ID"]))).ToList();
        chosen.ForEach(v => v[column] = Str(d["Value"]));
        return Answer(0, $"{chosen.Count} کاربر بروز شد");
    });
});
app.MapPost("api/visitor/SaveTransfare", async (HttpRequest q) =>
{
    var t = Packed(await Body(q), "Data");
    if (Str(t["Transfare"]) != "No")
        t["Transfare"] = Parsed(Unzip(Str(t["Transfare"])));
    t["Received"] = ShamsiNow();
    return Locked(() =>
    {
        t["ID"] = Arr("transfers").Select(x => Int(x["ID"])).DefaultIfEmpty(0).Max() + 1;
        Arr("transfers").Add(t);
        var to = Visitor("ID", Str(t["Recivier"]));
        if (to != null)
            to["StrhUpdateTimeFa"] = ShamsiNow();
        return Answer(0, "انتقال با موفقیت ثبت شد");
    });
});
// A user's transfers, newest first, as frm_transfares reads them: Transfare compressed again.
app.MapGet("api/visitor/GetTransfares", (HttpRequest q) => Locked(() =>
{
    if (QI(q, "CompanyID") != company)
        return Answer(1, NoCompany);
    var sent = Arr("transfers").Where(t => Str(t["Recivier"]) == Q(q, "ID")).Reverse().Select(t =>
    {
        var c = t.DeepClone();
        if (Str(c["Transfare"]) != "No")
            c["Transfare"] = Zip(Text(c["Transfare"]));
        return c;
    });
    return List(sent, "انتقالی برای این کاربر ثبت نشده است");
}));

// --- Visitors' requests (101 new customer, 102/105 receipts and payments, 103 location, 301 account card) ---
JsonNode Named(JsonNode r)
{
    var c = r.DeepClone();
    c["FullName"] = Str(Visitor("ID", Str(r["Sender"]))?["FullName"]);
    return c;
}
app.MapGet("api/visitor/GetRequest2", (HttpRequest q) => Locked(() =>
{
    int id = QI(q, "RequestID"), receiver = QI(q, "ID");
    string status = Q(q, "status");
    return List(Arr("requests").Where(r => Int(r["Reciver"]) == receiver && (id >= 0 ? Int(r["ID"]) == id
            : (status == "X" || Str(r["Status"]) == status) && InRange(Str(r["LastAccessDate"]), Q(q, "SDate"), Q(q, "EDate"))))
        .Select(Named), "درخواستی موجود نمی باشد");
}));
app.MapGet("api/admin/GetRequest", (HttpRequest q) => Locked(() =>
    List(Arr("requests").Where(r => Int(r["ID"]) == QI(q, "RequestID") && Int(r["Reciver"]) == QI(q, "ID")).Select(Named), "درخواست یافت نشد")));
app.MapGet("api/Request/GetRequests", (HttpRequest q) => Locked(() =>
{
    var ids = Q(q, "ids").Split(',').Select(s => int.TryParse(s, out var i) ? i : 0).ToHashSet();
    return Answer(0, Zip(Text(Copies(Arr("requests").Where(r => ids.Contains(Int(r["ID"])))))));
}));
app.MapPost("api/admin/AnswerToRequest", async (HttpRequest q) =>
{
    var d = Packed(await Body(q), "data");
    return Locked(() =>
    {
        var r = Request(Int(d["MessageID"]));
        // The answers of frm_request (frm_pay, frm_newcustomer, dialog_map) leave the receiver 0.
        if (r == null || (Int(d["CompanyID"]) != 0 && Int(r["Reciver"]) != Int(d["CompanyID"])))
            return Answer(1, "درخواست یافت نشد");
        r["Answer"] = Str(d["Answer"]);
        r["Status"] = "A";
        r["LastAccessDate"] = Now();
        return Answer(0, "پاسخ درخواست ثبت شد");
    });
});
app.MapPost("api/Request/ChangeAllStatus", async (HttpRequest q) =>
{
    var d = Packed(await Body(q), "data");
    string status = Str(d["Status"]);
    if (status != "A" && status != "B")
        return Answer(1, "وضعیت نامعتبر است");
    return Locked(() =>
    {
        var chosen = d["Requests"].AsArray().Select(id => Request(Int(id))).Where(r => r != null).ToList();
        chosen.ForEach(r => { r["Status"] = status; r["Des"] = Str(d["Des"]); r["LastAccessDate"] = Now(); });
        return Answer(0, $"وضعیت {chosen.Count} درخواست تغییر کرد");
    });
});
app.MapGet("api/admin/DeleteRequests", (HttpRequest q) => Locked(() =>
{
    string status = Q(q, "Status");   // Z: the one request RequestID; A or B: all of that status
    int n = Remove(Arr("requests"), r => status == "Z" ? Int(r["ID"]) == QI(q, "RequestID")
        : Str(r["Status"]) == status && InRange(Str(r["LastAccessDate"]), Q(q, "SDate"), Q(q, "EDate")));
    return Answer(0, $"{n} درخواست حذف شد");
}));

// --- Prize patterns ---
app.MapGet("api/admin/GetPrize", (HttpRequest q) => Locked(() =>
{
    if (QI(q, "CID") != company)
        return Answer(1, NoCompany);
    // The client reads them as a DataTable: every cell a string (Goods, PrizeGoods, Pattern as JSON text).
    var rows = Arr("prizePatterns").Select(p => (JsonNode)new JsonObject(p.AsObject().Select(f =>
        KeyValuePair.Create(f.Key, (JsonNode)Str(f.Value))))).ToArray();
    return Answer(0, Zip(Text(new JsonArray(rows))));
}));
app.MapPost("api/admin/SavePrizePattern", async (HttpRequest q) =>
{
    var p = await Body(q);
    if (Int(p["CID"]) != company)
        return Answer(1, NoCompany);
    p.Remove("CID");
    return Locked(() =>
    {
        Remove(Arr("prizePatterns"), x => Str(x["PatternName"]) == Str(p["PatternName"]));
        Arr("prizePatterns").Add(p);
        return Answer(0, "الگوی جایزه ذخیره شد");
    });
});

// --- Message box (B inbox, C sent) ---
app.MapGet("api/MessageBox/GetAllMessage", (HttpRequest q) => Locked(() =>
{
    int user = QI(q, "UserName");
    string box = Q(q, "Type");
    return List(Arr("messages").Where(m => (box == "C" ? Int(m["SenderID"]) == user : box == "B" ? Int(m["ReceiverID"]) == user
            : Int(m["SenderID"]) == user || Int(m["ReceiverID"]) == user) && InRange(Str(m["SenderDate"]), Q(q, "SDate"), Q(q, "EDate"))),
        "پیامی یافت نشد");
}));
// A new message of the company's admin (frm_message): it goes to the support, as sent (MStatus 2).
app.MapPost("api/MessageBox/SendMessage", async (HttpRequest q) =>
{
    var m = Packed(await Body(q), "data").AsObject();
    if (Int(m["SenderID"]) != company)
        return Answer(1, NoCompany);
    return Locked(() =>
    {
        m["ID"] = Arr("messages").Select(x => Int(x["ID"])).DefaultIfEmpty(0).Max() + 1;
        m["ReceiverID"] = 1;
        m["SenderDate"] = ShamsiNow();
        m["Status"] = "A";
        m["MStatus"] = 2;
        Arr("messages").Add(m);
        return Answer(0, "پیام شما ارسال شد");
    });
});
app.MapGet("api/MessageBox/ReadMessage", (HttpRequest q) => Locked(() =>
{
    int user = QI(q, "user");
    var m = Arr("messages").FirstOrDefault(x => Int(x["ID"]) == QI(q, "messageID") && (Int(x["ReceiverID"]) == user || Int(x["SenderID"]) == user));
    if (m == null)
        return Answer(1, "پیام یافت نشد");
    if (Q(q, "type") == "D")
    {
        Arr("messages").Remove(m);
        return Answer(0, "پیام حذف شد");
    }
    if (Int(m["ReceiverID"]) == user)
        m["MStatus"] = 1;
    return Answer(0, Zip(Str(m["Message"])));
}));

// --- Online shop ---
app.MapGet("api/v1/orders/checkorder", (HttpRequest q) => Locked(() =>
{
    int n = Arr("shopOrders").Count(o => Int(o["orderhead"]["Type"]) == QI(q, "type"));
    return n > 0 ? Answer(0, $"{n} سفارش") : Answer(1, "سفارشی موجود نیست");
}));
app.MapGet("api/v1/orders/getheadorders", (HttpRequest q) => Locked(() =>
{
    // The client sends the type as the parameter's name ("?0=0&sdate=..."); "type=" is read too.
    int type = q.Query.ContainsKey("type") ? QI(q, "type") : q.Query.ContainsKey("1") ? 1 : 0;
    var heads = Arr("shopOrders").Select(o => o["orderhead"])
        .Where(h => Int(h["Type"]) == type && InRange(Str(h["DateTime"]), Q(q, "sdate"), Q(q, "edate")));
    return Answer(0, Text(new JsonObject { ["headcorders"] = Copies(heads) }));
}));
app.MapGet("api/v1/orders/getrowsorder", (HttpRequest q) => Locked(() =>
{
    var o = Shop(QI(q, "ID"));
    return o == null ? Answer(1, "سفارش یافت نشد") : Answer(0, Text(o));
}));
app.MapPost("api/v1/orders/ChangeOrderStatus", async (HttpRequest q) =>
{
    var b = await Body(q);
    return Locked(() =>
    {
        var o = Shop(Int(b["ID"]));
        if (o == null)
            return Answer(1, "سفارش یافت نشد");
        o["orderhead"]["Type"] = Int(b["NewStatus"]);
        return Answer(0, "وضعیت سفارش تغییر کرد");
    });
});
app.MapPost("api/v1/Customers/RegisterAccCode", async (HttpRequest q) =>
{
    var b = await Body(q);
    return Locked(() =>
    {
        var heads = Arr("shopOrders").Select(o => o["orderhead"]).Where(h => Int(h["CID"]) == Int(b["ID"])).ToList();
        heads.ForEach(h => h["AccCode"] = Str(b["AccCode"]));
        return heads.Count == 0 ? Answer(1, "مشتری یافت نشد") : Answer(0, "کد حساب مشتری ثبت شد");
    });
});
app.MapPost("api/v1/products/updateinventory", async (HttpRequest q) =>
{
    var stock = Parsed(await new StreamReader(q.Body).ReadToEndAsync());
    return Locked(() =>
    {
        db["inventory"] = new JsonObject { ["Received"] = Now(), ["Items"] = stock };
        return Answer(0, "موجودی دریافت شد");
    });
});

// --- Address service: id 0 lists (a = 6 all, else of status a), else the one request ---
app.MapGet("api/v1/Address/GetAddress/{a:int}/{id:int}/{b}/{c}", (int a, int id) => Locked(() =>
{
    var all = Arr("addresses");
    if (id == 0)
        return Answer(0, Text(Copies(all.Where(x => a == 6 || Int(x["Status"]) == a))));
    var one = all.FirstOrDefault(x => Int(x["ID"]) == id);
    return one == null ? Answer(1, "درخواست آدرس یافت نشد") : Answer(0, Text(one));
}));
// The request saved (frm_addressrequest), its JSON in the form field data: ID 0 is a new one,
// which gets the next ID and the time; the answer is its ID.
app.MapPost("api/v1/Address/SaveAddress", async (HttpRequest q) =>
{
    var a = JsonNode.Parse((await q.ReadFormAsync())["data"].ToString()).AsObject();
    return Locked(() =>
    {
        var all = Arr("addresses");
        var one = all.FirstOrDefault(x => Int(x["ID"]) == Int(a["ID"]));
        if (Int(a["ID"]) == 0)
        {
            a["ID"] = all.Select(x => Int(x["ID"])).DefaultIfEmpty(0).Max() + 1;
            a["SDateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            all.Add(a);
        }
        else if (one == null)
            return Answer(1, "درخواست آدرس یافت نشد");
        else
            foreach (var f in a.ToList())
                one[f.Key] = f.Value?.DeepClone();
        return Answer(0, Str(a["ID"]));
    });
});

// --- The server's own side, for runs and tests ---
app.MapGet("standin/state", () => Locked(() => Results.Text(Text(db), "application/json; charset=utf-8")));
app.MapPost("standin/orders", async (HttpRequest q) =>
{
    var o = await Body(q);   // FactorMessage fields, and Invoice {Details, FactorHead, FactorRows} for GetFactor2
    int id;
    lock (gate)
    {
        id = Int(o["ID"]) > 0 ? Int(o["ID"]) : Arr("orders").Select(x => Int(x["ID"])).DefaultIfEmpty(100).Max() + 1;
        if (Order(id) != null)
            return Answer(1, "این شماره سفارش وجود دارد");
        o["ID"] = id;
        o["CompanyID"] = company;
        o["status"] ??= "B";
        o["Type"] ??= 1;
        o["FDateTime"] ??= ShamsiNow();
        Arr("orders").Add(o);
    }
    hub.SendTo(company.ToString(), "201", $"سفارش جدید شماره {id} از {Str(o["VisirorName"])}");
    return Answer(0, id.ToString());
});
app.MapPost("standin/push", async (HttpRequest q) =>
{
    var b = await Body(q);   // {code, message, to}: to is a user (userId, usertype+userId or Name), the admin when left out
    string to = Str(b["to"]) == "" ? company.ToString() : Str(b["to"]);
    return Answer(0, hub.SendTo(to, Str(b["code"]), Str(b["message"])).ToString());
});

app.Run();
