/*
 * Assembles the sales-invoice set from the shared voucher layout plus six tables of its own. Each
 * table is a PrirerenTable whose columns are generated from the public properties of its row
 * class. Sanad here lacks Sharh and Molahezat but keeps Babat. Every column takes its name,
 * spelling and case from its property and its type from the property's type, so renaming or
 * retyping a property changes the written XML. Rows are made by the table's own New method,
 * filled, then added by its Add method.
 */
using System;
using System.Data;

namespace ClientChat.DataBase.PrirerenDatasets
{
    /// <summary>
    /// A sales invoice for Prireren (mode "FactorFrosh"): the voucher with the invoice's receipts
    /// and discount, the sold items (Aghlam), the free items (Eshantion), the invoice header
    /// (frosh), its accounts (Hesab), the receipt number (Ghabz) and the visitor (Other).
    /// </summary>
    public class PrirerenDataSet : PrirerenVoucherDataSet
    {
        /// <summary>
        /// The six tables go between Doc and mode in the order listed (Aghlam, Eshantion, frosh,
        /// Hesab, Ghabz, Other), giving nine tables in all. Their names must differ from each other
        /// and from Sanad, Doc and mode, because adding a second table of the same name throws
        /// DuplicateNameException.
        /// </summary>
        public PrirerenDataSet() : base("PrirerenDataSet", new[] { "Sharh", "Molahezat" },
            new AghlamDataTable(), new EshantionDataTable(), new froshDataTable(), new HesabDataTable(), new GhabzDataTable(), new OtherDataTable())
        {
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call and casts it; the casts hold
        /// because the constructor added exactly these types under these names.
        /// </summary>
        public AghlamDataTable Aghlam { get { return (AghlamDataTable)Tables["Aghlam"]; } }
        public EshantionDataTable Eshantion { get { return (EshantionDataTable)Tables["Eshantion"]; } }
        public froshDataTable frosh { get { return (froshDataTable)Tables["frosh"]; } }
        public HesabDataTable Hesab { get { return (HesabDataTable)Tables["Hesab"]; } }
        /// <summary>
        /// Ghabz is the GhabzDataTable nested in PrirerenVoucherDataSet; this set gets its own
        /// instance, so rows added here belong to this set alone.
        /// </summary>
        public GhabzDataTable Ghabz { get { return (GhabzDataTable)Tables["Ghabz"]; } }
        public OtherDataTable Other { get { return (OtherDataTable)Tables["Other"]; } }

        /// <summary>
        /// Has 36 columns, one for each property of AghlamRow.
        /// </summary>
        public class AghlamDataTable : PrirerenTable<AghlamRow>
        {
            /// <summary>
            /// The lambda is the factory PrirerenTable calls for every row this table creates, so
            /// all rows here are AghlamRow objects.
            /// </summary>
            internal AghlamDataTable() : base("Aghlam", b => new AghlamRow(b)) { }
            /// <summary>
            /// The cast holds only because of that factory. A fresh row holds DBNull in every
            /// column, and reading any property before setting it throws InvalidCastException from
            /// PrirerenRow.Get.
            /// </summary>
            public AghlamRow NewAghlamRow() { return (AghlamRow)NewRow(); }
            /// <summary>
            /// The row must come from NewAghlamRow on this same table; Rows.Add throws
            /// ArgumentException for a row that belongs to another table or was already added.
            /// </summary>
            public void AddAghlamRow(AghlamRow row) { Rows.Add(row); }
        }

        /// <summary>
        /// Each property maps to the column of the same name through CallerMemberName, so no getter
        /// or setter spells out a column string.
        /// </summary>
        public class AghlamRow : PrirerenRow
        {
            internal AghlamRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Column types follow the property types. Int64 covers DocMabnaNum, CodeKala, Aid and
            /// vahedid; Int32 covers cVahedid and radif; Double covers SanadSefaresh. The eight
            /// text properties are String, and the rest are Decimal.
            /// </summary>
            public long DocMabnaNum { get { return Get<long>(); } set { Set(value); } }
            public long CodeKala { get { return Get<long>(); } set { Set(value); } }
            public int cVahedid { get { return Get<int>(); } set { Set(value); } }
            public long Aid { get { return Get<long>(); } set { Set(value); } }
            /// <summary>
            /// SanadSefaresh is the one Double among Decimal neighbours, so C# arithmetic mixing it
            /// with them needs an explicit conversion.
            /// </summary>
            public double SanadSefaresh { get { return Get<double>(); } set { Set(value); } }
            public decimal Number1 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal Fi1 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal SBazaryab { get { return Get<decimal>(); } set { Set(value); } }
            public decimal SYarane { get { return Get<decimal>(); } set { Set(value); } }
            public decimal jamY { get { return Get<decimal>(); } set { Set(value); } }
            public decimal vaznvahed1 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal Number2 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal Number3 { get { return Get<decimal>(); } set { Set(value); } }
            public string Tozihat { get { return Get<string>(); } set { Set(value); } }
            public long vahedid { get { return Get<long>(); } set { Set(value); } }
            public decimal FiV1 { get { return Get<decimal>(); } set { Set(value); } }
            /// <summary>
            /// radif is an ordinary Int32 column. Nothing in the table numbers rows or enforces
            /// unique values, so the caller sets it.
            /// </summary>
            public int radif { get { return Get<int>(); } set { Set(value); } }
            public string barCode { get { return Get<string>(); } set { Set(value); } }
            public string shFani { get { return Get<string>(); } set { Set(value); } }
            public decimal jam1 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal vazn { get { return Get<decimal>(); } set { Set(value); } }
            public decimal tedad { get { return Get<decimal>(); } set { Set(value); } }
            public string anbarname { get { return Get<string>(); } set { Set(value); } }
            public string kalaname { get { return Get<string>(); } set { Set(value); } }
            public string vahed1 { get { return Get<string>(); } set { Set(value); } }
            public string vahed2 { get { return Get<string>(); } set { Set(value); } }
            public string vahed3 { get { return Get<string>(); } set { Set(value); } }
            public decimal Takhfif1 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal Takhfif2 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal TakhfifN { get { return Get<decimal>(); } set { Set(value); } }
            public decimal STakhfif { get { return Get<decimal>(); } set { Set(value); } }
            public decimal jamT { get { return Get<decimal>(); } set { Set(value); } }
            public decimal SArzesh { get { return Get<decimal>(); } set { Set(value); } }
            public decimal jamA { get { return Get<decimal>(); } set { Set(value); } }
            public decimal SMaliat { get { return Get<decimal>(); } set { Set(value); } }
            public decimal JamMaliat { get { return Get<decimal>(); } set { Set(value); } }
        }

        /// <summary>
        /// A separate DataTable with 28 columns. It shares several column names with Aghlam, which
        /// is allowed because column names need only be unique within one table.
        /// </summary>
        public class EshantionDataTable : PrirerenTable<EshantionRow>
        {
            internal EshantionDataTable() : base("Eshantion", b => new EshantionRow(b)) { }
            public EshantionRow NewEshantionRow() { return (EshantionRow)NewRow(); }
            public void AddEshantionRow(EshantionRow row) { Rows.Add(row); }
        }

        /// <summary>
        /// Its first column is cVahedide, not cVahedid, and its display columns carry an E suffix
        /// (barCodeE, kalanameE). Code copying between AghlamRow and EshantionRow therefore cannot
        /// match those fields by column name.
        /// </summary>
        public class EshantionRow : PrirerenRow
        {
            internal EshantionRow(DataRowBuilder builder) : base(builder) { }
            public int cVahedide { get { return Get<int>(); } set { Set(value); } }
            public long CodeKala { get { return Get<long>(); } set { Set(value); } }
            public long Aid { get { return Get<long>(); } set { Set(value); } }
            public double SanadSefaresh { get { return Get<double>(); } set { Set(value); } }
            public decimal Number1 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal Fi1 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal SArzesh { get { return Get<decimal>(); } set { Set(value); } }
            public decimal jamA { get { return Get<decimal>(); } set { Set(value); } }
            public decimal SMaliat { get { return Get<decimal>(); } set { Set(value); } }
            public decimal JamMaliat { get { return Get<decimal>(); } set { Set(value); } }
            public decimal vaznvahed1 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal Number2 { get { return Get<decimal>(); } set { Set(value); } }
            public decimal Number3 { get { return Get<decimal>(); } set { Set(value); } }
            /// <summary>
            /// Shserial exists only here, not in AghlamRow.
            /// </summary>
            public string Shserial { get { return Get<string>(); } set { Set(value); } }
            public string Tozihat { get { return Get<string>(); } set { Set(value); } }
            public long vahedid { get { return Get<long>(); } set { Set(value); } }
            public decimal FiV1 { get { return Get<decimal>(); } set { Set(value); } }
            public int radif { get { return Get<int>(); } set { Set(value); } }
            public string barCodeE { get { return Get<string>(); } set { Set(value); } }
            public string shFaniE { get { return Get<string>(); } set { Set(value); } }
            public decimal jam1E { get { return Get<decimal>(); } set { Set(value); } }
            public decimal vaznE { get { return Get<decimal>(); } set { Set(value); } }
            public decimal tedadE { get { return Get<decimal>(); } set { Set(value); } }
            public string anbarnameE { get { return Get<string>(); } set { Set(value); } }
            public string kalanameE { get { return Get<string>(); } set { Set(value); } }
            public string vahed1E { get { return Get<string>(); } set { Set(value); } }
            public string vahed2E { get { return Get<string>(); } set { Set(value); } }
            public string vahed3E { get { return Get<string>(); } set { Set(value); } }
        }

        /// <summary>
        /// Has 23 columns; no constraint limits it to a single row.
        /// </summary>
        public class froshDataTable : PrirerenTable<froshRow>
        {
            internal froshDataTable() : base("frosh", b => new froshRow(b)) { }
            public froshRow NewfroshRow() { return (froshRow)NewRow(); }
            public void AddfroshRow(froshRow row) { Rows.Add(row); }
        }

        public class froshRow : PrirerenRow
        {
            internal froshRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// ShFactor, kharidarbid, zerogrid, fimode and idyarane are Int32, while the other id
            /// columns here are Int64. A value over int.MaxValue, such as 3000000000, fits
            /// sandoghid but cannot be stored in kharidarbid.
            /// </summary>
            public int ShFactor { get { return Get<int>(); } set { Set(value); } }
            public long docmabnanum { get { return Get<long>(); } set { Set(value); } }
            public int kharidarbid { get { return Get<int>(); } set { Set(value); } }
            public long kharidarTNT { get { return Get<long>(); } set { Set(value); } }
            public long yaranebid { get { return Get<long>(); } set { Set(value); } }
            public long yaraneTNT { get { return Get<long>(); } set { Set(value); } }
            public long arzeshbid { get { return Get<long>(); } set { Set(value); } }
            public long arzeshTNT { get { return Get<long>(); } set { Set(value); } }
            public long eshantionbid { get { return Get<long>(); } set { Set(value); } }
            public long eshantionTNT { get { return Get<long>(); } set { Set(value); } }
            public long sarfaslhazineBbid { get { return Get<long>(); } set { Set(value); } }
            public long sarfaslhazineBTNT { get { return Get<long>(); } set { Set(value); } }
            public string codeeghtsadi { get { return Get<string>(); } set { Set(value); } }
            public string shsanad { get { return Get<string>(); } set { Set(value); } }
            public string shhavaleanbar { get { return Get<string>(); } set { Set(value); } }
            public int zerogrid { get { return Get<int>(); } set { Set(value); } }
            /// <summary>
            /// datefactor is the only DateTime column among this set's six tables, whereas every
            /// Sanad column, Dte included, is a String.
            /// </summary>
            public DateTime datefactor { get { return Get<DateTime>(); } set { Set(value); } }
            public int fimode { get { return Get<int>(); } set { Set(value); } }
            public int idyarane { get { return Get<int>(); } set { Set(value); } }
            public long btnclik { get { return Get<long>(); } set { Set(value); } }
            public long sandoghid { get { return Get<long>(); } set { Set(value); } }
            public long sandoghTNT { get { return Get<long>(); } set { Set(value); } }
            public string NameKH { get { return Get<string>(); } set { Set(value); } }
        }

        public class HesabDataTable : PrirerenTable<HesabRow>
        {
            internal HesabDataTable() : base("Hesab", b => new HesabRow(b)) { }
            public HesabRow NewHesabRow() { return (HesabRow)NewRow(); }
            public void AddHesabRow(HesabRow row) { Rows.Add(row); }
        }

        /// <summary>
        /// Has 33 columns, mostly Int64 ids in Bid and Tint pairs. BidTarfHesab and Fi are Int32,
        /// PorsantPercent is Decimal, Name is String, and seven columns are Boolean flags.
        /// </summary>
        public class HesabRow : PrirerenRow
        {
            internal HesabRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The column is DocMabaNum, spelled differently from Aghlam's DocMabnaNum and frosh's
            /// docmabnanum; each name is written exactly as the property is spelled.
            /// </summary>
            public long DocMabaNum { get { return Get<long>(); } set { Set(value); } }
            public int BidTarfHesab { get { return Get<int>(); } set { Set(value); } }
            public long TintTarfHesab { get { return Get<long>(); } set { Set(value); } }
            public string Name { get { return Get<string>(); } set { Set(value); } }
            public long BidAvarez { get { return Get<long>(); } set { Set(value); } }
            public long TintAvarez { get { return Get<long>(); } set { Set(value); } }
            public long BidMaliat { get { return Get<long>(); } set { Set(value); } }
            public long TintMaliat { get { return Get<long>(); } set { Set(value); } }
            public long BidEshantion { get { return Get<long>(); } set { Set(value); } }
            public long TintEshantion { get { return Get<long>(); } set { Set(value); } }
            public long BidYarane { get { return Get<long>(); } set { Set(value); } }
            public long TintYarane { get { return Get<long>(); } set { Set(value); } }
            public long GruopIdYarane { get { return Get<long>(); } set { Set(value); } }
            public long BidZakhireh { get { return Get<long>(); } set { Set(value); } }
            public long TintZakhireh { get { return Get<long>(); } set { Set(value); } }
            public long BidSarfaslBazaryab { get { return Get<long>(); } set { Set(value); } }
            public long TintSarfaslBazaryab { get { return Get<long>(); } set { Set(value); } }
            public long BidDaramad { get { return Get<long>(); } set { Set(value); } }
            public long TintDaramad { get { return Get<long>(); } set { Set(value); } }
            public long BidKharidar { get { return Get<long>(); } set { Set(value); } }
            public long TintKharidar { get { return Get<long>(); } set { Set(value); } }
            public long BidMojry { get { return Get<long>(); } set { Set(value); } }
            public long TintMojry { get { return Get<long>(); } set { Set(value); } }
            /// <summary>
            /// The Boolean columns Aghlam and Eshantion belong to HesabRow and are unrelated to the
            /// set's Aghlam and Eshantion tables; the names only coincide.
            /// </summary>
            public bool Aghlam { get { return Get<bool>(); } set { Set(value); } }
            public bool Eshantion { get { return Get<bool>(); } set { Set(value); } }
            public bool Khadamat { get { return Get<bool>(); } set { Set(value); } }
            public bool Hazine { get { return Get<bool>(); } set { Set(value); } }
            public bool Daramad { get { return Get<bool>(); } set { Set(value); } }
            public bool BedonHazine { get { return Get<bool>(); } set { Set(value); } }
            public int Fi { get { return Get<int>(); } set { Set(value); } }
            public long TypeFactor { get { return Get<long>(); } set { Set(value); } }
            public bool ActVOnBuyer { get { return Get<bool>(); } set { Set(value); } }
            public decimal PorsantPercent { get { return Get<decimal>(); } set { Set(value); } }
        }

        public class OtherDataTable : PrirerenTable<OtherRow>
        {
            internal OtherDataTable() : base("Other", b => new OtherRow(b)) { }
            public OtherRow NewOtherRow() { return (OtherRow)NewRow(); }
            public void AddOtherRow(OtherRow row) { Rows.Add(row); }
        }

        /// <summary>
        /// All four columns are String; an unset one still holds DBNull, so its property cannot be
        /// read until it is assigned.
        /// </summary>
        public class OtherRow : PrirerenRow
        {
            internal OtherRow(DataRowBuilder builder) : base(builder) { }
            public string MPakhsh { get { return Get<string>(); } set { Set(value); } }
            public string MPakhshName { get { return Get<string>(); } set { Set(value); } }
            public string MForosh { get { return Get<string>(); } set { Set(value); } }
            public string Bazaryab { get { return Get<string>(); } set { Set(value); } }
        }
    }
}
