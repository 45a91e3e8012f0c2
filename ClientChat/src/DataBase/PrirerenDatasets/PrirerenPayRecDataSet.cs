namespace ClientChat.DataBase.PrirerenDatasets
{
    /// <summary>
    /// A visitor's receipt for Prireren (mode "DPMorakab"): the voucher of cash, bank and
    /// discount received from one customer, and its receipt number (Ghabz).
    /// </summary>
    public class PrirerenPayRecDataSet : PrirerenVoucherDataSet
    {
        public PrirerenPayRecDataSet() : base("PrirerenPayRecDataSet", new[] { "Molahezat", "Babat" }, new GhabzDataTable())
        {
        }

        public GhabzDataTable Ghabz { get { return (GhabzDataTable)Tables["Ghabz"]; } }
    }
}
