/*
 * Carries the fields of one address request as plain settable properties with no behavior: contact
 * names and phones, location text and coordinates, a status, link and code strings, start and end
 * times kept as strings, and user ids.
 */
using ClientChat.Operations;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.CSharp.RuntimeBinder;

namespace ClientChat.Models
{
    public class AdderssRequest
    {
        public int ID { set; get; }
        public string FullName { set; get; }
        public string Title { set; get; }
        /// <summary>
        /// City and State hold numeric codes, while CityTitle and StateTitle hold the display text;
        /// nothing here keeps the two in step.
        /// </summary>
        public int City { set; get; }
        public int State { set; get; }
        public string CityTitle { set; get; }
        public string StateTitle { set; get; }
        public string Address { set; get; }
        public string LatLang1 { set; get; }
        public string LatLang2 { set; get; }
        public short Status { set; get; }
        public string Phone { set; get; }
        public string Tel { set; get; }
        public int ToID { set; get; }
        public string BaseURL { set; get; }
        public string URLCode { set; get; }
        public string SDateTime { set; get; }
        public string EDateTime { set; get; }
        public string SMSCode { set; get; }
        public int UserID { set; get; }
    }
}
