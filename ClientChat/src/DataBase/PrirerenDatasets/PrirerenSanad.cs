namespace ClientChat.DataBase.PrirerenDatasets
{
    /// <summary>
    /// A voucher (Sanad, Doc, mode) for Prireren.
    /// </summary>
    public class PrirerenSanad : PrirerenVoucherDataSet
    {
        public PrirerenSanad() : base("PrirerenSanad", new[] { "Babat" })
        {
        }
    }
}
