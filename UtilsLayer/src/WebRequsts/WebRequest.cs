using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace UtilsLayer.WebRequsts
{
    /// <summary>
    /// A server's answer: status 0 is success, and message holds the payload or the error text.
    /// </summary>
    public class Response
    {
        public int status { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Calls a web service that answers {status, message}.
    /// </summary>
    public class WebRequest
    {
        private const int GET = 101;

        private static readonly HttpClient client = new HttpClient();

        public static WebRequest With()
        {
            return new WebRequest();
        }

        /// <summary>
        /// Type 101 is a GET with pars as the query string; any other type posts pars as a form.
        /// A failed call comes back as status -1 with the error's text.
        /// </summary>
        public async Task<Response> RunService(int type, string baseUrl, string route, Dictionary<string, string> pars)
        {
            try
            {
                HttpResponseMessage reply;
                if (type == GET)
                {
                    string query = pars == null ? "" : "?" + await new FormUrlEncodedContent(pars).ReadAsStringAsync();
                    reply = await client.GetAsync(baseUrl + route + query);
                }
                else
                {
                    reply = await client.PostAsync(baseUrl + route, new FormUrlEncodedContent(pars ?? new Dictionary<string, string>()));
                }
                JObject j = JObject.Parse(await reply.Content.ReadAsStringAsync());
                JToken message = j["message"];
                return new Response
                {
                    status = (int)j["status"],
                    message = message == null ? "" : message.Type == JTokenType.String ? (string)message : message.ToString()
                };
            }
            catch (Exception ex)
            {
                return new Response { status = -1, message = ex.Message };
            }
        }
    }
}
