// Stand-in for Web API's OWIN host (UseWebApi): each request is turned into an
// HttpRequestMessage and handed to System.Web.Http's HttpServer over the given configuration; its
// answer is written back to the listener. A request that no route matches goes on down the
// pipeline (so a Map after Web API still gets its paths), as Web API marks it with
// HttpPropertyKeys.NoRouteMatched.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Hosting;

namespace Owin
{
    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder app, HttpConfiguration configuration)
        {
            var invoker = new HttpMessageInvoker(new HttpServer(configuration), true);
            return app.Use(async (context, next) =>
            {
                HttpListenerRequest listenerRequest = context.Http.Request;
                // Unlike the Web API OWIN adapter, this stub attaches no OWIN context, user or
                // client certificate to the request, so a controller that looks for them finds
                // none.
                var request = new HttpRequestMessage(new HttpMethod(listenerRequest.HttpMethod), listenerRequest.Url);
                if (listenerRequest.HasEntityBody)
                    request.Content = new StreamContent(listenerRequest.InputStream);
                foreach (string name in listenerRequest.Headers)
                {
                    string[] values = listenerRequest.Headers.GetValues(name);
                    if (!request.Headers.TryAddWithoutValidation(name, values))
                        request.Content?.Headers.TryAddWithoutValidation(name, values);
                }
                // The call runs with CancellationToken.None, so a client that disconnects does not
                // cancel it; the OWIN adapter passes the request's own cancellation token instead.
                using (request)
                using (HttpResponseMessage response = await invoker.SendAsync(request, CancellationToken.None))
                {
                    if (response.StatusCode == HttpStatusCode.NotFound && request.Properties.ContainsKey(HttpPropertyKeys.NoRouteMatched))
                    {
                        await next();
                        return;
                    }
                    await Write(response, context.Http.Response);
                }
            });
        }

        private static async Task Write(HttpResponseMessage response, HttpListenerResponse to)
        {
            to.StatusCode = (int)response.StatusCode;
            if (!string.IsNullOrEmpty(response.ReasonPhrase))
                to.StatusDescription = response.ReasonPhrase;
            byte[] body = response.Content == null ? new byte[0] : await response.Content.ReadAsByteArrayAsync();
            IEnumerable<KeyValuePair<string, IEnumerable<string>>> headers = response.Headers;
            if (response.Content != null)
                headers = headers.Concat(response.Content.Headers);
            foreach (var header in headers)
            {
                string value = string.Join(", ", header.Value);
                if (header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                    to.ContentType = value;
                else if (!header.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase) && !header.Key.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                    to.Headers[header.Key] = value;
            }
            to.ContentLength64 = body.Length;
            await to.OutputStream.WriteAsync(body, 0, body.Length);
        }
    }
}
