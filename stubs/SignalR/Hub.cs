// Stand-in for the hub side of ASP.NET SignalR 2: the Hub base class with the Clients and
// Context a hub method uses, the user id provider and the request it reads, HubConfiguration and
// GlobalHost.DependencyResolver, where a program registers its own IUserIdProvider. Without one, a
// connection has no user id (as with the default provider and no signed-in user), so Clients.User
// reaches nobody.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Hubs;

namespace Microsoft.AspNet.SignalR
{
    /// <summary>The request that opened a connection.</summary>
    public interface IRequest
    {
        NameValueCollection QueryString { get; }
    }

    /// <summary>Gives a connection's user id, which Clients.User addresses.</summary>
    public interface IUserIdProvider
    {
        string GetUserId(IRequest request);
    }

    public class HubConfiguration
    {
    }

    public interface IDependencyResolver
    {
        void Register(Type serviceType, Func<object> activator);
        object GetService(Type serviceType);
    }

    public class DefaultDependencyResolver : IDependencyResolver
    {
        private readonly ConcurrentDictionary<Type, Func<object>> activators = new ConcurrentDictionary<Type, Func<object>>();

        public void Register(Type serviceType, Func<object> activator)
        {
            activators[serviceType] = activator;
        }

        public object GetService(Type serviceType)
        {
            return activators.TryGetValue(serviceType, out var activator) ? activator() : null;
        }
    }

    public static class GlobalHost
    {
        public static IDependencyResolver DependencyResolver { get; set; } = new DefaultDependencyResolver();
    }

    /// <summary>
    /// A hub: one instance per call, with Clients (whom to call back) and Context (who called).
    /// </summary>
    public abstract class Hub : IDisposable
    {
        public HubConnectionContext Clients { get; set; }
        public HubCallerContext Context { get; set; }

        public virtual Task OnConnected()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnReconnected()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnDisconnected(bool stopCalled)
        {
            return Task.CompletedTask;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace Microsoft.AspNet.SignalR.Hubs
{
    public class HubCallerContext
    {
        public string ConnectionId { get; }

        public HubCallerContext(string connectionId)
        {
            ConnectionId = connectionId;
        }
    }

    /// <summary>
    /// The clients of a hub as seen from one call: a method called on All, Others or User(id)
    /// (dynamic) is sent to those connections of the hub as a client method call.
    /// </summary>
    public class HubConnectionContext
    {
        private readonly HubDispatcher dispatcher;
        private readonly string hub;
        private readonly string caller;

        internal HubConnectionContext(HubDispatcher dispatcher, string hub, string caller)
        {
            this.dispatcher = dispatcher;
            this.hub = hub;
            this.caller = caller;
        }

        public dynamic All => new ClientProxy(dispatcher, hub, c => true);

        public dynamic Others => new ClientProxy(dispatcher, hub, c => c.Id != caller);

        public dynamic User(string userId)
        {
            return new ClientProxy(dispatcher, hub, c => c.UserId != null && c.UserId == userId);
        }
    }
}
