/*
 * Serves the site root: a GET with no path returns 200 and a fixed text message, so a client can
 * confirm the server is reachable.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace ClientChat.Controllers
{
    public class HomeController : ApiController
    {
        /// <summary>
        /// The empty route template maps this action to the application root instead of a
        /// controller path.
        /// </summary>
        [Route("")]
        [HttpGet]
        public HttpResponseMessage Index()
        {
            HttpResponseMessage response = new HttpResponseMessage();
            try
            {
                response.StatusCode = HttpStatusCode.OK;
                response.Content = new StringContent("پیغام از سمت سرور - تست اتصال موفقیت آمیز بود");
                
            }
            catch (Exception ex)
            {
                response.StatusCode = HttpStatusCode.InternalServerError;
            }

            return response;
        }
    }
}
