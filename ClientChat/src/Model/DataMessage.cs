/*
 * Plain carrier of paged data for one company and code, with no behavior, only settable
 * properties.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ClientChat.Models.MDalleVan;

namespace ClientChat.Model
{
    class DataMessage
    {
        public int CompanyID { set; get; }
        public int Code { set; get; }
        public int Page { set; get; }
        public string Data { set; get; }
        public string UpdateDateTime { set; get; }
        public string ExtraTag { set; get; }
    }
}
