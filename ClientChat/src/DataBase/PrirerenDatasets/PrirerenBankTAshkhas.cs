namespace ClientChat.DataBase.PrirerenDatasets
{
    /// <summary>
    /// The bank transfers received in a batch of visitors' requests (mode "BankTAshkhas").
    /// </summary>
    public class PrirerenBankTAshkhas : PrirerenVoucherDataSet
    {
        public PrirerenBankTAshkhas() : base("PrirerenBankTAshkhas", new[] { "Babat" })
        {
        }
    }
}
