namespace ClientChat.DataBase.PrirerenDatasets
{
    /// <summary>
    /// The cash received in a batch of visitors' requests (mode "CashGet").
    /// </summary>
    public class PrirerenCashGet : PrirerenVoucherDataSet
    {
        public PrirerenCashGet() : base("PrirerenCashGet", new[] { "Babat" })
        {
        }
    }
}
