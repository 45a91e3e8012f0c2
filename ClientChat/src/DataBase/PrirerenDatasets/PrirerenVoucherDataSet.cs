/*
 * Supplies the machinery behind every Prireren set. PrirerenTable builds a DataTable's columns by
 * reflecting over a row class's own public properties and makes each row through a supplied
 * factory. PrirerenRow binds each property to the column of its own name. PrirerenVoucherDataSet
 * assembles Sanad, Doc, any extra tables and mode into one DataSet named by the subclass.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ClientChat.DataBase.PrirerenDatasets
{
    /// <summary>
    /// A row of the Prireren import files: each public property is the column of its name.
    /// </summary>
    public class PrirerenRow : DataRow
    {
        protected PrirerenRow(DataRowBuilder builder) : base(builder)
        {
        }

        /// <summary>
        /// CallerMemberName fills column with the calling property's name, so DocNum's getter reads
        /// this["DocNum"]. A column still holding DBNull makes the cast throw InvalidCastException,
        /// for strings as well as value types. A name missing from the table, such as one dropped
        /// through leave, throws ArgumentException.
        /// </summary>
        protected T Get<T>([CallerMemberName] string column = null)
        {
            return (T)this[column];
        }

        /// <summary>
        /// The same name binding applies; the DataRow indexer stores the value and raises the
        /// table's ColumnChanging and ColumnChanged events.
        /// </summary>
        protected void Set(object value, [CallerMemberName] string column = null)
        {
            this[column] = value;
        }
    }

    /// <summary>
    /// A table of TRow rows whose columns are TRow's properties, in the order they are written,
    /// with their types; the columns named in leave are left out.
    /// </summary>
    public class PrirerenTable<TRow> : DataTable where TRow : PrirerenRow
    {
        private readonly Func<DataRowBuilder, TRow> make;

        public PrirerenTable(string name, Func<DataRowBuilder, TRow> make, params string[] leave) : base(name)
        {
            this.make = make;
            // DeclaredOnly keeps DataRow's own public properties, such as RowState, out of the
            // columns, and also any property inherited from a base row class. GetProperties
            // guarantees no order, so sorting by MetadataToken fixes the column order that the XML
            // follows.
            foreach (PropertyInfo p in typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(p => p.MetadataToken))
            {
                // leave is compared by exact, case-sensitive name. A name matching no property is
                // ignored, and with no leave arguments every property becomes a column.
                if (!leave.Contains(p.Name))
                    Columns.Add(p.Name, p.PropertyType);
            }
        }

        /// <summary>
        /// Tells the DataTable which row class it holds, matching the objects the factory returns.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        /// <summary>
        /// DataTable calls this whenever it creates a row, including through NewRow, so every row
        /// is a TRow and the casts in the New helpers hold.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return make(builder);
        }
    }

    /// <summary>
    /// The voucher that every Prireren import file holds: its header (Sanad), its debit and credit
    /// lines (Doc) and the Prireren form that opens the file (mode), with the tables of the set
    /// between Doc and mode. The set is written as XML with its schema; the file's name says its
    /// kind. Sanad's columns Sharh, Molahezat and Babat are only in the sets that name them.
    /// </summary>
    public class PrirerenVoucherDataSet : DataSet
    {
        /// <summary>
        /// Protected, so only the concrete sets build it. name becomes DataSetName, which DataSet
        /// uses as the root element of its XML. sanadLeave lists Sanad columns to drop; for
        /// example, {"Babat"} leaves 13 of Sanad's 14 columns.
        /// </summary>
        protected PrirerenVoucherDataSet(string name, string[] sanadLeave, params DataTable[] tables)
        {
            DataSetName = name;
            Tables.Add(new SanadDataTable(sanadLeave));
            Tables.Add(new DocDataTable());
            // Extra tables keep the order given. A name already in the collection, such as a
            // second "Ghabz", makes Tables.Add throw DuplicateNameException.
            foreach (DataTable table in tables)
                Tables.Add(table);
            Tables.Add(new modeDataTable());
        }

        public SanadDataTable Sanad
        {
            get { return (SanadDataTable)Tables["Sanad"]; }
        }

        public DocDataTable Doc
        {
            get { return (DocDataTable)Tables["Doc"]; }
        }

        public modeDataTable mode
        {
            get { return (modeDataTable)Tables["mode"]; }
        }

        /// <summary>
        /// Takes its leave list from the set, so one row class yields different Sanad columns in
        /// different sets.
        /// </summary>
        public class SanadDataTable : PrirerenTable<SanadRow>
        {
            internal SanadDataTable(string[] leave) : base("Sanad", b => new SanadRow(b), leave) { }
            public SanadRow NewSanadRow() { return (SanadRow)NewRow(); }
            public void AddSanadRow(SanadRow row) { Rows.Add(row); }
        }

        /// <summary>
        /// Every Sanad column is a String, Mablagh and Dte included, so amounts and dates go in as
        /// text formatted by the caller.
        /// </summary>
        public class SanadRow : PrirerenRow
        {
            internal SanadRow(DataRowBuilder builder) : base(builder) { }
            public string DocNum { get { return Get<string>(); } set { Set(value); } }
            public string Dte { get { return Get<string>(); } set { Set(value); } }
            public string LastAccessDate { get { return Get<string>(); } set { Set(value); } }
            public string Sharh { get { return Get<string>(); } set { Set(value); } }
            public string Mablagh { get { return Get<string>(); } set { Set(value); } }
            public string SefareshId { get { return Get<string>(); } set { Set(value); } }
            public string SPID { get { return Get<string>(); } set { Set(value); } }
            public string RelatedDocId { get { return Get<string>(); } set { Set(value); } }
            public string Action { get { return Get<string>(); } set { Set(value); } }
            public string Color { get { return Get<string>(); } set { Set(value); } }
            public string TafkikID { get { return Get<string>(); } set { Set(value); } }
            public string Markaz { get { return Get<string>(); } set { Set(value); } }
            public string Molahezat { get { return Get<string>(); } set { Set(value); } }
            public string Babat { get { return Get<string>(); } set { Set(value); } }
        }

        public class DocDataTable : PrirerenTable<DocRow>
        {
            internal DocDataTable() : base("Doc", b => new DocRow(b)) { }
            public DocRow NewDocRow() { return (DocRow)NewRow(); }
            public void AddDocRow(DocRow row) { Rows.Add(row); }
        }

        /// <summary>
        /// Has 20 columns, all String except the last two, Kbid and Mbid, which are Int64.
        /// </summary>
        public class DocRow : PrirerenRow
        {
            internal DocRow(DataRowBuilder builder) : base(builder) { }
            public string DocId { get { return Get<string>(); } set { Set(value); } }
            public string BID { get { return Get<string>(); } set { Set(value); } }
            public string TInTCode { get { return Get<string>(); } set { Set(value); } }
            public string DocNum { get { return Get<string>(); } set { Set(value); } }
            public string Sharh { get { return Get<string>(); } set { Set(value); } }
            public string Bed { get { return Get<string>(); } set { Set(value); } }
            public string Bes { get { return Get<string>(); } set { Set(value); } }
            public string Tashkhis { get { return Get<string>(); } set { Set(value); } }
            public string Remain { get { return Get<string>(); } set { Set(value); } }
            public string Color { get { return Get<string>(); } set { Set(value); } }
            public string Molahezat { get { return Get<string>(); } set { Set(value); } }
            public string SefareshId { get { return Get<string>(); } set { Set(value); } }
            public string Action { get { return Get<string>(); } set { Set(value); } }
            public string SPField { get { return Get<string>(); } set { Set(value); } }
            public string RelatedDocID { get { return Get<string>(); } set { Set(value); } }
            public string ArzId { get { return Get<string>(); } set { Set(value); } }
            public string Money { get { return Get<string>(); } set { Set(value); } }
            public string ArzPrice { get { return Get<string>(); } set { Set(value); } }
            public long Kbid { get { return Get<long>(); } set { Set(value); } }
            public long Mbid { get { return Get<long>(); } set { Set(value); } }
        }

        /// <summary>
        /// The receipt number of the voucher; only the invoice and the pay/receive sets have it.
        /// </summary>
        public class GhabzDataTable : PrirerenTable<GhabzRow>
        {
            /// <summary>
            /// A single Int64 column, GhabzNumber.
            /// </summary>
            internal GhabzDataTable() : base("Ghabz", b => new GhabzRow(b)) { }
            public GhabzRow NewGhabzRow() { return (GhabzRow)NewRow(); }
            public void AddGhabzRow(GhabzRow row) { Rows.Add(row); }
        }

        public class GhabzRow : PrirerenRow
        {
            internal GhabzRow(DataRowBuilder builder) : base(builder) { }
            public long GhabzNumber { get { return Get<long>(); } set { Set(value); } }
        }

        public class modeDataTable : PrirerenTable<modeRow>
        {
            internal modeDataTable() : base("mode", b => new modeRow(b)) { }
            public modeRow NewmodeRow() { return (modeRow)NewRow(); }
            public void AddmodeRow(modeRow row) { Rows.Add(row); }
        }

        public class modeRow : PrirerenRow
        {
            internal modeRow(DataRowBuilder builder) : base(builder) { }
            public string formname { get { return Get<string>(); } set { Set(value); } }
        }
    }
}
