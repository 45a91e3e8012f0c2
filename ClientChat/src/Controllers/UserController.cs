/*
 * Exposes user endpoints under api/user. Login checks credentials against the local user store,
 * returns the matches as JSON, adds the current session's admin ID and shop settings as response
 * headers, stores the caller's serial and raises ComeRequest. getUsers returns all users as JSON.
 * Failures become 500 responses with a fixed message, and Login also logs them through
 * Globals.WriteException.
 */
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;

namespace ClientChat.Controllers
{
    /// <summary>
    /// Callback shape for ComeRequest; Login passes code 1, a message naming the user, and null
    /// data.
    /// </summary>
    public delegate void RecRequestHandler(int Code, string Message, object Data);

    public static class ConstAPI
    {
        public static int RequestCodeNewFactor = 1001;
    }

    [RoutePrefix("api/user")]
    public class UserController : ApiController
    {

        /// <summary>
        /// Because it is static, one subscriber list is shared by every controller instance across
        /// all requests.
        /// </summary>
        public static event RecRequestHandler ComeRequest;

        /// <summary>
        /// Credentials and serial arrive as URL path segments, e.g. GET api/user/Login/u1/123/ABC
        /// binds UserName=u1, Password=123, Serial=ABC.
        /// </summary>
        [HttpGet]
        [Route("Login/{UserName}/{Password}/{Serial}")]
        public HttpResponseMessage Login(string UserName , string Password, string Serial)
        {
            HttpResponseMessage response = new HttpResponseMessage();
            try
            {
                List<LocalUser> data = LocalUser.With().GetUserByUserPass(UserName, Password);
                

                // Any match counts as success; an empty list yields 404 with a wrong-credentials
                // message.
                if (data.Count > 0)
                {
                    String jsonResult = JsonConvert.SerializeObject(data);
                    response.StatusCode = HttpStatusCode.OK;
                    response.Content = new StringContent(jsonResult, Encoding.UTF8);
                    // Settings headers are added only when a stored session's ID equals the
                    // configured SessionID; otherwise the client gets the user JSON without them.
                    var s = Sessions.with().GetAllSessions().FirstOrDefault(x => x.ID == Properties.Settings.Default.SessionID);

                    if (s != null)
                    {
                        response.Content.Headers.ContentType = new MediaTypeHeaderValue("text/html");
                        response.Content.Headers.ContentType.CharSet = Encoding.UTF8.HeaderName;
                        response.Content.Headers.Add("AdminID", s.UserID.ToString() ?? "");
                        // Boolean settings are sent as the strings 1 or 0, and numeric ones via
                        // ToString.
                        response.Content.Headers.Add("DefaultPrice", ValueSettings.Readint("DefaultPrice").ToString());
                        response.Content.Headers.Add("AskPrintLocal", (ValueSettings.Readbool("AskPrintLocal") ? 1 : 0).ToString());
                        response.Content.Headers.Add("DoubleTable", (ValueSettings.Readbool("DoubleTable") ? 1 : 0).ToString());
                        response.Content.Headers.Add("ChangeTableStatus", (ValueSettings.Readbool("ChangeTableStatus") ? 1 : 0).ToString());
                        response.Content.Headers.Add("LocalTasvieh", ValueSettings.ReadString("LocalTasvieh"));
                        response.Content.Headers.Add("ShowMovjodi", (ValueSettings.Readbool("ShowMovjodi") ? 1 : 0).ToString());
                        response.Content.Headers.Add("NoMovjodiNoFactor", (ValueSettings.Readbool("NoMovjodiNoFactor") ? 1 : 0).ToString());
                        // Free-text values are URL-encoded so non-ASCII text fits in an HTTP
                        // header, and the client has to decode them.
                        response.Content.Headers.Add("PlanPrice", WebUtility.UrlEncode(ValueSettings.ReadString("PlanPrice")));
                        response.Content.Headers.Add("Des", WebUtility.UrlEncode("توضیحات"));
                        var pp = SolrirexPropertis.with().getSettings();
                        response.Content.Headers.Add("Tel", WebUtility.UrlEncode(pp.Tel));
                        response.Content.Headers.Add("Address", WebUtility.UrlEncode(pp.Address));
                        var CompanyName = ValueSettings.ReadString("CompanyName");
                        response.Content.Headers.Add("ResturantName", WebUtility.UrlEncode(CompanyName));

                    }

                    if (data.Count > 0)
                    {
                        // Only the first matching user's serial is overwritten and saved, so the
                        // serial from the most recent login is the one stored.
                        data[0].Serial = Serial;
                        LocalUser.With().UpdateSerial(data[0]);
                    }

                    // Notifies subscribers with code 1 and the first user's full name; when nobody
                    // is subscribed, nothing is raised.
                    if (ComeRequest != null)
                    {
                        ComeRequest?.Invoke(1, "ورود کاربر " + data[0].FullName, null);
                    }

                }
                else
                {
                    response.StatusCode = HttpStatusCode.NotFound;
                    response.Content = new StringContent("نام کاربر یا کلمه عبور اشتباه است", Encoding.UTF8);
                }

            }
            catch (Exception ex)
            {
                response.StatusCode = HttpStatusCode.InternalServerError;
                response.Content = new StringContent("خطایی در حین عملیات سرور رخ داده است");
                Globals.WriteException(ex.Message, "هنگام ورود کاربر محیطی");
            }
            return response;
        }

        /// <summary>
        /// This action has no Route attribute, so the api/user prefix does not apply to it.
        /// </summary>
        [HttpGet]
        public HttpResponseMessage getUsers()
        {
            HttpResponseMessage response = new HttpResponseMessage();
            try
            {
                var data = LocalUser.With().GetUsers();
                String jsonResult = JsonConvert.SerializeObject(data);


                // Unlike Login, no charset or content type is set explicitly, and the list is sent
                // without being filtered or checked for emptiness.
                response.Content = new StringContent(jsonResult);
                response.StatusCode = HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                response.StatusCode = HttpStatusCode.InternalServerError;
                response.Content = new StringContent("خطایی در حین عملیات سرور رخ داده است");
            }

            return response;
        }

    }
}
