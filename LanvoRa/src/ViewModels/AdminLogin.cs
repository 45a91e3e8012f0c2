/*
 * Carries a full admin account record: identity and contact fields, per-role capacity limits,
 * registration and connection times, and free-form settings and access strings. It has only
 * auto-properties, so values are neither checked nor derived here.
 */
using System;

namespace LanvoRa.ViewModels
{
    public class AdminLogin
    {
        public int ID { get; set; }
        public string FullName { get; set; }
        public string Type { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string WebSite { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Status { get; set; }
        public string CompanyName { get; set; }
        public string UserName { get; set; }
        public string LimitsS { get; set; }
        /// <summary>
        /// The Max limits are plain ints, so a limit that is never assigned reads as 0, the same as
        /// an explicit zero.
        /// </summary>
        public int MaxVisitors { get; set; }
        public int MaxCustomers { get; set; }
        public int MaxManagers { get; set; }
        public int MaxDrivers { get; set; }
        public int MaxUsers { get; set; }
        public int MaxOnline { get; set; }
        /// <summary>
        /// Unlike AdminList, dates here are DateTime values; unset ones default to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DateRegister { get; set; }
        public string SoftwareUSE { get; set; }
        public string LatLong { get; set; }
        public string Access { get; set; }
        public string Online { get; set; }
        public string Creator { get; set; }
        public string LastBlock { get; set; }
        public string DetectionSRI { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public int Agency { get; set; }
        /// <summary>
        /// IsAdmin is an int, not a bool, so any integer can be stored.
        /// </summary>
        public int IsAdmin { get; set; }
        public string Logo { get; set; }
        public string TempPassword { get; set; }
        public string VersionUse { get; set; }
        public DateTime LastConnectTime { get; set; }
        public string Settings { get; set; }
        public int MaxDashboard { get; set; }
        public int MaxFree { get; set; }
        public int TelegramID { get; set; }
        public string Serial { get; set; }
        public short IsDemo { get; set; }
        public string AccCode { get; set; }
    }
}
