namespace ClientChat.DataBase.PrirerenDatasets
{
    /// <summary>
    /// The sales discounts given in a batch of visitors' requests (mode "CashPay").
    /// </summary>
    public class PrirerenDiscountSel : PrirerenVoucherDataSet
    {
        public PrirerenDiscountSel() : base("PrirerenDiscountSel", new[] { "Babat" })
        {
        }
    }
}
