/*
 * Typed read shape of a client user, mirroring ClientUserRegister field for field except Password.
 * Ids are non-nullable ints and times are DateTime, so filling it from the register form means
 * parsing the date strings and picking values for null ids.
 */
using System;

namespace LanvoRa.ViewModels
{
    public class ClientUserView
    {
        public int ID { get; set; }
        public string FullName { get; set; }
        public string MobilePhone { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Des { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Non-nullable ids read 0 when unset, indistinguishable from a stored zero.
        /// </summary>
        public int SuperViserID { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Unset DateTime fields default to DateTime.MinValue.
        /// </summary>
        public DateTime DateRegister { get; set; }
        public DateTime LastTimeLogin { get; set; }
        public string LastVerifyCode { get; set; }
        public int AdminID { get; set; }
        public string DetectionSRI { get; set; }
        public string Local { get; set; }
        public string Route { get; set; }
        public string HCode { get; set; }
        public string LatLong { get; set; }
        public string Type { get; set; }
        public string LimitsH { get; set; }
        public string LimitsK { get; set; }
        public string LimitsS { get; set; }
        public string LimitsP { get; set; }
        public string Online { get; set; }
        public string LastBlock { get; set; }
        public string SanCode { get; set; }
        /// <summary>
        /// StrhCode follows the same rule: absent means 0.
        /// </summary>
        public int StrhCode { get; set; }
        public string StrhData { get; set; }
        public DateTime StrhUpdateTime { get; set; }
        public DateTime StrhLastAccessTime { get; set; }
        public string BankCode { get; set; }
        public string VersionUse { get; set; }

    }
}
