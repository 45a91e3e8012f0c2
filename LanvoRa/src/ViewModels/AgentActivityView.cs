/*
 * One agent activity row; nullable ids and count allow missing values, and ActionDateTime stays a
 * preformatted string.
 */
using System;

namespace LanvoRa.ViewModels
{
    public class AgentActivityView
    {
        public int ID { get; set; }
        public Nullable<int> AID { get; set; }
        public Nullable<int> PID { get; set; }
        public short Action { get; set; }
        public Nullable<double> Count { get; set; }
        public string ActionDateTime { get; set; }
        public string Des { get; set; }
        public int ActionID { get; set; }
        public string ActionTitle { get; set; }
    }
}
