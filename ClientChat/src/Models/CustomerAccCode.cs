namespace ClientChat.Models
{
    /// <summary>
    /// The body posted to the online shop's api/v1/Customers/RegisterAccCode: the customer, the
    /// accounting code given to it, and its new status.
    /// </summary>
    public class CustomerAccCode
    {
        public int ID { get; set; }
        public string AccCode { get; set; }
        public int NewStatus { get; set; }
    }
}
