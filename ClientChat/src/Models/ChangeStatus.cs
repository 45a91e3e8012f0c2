namespace ClientChat.Models
{
    /// <summary>
    /// The body posted to the online shop's api/v1/orders/ChangeOrderStatus.
    /// </summary>
    public class ChangeStatus
    {
        public int ID { get; set; }
        public int NewStatus { get; set; }
    }
}
