using Microsoft.AspNet.SignalR;
using Microsoft.Owin.Cors;
using Owin;
using System.Web.Http;

namespace ClientChat.Operations
{
    class LocalServer
    {
    }
    class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            // Disposing the configuration at the end of this block leaves the pipeline holding a
            // disposed object.
            using (HttpConfiguration httpConfiguration = new HttpConfiguration())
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
            // CORS is registered after Web API, so Web API responses go out before this middleware
            // runs.
            app.UseCors(CorsOptions.AllowAll);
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
