/*
 * Models a request sent to a company and fetches it from the web service. GetRequest and
 * GetOneRequest each load one request from a different endpoint, decompress the reply's message
 * into a JSON array and read only its first element. DirectReguest chains GetRequest with
 * AnswerMessage.SetAnswer. CompleteRequests fetches the texts of many requests in one call and
 * writes them back into the caller's objects, and RowToObject maps a database row by column
 * position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ClientChat.Models.MDalleVan;
using System.Threading.Tasks;
using ClientChat.BineryOperations;
namespace ClientChat.Model
{
    public class MessageRequest
    {
        public int ID { get; set; }
        public int Sender { get; set; }
        public int Reciver { get; set; }
        public int Code { get; set; }
        public string Request { get; set; }
        public string Answer { get; set; }
        public char Status { get; set; }
        public int Priority { get; set; }
        public string LastAccessDate { get; set; }
        public string FullName { set; get; }

        public MessageRequest()
        {

        }

        public async Task<MessageRequest> GetRequest(int RequestID, char status)
        {
            MessageRequest item = new MessageRequest();
            AsyncOperation AO = new AsyncOperation();
            JObject Jres = await AO.RunGetAsync(Globals.BASE_ADDRESS_WebService,
                "api/admin/GetRequest?RequestID=" + RequestID + "&status=" + status + "&ID=" + ValueSettings.Readint("AdminID"), true);
            if (Jres != null)
            {
                // A non-zero status or a null reply makes the method return null.
                if ((int)Jres["status"] == 0)
                {
                    // The message field holds compressed JSON. Only the first array entry is used,
                    // and Answer and FullName stay unset.
                    var Messages = JArray.Parse(Compress.decompress(Jres["message"].ToString()));

                    var i = Messages[0];
                    item.ID = Convert.ToInt32(i["ID"]);
                    item.LastAccessDate = Convert.ToString(i["LastAccessDate"]);
                    item.Priority = Convert.ToInt32(i["Priority"]);
                    item.Reciver = Convert.ToInt32(i["Reciver"]);
                    item.Request = Convert.ToString(i["Request"]);
                    item.Sender = Convert.ToInt32(i["Sender"]);
                    item.Status = Convert.ToChar(i["Status"]);
                    item.Code = Convert.ToInt32(i["Code"]);
                    return item;
                }
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Loads the request with status C and answers it without returning anything to the caller.
        /// Any exception, including one from a null request reaching SetAnswer, is caught and
        /// dropped.
        /// </summary>
        public async void DirectReguest(int ID)
        {
            try
            {
                MessageRequest mr = new MessageRequest();
                mr = await GetRequest(ID, 'C');
                AnswerMessage aMessage = new AnswerMessage();
                bool res = await aMessage.SetAnswer(mr);

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Columns are read by position 0 to 8. Columns 1 and 2 must hold int values and columns 4
        /// and 5 strings, because they are cast directly and a DBNull there throws.
        /// </summary>
        public MessageRequest RowToObject(System.Data.DataRow dr)
        {
            return new MessageRequest()
            {
                ID = Convert.ToInt32(dr[0]),
                Sender = (int)dr[1],
                Reciver = (int)dr[2],
                Code = Convert.ToInt32(dr[3]),
                Request = (string)dr[4],
                Answer = (string)dr[5],
                Status = Convert.ToChar(dr[6]),
                Priority = Convert.ToInt32(dr[7]),
                LastAccessDate = Convert.ToString(dr[8])
            };
        }

        public static MessageRequest With()
        {
            return new MessageRequest();
        }

        public async Task<MessageRequest> GetOneRequest(int id)
        {
            AsyncOperation AO = new AsyncOperation();
            // Sends status X and N for both date bounds.
            JObject Jres = await AO.RunGetAsync(Globals.BASE_ADDRESS_WebService,
                "api/visitor/GetRequest2?RequestID=" + id + "&status=" + "X" + "&ID=" + ValueSettings.Readint("AdminID") + "&SDate=N&EDate=N", true);
            // Failure returns an object with ID 0 rather than null, so callers test the ID.
            MessageRequest temp = new MessageRequest();
            if (Jres != null)
            {
                if ((int)Jres["status"] == 0)
                {
                    JObject item = JObject.Parse(JArray.Parse(Compress.decompress(Jres["message"].ToString()))[0].ToString());
                    temp.Request = item["Request"].ToString();
                    temp.Answer = item["Answer"].ToString();
                    temp.ID = id;
                }
                else
                {
                    temp.ID = 0;
                }
            }
            else
            {
                temp.ID = 0;
            }

            return temp;
        }

        public async Task<bool> CompleteRequests(List<MessageRequest> list)
        {
            string ArrayList = "";
            // One item yields "5,0" for ID 5. Several items yield a joined list, so IDs 3 and 7
            // give "3,7" once the trailing comma is removed.
            if (list.Count == 1)
            {
                ArrayList = list[0].ID.ToString() + ",0";
            }
            else
            {
                foreach (var MR in list)
                {
                    ArrayList += MR.ID.ToString() + ",";
                }
                ArrayList = ArrayList.Remove(ArrayList.Length - 1, 1);
            }

            JObject Jres = await AsyncOperation.With(true).RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/Request/GetRequests?ids=" + ArrayList, true);
            MessageRequest temp = new MessageRequest();
            if (Jres != null)
            {
                if ((int)Jres["status"] == 0)
                {
                     var JResult = JsonConvert.DeserializeObject<List<MessageRequest>>(Compress.decompress(Jres["message"].ToString()));
                     for (int i = 0; i < JResult.Count; i++)
                     {
                         // Matches by ID and updates Request on the caller's objects in place, and
                         // returned records with no match are ignored.
                         var target = list.FirstOrDefault(x => x.ID == JResult[i].ID);
                         if (target != null)
                             target.Request = JResult[i].Request;
                     }
                     return true;
                }
            }
            else
            {
                return false;
            }
            return false;
        }



    }
}
