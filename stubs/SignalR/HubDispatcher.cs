// Stand-in for SignalR 2's hub dispatcher: the wire protocol of ASP.NET SignalR 2 as its clients
// speak it over serverSentEvents and longPolling (negotiate, connect, reconnect, start, send,
// poll, abort, ping), served by RunSignalR under an Owin Map. Hubs are the program's classes
// derived from Hub, known by their class name (in any case). A call {"H","M","A","I"} runs the
// hub method of that name and argument count on a new hub instance and answers {"I"} with "R" (its
// result) or "E" (its error); a client method called through Clients goes to each chosen
// connection as {"H","M","A"} in its next message {"C","M":[...]}.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.AspNet.SignalR.Hubs
{
    internal sealed class Connection
    {
        public string Id;
        public string UserId;
        public string[] Hubs = new string[0];
        public readonly ConcurrentQueue<string> Queue = new ConcurrentQueue<string>();
        public readonly SemaphoreSlim Signal = new SemaphoreSlim(0);
        public long MessageId;
        public bool Streaming;
        public DateTime LastSeen = DateTime.UtcNow;
    }

    internal sealed class Request : IRequest
    {
        public NameValueCollection QueryString { get; }

        public Request(NameValueCollection queryString)
        {
            QueryString = queryString;
        }
    }

    internal sealed class ClientProxy : DynamicObject
    {
        private readonly HubDispatcher dispatcher;
        private readonly string hub;
        private readonly Func<Connection, bool> to;

        public ClientProxy(HubDispatcher dispatcher, string hub, Func<Connection, bool> to)
        {
            this.dispatcher = dispatcher;
            this.hub = hub;
            this.to = to;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            dispatcher.Send(hub, binder.Name, args, to);
            result = Task.CompletedTask;
            return true;
        }
    }

    internal sealed class HubDispatcher
    {
        private readonly ConcurrentDictionary<string, Connection> connections = new ConcurrentDictionary<string, Connection>();
        private Dictionary<string, Type> hubs;

        private Dictionary<string, Type> Hubs
        {
            get
            {
                if (hubs == null)
                {
                    var found = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                    foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        Type[] types;
                        try { types = assembly.GetTypes(); }
                        catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                        // Each hub is keyed by its class name alone; a HubName attribute, which
                        // SignalR would use as the hub's name, is not read here.
                        foreach (Type type in types)
                            if (typeof(Hub).IsAssignableFrom(type) && !type.IsAbstract)
                                found[type.Name] = type;
                    }
                    hubs = found;
                }
                return hubs;
            }
        }

        public void Send(string hub, string method, object[] args, Func<Connection, bool> to)
        {
            string call = JsonConvert.SerializeObject(new { H = hub, M = method, A = args });
            foreach (var pair in connections)
            {
                // A connection dropped here after a minute without a stream or a poll does not get
                // OnDisconnected, whereas SignalR calls OnDisconnected(false) once its disconnect
                // timeout passes.
                Connection c = pair.Value;
                // A connection that neither streams nor polls for a minute has gone.
                if (!c.Streaming && DateTime.UtcNow - c.LastSeen > TimeSpan.FromMinutes(1))
                    connections.TryRemove(pair.Key, out _);
                else if (c.Hubs.Contains(hub, StringComparer.OrdinalIgnoreCase) && to(c))
                {
                    c.Queue.Enqueue(call);
                    c.Signal.Release();
                }
            }
        }

        public async Task Handle(global::Owin.OwinContext context)
        {
            HttpListenerRequest request = context.Http.Request;
            HttpListenerResponse response = context.Http.Response;
            NameValueCollection query = request.QueryString;
            string action = context.Path.Trim('/').ToLowerInvariant();
            string[] hubNames = new string[0];
            if (!string.IsNullOrEmpty(query["connectionData"]))
            {
                hubNames = JArray.Parse(query["connectionData"]).Select(h => (string)(h["Name"] ?? h["name"])).ToArray();
                string unknown = hubNames.FirstOrDefault(h => !Hubs.ContainsKey(h));
                if (unknown != null)
                {
                    response.StatusCode = 500;
                    await Text(response, "'" + unknown + "' Hub could not be resolved.", "text/plain");
                    return;
                }
                hubNames = hubNames.Select(h => Hubs[h].Name).ToArray();
            }
            if (action == "negotiate")
            {
                string id = Guid.NewGuid().ToString();
                // TryWebSockets is always false here, so clients never try WebSockets, which
                // SignalR offers where the host supports them.
                await Json(response, new JObject
                {
                    ["Url"] = context.PathBase, ["ConnectionToken"] = id, ["ConnectionId"] = id,
                    ["KeepAliveTimeout"] = 20.0, ["DisconnectTimeout"] = 30.0, ["ConnectionTimeout"] = 110.0,
                    ["TryWebSockets"] = false, ["ProtocolVersion"] = query["clientProtocol"] ?? "1.5",
                    ["TransportConnectTimeout"] = 5.0, ["LongPollDelay"] = 0.0
                });
                return;
            }
            if (action == "ping")
            {
                await Json(response, new JObject { ["Response"] = "pong" });
                return;
            }
            string token = query["connectionToken"];
            if (string.IsNullOrEmpty(token))
            {
                response.StatusCode = 400;
                return;
            }
            Connection connection = connections.GetOrAdd(token, t => new Connection { Id = t });
            connection.LastSeen = DateTime.UtcNow;
            switch (action)
            {
                case "connect":
                case "reconnect":
                    connection.Hubs = hubNames;
                    var provider = GlobalHost.DependencyResolver.GetService(typeof(IUserIdProvider)) as IUserIdProvider;
                    connection.UserId = provider?.GetUserId(new Request(query));
                    foreach (string hub in hubNames)
                        await Run(hub, connection, h => action == "connect" ? h.OnConnected() : h.OnReconnected());
                    // A reconnecting client's messageId and groupsToken are not read here, so it
                    // gets only what is still queued for this connection, where SignalR replays
                    // from its message bus after that id.
                    if (query["transport"] == "serverSentEvents")
                        await Stream(response, connection, action == "connect");
                    else if (action == "connect")
                        await Json(response, JObject.Parse(Frame(connection, new List<string>(), true)));
                    else
                        await Poll(response, connection);
                    break;
                case "poll":
                    await Poll(response, connection);
                    break;
                case "start":
                    await Json(response, new JObject { ["Response"] = "started" });
                    break;
                case "send":
                    NameValueCollection form = Form(request);
                    await Json(response, await Invoke(connection, JObject.Parse(form["data"] ?? "{}")));
                    break;
                case "abort":
                    if (connections.TryRemove(token, out Connection gone))
                    {
                        foreach (string hub in gone.Hubs)
                            await Run(hub, gone, h => h.OnDisconnected(true));
                        gone.Signal.Release();
                    }
                    break;
                default:
                    response.StatusCode = 404;
                    break;
            }
        }

        private Hub Create(string hub, Connection connection)
        {
            var instance = (Hub)Activator.CreateInstance(Hubs[hub]);
            instance.Context = new HubCallerContext(connection.Id);
            instance.Clients = new HubConnectionContext(this, hub, connection.Id);
            return instance;
        }

        private async Task Run(string hub, Connection connection, Func<Hub, Task> call)
        {
            using (Hub instance = Create(hub, connection))
                await call(instance);
        }

        private async Task<JObject> Invoke(Connection connection, JObject call)
        {
            string hub = (string)call["H"], method = (string)call["M"];
            var args = (call["A"] as JArray) ?? new JArray();
            // Caller state ("S") in a call is neither passed to the hub nor sent back, while
            // SignalR carries it to the hub and returns its changes.
            var answer = new JObject { ["I"] = call["I"] };
            MethodInfo target = hub != null && Hubs.TryGetValue(hub, out Type type)
                ? type.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name.Equals(method, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Count && m.DeclaringType != typeof(Hub) && m.DeclaringType != typeof(object))
                : null;
            if (target == null)
            {
                answer["E"] = "'" + method + "' method could not be resolved.";
                return answer;
            }
            try
            {
                using (Hub instance = Create(Hubs[hub].Name, connection))
                {
                    ParameterInfo[] parameters = target.GetParameters();
                    object[] values = parameters.Select((p, i) => args[i].ToObject(p.ParameterType)).ToArray();
                    object result = target.Invoke(instance, values);
                    if (result is Task task)
                    {
                        await task;
                        result = task.GetType().IsGenericType ? task.GetType().GetProperty("Result").GetValue(task) : null;
                    }
                    if (target.ReturnType != typeof(void) && target.ReturnType != typeof(Task))
                        answer["R"] = result == null ? JValue.CreateNull() : JToken.FromObject(result);
                }
            }
            catch (TargetInvocationException e)
            {
                // The hub method's own exception message goes to the client, where SignalR sends a
                // generic error message unless EnableDetailedErrors is set.
                answer["E"] = e.InnerException.Message;
            }
            catch (Exception e)
            {
                answer["E"] = e.Message;
            }
            return answer;
        }

        /// <summary>A persistent-connection message: its id, then the hub calls it carries.</summary>
        private static string Frame(Connection connection, List<string> calls, bool initialize = false)
        {
            return "{\"C\":\"" + Interlocked.Increment(ref connection.MessageId) + "\"," + (initialize ? "\"S\":1," : "") + "\"M\":[" + string.Join(",", calls) + "]}";
        }

        private static List<string> Drain(Connection connection)
        {
            var calls = new List<string>();
            while (connection.Queue.TryDequeue(out string call))
                calls.Add(call);
            return calls;
        }

        /// <summary>serverSentEvents: the open stream carries the messages, with {} as keep-alive.</summary>
        private async Task Stream(HttpListenerResponse response, Connection connection, bool first)
        {
            response.ContentType = "text/event-stream";
            response.SendChunked = true;
            response.Headers["Cache-Control"] = "no-cache";
            connection.Streaming = true;
            try
            {
                await Event(response, "initialized");
                if (first)
                    await Event(response, Frame(connection, new List<string>(), true));
                while (connections.ContainsKey(connection.Id))
                {
                    if (await connection.Signal.WaitAsync(TimeSpan.FromSeconds(10)))
                    {
                        List<string> calls = Drain(connection);
                        if (calls.Count > 0)
                            await Event(response, Frame(connection, calls));
                    }
                    else
                        await Event(response, "{}");
                }
            }
            catch (Exception)
            {
                // The client has gone; it reconnects or aborts.
            }
            finally
            {
                connection.Streaming = false;
                connection.LastSeen = DateTime.UtcNow;
            }
        }

        private static async Task Event(HttpListenerResponse response, string data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("data: " + data + "\n\n");
            await response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            await response.OutputStream.FlushAsync();
        }

        /// <summary>longPolling: answers as soon as there are messages, or empty after 30 seconds.</summary>
        private async Task Poll(HttpListenerResponse response, Connection connection)
        {
            // A poll is held for at most 30 seconds, where SignalR's long polling holds it for up
            // to ConnectionTimeout, 110 seconds by default.
            if (connection.Queue.IsEmpty)
                await connection.Signal.WaitAsync(TimeSpan.FromSeconds(30));
            connection.LastSeen = DateTime.UtcNow;
            await Json(response, JObject.Parse(Frame(connection, Drain(connection))));
        }

        /// <summary>A POST body of form fields (data=...), sent with or without a Content-Type.</summary>
        private static NameValueCollection Form(HttpListenerRequest request)
        {
            var form = new NameValueCollection();
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            foreach (string pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                string name = equals < 0 ? pair : pair.Substring(0, equals);
                string value = equals < 0 ? "" : pair.Substring(equals + 1);
                form.Add(Uri.UnescapeDataString(name.Replace('+', ' ')), Uri.UnescapeDataString(value.Replace('+', ' ')));
            }
            return form;
        }

        private static Task Json(HttpListenerResponse response, JObject value)
        {
            return Text(response, value.ToString(Formatting.None), "application/json; charset=UTF-8");
        }

        private static async Task Text(HttpListenerResponse response, string text, string contentType)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            await response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
        }
    }
}

namespace Owin
{
    public static class OwinExtensions
    {
        /// <summary>Serves the program's hubs at the end of this pipeline (its Map path).</summary>
        public static void RunSignalR(this IAppBuilder builder, HubConfiguration configuration)
        {
            var dispatcher = new HubDispatcher();
            builder.Use((context, next) => dispatcher.Handle(context));
        }
    }
}
