using Microsoft.AspNet.SignalR;
using Microsoft.Owin.Cors;
using Owin;
using System.Web.Http;

namespace ClientChat.Operations
{
    class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            // CORS comes first, so its headers are on every answer, Web API's included.
            app.UseCors(CorsOptions.AllowAll);
            // The configuration is not disposed here: Web API keeps using it for every request
            // while the server runs.
            HttpConfiguration httpConfiguration = new HttpConfiguration();
            {
                // Web API configuration and services
                // Web API routes
                httpConfiguration.MapHttpAttributeRoutes();

                httpConfiguration.Routes.MapHttpRoute(
                    name: "DefaultApi",
                    routeTemplate: "api/{controller}/{action}",
                    defaults: new { id = System.Web.Http.RouteParameter.Optional, controller = "Home", action = "Index" });

                // Removing XML Formatter
                httpConfiguration.Formatters.Clear();
                // Only JSON is served. Adding text/html makes browsers that ask for HTML get JSON
                // as well.
                httpConfiguration.Formatters.Add(new System.Net.Http.Formatting.JsonMediaTypeFormatter());
                httpConfiguration.Formatters.JsonFormatter.SupportedMediaTypes.Add(
                    new System.Net.Http.Headers.MediaTypeHeaderValue("text/html"));
                app.UseWebApi(httpConfiguration);
            }
            app.Map("/signalr", map =>
            {
                // The SignalR branch gets its own CORS so cross-origin hub clients can connect
                // under /signalr.
                map.UseCors(CorsOptions.AllowAll);
                HubConfiguration config = new HubConfiguration();
                map.RunSignalR(config);
            });
        }
    }
}
