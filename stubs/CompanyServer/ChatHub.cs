/*
 * Serves one SignalR hub over HTTP from memory. Negotiate hands out a fresh token, and connect or
 * reconnect files the connection under its user names. SendTo queues a broadcastMessage call on
 * the channel of each matching connection, and a serverSentEvents stream or a long poll drains
 * that channel into numbered frames.
 */
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using System.Threading.Channels;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.WebUtilities;
using static Wire;

/// <summary>
/// The hub "ChatHub" at /signalr, in the wire protocol of ASP.NET SignalR 2 (not Core) as its .NET
/// client 2.4 speaks it over serverSentEvents and longPolling: negotiate, connect, reconnect, start,
/// send, poll, abort, ping. A connection is known by its query userId, by usertype followed by userId
/// ("G7") and by its header Name. The hub's one method, Send(code, receiver, message), reaches every
/// connection of the receiver as broadcastMessage(code, message).
/// </summary>
sealed class ChatHub
{
    sealed class Connection
    {
        public string[] Names = [];
        public readonly Channel<string> Queue = Channel.CreateUnbounded<string>();
        public long MessageId;
        public DateTime LastSeen = DateTime.UtcNow;
        public bool Streaming;
    }

    readonly ConcurrentDictionary<string, Connection> connections = new();

    public void Map(IEndpointRouteBuilder app) => app.MapMethods("signalr/{action}", ["GET", "POST"], Handle);

    /// <summary>Queues broadcastMessage(code, message) for every connection of user; returns how many.</summary>
    public int SendTo(string user, string code, string message)
    {
        string call = Text(new JsonObject { ["H"] = "ChatHub", ["M"] = "broadcastMessage", ["A"] = new JsonArray(code, message) });
        int reached = 0;
        foreach (var (id, c) in connections)
        {
            // A connection that neither streams nor polls for a minute has gone.
            if (!c.Streaming && DateTime.UtcNow - c.LastSeen > TimeSpan.FromMinutes(1))
                connections.TryRemove(id, out _);
            else if (c.Names.Contains(user, StringComparer.OrdinalIgnoreCase) && c.Queue.Writer.TryWrite(call))
                reached++;
        }
        return reached;
    }

    async Task Handle(HttpContext ctx, string action)
    {
        var query = ctx.Request.Query;
        // POST bodies are form-encoded ("data=..."), sent here (Mono) without a Content-Type.
        var form = QueryHelpers.ParseQuery(await new StreamReader(ctx.Request.Body).ReadToEndAsync());
        string hubs = query["connectionData"];
        // A request naming any hub other than ChatHub gets 500 in this stub, while a real SignalR
        // 2 server resolves every hub it hosts.
        if (!string.IsNullOrEmpty(hubs) && !JsonNode.Parse(hubs).AsArray().All(h => Str(h["Name"] ?? h["name"]).Equals("ChatHub", StringComparison.OrdinalIgnoreCase)))
        {
            ctx.Response.StatusCode = 500;
            await ctx.Response.WriteAsync("Only the hub ChatHub is served here.");
            return;
        }
        action = action.ToLowerInvariant();
        if (action == "negotiate")
        {
            string id = Guid.NewGuid().ToString("N");
            // This stub always answers TryWebSockets false, so clients use serverSentEvents or
            // longPolling, while a real SignalR 2 server offers WebSockets where its host supports
            // them.
            await Json(ctx, new JsonObject
            {
                ["Url"] = "/signalr", ["ConnectionToken"] = id, ["ConnectionId"] = id,
                ["KeepAliveTimeout"] = 20.0, ["DisconnectTimeout"] = 30.0, ["ConnectionTimeout"] = 110.0,
                ["TryWebSockets"] = false, ["ProtocolVersion"] = query["clientProtocol"].FirstOrDefault() ?? "1.4",
                ["TransportConnectTimeout"] = 5.0, ["LongPollDelay"] = 0.0
            });
            return;
        }
        if (action == "ping")
        {
            await Json(ctx, new JsonObject { ["Response"] = "pong" });
            return;
        }
        string token = query["connectionToken"];
        if (string.IsNullOrEmpty(token))
        {
            ctx.Response.StatusCode = 400;
            return;
        }
        // Any connectionToken is accepted here and creates its connection on first use, while a
        // real SignalR 2 server rejects a token it did not issue.
        var c = connections.GetOrAdd(token, _ => new Connection());
        switch (action)
        {
            case "connect":
            case "reconnect":
                c.Names = new[] { (string)query["userId"], (string)query["usertype"] + query["userId"], (string)ctx.Request.Headers["Name"] }
                    .Where(n => !string.IsNullOrEmpty(n)).ToArray();
                if (query["transport"] == "serverSentEvents")
                    await Stream(ctx, c, action == "connect");
                else if (action == "connect")
                    await Json(ctx, JsonNode.Parse(Frame(c, [], "\"S\":1,")));
                else
                    await Poll(ctx, c);
                break;
            case "poll":
                await Poll(ctx, c);
                break;
            case "start":
                await Json(ctx, new JsonObject { ["Response"] = "started" });
                break;
            case "send":
                await Invoke(ctx, JsonNode.Parse(form.TryGetValue("data", out var data) ? data.ToString() : "{}"));
                break;
            case "abort":
                if (connections.TryRemove(token, out var gone))
                    gone.Queue.Writer.TryComplete();
                break;
            default:
                ctx.Response.StatusCode = 404;
                break;
        }
    }

    /// <summary>A persistent-connection message: its id, then the hub calls it carries.</summary>
    static string Frame(Connection c, IEnumerable<string> calls, string extra = "") =>
        $"{{\"C\":\"{Interlocked.Increment(ref c.MessageId)}\",{extra}\"M\":[{string.Join(",", calls)}]}}";

    static List<string> Drain(Connection c)
    {
        var calls = new List<string>();
        while (c.Queue.Reader.TryRead(out var call))
            calls.Add(call);
        return calls;
    }

    /// <summary>serverSentEvents: the open stream carries the messages, with {} as keep-alive.</summary>
    static async Task Stream(HttpContext ctx, Connection c, bool first)
    {
        ctx.Response.ContentType = "text/event-stream";
        ctx.Response.Headers.CacheControl = "no-cache";
        ctx.Features.Get<IHttpResponseBodyFeature>()?.DisableBuffering();
        c.Streaming = true;
        try
        {
            await Event(ctx, "initialized");
            if (first)
                await Event(ctx, Frame(c, [], "\"S\":1,"));
            while (!ctx.RequestAborted.IsCancellationRequested)
            {
                using var wait = CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted);
                wait.CancelAfter(TimeSpan.FromSeconds(10));
                bool open;
                try { open = await c.Queue.Reader.WaitToReadAsync(wait.Token); }
                catch (OperationCanceledException) { await Event(ctx, "{}"); continue; }
                if (!open)
                    break;
                await Event(ctx, Frame(c, Drain(c)));
            }
        }
        catch (Exception) when (ctx.RequestAborted.IsCancellationRequested) { }
        finally
        {
            c.Streaming = false;
            c.LastSeen = DateTime.UtcNow;
        }
    }

    static async Task Event(HttpContext ctx, string data)
    {
        await ctx.Response.WriteAsync("data: " + data + "\n\n");
        await ctx.Response.Body.FlushAsync();
    }

    /// <summary>longPolling: answers as soon as there are messages, or empty after 30 seconds.</summary>
    static async Task Poll(HttpContext ctx, Connection c)
    {
        c.LastSeen = DateTime.UtcNow;
        using var wait = CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted);
        wait.CancelAfter(TimeSpan.FromSeconds(30));
        try { await c.Queue.Reader.WaitToReadAsync(wait.Token); }
        catch (OperationCanceledException) { }
        c.LastSeen = DateTime.UtcNow;
        if (!ctx.RequestAborted.IsCancellationRequested)
            await Json(ctx, JsonNode.Parse(Frame(c, Drain(c))));
    }

    /// <summary>A hub call {"H","M","A","I"}; the answer {"I"} (or {"I","E"}) completes it.</summary>
    async Task Invoke(HttpContext ctx, JsonNode call)
    {
        string method = Str(call["M"]), id = Str(call["I"]);
        var args = call["A"] as JsonArray;
        if (!method.Equals("Send", StringComparison.OrdinalIgnoreCase) || args?.Count != 3)
        {
            await Json(ctx, new JsonObject { ["I"] = id, ["E"] = $"'{method}' method could not be resolved." });
            return;
        }
        SendTo(Str(args[1]), Str(args[0]), Str(args[2]));
        await Json(ctx, new JsonObject { ["I"] = id });
    }

    static Task Json(HttpContext ctx, JsonNode node)
    {
        ctx.Response.ContentType = "application/json; charset=utf-8";
        return ctx.Response.WriteAsync(Text(node));
    }
}
