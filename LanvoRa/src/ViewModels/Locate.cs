/*
 * Location record whose lft, rgt, lvl, Parent and Published fields are nullable ints; nothing here
 * enforces any relation among them.
 */
using System;

namespace LanvoRa.ViewModels
{
    public class Locate
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string GlobalCode { get; set; }
        public Nullable<int> lft { get; set; }
        public Nullable<int> rgt { get; set; }
        public Nullable<int> lvl { get; set; }
        public Nullable<int> Parent { get; set; }
        public Nullable<int> Published { get; set; }
        public string Summery { get; set; }
    }
}
