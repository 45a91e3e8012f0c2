/*
 * Agent user row for display, holding auto-properties only, with no logic.
 */
namespace LanvoRa.ViewModels
{
    public class AgentUserViewModel
    {
        public int ID { get; set; }
        public string FullName { get; set; }
        public string Username { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        /// <summary>
        /// State and City are numeric ids; the matching names live separately in StateTitle and
        /// CityTitle, which nothing here keeps in sync.
        /// </summary>
        public int State { get; set; }
        public int City { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public short Status { get; set; }
        public string Type { get; set; }
        public string Limits { get; set; }
        public string Hesab { get; set; }
        public string RegisterDate { get; set; }
        public string StateTitle { get; set; }
        public string CityTitle { get; set; }
    }
}
