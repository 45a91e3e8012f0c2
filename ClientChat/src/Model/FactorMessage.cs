/*
 * Plain data holder for one record that links a company, a visitor and a customer, with a sum,
 * date text, message, status character, location text, type and serial, and no logic.
 */
using System;

namespace ClientChat.Model
{
    public class FactorMessage
    {
        public int ID { set; get; }
        public int CompanyID { set; get; }
        public int VisitorID { set; get; }
        public string VisirorName { get; set; }
        public string Customer { set; get; }
        public double Sum { set; get; }
        public string FDateTime { get; set; }
        public string Message { set; get; }
        public Char status { set; get; }
        public string LatLong { set; get; }
        public int Type { set; get; }
        public string Description { get; set; }
        public string Serial { set; get; }
        public string CustomerID { set; get; }
    }
}
