/*
 * Product record with nullable double prices and discount, so a missing price is null rather than
 * 0; Status is a plain bool.
 */
using System;

namespace LanvoRa.ViewModels
{
    public class PAProducts
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Doubles carry binary rounding, so sums of prices may not be exact.
        /// </summary>
        public Nullable<double> CPrice { get; set; }
        public Nullable<double> CDiscount { get; set; }
        public string Des { get; set; }
        public string Features { get; set; }
        public Nullable<double> APrice { get; set; }
        public string Parent { get; set; }
        public string DefaultUsers { get; set; }
        public string Type { get; set; }
        public bool Status { get; set; }
    }
}
