/*
 * Flat row shape for listing admin accounts, holding only auto-properties with no logic or
 * validation.
 */
namespace LanvoRa.ViewModels
{
    public class AdminList
    {
        public int ID { get; set; }
        public string FullName { get; set; }
        public string Type { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string Status { get; set; }
        public string CompanyName { get; set; }
        public string UserName { get; set; }
        public string DateRegister { get; set; }
        /// <summary>
        /// Both register dates are plain strings, so any formatting happens before assignment.
        /// </summary>
        public string ShamsiDateRegister { get; set; }
        public string Creator { get; set; }
        public string StateCity { get; set; }
        public int Agency { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime LastConnectTime { get; set; }
        public short IsDemo { get; set; }
    }
}
