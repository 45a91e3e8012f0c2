/*
 * Sends JSON requests to a server with HttpClient or HttpWebRequest and returns the reply parsed
 * as a JObject, or null when the request fails, the status is unsuccessful or an exception is
 * thrown. RunService sits on top of this. It turns a parameter dictionary into a query string or a
 * JSON body, calls RunGetAsync or RunPostAsync, and maps the reply's "status" and "message" fields
 * into a Response. The GET call and both JSON POST calls raise the static RequestHandler with code
 * 1 before the request and code 0 after it. Instances differ only in whether AddHeader adds
 * identity headers read from ValueSettings.
 */
using ClientChat.Model;
using ClientChat.Models.MDalleVan;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;
using System.Net.Http;
using Microsoft.AspNet.SignalR.Client.Http;
using System.Net;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.IO;
using System.Text;
using ClientChat.BineryOperations;
using System.Windows.Threading;

namespace ClientChat
{
    /// <summary>
    /// Receives the code (1 at start, 0 at end, matching ServerRequestEnum) and a title text.
    /// </summary>
    public delegate void ConnectToServerHandler(int Code, string Title);

    class AsyncOperation
    {
        public enum ServerRequestEnum { End = 0, Start = 1 }

        /// <summary>
        /// Static, so every instance shares one subscriber list. Each run raises it twice, even
        /// when the request throws, because the end call comes after the catch.
        /// </summary>
        static public event ConnectToServerHandler RequestHandler;

        /// <summary>
        /// Left false by the parameterless constructor and by With(), so only the "HasHeaders"
        /// header itself is sent.
        /// </summary>
        private bool HasHeaders;
        /// <summary>
        /// These are the values RunService compares its type argument against; any other value
        /// returns an untouched new Response.
        /// </summary>
        public const int TYPE_SERVICE_GET = 101, TYPE_SERVICE_POST = 102;
        public AsyncOperation()
        {
        }
        public AsyncOperation(bool hasHeaders) {
            HasHeaders = hasHeaders;
        }
        public static AsyncOperation With()
        {
            return new AsyncOperation();
        }
        public static AsyncOperation With(bool hasheaders)
        {
            return new AsyncOperation(hasheaders);
        }
        /// <summary>
        /// Always adds "HasHeaders" as "True" or "False". Only when it is true are user name, user
        /// type, ID, admin flag, board product ID and client OS name copied in from ValueSettings
        /// and Globals.
        /// </summary>
        public void AddHeader(HttpRequestMessage request)
        {
            request.Headers.Add("HasHeaders", HasHeaders.ToString());
            if (HasHeaders)
            {
                request.Headers.Add("UserName", ValueSettings.ReadString("UserName"));
                request.Headers.Add("UserType", ValueSettings.ReadString("UserType"));
                request.Headers.Add("ID",ValueSettings.Readint("ID").ToString()?? "");
                request.Headers.Add("IsAdmin", ValueSettings.Readint("IsAdmin").ToString() ?? "");
                request.Headers.Add("DeviceID", Globals.GetBoardProductId());
                request.Headers.Add("Client", "Windows "+ Globals.OS_Name());
            }
        }
        /// <summary>
        /// URL is appended to BaseAddress by plain concatenation, so one of them must supply the
        /// separating slash. The method returns null on an unsuccessful status or when anything
        /// throws, including a malformed URI.
        /// </summary>
        public async Task<JObject> RunGetAsync(string BaseAddress, string URL,bool showdialog = true)
        {
            RequestHandler?.Invoke(1, "شروع عملیات اتصال به سرور");
            JObject Response = null;
            try
            {
                HttpClient http_client = new HttpClient();
                {
                    System.Net.Http.Headers.CacheControlHeaderValue NoCache =
                        new System.Net.Http.Headers.CacheControlHeaderValue();
                    NoCache.NoCache = true;
                    http_client.DefaultRequestHeaders.CacheControl = NoCache;
                    http_client.DefaultRequestHeaders.Accept.Clear();
                    http_client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));
                    HttpRequestMessage request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(BaseAddress + URL)
                    };
                    // Headers are set on the request message rather than on the client defaults,
                    // so they follow this instance's HasHeaders setting.
                    AddHeader(request);
                    var result = await http_client.SendAsync(request);
                    if (result.IsSuccessStatusCode)
                    {
                        Response = await result.Content.ReadAsAsync<JObject>();
                    }
                }
            }
            catch (Exception ex)
            {

            }
            RequestHandler?.Invoke(0, "پایان عملیات اتصال به سرور");
            return Response;

        }
        /// <summary>
        /// Has the same contract as RunPostAsync but uses HttpWebRequest: it writes the serialized
        /// Datas to the request stream, then parses the whole response body. It sends no identity
        /// headers. For a non-success status GetResponse throws a WebException, which is caught and
        /// leaves the result null.
        /// </summary>
        public async Task<JObject> RunPostAsyncn(string BaseAddress, string URL, object Datas, bool showdialog = true)
        {
            RequestHandler?.Invoke(1, "شروع عملیات اتصال به سرور");
            JObject r = null;
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(BaseAddress + URL);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // Disposing the writer closes the request stream before GetResponse sends the
                // request.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    string json = JsonConvert.SerializeObject(Datas);

                    streamWriter.Write(json);
                }
                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    r = (JObject)JObject.Parse(streamReader.ReadToEnd());
                }
            }catch (Exception ex)
            {

            } 
            RequestHandler?.Invoke(0, "پایان عملیات اتصال به سرور");
            return r;
        }
        /// <summary>
        /// Datas is serialized with JsonConvert into a UTF-8 application/json body; RunService
        /// passes a flat JObject here. The reply is parsed only on a success status, and null is
        /// returned otherwise.
        /// </summary>
        public async Task<JObject> RunPostAsync(string BaseAddress, string URL, object Datas, bool showdialog = true)
        {
            RequestHandler?.Invoke(1, "شروع عملیات اتصال به سرور");
            JObject Response = null;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    System.Net.Http.Headers.CacheControlHeaderValue NoCache = new System.Net.Http.Headers.CacheControlHeaderValue();
                    NoCache.NoCache = true;
                    client.DefaultRequestHeaders.CacheControl = NoCache;
                    HttpRequestMessage request = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(BaseAddress + URL),
                        Content = new StringContent(JsonConvert.SerializeObject(Datas), Encoding.UTF8, "application/json")
                    };
                    AddHeader(request);
                    var result = await client.SendAsync(request);
                    if (result.IsSuccessStatusCode)
                        Response = JObject.Parse(await result.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {

            }
            RequestHandler?.Invoke(0, "پایان عملیات اتصال به سرور");
            return Response;
        }
        /// <summary>
        /// Requests a token by posting username, password and grant_type=password as a form body.
        /// It sends no identity headers and does not raise RequestHandler. It returns the parsed
        /// reply on success, and null on a failed status or any exception.
        /// </summary>
        public async Task<JObject> RunPostAsyncToken(string BaseAddress,string URL )
        {
            try
            {
                JObject Response = null; 
                using (HttpClient client = new HttpClient())
                {
                    // URL is resolved as a relative URI against this base, so a base without a
                    // trailing slash loses its last path segment.
                    client.BaseAddress = new Uri(BaseAddress);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue
                        ("application/x-www-form-urlencoded"));
                    Dictionary<string, string> form = new Dictionary<string, string>();
                    form.Add("username", "980000000000");
                    form.Add("password", "<password>");
                    form.Add("grant_type", "password");
                    HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post,
                        URL);
                    request.Content = new FormUrlEncodedContent(form);
                    var result = await client.SendAsync(request);
                    if (result.IsSuccessStatusCode)
                    {
                        Response = await result.Content.ReadAsAsync<JObject>();
                    }
                }
                return Response; 
            }
            catch (Exception ex)
            {
                return null ;
            }

        }
        /// <summary>
        /// The reply must carry "message" and "status". Status 0 means the message is compressed,
        /// so it goes through Compress.decompress; any other status keeps the message as sent. A
        /// null reply becomes status -1 with a fixed error text. For example,
        /// {"status":2,"message":"x"} gives status 2 and message "x".
        /// </summary>
        public async Task<Response> RunService(int type, string baseAdress, string url, Dictionary<string, string> parameters,bool showdialog)
        {
            Response r = new Response();
            if (type == TYPE_SERVICE_GET)
            {
                // For GET the parameters go into the query string; for POST they become the JSON
                // body.
                JObject returnedValue = await RunGetAsync(baseAdress, url + KeyValueToGetParameter(parameters), showdialog);
                if (returnedValue != null)
                {
                    string value = returnedValue["message"].ToString();
                    int status = (int)returnedValue["status"];
                    if (status == 0)
                    {
                        r.status = status;
                        r.message = Compress.decompress(value);
                    }
                    else
                    {
                        r.status = status;
                        r.message = value;
                    }
                }
                else
                {
                    r.status = -1;
                    r.message = "خطایی در ارتباط با سرور رخ داده است،وضعیت اینترنت را بررسی نمایید";
                }
            }
            else if (type == TYPE_SERVICE_POST)
            {
                JObject returnedValue = await RunPostAsync(baseAdress, url, KeyValueToPostJobjectParameter(parameters), showdialog);
                if (returnedValue != null)
                {
                    string value = returnedValue["message"].ToString();
                    int status = (int)returnedValue["status"];
                    if (status == 0)
                    {
                        r.status = status;
                        r.message = Compress.decompress(value);
                    }
                    else
                    {
                        r.status = status;
                        r.message = value;
                    }
                }
                else
                {
                    r.status = -1;
                    r.message = "خطایی در ارتباط با سرور رخ داده است،وضعیت اینترنت را بررسی نمایید";
                }
            }
            return r;
        }

        public JObject KeyValueToPostJobjectParameter(Dictionary<string, string> parameters)
        {
            JObject values = new JObject();
            foreach (KeyValuePair<string, string> dic in parameters)
            {
                values.Add(dic.Key, dic.Value);
            }
            return values;
        }
        /// <summary>
        /// Builds the query string in dictionary order. Each pair adds "key=value&amp;", the first
        /// pair also adds a leading "?", and the trailing "&amp;" is removed at the end. For
        /// example, {a:1,b:2} becomes "?a=1&amp;b=2&amp;" and then "?a=1&amp;b=2". An empty
        /// dictionary gives "".
        /// </summary>
        public static string KeyValueToGetParameter(Dictionary<string, string> parameters)
        {
            string values_str = "";
            int i = 0;
            foreach (KeyValuePair<string, string> dic in parameters)
            {
                if (i == 0)
                    values_str += "?";
                values_str += dic.Key + "=" + dic.Value + "&";
                i++;
            }
            if (i > 0)
                values_str = values_str.Remove(values_str.Length - 1, 1);
            return values_str;
        }
        /// <summary>
        /// Sends a GET to the stored ServerAddress with a fixed serial and the version from
        /// Globals, and returns RunService's Response unchanged.
        /// </summary>
        public async static Task<Response> CheckNewVersion()
        {
            AsyncOperation a = new AsyncOperation();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("Serial", "123457");
            dic.Add("Version", Globals.GetVersion());
            return await a.RunService(AsyncOperation.TYPE_SERVICE_GET,
                ValueSettings.ReadString("ServerAddress"),
                @"api/hesab/GetDownLoadLinks", dic, true);
        }
        /// <summary>
        /// Reverses encodeObject: values must be a JObject whose "data" holds compressed text,
        /// which is decompressed and parsed. A missing property or a non-JSON result throws.
        /// </summary>
        public static JObject decodeObject(object values)
        {
            return JObject.Parse(Compress.decompress(Convert.ToString(((JObject)values)["data"])));
        }
        /// <summary>
        /// Serializes without indentation, compresses the text and wraps it as {"data": ...}, the
        /// shape decodeObject reads back.
        /// </summary>
        public static JObject encodeObject(JObject values)
        {
            var values2 = new JObject();
            values2.Add("data", Compress.compress(values.ToString(Formatting.None)));
            return values2;
        }
        public static JObject encodeObject(string values)
        {
            var values2 = new JObject();
            values2.Add("data", Compress.compress(values));
            return values2;
        }
    }

}
