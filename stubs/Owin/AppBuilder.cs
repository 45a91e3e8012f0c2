// Stand-in for Owin's IAppBuilder and its Map: a pipeline of middleware, each given the request
// and the rest of the pipeline to call (or not). A request no middleware answers gets 404. Map
// sends the requests under a path to a branch built on its own, with that path moved from Path to
// PathBase. The host (WebApp.Start) runs the pipeline on HttpListener.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace Owin
{
    /// <summary>
    /// One request on its way through the pipeline: the listener's context, and its path split
    /// into what Map branches have taken (PathBase) and the rest (Path, "/" at least).
    /// </summary>
    public sealed class OwinContext
    {
        public HttpListenerContext Http { get; }
        public string PathBase { get; set; } = "";
        public string Path { get; set; }

        public OwinContext(HttpListenerContext http)
        {
            Http = http;
            Path = http.Request.Url.AbsolutePath;
        }
    }

    public interface IAppBuilder
    {
        /// <summary>Adds a middleware: it gets the request and the rest of the pipeline.</summary>
        IAppBuilder Use(Func<OwinContext, Func<Task>, Task> middleware);

        /// <summary>A new, empty builder for a branch.</summary>
        IAppBuilder New();

        /// <summary>The pipeline as one function, the middleware in the order they were added.</summary>
        Func<OwinContext, Task> Build();
    }

    public sealed class AppBuilder : IAppBuilder
    {
        private readonly List<Func<OwinContext, Func<Task>, Task>> middleware = new List<Func<OwinContext, Func<Task>, Task>>();

        public IAppBuilder Use(Func<OwinContext, Func<Task>, Task> middleware)
        {
            this.middleware.Add(middleware);
            return this;
        }

        public IAppBuilder New()
        {
            return new AppBuilder();
        }

        public Func<OwinContext, Task> Build()
        {
            Func<OwinContext, Task> app = context =>
            {
                context.Http.Response.StatusCode = 404;
                return Task.CompletedTask;
            };
            for (int i = middleware.Count - 1; i >= 0; i--)
            {
                var current = middleware[i];
                var next = app;
                app = context => current(context, () => next(context));
            }
            return app;
        }
    }

    public static class MapExtensions
    {
        /// <summary>
        /// Requests whose path is pathMatch or below it ("/signalr", "/signalr/negotiate") go to
        /// the branch that configuration builds; the others go on.
        /// </summary>
        public static IAppBuilder Map(this IAppBuilder app, string pathMatch, Action<IAppBuilder> configuration)
        {
            IAppBuilder branchBuilder = app.New();
            configuration(branchBuilder);
            Func<OwinContext, Task> branch = branchBuilder.Build();
            string match = pathMatch.TrimEnd('/');
            return app.Use((context, next) =>
            {
                string path = context.Path;
                if (path.StartsWith(match, StringComparison.OrdinalIgnoreCase) && (path.Length == match.Length || path[match.Length] == '/'))
                {
                    context.PathBase += path.Substring(0, match.Length);
                    context.Path = path.Length == match.Length ? "/" : path.Substring(match.Length);
                    return branch(context);
                }
                return next();
            });
        }
    }
}
