/*
 * A plain data record for an admin account, with only auto-properties and no behaviour. It holds
 * identity and contact details, login strings, per-account Max* limits, registration date,
 * location and free-form strings for access, limits and settings. Nothing in this class reads or
 * writes a database.
 */
using System;
using System.Management;
using ClientChat.Models.Solrirex.DAL;


namespace ClientChat.Models.Solrirex
{
    class Admin
    {
        public int ID { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Type, Status and Online are single char codes, and this class does not check their
        /// values.
        /// </summary>
        public char Type { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string WebSite { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public char Status { get; set; }
        public string CompanyName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// The Max* counts are plain ints with no range check here, so zero or negative values are
        /// stored exactly as assigned.
        /// </summary>
        public int MaxVisitors { get; set; }
        public int MaxCustomers { get; set; }
        public int MaxManagers { get; set; }
        public int MaxDrivers { get; set; }
        public int MaxUsers { get; set; }
        public int MaxOnline { get; set; }
        /// <summary>
        /// If DateRegister is never set, it holds DateTime.MinValue.
        /// </summary>
        public DateTime DateRegister { get; set; }
        public int MaxDashboard { get; set; }
        public int MaxFree { get; set; }
        public string SoftwareUSE { get; set; }
        public string LatLong { get; set; }
        public string Access { get; set; }
        public char Online { get; set; }
        public string Creator { get; set; }
        public string LastBlock { get; set; }
        public string DetectionSRI { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public int Agency { get; set; }
        public int IsAdmin { get; set; }
        public string Logo { get; set; }
        public string TempPassword { get; set; }
        public string LimitsS { get; set; }
        public string VersionUse { get; set; }
        public string Settings { get; set; }
    
        
    }
}
