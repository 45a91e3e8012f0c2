/*
 * Serves a Web API under api/Update that tablet clients call to pull catalog and table data and to
 * read, move, save and print restaurant orders (factors). Each action builds an
 * HttpResponseMessage and fills it with JSON or a message from a model singleton reached through
 * With()/with(). Any exception becomes a 500 response with the same fixed Persian error text.
 * Several actions first read the UserID, UserName and DeviceId headers, falling back silently to 0
 * and an empty string. SaveFactor also raises the static ComeRequest event so a subscriber learns
 * of new or edited orders.
 */
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.DalleVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;

namespace ClientChat.Controllers
{
    [RoutePrefix("api/Update")]
    public class UpdateController : ApiController
    {
        /// <summary>
        /// Values a client sends as {Code} to FetchData; GetUpdate matches them one by one.
        /// Contacts (253) and Users (256) have no branch there, so like any unmatched code they
        /// return the default 200 with no content.
        /// </summary>
        public const int Code_Update_Goods = 251;
        public const int Code_Update_Hesab = 252;
        public const int Code_Update_Contacts = 253;
        public const int Code_Update_Movjodi = 254;
        public const int Code_Update_Tables = 255;
        public const int Code_Update_Users = 256;
        public const int Code_Update_Category = 257;
        public const int Code_Update_CategoryKeys = 258;
        public const int Code_Update_Comment = 259;
        /// <summary>
        /// Static, so a handler attached once receives notifications from every controller
        /// instance; Web API creates a new controller per request. It is raised only from
        /// SaveFactor.
        /// </summary>
        public static event RecRequestHandler ComeRequest;
        #region funcs

        [Route("FetchData/{Code}")]
        [HttpGet]
        public async Task<HttpResponseMessage> GetUpdate(int Code, int Type = 0)
        {
            HttpResponseMessage r = new HttpResponseMessage();
            try
            {
                if (Code == Code_Update_Category)
                {
                    // Type is forwarded to GetCategores, so FetchData/257?Type=2 asks for the
                    // categories of type 2.
                    string d = JsonConvert.SerializeObject(TCategories.With().GetCategores(Type));
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    // Every GetUpdate payload passes through Globals.SafeFarsiStr before sending;
                    // the other actions send their text unchanged.
                    r.Content = new StringContent(Globals.SafeFarsiStr(d));
                }
                else if (Code == Code_Update_CategoryKeys)
                {
                    // The key list is always requested with 0, whatever Type the client sent.
                    string d = JsonConvert.SerializeObject(CategoryKey.GetRestKeys(0));
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    r.Content = new StringContent(Globals.SafeFarsiStr(d));
                }
                else if (Code == Code_Update_Goods)
                {
                    // The model already returns serialized JSON here, so it is not passed through
                    // JsonConvert a second time.
                    string d = TCategories.With().GetProductsJson();
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    r.Content = new StringContent(Globals.SafeFarsiStr(d));
                }
                else if (Code == Code_Update_Movjodi)
                {
                    // This is the only awaited branch; the others run synchronously inside the
                    // async method.
                    var d = await TCategories.With().GetProductsMovjodiToJson();
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    r.Content = new StringContent(Globals.SafeFarsiStr(d));
                }
                else if (Code == Code_Update_Tables)
                {
                    string d = JsonConvert.SerializeObject(Models.Tables.GenerateList());
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    r.Content = new StringContent(Globals.SafeFarsiStr(d));
                }
                else if (Code == Code_Update_Comment)
                {
                    string d = JsonConvert.SerializeObject(Models.Solrirex.RestComment.with().GetComments());
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    r.Content = new StringContent(Globals.SafeFarsiStr(d));
                }
                else if (Code == Code_Update_Hesab)
                {
                    string d = JsonConvert.SerializeObject(Model.Solrirex.Hesab.With().GetHesabByKolCode(12));
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    r.Content = new StringContent(Globals.SafeFarsiStr(d));
                }
               
                  
            }
            catch (Exception)
            {
                r.Content = new StringContent("خطایی در حین انجام عملیات سرور رخ داده است");
                r.StatusCode = HttpStatusCode.InternalServerError;
            }
          
            return r;
        }
        [Route("TableStatus/{Code}")]
        [HttpGet]
        public HttpResponseMessage GetTableStatus(int Code)
        {

            // Defaults that remain if the header block below throws: UID 0 and an empty DeviceId.
            int UID = 0;
            string DeviceId = "";
            try
            {
                // A missing header, or a UserID that is not an integer, throws and is swallowed.
                // The headers after the failing one are then never read. For example, if UserName
                // is missing, DeviceId stays "" even when the client sent it.
                UID = Convert.ToInt32(Request.Headers.GetValues("UserID").ToList()[0]);
                var UserName = Request.Headers.GetValues("UserName").ToList()[0];
                DeviceId = Request.Headers.GetValues("DeviceId").ToList()[0];
            }
            catch (Exception)
            {
            }
            HttpResponseMessage r = new HttpResponseMessage();
            try
            {
                LocalUser u = LocalUser.With().GetUserByID(UID);
                // This enforces one device per login. The request is refused with 409 unless the
                // DeviceId header equals the Serial stored for the user, and the message shows the
                // serial already in use.
                if(u.Serial!=DeviceId)
                {
                    r.StatusCode = HttpStatusCode.Conflict;
                    r.Content = new StringContent("محدودیت تعداد کاربران مجاز- رایانه لوحی دیگری با سریال "+u.Serial+"با این نام کاربری وارد شده است و شما اجازه استفاده از امکانات نرم افزار را ندارید" ,Encoding.UTF8);
                }
                else
                {
                    // Status JSON comes from Tables.GetStatus for the requested code and is sent
                    // without SafeFarsiStr.
                    string d = JsonConvert.SerializeObject(Models.Tables.GetStatus(Code));
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    r.Content = new StringContent(d);
                }
               
            }
            catch (Exception)
            {
                r.Content = new StringContent("خطایی در حین انجام عملیات سرور رخ داده است");
                r.StatusCode = HttpStatusCode.InternalServerError;
            }

            return r;
        }
        [Route("GetFactor/{fNum}/{tNum}")]
        [HttpGet]
        public HttpResponseMessage GetFactor(int fNum, int tNum)
        {
            HttpResponseMessage r = new HttpResponseMessage();
            try
            {
                string d = "";

                // The converter returns an object whose ToString yields the JSON text sent to the
                // client.
                d = FactorHead.With().ConvertToJSONByTableNumber(fNum, tNum).ToString(); ;
                r.StatusCode = System.Net.HttpStatusCode.OK;
                r.Content = new StringContent(d);
            }
            catch (Exception)
            {
                r.Content = new StringContent("خطایی در حین انجام عملیات سرور رخ داده است");
                r.StatusCode = HttpStatusCode.InternalServerError;
            }

            return r;

        }
        [Route("GetTableFactors/{tNum}")]
        [HttpGet]
        public HttpResponseMessage GetTableFactors(int tNum)
        {
            HttpResponseMessage r = new HttpResponseMessage();
            try
            {
                string d =  JsonConvert.SerializeObject(Models.Tables.GetTableFactors(tNum));
                r.StatusCode = System.Net.HttpStatusCode.OK;
                r.Content = new StringContent(d);
            }
            catch (Exception)
            {
                r.Content = new StringContent("خطایی در حین انجام عملیات سرور رخ داده است");
                r.StatusCode = HttpStatusCode.InternalServerError;
            }

            return r;

        }
        [Route("ChangeStatusTable/{fNum}/{tNum}")]
        [HttpGet]
        public HttpResponseMessage ChangeStatusTable(int fNum, int tNum)
        {
            HttpResponseMessage r = new HttpResponseMessage();
            try
            {
               
                // When fNum is positive, the table number is replaced by 0 so the lookup goes by
                // factor number alone; otherwise tNum selects the table. For example, (15, 4)
                // queries (15, 0), while (0, 4) queries (0, 4). Only the first factor returned is
                // updated.
                var factors =Model.Solrirex.Factor.with().GetFactorByTableNumber(fNum, fNum > 0 ? 0 : tNum);
                if(factors.Count>0)
                { 
                    // A false result from the model gives 409, which is kept separate from the 404
                    // returned when no factor matched.
                    if(Model.Solrirex.Factor.with().UpdateStatusTable(factors[0].Factor_Num, factors[0].TitleCode))
                    {
                        r.StatusCode = System.Net.HttpStatusCode.OK;
                        r.Content = new StringContent("تغییر وضعیت موفقیت امیز بود" );
                    }
                    else
                    {
                        r.StatusCode = HttpStatusCode.Conflict;
                        r.Content = new StringContent("وضعیت میز تغییر پیدا نکرد،خطا سمت برنامه رستوران");
                    }
                }
                else
                {
                    r.StatusCode = HttpStatusCode.NotFound;
                    r.Content = new StringContent("سفارشی برای این میز پیدا نشد");
                }
               
            }
            catch (Exception)
            {
                r.Content = new StringContent("خطایی در حین انجام عملیات سرور رخ داده است");
                r.StatusCode = HttpStatusCode.InternalServerError;
            }

            return r;

        }
        [Route("ChangeFactorTable/{fNum}/{tNum}/{tNewNum}")]
        [HttpGet]
        public HttpResponseMessage ChangeFactorTable(int fNum, int tNum,int tNewNum)
        {
            HttpResponseMessage r = new HttpResponseMessage();
            try
            {

                // Same lookup rule as ChangeStatusTable. The first matching factor is moved to
                // tNewNum, and its TitleCode is passed along.
                var factors = Model.Solrirex.Factor.with().GetFactorByTableNumber(fNum, fNum > 0 ? 0 : tNum);
                if (factors.Count > 0)
                {
                    if (Model.Solrirex.Factor.with().ChangeFactorTable(factors[0].Factor_Num, tNewNum, factors[0].TitleCode))
                    {
                        r.StatusCode = System.Net.HttpStatusCode.OK;
                        r.Content = new StringContent("تغییر میز موفقیت امیز بود");
                    }
                    else
                    {
                        r.StatusCode = HttpStatusCode.Conflict;
                        r.Content = new StringContent("وضعیت میز تغییر پیدا نکرد،خطا سمت برنامه رستوران");
                    }
                }
                else
                {
                    r.StatusCode = HttpStatusCode.NotFound;
                    r.Content = new StringContent("سفارشی برای این میز پیدا نشد");
                }

            }
            catch (Exception)
            {
                r.Content = new StringContent("خطایی در حین انجام عملیات سرور رخ داده است");
                r.StatusCode = HttpStatusCode.InternalServerError;
            }

            return r;

        }
        [Route("SaveFactor")]
        [HttpPost]
        public HttpResponseMessage SaveFactor([FromBody]object value)
        {

            int UID = 0;
            string DeviceId = "";
            try
            {
                 UID = Convert.ToInt32(Request.Headers.GetValues("UserID").ToList()[0]);
                 var UserName = Request.Headers.GetValues("UserName").ToList()[0];
                 DeviceId = Request.Headers.GetValues("DeviceId").ToList()[0];
            }
            catch (Exception)
            {
            }
            HttpResponseMessage r = new HttpResponseMessage();
            try
            {
                // The body is turned back into text with ToString and stored for the user in UID.
                // The model replies with a comma-separated string read as Num,Code,FishNum,Edit. A
                // reply with fewer than four parts, or any non-numeric part, throws and ends in
                // the outer catch as a 500.
                var o=Model.Solrirex.Factor.with().InsertFactorResturant(value.ToString(),UID);
                string[] ret = o.Split(',');
                JObject j = new JObject();
                int Num = Convert.ToInt32(ret[0]);
                int Code = Convert.ToInt32(ret[1]);
                int FishNum = Convert.ToInt32(ret[2]);
                int Edit = Convert.ToInt32(ret[3]);
                j.Add("Num", Num);
                j.Add("FishNum", FishNum);
                // A positive Num is the saved factor number. -2 means the order was deleted and
                // gives 404, and any other value gives 500. In those two failure branches the
                // JObject gets a Message, but the body sent is plain text, so the JSON reaches the
                // client only on success.
                if (Num> 0)
                {
                    string msg = "سفارش با موفقیت درج و چاپ شد\n";
                    // Code 101 replaces the printed-order message with an invoice-saved message
                    // and skips the print checks. Any other Code is read as print-result bits.
                    if (Code == 101)
                    {
                        msg = "فاکتور با موفقیت درج شد";
                    }
                    else
                    {
                        // On a little-endian machine, index 0 is the lowest bit of Code. Bit 0 is
                        // the group-item print, bit 1 the waiter printer and bit 2 other reports,
                        // and each clear bit appends a warning line. For example, Code 5 (binary
                        // 101) adds only the waiter-printer warning, and Code 7 adds none.
                        BitArray bitarray = new BitArray(BitConverter.GetBytes(Code));
                        if (!bitarray[0])
                        {
                            msg += "اشکالی در عملیات چاپ گروهی کالاها\n";
                        }
                        if (!bitarray[1])
                        {
                            msg += "اشکالی در عملیات چاپ پرینتر گارسون\n";
                        }
                        if (!bitarray[2])
                        {
                            msg += "اشکالی در چاپ سایر گزارشات\n";
                        }
                    }
                
                    j.Add("Message",msg);
                    r.StatusCode = System.Net.HttpStatusCode.OK;
                    r.Content = new StringContent( j.ToString());
                }
                else if(Num==-2)
                {
                    j.Add("Message", "سفارش حذف شده است به صندوق مراجعه نمایید");
                    r.StatusCode = HttpStatusCode.NotFound;
                    r.Content = new StringContent( "سفارش حذف شده است به صندوق مراجعه نمایید" );
                }
                else
                {
                    r.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                    r.Content = new StringContent("خطایی در حین ثبت فاکتور رخ داده است به صندوق مراجعه نمایید" );
                    j.Add("Message", "خطایی در حین ثبت فاکتور رخ داده است به صندوق مراجعه نمایید");
                }
              

                // The notification runs after the response is built, whatever the outcome of the
                // save. Its own empty catch keeps a failure here, such as in the user lookup, from
                // changing the response already prepared.
                try
                {
                    string Msg = "";
                    // Edit 0 marks a new order and any other value an edit. Both messages name the
                    // user, the receipt (FishNum) and the factor number.
                    if (Edit == 0)
                    {
                        Msg = "سفارش جدید("+ LocalUser.With().GetUserByID(UID).FullName + ")  فیش "+FishNum.ToString() +"-فاکتور "+ Num.ToString();
                    }
                    else
                    {
                        Msg = "ویرایش سفارش(" + LocalUser.With().GetUserByID(UID).FullName + ") فیش " + FishNum.ToString() + "-فاکتور " + Num.ToString();
                    }
                    // The third event argument is always null here, and the call is skipped when
                    // nothing is subscribed.
                    ComeRequest?.Invoke(ConstAPI.RequestCodeNewFactor, Msg, null);
                }
                catch 
                {
                }
            }
            catch (Exception ex)
            {
                r.StatusCode = HttpStatusCode.InternalServerError;
                r.Content = new StringContent("خطایی در حین انجام عملیات سرور رخ داده است");
                // This is the only action that logs the exception message, tagged as a controller
                // error while saving a factor.
                Globals.WriteException(ex.Message, "کنترلر هنگام ثبت فاکتور");
            }
            return r;
        }
        [Route("PDFFactor/{fNum}/{tNum}")]
        [HttpGet]
        public HttpResponseMessage PDFFactor(int fNum, int tNum)
        {
            int UID = 0;
            string DeviceId = "";
            try
            {
                UID = Convert.ToInt32(Request.Headers.GetValues("UserID").ToList()[0]);
                var UserName = Request.Headers.GetValues("UserName").ToList()[0];
                DeviceId = Request.Headers.GetValues("DeviceId").ToList()[0];
            }
            catch (Exception)
            {
            }
            HttpResponseMessage r = new HttpResponseMessage();
            try
            {
                System.Collections.Generic.List<Model.Solrirex.Factor> _DataSource = Model.Solrirex.Factor.with().GetFactorByFactorNumber(Convert.ToInt32(fNum), 1);
                // The report engine fills RptResPoz.frx from the DalleVan\Reports folder under
                // CommonApplicationData with the factor rows. It returns the path of the exported
                // file, or "N" when no report could be produced, which the else branch reports as
                // a missing report file.
                string report = ReportsHelper.ExportFile(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DalleVan\\Reports\\", "FactorSale", "RptResPoz.frx", _DataSource, "", null, 0);
                if (report != "N")
                {
                    r.StatusCode = HttpStatusCode.OK;
                    // The exported file is read fully into memory before streaming. The
                    // attachment's FileName is set to the full path returned by ExportFile.
                    var stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(report));
                    r.Content = new StreamContent(stream);
                    r.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment");
                    r.Content.Headers.ContentDisposition.FileName = report;
                    r.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                }
                else
                {
                    r.StatusCode = HttpStatusCode.NotFound;
                    r.Content = new StringContent("خطایی در زمان چاپ رخ داده است ،فایل گزارش پیدا نشد\nRptResPoz.frx\nبه تنظیمات بخش گزارش ها بروید");
                }
            }
            catch (Exception)
            {
                r.StatusCode = HttpStatusCode.InternalServerError;
                r.Content = new StringContent("خطایی در حین انجام عملیات سرور رخ داده است");
            }

            return r;


        }
    #endregion
    }
}
