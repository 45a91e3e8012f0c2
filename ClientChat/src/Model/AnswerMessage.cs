/*
 * Answers incoming requests and reports request status changes to the web service. SetAnswer
 * handles only code 301: it decompresses the request, builds the reply through AccountCard,
 * compresses it and hands the request to AnswerToRequest. AnswerToRequest packs the request's
 * fields into a new AnswerMessage and posts it. Both posts count as success only when the reply
 * JSON has status 0, and a null reply means failure. RequestStatus is the payload that
 * ChangeAllStatus sends.
 */
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ClientChat.BineryOperations;
namespace ClientChat.Model
{
    class AnswerMessage
    {
        public static AnswerMessage With()
        {
            return new AnswerMessage();
        }
        public int MessageID
        {
            set;get;
        }
        public int Sender
        {
            set; get;
        }
        public string Answer
        {
            set; get;
        }
        public int CompanyID
        {
            set; get;
        }
        public int Code { set; get; }
        public async Task<bool> SetAnswer(MessageRequest mr)
        {
            bool b = false;
            // Any other code returns false without contacting the service.
            if (mr.Code == 301)
            {
                AccountCard AC = new AccountCard();
                // This overwrites mr.Request in place, so the caller's object holds the
                // decompressed text afterwards. mr.Answer is likewise set on the caller's object
                // before posting.
                mr.Request = Compress.decompress(mr.Request);
                string A = await AC.GetAsyncAccountCard(mr);
                mr.Answer = Compress.compress(A);
                b = await AnswerToRequest(mr);
            }
            return b;
        }
        public async Task<bool> AnswerToRequest(MessageRequest mr)
        {
            AnswerMessage aMessage = new AnswerMessage();
            aMessage.MessageID = mr.ID;
            aMessage.Sender = mr.Sender;
            aMessage.Answer = mr.Answer;
            // CompanyID is filled from the request's receiver, not from a company field.
            aMessage.CompanyID = mr.Reciver;
            aMessage.Code = mr.Code;
            AsyncOperation AO = new AsyncOperation();
            JObject jrs = await AO.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/admin/AnswerToRequest",AsyncOperation.encodeObject(JsonConvert.SerializeObject(aMessage)),true);
            if (jrs != null)
            {
                if ((int)jrs["status"] == 0)
                {
                    return true;
                }
                else
                    return false;
            }
            else return false;
        }
        public async Task<bool> ChangeAllStatus(RequestStatus rs)
        {
            AsyncOperation AO = new AsyncOperation();
            JObject jrs = await AO.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/Request/ChangeAllStatus", AsyncOperation.encodeObject(JsonConvert.SerializeObject(rs)), true);
            if (jrs != null)
            {
                if ((int)jrs["status"] == 0)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }
    }
    public class RequestStatus
    {
        public RequestStatus()
        {
            // Starts empty so ids can be added at once and the list serializes as an empty array
            // rather than null.
            Requests = new List<int>();
        }
        public char Status
        {
            set; get;
        }
        public string Des
        {
            set; get;
        }
        public List<int> Requests
        {
            set; get;
        }

    }
}
