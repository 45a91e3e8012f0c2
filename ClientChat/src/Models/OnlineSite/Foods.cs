/*
 * Holds online-site order data: OrderHead has the customer, total, type, date text and account
 * code, and OrderRow has each item's codes, name, count, price, discount and note. Neither class
 * holds a reference to the other.
 */
namespace ClientChat.Models.OnlineSite
{
    public class OrderRow
    {
        public int ID { get; set; }
        public string PCode { get; set; }
        public string ACode { get; set; }
        public string PName { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        public string Des { get; set; }
    }

    public class OrderHead
    {

        public int ID { get; set; }
        public string Customer { get; set; }
        public int CID { get; set; }
        public double Sum { get; set; }
        public int Type { get; set; }
        public string DateTime { get; set; }
        public string Des { get; set; }
        public string AccCode { get; set; }


    }
}
