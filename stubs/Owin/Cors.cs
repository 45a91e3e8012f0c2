// Stand-in for Microsoft.Owin.Cors: UseCors(CorsOptions.AllowAll) lets any origin call the
// pipeline after it. A request with an Origin header gets that origin back as
// Access-Control-Allow-Origin (with credentials allowed) before the rest of the pipeline writes
// its answer; a preflight (OPTIONS with Access-Control-Request-Method) is answered here with the
// method and headers it asks for, and goes no further.
using System.Threading.Tasks;
using Microsoft.Owin.Cors;

namespace Microsoft.Owin.Cors
{
    public class CorsOptions
    {
        private CorsOptions()
        {
        }

        /// <summary>Any origin, any method, any header, with credentials.</summary>
        public static CorsOptions AllowAll { get; } = new CorsOptions();
    }
}

namespace Owin
{
    public static class CorsExtensions
    {
        public static IAppBuilder UseCors(this IAppBuilder app, CorsOptions options)
        {
            return app.Use((context, next) =>
            {
                var request = context.Http.Request;
                var response = context.Http.Response;
                string origin = request.Headers["Origin"];
                if (origin == null)
                    return next();
                response.Headers["Access-Control-Allow-Origin"] = origin;
                response.Headers["Access-Control-Allow-Credentials"] = "true";
                string method = request.Headers["Access-Control-Request-Method"];
                if (request.HttpMethod == "OPTIONS" && method != null)
                {
                    response.Headers["Access-Control-Allow-Methods"] = method;
                    string headers = request.Headers["Access-Control-Request-Headers"];
                    if (headers != null)
                        response.Headers["Access-Control-Allow-Headers"] = headers;
                    response.StatusCode = 200;
                    return Task.CompletedTask;
                }
                return next();
            });
        }
    }
}
