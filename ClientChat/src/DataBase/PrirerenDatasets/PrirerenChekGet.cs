/*
 * Builds the cheque-receipt set on top of the shared voucher layout. The base constructor creates
 * Sanad without its Babat column, then Doc, then the Cheqs table passed here, then mode. Cheqs
 * gets its 20 columns from CheqsRow's properties through PrirerenTable's reflection. CheqsRow
 * reads and writes each value under its own property name, so the table and the row class must
 * stay in step.
 */
using System;
using System.Data;

namespace ClientChat.DataBase.PrirerenDatasets
{
    /// <summary>
    /// The cheques received in one visitor's request (mode "ChekGet"): the voucher and the cheques
    /// themselves (Cheqs).
    /// </summary>
    public class PrirerenChekGet : PrirerenVoucherDataSet
    {
        /// <summary>
        /// Passing {"Babat"} drops that column from Sanad, so reading or writing SanadRow.Babat on
        /// this set fails with the DataRow indexer's ArgumentException for a column not in the
        /// table.
        /// </summary>
        public PrirerenChekGet() : base("PrirerenChekGet", new[] { "Babat" }, new CheqsDataTable())
        {
        }

        /// <summary>
        /// The cast holds because the constructor added a CheqsDataTable under the name "Cheqs".
        /// </summary>
        public CheqsDataTable Cheqs { get { return (CheqsDataTable)Tables["Cheqs"]; } }

        public class CheqsDataTable : PrirerenTable<CheqsRow>
        {
            internal CheqsDataTable() : base("Cheqs", b => new CheqsRow(b)) { }
            /// <summary>
            /// NewRow builds the row through the table's factory, so the cast to CheqsRow holds;
            /// every column starts as DBNull until it is set.
            /// </summary>
            public CheqsRow NewCheqsRow() { return (CheqsRow)NewRow(); }
            public void AddCheqsRow(CheqsRow row) { Rows.Add(row); }
        }

        public class CheqsRow : PrirerenRow
        {
            internal CheqsRow(DataRowBuilder builder) : base(builder) { }
            public int ChekNumber { get { return Get<int>(); } set { Set(value); } }
            public long BankBookId { get { return Get<long>(); } set { Set(value); } }
            public long BankTinTId { get { return Get<long>(); } set { Set(value); } }
            public string BankName { get { return Get<string>(); } set { Set(value); } }
            public decimal Money { get { return Get<decimal>(); } set { Set(value); } }
            public decimal MMoney { get { return Get<decimal>(); } set { Set(value); } }
            public DateTime DateChek { get { return Get<DateTime>(); } set { Set(value); } }
            public bool IsDaily { get { return Get<bool>(); } set { Set(value); } }
            public long SefareshID { get { return Get<long>(); } set { Set(value); } }
            public long DaryaftKonandeBID { get { return Get<long>(); } set { Set(value); } }
            public long DaryaftKonandeTinTId { get { return Get<long>(); } set { Set(value); } }
            public bool VagozarShode { get { return Get<bool>(); } set { Set(value); } }
            public bool VosolShode { get { return Get<bool>(); } set { Set(value); } }
            public bool Passed { get { return Get<bool>(); } set { Set(value); } }
            public bool Sadere { get { return Get<bool>(); } set { Set(value); } }
            public bool Bargashty { get { return Get<bool>(); } set { Set(value); } }
            public bool BatelShode { get { return Get<bool>(); } set { Set(value); } }
            public int PoshtNomre { get { return Get<int>(); } set { Set(value); } }
            public string HesabNo { get { return Get<string>(); } set { Set(value); } }
            public bool IsRelate { get { return Get<bool>(); } set { Set(value); } }
        }
    }
}
