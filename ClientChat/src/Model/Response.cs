/*
 * Wraps the status and message pair that the web service returns, parsing it from JSON and writing
 * it back as compact JSON.
 */
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace ClientChat.Model
{
    public class Response
    {
        public Response()
        {
            // Defaults to status 1 with placeholder text, while elsewhere status 0 marks success.
            status = 1;
            message = "بدون پیغام";
        }

        public static Response ConvertToResponse(string msg)
        {
            Response res = new Response();
            JObject JResult =
            JObject.Parse(msg);
            // Invalid JSON throws, and a missing status becomes 0.
            res.status = Convert.ToInt32(JResult["status"]);
            res.message = Convert.ToString(JResult["message"]);
            return res;
        }

        public string ConvertToJsonString()
        {
            JObject JResult = new JObject();
            JResult.Add("status", this.status);
            JResult.Add("message", this.message.ToString());
            return JResult.ToString(Formatting.None);
        }

        public int status { set; get; }
        public object message { set; get; }
    }
}
