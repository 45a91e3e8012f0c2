/*
 * A data class for a visitor, holding contact details, login fields, ownership ids, codes and
 * limits as public get/set properties. It has no methods or checks of its own.
 */
namespace ClientChat.Model.Solrirex
{
    public class ClientVisitors
    {
        public int ID { get; set; }
        public string FullName { get; set; }
        public string MobilePhone { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Des { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int SuperViserID { get; set; }
        /// <summary>
        /// Status and Type are single chars, not strings.
        /// </summary>
        public char Status { get; set; }
        /// <summary>
        /// Registration and login times are kept as text; nothing here parses them.
        /// </summary>
        public string DateRegister { get; set; }
        public string LastTimeLogin { get; set; }
        public string LastVerifyCode { get; set; }
        public int AdminID { get; set; }
        public string DetectionSRI { get; set; }
        public string SoftwareSerial { get; set; }
        public string Local { get; set; }
        public string Route { get; set; }
        public string HCode { get; set; }
        public string LatLong { get; set; }
        public char Type { get; set; }
        /// <summary>
        /// The four Limits values and the code fields below are strings, so their format is set by
        /// whoever fills them.
        /// </summary>
        public string LimitsH { get; set; }
        public string LimitsS { get; set; }
        public string LimitsK { get; set; }
        public string LimitsP { get; set; }
        public string SanCode { get; set; }
        public string BankCode { get; set; }
        public string StrhCode { get; set; }
    }
}
