/*
 * Request list row with nullable Sender, Reciver, Code and Priority, plus a display name and a
 * last access date kept as a string.
 */
using System;

namespace LanvoRa.ViewModels
{
    public class RequestListView
    {
        public int ID { get; set; }
        public Nullable<int> Sender { get; set; }
        public Nullable<int> Reciver { get; set; }
        public Nullable<int> Code { get; set; }
        public string Status { get; set; }
        public Nullable<int> Priority { get; set; }
        public string FullName { get; set; }
        public string LastAccessDate { get; set; }
    }
}
