/*
 * Answers two GET connectivity probes with a fixed success text: one as a raw plain-text HTTP
 * response with status 200, the other as a Model.Response object that Web API serializes, carrying
 * status 0.
 */
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace ClientChat.Controllers
{
    public class HesabController : ApiController
    {
        /// <summary>
        /// Static event with the same RecRequestHandler signature UserController uses; its
        /// subscribers receive a code, a message and an optional data object.
        /// </summary>
        public static event RecRequestHandler ComeRequest;
        [HttpGet]
        public HttpResponseMessage testAdmin()
        {
            HttpResponseMessage response = new HttpResponseMessage();
            try
            {
                response.StatusCode = HttpStatusCode.OK;
                response.Content = new StringContent("پاسخ سرور : ار تباط با سرور موفقیت آمیز");
            }
            catch (Exception ex)
            {
                response.StatusCode = HttpStatusCode.InternalServerError;
            }


            return response;

        }

        [HttpGet]
        public Model.Response test()
        {
            return new Model.Response {
                status = 0,
                message = "پاسخ سرور : ار تباط با سرور موفقیت آمیز"
            };
        }
    }
}
