// Stand-in for Microsoft.Owin.Hosting: WebApp.Start<TStartup> makes a TStartup, lets its
// Configuration(IAppBuilder) build the pipeline, and serves it on HttpListener at the given
// addresses until the returned object is disposed. Each request runs on its own task; a pipeline
// that throws answers 500.
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Owin;

namespace Microsoft.Owin.Hosting
{
    /// <summary>
    /// Start builds the pipeline by calling TStartup's public Configuration(IAppBuilder) on a fresh
    /// AppBuilder, rethrowing its exception unwrapped, then serves it from an HttpListener accept
    /// loop on the thread pool, each request on its own task and answered 500 if the pipeline
    /// throws, until the returned Host is disposed.
    /// </summary>
    public class StartOptions
    {
        /// <summary>The addresses to listen at, e.g. "http://192.168.1.5:80/".</summary>
        public IList<string> Urls { get; } = new List<string>();
    }

    public static class WebApp
    {
        public static IDisposable Start<TStartup>(string url)
        {
            var options = new StartOptions();
            options.Urls.Add(url);
            return Start<TStartup>(options);
        }

        public static IDisposable Start<TStartup>(StartOptions options)
        {
            IAppBuilder app = new AppBuilder();
            object startup = Activator.CreateInstance(typeof(TStartup), true);
            MethodInfo configuration = typeof(TStartup).GetMethod("Configuration", new[] { typeof(IAppBuilder) });
            try
            {
                configuration.Invoke(startup, new object[] { app });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            var listener = new HttpListener();
            foreach (string url in options.Urls)
                listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            listener.Start();
            var host = new Host(listener, app.Build());
            // The accept loop runs on the thread pool, not on the caller's (a form's) thread.
            Task.Run(host.Run);
            return host;
        }

        private sealed class Host : IDisposable
        {
            private readonly HttpListener listener;
            private readonly Func<OwinContext, Task> pipeline;

            public Host(HttpListener listener, Func<OwinContext, Task> pipeline)
            {
                this.listener = listener;
                this.pipeline = pipeline;
            }

            public async Task Run()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        break;
                    }
                    _ = Task.Run(() => Serve(context));
                }
            }

            private async Task Serve(HttpListenerContext context)
            {
                try
                {
                    await pipeline(new OwinContext(context));
                }
                catch (Exception)
                {
                    try { context.Response.StatusCode = 500; } catch (Exception) { }
                }
                try { context.Response.Close(); } catch (Exception) { }
            }

            public void Dispose()
            {
                try { listener.Stop(); } catch (Exception) { }
                listener.Close();
            }
        }
    }
}
