/*
 * Client user record with loosely typed fields: dates are strings and ids are nullable ints, so
 * incomplete input can be held as is. ClientUserView carries the same fields with stricter types.
 */
using System;

namespace LanvoRa.ViewModels
{
    public class ClientUserRegister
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
        /// Password exists only in this class; ClientUserView has no such field.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Nullable here but a plain int in ClientUserView, so converting between them needs a
        /// value chosen for null.
        /// </summary>
        public Nullable<int> SuperViserID { get; set; }
        public string Status { get; set; }
        public string DateRegister { get; set; }
        public string LastTimeLogin { get; set; }
        public string LastVerifyCode { get; set; }
        public Nullable<int> AdminID { get; set; }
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
        public Nullable<int> StrhCode { get; set; }
        public string StrhData { get; set; }
        /// <summary>
        /// Time values stay strings; nothing here parses or checks them.
        /// </summary>
        public string StrhUpdateTime { get; set; }
        public string StrhLastAccessTime { get; set; }
        public string BankCode { get; set; }
        public string VersionUse { get; set; }
    }
}
