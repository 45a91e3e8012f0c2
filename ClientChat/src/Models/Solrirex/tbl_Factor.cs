/*
 * Builds SQL command text for the tbl_Factor table from an in-memory row. Each property setter
 * stores its value and raises a matching flag in z_bool, and Insert and Update write only the
 * flagged columns. The row selection for Update, Delete and SearchSQL comes from the
 * tbl_Factor_Criteria object held in Where. That object's own flags choose which equality tests
 * are joined with AND, and an optional MyWhere fragment can be added at the end. The methods only
 * return strings and leave running them to the caller; text values pass through SqlText and
 * doubles are written with the invariant culture.
 */
using System;

namespace ClientChat.Models.Solrirex
{
    #region Models

    /// <summary>
    /// One row of tbl_Factor, held as private fields behind public properties, together with the
    /// dirty flags and the criteria object that the four SQL builders read. Fill the instance
    /// through its properties first, then ask it for SQL. None of the builders changes any field,
    /// flag or criterion. The same instance can therefore be asked for Insert, Update, Delete or
    /// SearchSQL several times, and it returns identical text until a property, z_bool or Where
    /// changes.
    /// </summary>
    public class tbl_Factor
    {
        #region Shared
        /// <summary>
        /// Holds one flag per column, named after the backing field it tracks. It is a struct
        /// stored in a field, so every flag starts false on a new tbl_Factor, and the setters
        /// change the instance's own copy in place. Nothing in this class lowers a flag once it is
        /// raised, so a value written once stays in every later Insert and Update. Because z_bool
        /// is public, a caller can assign a fresh default struct to lower all flags at once.
        /// </summary>
        public struct IsDirty_tbl_Factor
        {
            /// <summary>
            /// The matching property setter raises each flag, and Insert and Update read it. The
            /// criteria object carries flags with the same names, and those flags, not these, drive
            /// the WHERE part of Update, Delete and SearchSQL.
            /// </summary>
            public bool m_F2;
            public bool m_F7;
            public bool m_StrhCode;
            public bool m_F6;
            public bool m_Taraf_T;
            public bool m_StrhCodeDest;
            public bool m_Taraf_K;
            public bool m_GoodsComment;
            public bool m_GoodsCode;
            public bool m_Taraf_M;
            public bool m_SarResid_Date;
            public bool m_ID;
            public bool m_F1;
            public bool m_Driver_K;
            public bool m_F10;
            public bool m_Acc_T;
            public bool m_Factor_Num;
            /// <summary>
            /// Tracks the IO property. Its column is written as [I/O] in every statement, never as
            /// IO.
            /// </summary>
            public bool m_IO;
            public bool m_Acc_K;
            public bool m_F5;
            public bool m_Acc_M;
            public bool m_FactorKind;
            public bool m_Dealer_T;
            public bool m_Discont;
            public bool m_Factor_Date;
            public bool m_Driver_M;
            public bool m_Driver_T;
            public bool m_F4;
            public bool m_Bed;
            public bool m_Tedad;
            public bool m_TitleCode;
            public bool m_DealerPercent;
            public bool m_Dealer_M;
            public bool m_TruckNum;
            /// <summary>
            /// Tracks IsHesab, the one column whose value every builder writes without surrounding
            /// quotes.
            /// </summary>
            public bool m_IsHesab;
            public bool m_Pocket;
            public bool m_F8;
            public bool m_Number;
            public bool m_Sanad_Num;
            public bool m_Price;
            public bool m_F3;
            public bool m_Dealer_K;
            public bool m_Remain;
            public bool m_FactorComment;
            public bool m_GoodsDiscont;
            public bool m_F9;
            public bool m_ConsumFkCode;
        }
        #endregion

        #region Variables

        /// <summary>
        /// Backing store for each column. The fields start at the type defaults: null for strings,
        /// 0 for int and long, 0.0 for double. Only the setters write them. Reading a property that
        /// was never set returns that default while its flag stays false and the column stays out
        /// of the SQL.
        /// </summary>
        private string m_F2;
        private string m_F7;
        private int m_StrhCode;
        private string m_F6;
        private int m_Taraf_T;
        private int m_StrhCodeDest;
        private int m_Taraf_K;
        private string m_GoodsComment;
        /// <summary>
        /// The only long column. It is formatted with plain ToString like the int columns, so a
        /// value beyond the int range, such as 5000000000, still comes out as '5000000000'.
        /// </summary>
        private long m_GoodsCode;
        private int m_Taraf_M;
        private string m_SarResid_Date;
        private int m_ID;
        private string m_F1;
        private int m_Driver_K;
        private string m_F10;
        private int m_Acc_T;
        private int m_Factor_Num;
        private int m_IO;
        private int m_Acc_K;
        private string m_F5;
        private int m_Acc_M;
        private int m_FactorKind;
        private int m_Dealer_T;
        /// <summary>
        /// Every builder turns double columns into text with the invariant culture, so the decimal
        /// separator is a dot whatever the current thread culture is.
        /// </summary>
        private double m_Discont;
        private string m_Factor_Date;
        private int m_Driver_M;
        private int m_Driver_T;
        private string m_F4;
        private double m_Bed;
        private double m_Tedad;
        private int m_TitleCode;
        private double m_DealerPercent;
        private int m_Dealer_M;
        private string m_TruckNum;
        /// <summary>
        /// Held as an int and emitted bare. A value of 1 gives IsHesab=1 in Update and a plain 1 in
        /// the Insert value list.
        /// </summary>
        private int m_IsHesab;
        private double m_Pocket;
        private string m_F8;
        private double m_Number;
        private int m_Sanad_Num;
        private double m_Price;
        private string m_F3;
        private int m_Dealer_K;
        private double m_Remain;
        private string m_FactorComment;
        private double m_GoodsDiscont;
        private string m_F9;
        private int m_ConsumFkCode;
        /// <summary>
        /// A public field rather than a property, so statements such as this.z_bool.m_F2 = true
        /// change the stored struct itself. Through a property getter the code would get a copy,
        /// and C# rejects assigning to a field of such a copy. Callers can also read or overwrite
        /// this field directly, which changes what Insert and Update emit without touching the
        /// stored values.
        /// </summary>
        public IsDirty_tbl_Factor z_bool;
        #endregion

        #region Properties

        /// <summary>
        /// Every setter has this shape: raise the flag, then store the value. The flag is raised
        /// even when the new value equals the old one or the default. Writing F2 = null therefore
        /// still puts F2 into the SQL, and the null text comes out as an empty quoted string ''.
        /// </summary>
        public string F2
        {
            get { return this.m_F2; }
            set { this.z_bool.m_F2 = true; m_F2 = value; }
        }
        public string F7
        {
            get { return this.m_F7; }
            set { this.z_bool.m_F7 = true; m_F7 = value; }
        }
        public int StrhCode
        {
            get { return this.m_StrhCode; }
            set { this.z_bool.m_StrhCode = true; m_StrhCode = value; }
        }
        public string F6
        {
            get { return this.m_F6; }
            set { this.z_bool.m_F6 = true; m_F6 = value; }
        }
        public int Taraf_T
        {
            get { return this.m_Taraf_T; }
            set { this.z_bool.m_Taraf_T = true; m_Taraf_T = value; }
        }
        public int StrhCodeDest
        {
            get { return this.m_StrhCodeDest; }
            set { this.z_bool.m_StrhCodeDest = true; m_StrhCodeDest = value; }
        }
        public int Taraf_K
        {
            get { return this.m_Taraf_K; }
            set { this.z_bool.m_Taraf_K = true; m_Taraf_K = value; }
        }
        public string GoodsComment
        {
            get { return this.m_GoodsComment; }
            set { this.z_bool.m_GoodsComment = true; m_GoodsComment = value; }
        }
        /// <summary>
        /// Storing a GoodsCode marks it for Insert and Update like any other column. Its long value
        /// is written without range checks or grouping separators.
        /// </summary>
        public long GoodsCode
        {
            get { return this.m_GoodsCode; }
            set { this.z_bool.m_GoodsCode = true; m_GoodsCode = value; }
        }
        public int Taraf_M
        {
            get { return this.m_Taraf_M; }
            set { this.z_bool.m_Taraf_M = true; m_Taraf_M = value; }
        }
        /// <summary>
        /// Held as a plain string. Any value assigned is written between quotes after quote
        /// doubling, with no date parsing or reformatting in this class.
        /// </summary>
        public string SarResid_Date
        {
            get { return this.m_SarResid_Date; }
            set { this.z_bool.m_SarResid_Date = true; m_SarResid_Date = value; }
        }
        /// <summary>
        /// ID gets no special handling here. Once set, it goes into the INSERT lists and into the
        /// SET list of UPDATE like any other column. An Update meant only to select a row by ID
        /// must put that ID on Where, not on this property.
        /// </summary>
        public int ID
        {
            get { return this.m_ID; }
            set { this.z_bool.m_ID = true; m_ID = value; }
        }
        public string F1
        {
            get { return this.m_F1; }
            set { this.z_bool.m_F1 = true; m_F1 = value; }
        }
        public int Driver_K
        {
            get { return this.m_Driver_K; }
            set { this.z_bool.m_Driver_K = true; m_Driver_K = value; }
        }
        public string F10
        {
            get { return this.m_F10; }
            set { this.z_bool.m_F10 = true; m_F10 = value; }
        }
        public int Acc_T
        {
            get { return this.m_Acc_T; }
            set { this.z_bool.m_Acc_T = true; m_Acc_T = value; }
        }
        public int Factor_Num
        {
            get { return this.m_Factor_Num; }
            set { this.z_bool.m_Factor_Num = true; m_Factor_Num = value; }
        }
        /// <summary>
        /// Maps to the bracketed [I/O] column name in the generated SQL. The property name IO
        /// itself never appears in the text.
        /// </summary>
        public int IO
        {
            get { return this.m_IO; }
            set { this.z_bool.m_IO = true; m_IO = value; }
        }
        public int Acc_K
        {
            get { return this.m_Acc_K; }
            set { this.z_bool.m_Acc_K = true; m_Acc_K = value; }
        }
        public string F5
        {
            get { return this.m_F5; }
            set { this.z_bool.m_F5 = true; m_F5 = value; }
        }
        public int Acc_M
        {
            get { return this.m_Acc_M; }
            set { this.z_bool.m_Acc_M = true; m_Acc_M = value; }
        }
        public int FactorKind
        {
            get { return this.m_FactorKind; }
            set { this.z_bool.m_FactorKind = true; m_FactorKind = value; }
        }
        public int Dealer_T
        {
            get { return this.m_Dealer_T; }
            set { this.z_bool.m_Dealer_T = true; m_Dealer_T = value; }
        }
        public double Discont
        {
            get { return this.m_Discont; }
            set { this.z_bool.m_Discont = true; m_Discont = value; }
        }
        /// <summary>
        /// Kept as text, so the database receives exactly the characters assigned, with single
        /// quotes doubled. No date conversion happens on this side.
        /// </summary>
        public string Factor_Date
        {
            get { return this.m_Factor_Date; }
            set { this.z_bool.m_Factor_Date = true; m_Factor_Date = value; }
        }
        public int Driver_M
        {
            get { return this.m_Driver_M; }
            set { this.z_bool.m_Driver_M = true; m_Driver_M = value; }
        }
        public int Driver_T
        {
            get { return this.m_Driver_T; }
            set { this.z_bool.m_Driver_T = true; m_Driver_T = value; }
        }
        public string F4
        {
            get { return this.m_F4; }
            set { this.z_bool.m_F4 = true; m_F4 = value; }
        }
        /// <summary>
        /// Setting Bed to 0 still raises its flag, so Bed='0' is written. Leaving the property
        /// untouched keeps the column out of the statement altogether.
        /// </summary>
        public double Bed
        {
            get { return this.m_Bed; }
            set { this.z_bool.m_Bed = true; m_Bed = value; }
        }
        public double Tedad
        {
            get { return this.m_Tedad; }
            set { this.z_bool.m_Tedad = true; m_Tedad = value; }
        }
        public int TitleCode
        {
            get { return this.m_TitleCode; }
            set { this.z_bool.m_TitleCode = true; m_TitleCode = value; }
        }
        public double DealerPercent
        {
            get { return this.m_DealerPercent; }
            set { this.z_bool.m_DealerPercent = true; m_DealerPercent = value; }
        }
        public int Dealer_M
        {
            get { return this.m_Dealer_M; }
            set { this.z_bool.m_Dealer_M = true; m_Dealer_M = value; }
        }
        public string TruckNum
        {
            get { return this.m_TruckNum; }
            set { this.z_bool.m_TruckNum = true; m_TruckNum = value; }
        }
        /// <summary>
        /// Only the value is stored here. Writing it bare rather than quoted happens in each
        /// builder, so a change of type here would also need those builder lines reviewed.
        /// </summary>
        public int IsHesab
        {
            get { return this.m_IsHesab; }
            set { this.z_bool.m_IsHesab = true; m_IsHesab = value; }
        }
        public double Pocket
        {
            get { return this.m_Pocket; }
            set { this.z_bool.m_Pocket = true; m_Pocket = value; }
        }
        public string F8
        {
            get { return this.m_F8; }
            set { this.z_bool.m_F8 = true; m_F8 = value; }
        }
        /// <summary>
        /// A double like the other amount columns. Assigning 2.5 yields Number='2.5' in an update
        /// and '2.5' in an insert.
        /// </summary>
        public double Number
        {
            get { return this.m_Number; }
            set { this.z_bool.m_Number = true; m_Number = value; }
        }
        public int Sanad_Num
        {
            get { return this.m_Sanad_Num; }
            set { this.z_bool.m_Sanad_Num = true; m_Sanad_Num = value; }
        }
        public double Price
        {
            get { return this.m_Price; }
            set { this.z_bool.m_Price = true; m_Price = value; }
        }
        public string F3
        {
            get { return this.m_F3; }
            set { this.z_bool.m_F3 = true; m_F3 = value; }
        }
        public int Dealer_K
        {
            get { return this.m_Dealer_K; }
            set { this.z_bool.m_Dealer_K = true; m_Dealer_K = value; }
        }
        public double Remain
        {
            get { return this.m_Remain; }
            set { this.z_bool.m_Remain = true; m_Remain = value; }
        }
        public string FactorComment
        {
            get { return this.m_FactorComment; }
            set { this.z_bool.m_FactorComment = true; m_FactorComment = value; }
        }
        public double GoodsDiscont
        {
            get { return this.m_GoodsDiscont; }
            set { this.z_bool.m_GoodsDiscont = true; m_GoodsDiscont = value; }
        }
        public string F9
        {
            get { return this.m_F9; }
            set { this.z_bool.m_F9 = true; m_F9 = value; }
        }
        public int ConsumFkCode
        {
            get { return this.m_ConsumFkCode; }
            set { this.z_bool.m_ConsumFkCode = true; m_ConsumFkCode = value; }
        }
        /// <summary>
        /// The criteria object that Update, Delete and SearchSQL read to build the WHERE clause;
        /// Insert never reads it. Its own flags, not this row's flags, decide which conditions
        /// appear, so the values to write and the values to match stay separate.
        /// </summary>
        tbl_Factor_Criteria z_WhereClause;
        /// <summary>
        /// Exposes the criteria so callers can fill in conditions on the returned object or swap in
        /// another instance. The setter accepts null. In that case Update, Delete and SearchSQL
        /// throw a NullReferenceException when they read its flags, while Insert still works
        /// because it never reads Where.
        /// </summary>
        public tbl_Factor_Criteria Where
        {
            get { return z_WhereClause; }
            set { z_WhereClause = value; }
        }

        #endregion
        /// <summary>
        /// Creates the criteria object up front so Where is non-null from construction. Every flag
        /// in z_bool starts false, so a new row contributes no columns until its properties are
        /// set.
        /// </summary>
        public tbl_Factor()
        {
            z_WhereClause = new tbl_Factor_Criteria();
        }

        #region Syncronize Methods

        /// <summary>
        /// Prepares a text value for placement between single quotes by doubling every single
        /// quote, so it's becomes it''s and the literal ends where the code intends. A null input
        /// returns null. C# string concatenation treats null as empty, so the callers then emit ''
        /// for it. No path here writes SQL NULL for a text column.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds an INSERT statement that names only the flagged columns. It makes two passes over
        /// the same column order: the first writes the names and the second the values. The two
        /// passes must keep the same sequence and the same conditions, because the database pairs
        /// names and values by position. Moving a line in one pass only would put values into the
        /// wrong columns. Columns left out get whatever the table supplies for them.
        /// </summary>
        public string Insert()
        {
            // The separator starts empty and becomes ' , ' after the first item is emitted, so no
            // leading comma is written.
            string strDeli = "";
            // With F2 = "x", StrhCode = 5 and Price = 12.5 set, the method returns INSERT INTO
            // tbl_Factor ( F2 , StrhCode , Price) VALUES ('x' , '5' , '12.5').
            System.String SQLStr = "INSERT INTO tbl_Factor ( ";
            // One block per column in a fixed order. The order decides only the column order of
            // the statement text, and the value pass below must follow it exactly.
            if (z_bool.m_F2 == true) { SQLStr += strDeli + "F2"; strDeli = " , "; }
            if (z_bool.m_F7 == true) { SQLStr += strDeli + "F7"; strDeli = " , "; }
            if (z_bool.m_StrhCode == true) { SQLStr += strDeli + "StrhCode"; strDeli = " , "; }
            if (z_bool.m_F6 == true) { SQLStr += strDeli + "F6"; strDeli = " , "; }
            if (z_bool.m_Taraf_T == true) { SQLStr += strDeli + "Taraf_T"; strDeli = " , "; }
            if (z_bool.m_StrhCodeDest == true) { SQLStr += strDeli + "StrhCodeDest"; strDeli = " , "; }
            if (z_bool.m_Taraf_K == true) { SQLStr += strDeli + "Taraf_K"; strDeli = " , "; }
            if (z_bool.m_GoodsComment == true) { SQLStr += strDeli + "GoodsComment"; strDeli = " , "; }
            if (z_bool.m_GoodsCode == true) { SQLStr += strDeli + "GoodsCode"; strDeli = " , "; }
            if (z_bool.m_Taraf_M == true) { SQLStr += strDeli + "Taraf_M"; strDeli = " , "; }
            if (z_bool.m_SarResid_Date == true) { SQLStr += strDeli + "SarResid_Date"; strDeli = " , "; }
            // ID is included only when the ID property was set. Otherwise the column is left out
            // and its value is left to the table.
            if (z_bool.m_ID == true) { SQLStr += strDeli + "ID"; strDeli = " , "; }
            if (z_bool.m_F1 == true) { SQLStr += strDeli + "F1"; strDeli = " , "; }
            if (z_bool.m_Driver_K == true) { SQLStr += strDeli + "Driver_K"; strDeli = " , "; }
            if (z_bool.m_F10 == true) { SQLStr += strDeli + "F10"; strDeli = " , "; }
            if (z_bool.m_Acc_T == true) { SQLStr += strDeli + "Acc_T"; strDeli = " , "; }
            if (z_bool.m_Factor_Num == true) { SQLStr += strDeli + "Factor_Num"; strDeli = " , "; }
            // [I/O] is bracket-quoted because the column name contains a slash, which would not
            // parse as a bare identifier.
            if (z_bool.m_IO == true) { SQLStr += strDeli + "[I/O]"; strDeli = " , "; }
            if (z_bool.m_Acc_K == true) { SQLStr += strDeli + "Acc_K"; strDeli = " , "; }
            if (z_bool.m_F5 == true) { SQLStr += strDeli + "F5"; strDeli = " , "; }
            if (z_bool.m_Acc_M == true) { SQLStr += strDeli + "Acc_M"; strDeli = " , "; }
            if (z_bool.m_FactorKind == true) { SQLStr += strDeli + "FactorKind"; strDeli = " , "; }
            if (z_bool.m_Dealer_T == true) { SQLStr += strDeli + "Dealer_T"; strDeli = " , "; }
            if (z_bool.m_Discont == true) { SQLStr += strDeli + "Discont"; strDeli = " , "; }
            if (z_bool.m_Factor_Date == true) { SQLStr += strDeli + "Factor_Date"; strDeli = " , "; }
            if (z_bool.m_Driver_M == true) { SQLStr += strDeli + "Driver_M"; strDeli = " , "; }
            if (z_bool.m_Driver_T == true) { SQLStr += strDeli + "Driver_T"; strDeli = " , "; }
            if (z_bool.m_F4 == true) { SQLStr += strDeli + "F4"; strDeli = " , "; }
            if (z_bool.m_Bed == true) { SQLStr += strDeli + "Bed"; strDeli = " , "; }
            if (z_bool.m_Tedad == true) { SQLStr += strDeli + "Tedad"; strDeli = " , "; }
            if (z_bool.m_TitleCode == true) { SQLStr += strDeli + "TitleCode"; strDeli = " , "; }
            if (z_bool.m_DealerPercent == true) { SQLStr += strDeli + "DealerPercent"; strDeli = " , "; }
            if (z_bool.m_Dealer_M == true) { SQLStr += strDeli + "Dealer_M"; strDeli = " , "; }
            if (z_bool.m_TruckNum == true) { SQLStr += strDeli + "TruckNum"; strDeli = " , "; }
            if (z_bool.m_IsHesab == true) { SQLStr += strDeli + "IsHesab"; strDeli = " , "; }
            if (z_bool.m_Pocket == true) { SQLStr += strDeli + "Pocket"; strDeli = " , "; }
            if (z_bool.m_F8 == true) { SQLStr += strDeli + "F8"; strDeli = " , "; }
            if (z_bool.m_Number == true) { SQLStr += strDeli + "Number"; strDeli = " , "; }
            if (z_bool.m_Sanad_Num == true) { SQLStr += strDeli + "Sanad_Num"; strDeli = " , "; }
            if (z_bool.m_Price == true) { SQLStr += strDeli + "Price"; strDeli = " , "; }
            if (z_bool.m_F3 == true) { SQLStr += strDeli + "F3"; strDeli = " , "; }
            if (z_bool.m_Dealer_K == true) { SQLStr += strDeli + "Dealer_K"; strDeli = " , "; }
            if (z_bool.m_Remain == true) { SQLStr += strDeli + "Remain"; strDeli = " , "; }
            if (z_bool.m_FactorComment == true) { SQLStr += strDeli + "FactorComment"; strDeli = " , "; }
            if (z_bool.m_GoodsDiscont == true) { SQLStr += strDeli + "GoodsDiscont"; strDeli = " , "; }
            if (z_bool.m_F9 == true) { SQLStr += strDeli + "F9"; strDeli = " , "; }
            if (z_bool.m_ConsumFkCode == true) { SQLStr += strDeli + "ConsumFkCode"; strDeli = " , "; }

            // Closes the column list and opens the value list. If no flag is set, both lists are
            // empty and the text is INSERT INTO tbl_Factor ( ) VALUES ().
            SQLStr += ") VALUES (";
            // Resets the separator so the value list also starts without a comma. Leaving it at '
            // , ' would produce VALUES ( , ...).
            strDeli = "";
            // Text columns go through SqlText and are wrapped in single quotes, so a value a'b
            // becomes 'a''b'.
            if (z_bool.m_F2 == true) { SQLStr += strDeli + "'" + SqlText(m_F2) + "'"; strDeli = " , "; }
            if (z_bool.m_F7 == true) { SQLStr += strDeli + "'" + SqlText(m_F7) + "'"; strDeli = " , "; }
            // Integer columns are written as quoted text, so 5 becomes '5'. Converting that text
            // to the column type is left to the database.
            if (z_bool.m_StrhCode == true) { SQLStr += strDeli + "'" +m_StrhCode.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_F6 == true) { SQLStr += strDeli + "'" + SqlText(m_F6) + "'"; strDeli = " , "; }
            if (z_bool.m_Taraf_T == true) { SQLStr += strDeli + "'" +m_Taraf_T.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_StrhCodeDest == true) { SQLStr += strDeli + "'" +m_StrhCodeDest.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_Taraf_K == true) { SQLStr += strDeli + "'" +m_Taraf_K.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_GoodsComment == true) { SQLStr += strDeli + "'" + SqlText(m_GoodsComment) + "'"; strDeli = " , "; }
            if (z_bool.m_GoodsCode == true) { SQLStr += strDeli + "'" +m_GoodsCode.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_Taraf_M == true) { SQLStr += strDeli + "'" +m_Taraf_M.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_SarResid_Date == true) { SQLStr += strDeli + "'" + SqlText(m_SarResid_Date) + "'"; strDeli = " , "; }
            if (z_bool.m_ID == true) { SQLStr += strDeli + "'" +m_ID.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_F1 == true) { SQLStr += strDeli + "'" + SqlText(m_F1) + "'"; strDeli = " , "; }
            if (z_bool.m_Driver_K == true) { SQLStr += strDeli + "'" +m_Driver_K.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_F10 == true) { SQLStr += strDeli + "'" + SqlText(m_F10) + "'"; strDeli = " , "; }
            if (z_bool.m_Acc_T == true) { SQLStr += strDeli + "'" +m_Acc_T.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_Factor_Num == true) { SQLStr += strDeli + "'" +m_Factor_Num.ToString() + "'"; strDeli = " , "; }
            // Value for the [I/O] column. Its position matches the [I/O] entry in the name list
            // above.
            if (z_bool.m_IO == true) { SQLStr += strDeli + "'" +m_IO.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_Acc_K == true) { SQLStr += strDeli + "'" +m_Acc_K.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_F5 == true) { SQLStr += strDeli + "'" + SqlText(m_F5) + "'"; strDeli = " , "; }
            if (z_bool.m_Acc_M == true) { SQLStr += strDeli + "'" +m_Acc_M.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_FactorKind == true) { SQLStr += strDeli + "'" +m_FactorKind.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_Dealer_T == true) { SQLStr += strDeli + "'" +m_Dealer_T.ToString() + "'"; strDeli = " , "; }
            // Doubles use the invariant culture, so 12.5 is written '12.5' even where the current
            // culture would print 12,5. Very large or very small magnitudes come out in exponent
            // form, such as 1E+20 inside the quotes.
            if (z_bool.m_Discont == true) { SQLStr += strDeli + "'" +m_Discont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_Factor_Date == true) { SQLStr += strDeli + "'" + SqlText(m_Factor_Date) + "'"; strDeli = " , "; }
            if (z_bool.m_Driver_M == true) { SQLStr += strDeli + "'" +m_Driver_M.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_Driver_T == true) { SQLStr += strDeli + "'" +m_Driver_T.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_F4 == true) { SQLStr += strDeli + "'" + SqlText(m_F4) + "'"; strDeli = " , "; }
            if (z_bool.m_Bed == true) { SQLStr += strDeli + "'" +m_Bed.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_Tedad == true) { SQLStr += strDeli + "'" +m_Tedad.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_TitleCode == true) { SQLStr += strDeli + "'" +m_TitleCode.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_DealerPercent == true) { SQLStr += strDeli + "'" +m_DealerPercent.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_Dealer_M == true) { SQLStr += strDeli + "'" +m_Dealer_M.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_TruckNum == true) { SQLStr += strDeli + "'" + SqlText(m_TruckNum) + "'"; strDeli = " , "; }
            // IsHesab is the one value written without quotes, so IsHesab = 1 adds a bare 1 to the
            // list.
            if (z_bool.m_IsHesab == true) { SQLStr += strDeli + m_IsHesab.ToString(); strDeli = " , "; }
            if (z_bool.m_Pocket == true) { SQLStr += strDeli + "'" +m_Pocket.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_F8 == true) { SQLStr += strDeli + "'" + SqlText(m_F8) + "'"; strDeli = " , "; }
            if (z_bool.m_Number == true) { SQLStr += strDeli + "'" + m_Number.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_Sanad_Num == true) { SQLStr += strDeli + "'" + m_Sanad_Num.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_Price == true) { SQLStr += strDeli + "'" + m_Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_F3 == true) { SQLStr += strDeli + "'" + SqlText(m_F3) + "'"; strDeli = " , "; }
            if (z_bool.m_Dealer_K == true) { SQLStr += strDeli + "'" +m_Dealer_K.ToString() + "'"; strDeli = " , "; }
            if (z_bool.m_Remain == true) { SQLStr += strDeli + "'" +m_Remain.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_FactorComment == true) { SQLStr += strDeli + "'" + SqlText(m_FactorComment) + "'"; strDeli = " , "; }
            if (z_bool.m_GoodsDiscont == true) { SQLStr += strDeli + "'" +m_GoodsDiscont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_F9 == true) { SQLStr += strDeli + "'" + SqlText(m_F9) + "'"; strDeli = " , "; }
            if (z_bool.m_ConsumFkCode == true) { SQLStr += strDeli + "'" +m_ConsumFkCode.ToString() + "'"; strDeli = " , "; }

            // Closes the value list. The text is returned without being run, with every value
            // already embedded in the string.
            SQLStr += ")";
            return (SQLStr);
        }

        
        /// <summary>
        /// Builds UPDATE tbl_Factor SET with one col='value' pair per flagged column of this row,
        /// then a WHERE clause from the flags on Where. With Price = 3 set on the row and the
        /// criteria flagged for ID 7, the result is UPDATE tbl_Factor SET Price='3' WHERE ID='7'.
        /// If no criteria flag and no MyWhere are set, no WHERE clause is added, and an UPDATE
        /// without WHERE applies to every row of the table.
        /// </summary>
        public string Update()
        {
            // Separator for the SET list. It becomes ' , ' after the first pair so the pairs are
            // comma-joined without a leading comma.
            string strDeli = "";
            // If no column on the row is flagged, the SET list stays empty and the text runs
            // straight from SET to WHERE. For the example above that gives UPDATE tbl_Factor SET
            // WHERE ID='7'.
            System.String SQLStr = "UPDATE tbl_Factor SET ";
            if (z_bool.m_F2 == true) { SQLStr += strDeli + "F2='" + SqlText(m_F2) + "'"; strDeli = " , "; }
            if (z_bool.m_F7 == true) { SQLStr += strDeli + "F7='" + SqlText(m_F7) + "'"; strDeli = " , "; }
            // Integer values are concatenated straight into the string, which calls their
            // ToString. The result matches the Insert formatting, for example StrhCode='5'.
            if (z_bool.m_StrhCode == true) { SQLStr += strDeli + "StrhCode='" +m_StrhCode + "'"; strDeli = " , "; }
            if (z_bool.m_F6 == true) { SQLStr += strDeli + "F6='" + SqlText(m_F6) + "'"; strDeli = " , "; }
            if (z_bool.m_Taraf_T == true) { SQLStr += strDeli + "Taraf_T='" +m_Taraf_T + "'"; strDeli = " , "; }
            if (z_bool.m_StrhCodeDest == true) { SQLStr += strDeli + "StrhCodeDest='" +m_StrhCodeDest + "'"; strDeli = " , "; }
            if (z_bool.m_Taraf_K == true) { SQLStr += strDeli + "Taraf_K='" +m_Taraf_K + "'"; strDeli = " , "; }
            if (z_bool.m_GoodsComment == true) { SQLStr += strDeli + "GoodsComment='" + SqlText(m_GoodsComment) + "'"; strDeli = " , "; }
            if (z_bool.m_GoodsCode == true) { SQLStr += strDeli + "GoodsCode='" +m_GoodsCode + "'"; strDeli = " , "; }
            if (z_bool.m_Taraf_M == true) { SQLStr += strDeli + "Taraf_M='" +m_Taraf_M + "'"; strDeli = " , "; }
            if (z_bool.m_SarResid_Date == true) { SQLStr += strDeli + "SarResid_Date='" + SqlText(m_SarResid_Date) + "'"; strDeli = " , "; }
            if (z_bool.m_ID == true) { SQLStr += strDeli + "ID='" +m_ID + "'"; strDeli = " , "; }
            if (z_bool.m_F1 == true) { SQLStr += strDeli + "F1='" + SqlText(m_F1) + "'"; strDeli = " , "; }
            if (z_bool.m_Driver_K == true) { SQLStr += strDeli + "Driver_K='" + m_Driver_K + "'"; strDeli = " , "; }
            if (z_bool.m_F10 == true) { SQLStr += strDeli + "F10='" + SqlText(m_F10) + "'"; strDeli = " , "; }
            if (z_bool.m_Acc_T == true) { SQLStr += strDeli + "Acc_T='" +m_Acc_T + "'"; strDeli = " , "; }
            if (z_bool.m_Factor_Num == true) { SQLStr += strDeli + "Factor_Num='" +m_Factor_Num + "'"; strDeli = " , "; }
            // [I/O] is bracket-quoted here as well, on the left side of the assignment.
            if (z_bool.m_IO == true) { SQLStr += strDeli + "[I/O]='" +m_IO + "'"; strDeli = " , "; }
            if (z_bool.m_Acc_K == true) { SQLStr += strDeli + "Acc_K='" +m_Acc_K + "'"; strDeli = " , "; }
            if (z_bool.m_F5 == true) { SQLStr += strDeli + "F5='" + SqlText(m_F5) + "'"; strDeli = " , "; }
            if (z_bool.m_Acc_M == true) { SQLStr += strDeli + "Acc_M='" +m_Acc_M + "'"; strDeli = " , "; }
            if (z_bool.m_FactorKind == true) { SQLStr += strDeli + "FactorKind='" +m_FactorKind + "'"; strDeli = " , "; }
            if (z_bool.m_Dealer_T == true) { SQLStr += strDeli + "Dealer_T='" + m_Dealer_T + "'"; strDeli = " , "; }
            // Invariant formatting keeps the dot separator in the SET list too, so Discont = 0.25
            // becomes Discont='0.25'.
            if (z_bool.m_Discont == true) { SQLStr += strDeli + "Discont='" + m_Discont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_Factor_Date == true) { SQLStr += strDeli + "Factor_Date='" + SqlText(m_Factor_Date) + "'"; strDeli = " , "; }
            if (z_bool.m_Driver_M == true) { SQLStr += strDeli + "Driver_M='" +m_Driver_M + "'"; strDeli = " , "; }
            if (z_bool.m_Driver_T == true) { SQLStr += strDeli + "Driver_T='" +m_Driver_T + "'"; strDeli = " , "; }
            if (z_bool.m_F4 == true) { SQLStr += strDeli + "F4='" + SqlText(m_F4) + "'"; strDeli = " , "; }
            if (z_bool.m_Bed == true) { SQLStr += strDeli + "Bed='" +m_Bed.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_Tedad == true) { SQLStr += strDeli + "Tedad='" +m_Tedad.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_TitleCode == true) { SQLStr += strDeli + "TitleCode='" +m_TitleCode + "'"; strDeli = " , "; }
            if (z_bool.m_DealerPercent == true) { SQLStr += strDeli + "DealerPercent='" +m_DealerPercent.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_Dealer_M == true) { SQLStr += strDeli + "Dealer_M='" +m_Dealer_M + "'"; strDeli = " , "; }
            if (z_bool.m_TruckNum == true) { SQLStr += strDeli + "TruckNum='" + SqlText(m_TruckNum) + "'"; strDeli = " , "; }
            // Written bare, as IsHesab=1, matching the unquoted form used by Insert.
            if (z_bool.m_IsHesab == true) { SQLStr += strDeli + "IsHesab=" +m_IsHesab; strDeli = " , "; }
            if (z_bool.m_Pocket == true) { SQLStr += strDeli + "Pocket='" +m_Pocket.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_F8 == true) { SQLStr += strDeli + "F8='" + SqlText(m_F8) + "'"; strDeli = " , "; }
            if (z_bool.m_Number == true) { SQLStr += strDeli + "Number='" +m_Number.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_Sanad_Num == true) { SQLStr += strDeli + "Sanad_Num='" +m_Sanad_Num + "'"; strDeli = " , "; }
            if (z_bool.m_Price == true) { SQLStr += strDeli + "Price='" +m_Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_F3 == true) { SQLStr += strDeli + "F3='" + SqlText(m_F3) + "'"; strDeli = " , "; }
            if (z_bool.m_Dealer_K == true) { SQLStr += strDeli + "Dealer_K='" +m_Dealer_K + "'"; strDeli = " , "; }
            if (z_bool.m_Remain == true) { SQLStr += strDeli + "Remain='" +m_Remain.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_FactorComment == true) { SQLStr += strDeli + "FactorComment='" + SqlText(m_FactorComment) + "'"; strDeli = " , "; }
            if (z_bool.m_GoodsDiscont == true) { SQLStr += strDeli + "GoodsDiscont='" +m_GoodsDiscont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " , "; }
            if (z_bool.m_F9 == true) { SQLStr += strDeli + "F9='" + SqlText(m_F9) + "'"; strDeli = " , "; }
            if (z_bool.m_ConsumFkCode == true) { SQLStr += strDeli + "ConsumFkCode='" +m_ConsumFkCode + "'"; strDeli = " , "; }

            // Setting the separator to WHERE here means the first criterion flagged below gets a
            // WHERE prefix and each later one gets AND. If none is flagged, the separator is never
            // used and no WHERE appears.
            strDeli = " WHERE ";
            // Criteria values come from the properties of Where, not from this row's fields, and
            // are only ever compared with =. The same quoting rules as the SET list apply, so a
            // criterion F2 of a'b gives F2='a''b'.
            if (z_WhereClause.z_bool.m_F2 == true) { SQLStr += strDeli + "F2='" + SqlText(z_WhereClause.F2) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F7 == true) { SQLStr += strDeli + "F7='" + SqlText(z_WhereClause.F7) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_StrhCode == true) { SQLStr += strDeli + "StrhCode='" +z_WhereClause.StrhCode.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F6 == true) { SQLStr += strDeli + "F6='" + SqlText(z_WhereClause.F6) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Taraf_T == true) { SQLStr += strDeli + "Taraf_T='" +z_WhereClause.Taraf_T.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_StrhCodeDest == true) { SQLStr += strDeli + "StrhCodeDest='" +z_WhereClause.StrhCodeDest.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Taraf_K == true) { SQLStr += strDeli + "Taraf_K='" +z_WhereClause.Taraf_K.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_GoodsComment == true) { SQLStr += strDeli + "GoodsComment='" + SqlText(z_WhereClause.GoodsComment) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_GoodsCode == true) { SQLStr += strDeli + "GoodsCode='" +z_WhereClause.GoodsCode.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Taraf_M == true) { SQLStr += strDeli + "Taraf_M='" +z_WhereClause.Taraf_M.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_SarResid_Date == true) { SQLStr += strDeli + "SarResid_Date='" + SqlText(z_WhereClause.SarResid_Date) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_ID == true) { SQLStr += strDeli + "ID='" +z_WhereClause.ID.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F1 == true) { SQLStr += strDeli + "F1='" + SqlText(z_WhereClause.F1) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Driver_K == true) { SQLStr += strDeli + "Driver_K='" +z_WhereClause.Driver_K.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F10 == true) { SQLStr += strDeli + "F10='" + SqlText(z_WhereClause.F10) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Acc_T == true) { SQLStr += strDeli + "Acc_T='" +z_WhereClause.Acc_T.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Factor_Num == true) { SQLStr += strDeli + "Factor_Num='" +z_WhereClause.Factor_Num.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_IO == true) { SQLStr += strDeli + "[I/O]='" +z_WhereClause.IO.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Acc_K == true) { SQLStr += strDeli + "Acc_K='" +z_WhereClause.Acc_K.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F5 == true) { SQLStr += strDeli + "F5='" + SqlText(z_WhereClause.F5) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Acc_M == true) { SQLStr += strDeli + "Acc_M='" +z_WhereClause.Acc_M.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_FactorKind == true) { SQLStr += strDeli + "FactorKind='" +z_WhereClause.FactorKind.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Dealer_T == true) { SQLStr += strDeli + "Dealer_T='" +z_WhereClause.Dealer_T.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Discont == true) { SQLStr += strDeli + "Discont='" +z_WhereClause.Discont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Factor_Date == true) { SQLStr += strDeli + "Factor_Date='" + SqlText(z_WhereClause.Factor_Date) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Driver_M == true) { SQLStr += strDeli + "Driver_M='" +z_WhereClause.Driver_M.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Driver_T == true) { SQLStr += strDeli + "Driver_T='" +z_WhereClause.Driver_T.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F4 == true) { SQLStr += strDeli + "F4='" + SqlText(z_WhereClause.F4) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Bed == true) { SQLStr += strDeli + "Bed='" +z_WhereClause.Bed.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Tedad == true) { SQLStr += strDeli + "Tedad='" +z_WhereClause.Tedad.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_TitleCode == true) { SQLStr += strDeli + "TitleCode='" +z_WhereClause.TitleCode.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_DealerPercent == true) { SQLStr += strDeli + "DealerPercent='" +z_WhereClause.DealerPercent.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Dealer_M == true) { SQLStr += strDeli + "Dealer_M='" +z_WhereClause.Dealer_M.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_TruckNum == true) { SQLStr += strDeli + "TruckNum='" + SqlText(z_WhereClause.TruckNum) + "'"; strDeli = " AND "; }
            // The IsHesab criterion is unquoted, for example IsHesab=0.
            if (z_WhereClause.z_bool.m_IsHesab == true) { SQLStr += strDeli + "IsHesab=" +z_WhereClause.IsHesab; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Pocket == true) { SQLStr += strDeli + "Pocket='" +z_WhereClause.Pocket.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F8 == true) { SQLStr += strDeli + "F8='" + SqlText(z_WhereClause.F8) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Number == true) { SQLStr += strDeli + "Number='" +z_WhereClause.Number.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Sanad_Num == true) { SQLStr += strDeli + "Sanad_Num='" +z_WhereClause.Sanad_Num.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Price == true) { SQLStr += strDeli + "Price='" +z_WhereClause.Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F3 == true) { SQLStr += strDeli + "F3='" + SqlText(z_WhereClause.F3) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Dealer_K == true) { SQLStr += strDeli + "Dealer_K='" +z_WhereClause.Dealer_K.ToString() + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_Remain == true) { SQLStr += strDeli + "Remain='" +z_WhereClause.Remain.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_FactorComment == true) { SQLStr += strDeli + "FactorComment='" + SqlText(z_WhereClause.FactorComment) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_GoodsDiscont == true) { SQLStr += strDeli + "GoodsDiscont='" +z_WhereClause.GoodsDiscont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_F9 == true) { SQLStr += strDeli + "F9='" + SqlText(z_WhereClause.F9) + "'"; strDeli = " AND "; }
            if (z_WhereClause.z_bool.m_ConsumFkCode == true) { SQLStr += strDeli + "ConsumFkCode='" +z_WhereClause.ConsumFkCode.ToString() + "'"; strDeli = " AND "; }
            // MyWhere is tested as a flag on the criteria flags, and its value is appended after
            // all column conditions exactly as given, with no quote doubling. It must therefore
            // already be valid SQL for a WHERE clause. With ID 7 also flagged, the text ends WHERE
            // ID='7' AND followed by that fragment.
            if (z_WhereClause.z_bool.MyWhere == true)
            { 
                 SQLStr += strDeli +z_WhereClause.MyWhere; 
                 strDeli = " AND "; 
            } 
            return (SQLStr);
        }

        
        /// <summary>
        /// Builds DELETE FROM tbl_Factor followed by the conditions from Where. It does not read
        /// the row's own properties or flags, so values set on this instance have no effect on what
        /// is deleted. With no criteria flag and no MyWhere, the text is just DELETE FROM
        /// tbl_Factor, which removes every row when run.
        /// </summary>
        public string Delete()
        {
            // Starts as WHERE with a leading space, because the base text ends right after the
            // table name. After the first condition it becomes AND.
            string strDeli = " WHERE ";
            System.String SQLStr = "DELETE FROM tbl_Factor";
            // The conditions follow the same column order as in Update and SearchSQL, so the same
            // criteria produce the same WHERE text in all three.
            if (z_WhereClause.z_bool.m_F2 == true)
            { 
                 SQLStr += strDeli + "F2='" + SqlText(z_WhereClause.F2) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F7 == true)
            { 
                 SQLStr += strDeli + "F7='" + SqlText(z_WhereClause.F7) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_StrhCode == true)
            { 
                 SQLStr += strDeli + "StrhCode='" +z_WhereClause.StrhCode.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F6 == true)
            { 
                 SQLStr += strDeli + "F6='" + SqlText(z_WhereClause.F6) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Taraf_T == true)
            { 
                 SQLStr += strDeli + "Taraf_T='" +z_WhereClause.Taraf_T.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_StrhCodeDest == true)
            { 
                 SQLStr += strDeli + "StrhCodeDest='" +z_WhereClause.StrhCodeDest.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Taraf_K == true)
            { 
                 SQLStr += strDeli + "Taraf_K='" +z_WhereClause.Taraf_K.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_GoodsComment == true)
            { 
                 SQLStr += strDeli + "GoodsComment='" + SqlText(z_WhereClause.GoodsComment) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_GoodsCode == true)
            { 
                 SQLStr += strDeli + "GoodsCode='" +z_WhereClause.GoodsCode.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Taraf_M == true)
            { 
                 SQLStr += strDeli + "Taraf_M='" +z_WhereClause.Taraf_M.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_SarResid_Date == true)
            { 
                 SQLStr += strDeli + "SarResid_Date='" + SqlText(z_WhereClause.SarResid_Date) + "'"; 
                 strDeli = " AND "; 
            } 
            // Condition on ID. An ID of 7 gives DELETE FROM tbl_Factor WHERE ID='7' when it is the
            // only flag raised.
            if (z_WhereClause.z_bool.m_ID == true)
            { 
                 SQLStr += strDeli + "ID='" +z_WhereClause.ID.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F1 == true)
            { 
                 SQLStr += strDeli + "F1='" + SqlText(z_WhereClause.F1) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Driver_K == true)
            { 
                 SQLStr += strDeli + "Driver_K='" +z_WhereClause.Driver_K.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F10 == true)
            { 
                 SQLStr += strDeli + "F10='" + SqlText(z_WhereClause.F10) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Acc_T == true)
            { 
                 SQLStr += strDeli + "Acc_T='" +z_WhereClause.Acc_T.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Factor_Num == true)
            { 
                 SQLStr += strDeli + "Factor_Num='" +z_WhereClause.Factor_Num.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            // The [I/O] condition is bracket-quoted and its value quoted, for example [I/O]='1'.
            if (z_WhereClause.z_bool.m_IO == true)
            { 
                 SQLStr += strDeli + "[I/O]='" +z_WhereClause.IO.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Acc_K == true)
            { 
                 SQLStr += strDeli + "Acc_K='" +z_WhereClause.Acc_K.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F5 == true)
            { 
                 SQLStr += strDeli + "F5='" + SqlText(z_WhereClause.F5) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Acc_M == true)
            { 
                 SQLStr += strDeli + "Acc_M='" +z_WhereClause.Acc_M.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_FactorKind == true)
            { 
                 SQLStr += strDeli + "FactorKind='" +z_WhereClause.FactorKind.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Dealer_T == true)
            { 
                 SQLStr += strDeli + "Dealer_T='" +z_WhereClause.Dealer_T.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            // Double criteria use invariant formatting and match by equality on the written
            // number. A criterion Discont of 0.1 produces Discont='0.1'.
            if (z_WhereClause.z_bool.m_Discont == true)
            { 
                 SQLStr += strDeli + "Discont='" +z_WhereClause.Discont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Factor_Date == true)
            { 
                 SQLStr += strDeli + "Factor_Date='" + SqlText(z_WhereClause.Factor_Date) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Driver_M == true)
            { 
                 SQLStr += strDeli + "Driver_M='" +z_WhereClause.Driver_M.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Driver_T == true)
            { 
                 SQLStr += strDeli + "Driver_T='" +z_WhereClause.Driver_T.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F4 == true)
            { 
                 SQLStr += strDeli + "F4='" + SqlText(z_WhereClause.F4) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Bed == true)
            { 
                 SQLStr += strDeli + "Bed='" +z_WhereClause.Bed.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Tedad == true)
            { 
                 SQLStr += strDeli + "Tedad='" +z_WhereClause.Tedad.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_TitleCode == true)
            { 
                 SQLStr += strDeli + "TitleCode='" +z_WhereClause.TitleCode.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_DealerPercent == true)
            { 
                 SQLStr += strDeli + "DealerPercent='" +z_WhereClause.DealerPercent.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Dealer_M == true)
            { 
                 SQLStr += strDeli + "Dealer_M='" +z_WhereClause.Dealer_M.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_TruckNum == true)
            { 
                 SQLStr += strDeli + "TruckNum='" + SqlText(z_WhereClause.TruckNum) + "'"; 
                 strDeli = " AND "; 
            } 
            // Unquoted, as in Update, so an IsHesab criterion of 1 adds IsHesab=1.
            if (z_WhereClause.z_bool.m_IsHesab == true)
            { 
                 SQLStr += strDeli + "IsHesab=" +z_WhereClause.IsHesab; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Pocket == true)
            { 
                 SQLStr += strDeli + "Pocket='" +z_WhereClause.Pocket.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F8 == true)
            { 
                 SQLStr += strDeli + "F8='" + SqlText(z_WhereClause.F8) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Number == true)
            { 
                 SQLStr += strDeli + "Number='" +z_WhereClause.Number.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Sanad_Num == true)
            { 
                 SQLStr += strDeli + "Sanad_Num='" +z_WhereClause.Sanad_Num.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Price == true)
            { 
                 SQLStr += strDeli + "Price='" +z_WhereClause.Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F3 == true)
            { 
                 SQLStr += strDeli + "F3='" + SqlText(z_WhereClause.F3) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Dealer_K == true)
            { 
                 SQLStr += strDeli + "Dealer_K='" +z_WhereClause.Dealer_K.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Remain == true)
            { 
                 SQLStr += strDeli + "Remain='" +z_WhereClause.Remain.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_FactorComment == true)
            { 
                 SQLStr += strDeli + "FactorComment='" + SqlText(z_WhereClause.FactorComment) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_GoodsDiscont == true)
            { 
                 SQLStr += strDeli + "GoodsDiscont='" +z_WhereClause.GoodsDiscont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F9 == true)
            { 
                 SQLStr += strDeli + "F9='" + SqlText(z_WhereClause.F9) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_ConsumFkCode == true)
            { 
                 SQLStr += strDeli + "ConsumFkCode='" +z_WhereClause.ConsumFkCode.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            // As in Update, the MyWhere text is appended last and unchanged. Used alone, it yields
            // DELETE FROM tbl_Factor WHERE followed by that text.
            if (z_WhereClause.z_bool.MyWhere == true)
            { 
                 SQLStr += strDeli +z_WhereClause.MyWhere; 
                 strDeli = " AND "; 
            } 
            return (SQLStr);
        }

        
        /// <summary>
        /// Builds SELECT * FROM tbl_Factor with the same WHERE logic as Delete; with no criteria it
        /// selects the whole table. Like Delete, it ignores this row's own values and flags. The
        /// same instance can therefore hold values for an Update while its Where drives a search.
        /// </summary>
        public string SearchSQL()
        {
            // Same separator scheme as Delete: WHERE before the first condition and AND before
            // each later one.
            string strDeli = " WHERE ";
            // Selects every column. Column order in the result follows the table, not the order of
            // the properties here.
            System.String SQLStr = "SELECT * FROM tbl_Factor";
            if (z_WhereClause.z_bool.m_F2 == true)
            { 
                 SQLStr += strDeli + "F2='" + SqlText(z_WhereClause.F2) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F7 == true)
            { 
                 SQLStr += strDeli + "F7='" + SqlText(z_WhereClause.F7) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_StrhCode == true)
            { 
                 SQLStr += strDeli + "StrhCode='" +z_WhereClause.StrhCode.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F6 == true)
            { 
                 SQLStr += strDeli + "F6='" + SqlText(z_WhereClause.F6) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Taraf_T == true)
            { 
                 SQLStr += strDeli + "Taraf_T='" +z_WhereClause.Taraf_T.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_StrhCodeDest == true)
            { 
                 SQLStr += strDeli + "StrhCodeDest='" +z_WhereClause.StrhCodeDest.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Taraf_K == true)
            { 
                 SQLStr += strDeli + "Taraf_K='" +z_WhereClause.Taraf_K.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_GoodsComment == true)
            { 
                 SQLStr += strDeli + "GoodsComment='" + SqlText(z_WhereClause.GoodsComment) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_GoodsCode == true)
            { 
                 SQLStr += strDeli + "GoodsCode='" +z_WhereClause.GoodsCode.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Taraf_M == true)
            { 
                 SQLStr += strDeli + "Taraf_M='" +z_WhereClause.Taraf_M.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_SarResid_Date == true)
            { 
                 SQLStr += strDeli + "SarResid_Date='" + SqlText(z_WhereClause.SarResid_Date) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_ID == true)
            { 
                 SQLStr += strDeli + "ID='" +z_WhereClause.ID.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F1 == true)
            { 
                 SQLStr += strDeli + "F1='" + SqlText(z_WhereClause.F1) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Driver_K == true)
            { 
                 SQLStr += strDeli + "Driver_K='" +z_WhereClause.Driver_K.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F10 == true)
            { 
                 SQLStr += strDeli + "F10='" + SqlText(z_WhereClause.F10) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Acc_T == true)
            { 
                 SQLStr += strDeli + "Acc_T='" +z_WhereClause.Acc_T.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Factor_Num == true)
            { 
                 SQLStr += strDeli + "Factor_Num='" +z_WhereClause.Factor_Num.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            // The [I/O] criterion is bracket-quoted, as in the other builders.
            if (z_WhereClause.z_bool.m_IO == true)
            { 
                 SQLStr += strDeli + "[I/O]='" +z_WhereClause.IO.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Acc_K == true)
            { 
                 SQLStr += strDeli + "Acc_K='" +z_WhereClause.Acc_K.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F5 == true)
            { 
                 SQLStr += strDeli + "F5='" + SqlText(z_WhereClause.F5) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Acc_M == true)
            { 
                 SQLStr += strDeli + "Acc_M='" +z_WhereClause.Acc_M.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_FactorKind == true)
            { 
                 SQLStr += strDeli + "FactorKind='" +z_WhereClause.FactorKind.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Dealer_T == true)
            { 
                 SQLStr += strDeli + "Dealer_T='" +z_WhereClause.Dealer_T.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Discont == true)
            { 
                 SQLStr += strDeli + "Discont='" +z_WhereClause.Discont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Factor_Date == true)
            { 
                 SQLStr += strDeli + "Factor_Date='" + SqlText(z_WhereClause.Factor_Date) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Driver_M == true)
            { 
                 SQLStr += strDeli + "Driver_M='" +z_WhereClause.Driver_M.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Driver_T == true)
            { 
                 SQLStr += strDeli + "Driver_T='" +z_WhereClause.Driver_T.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F4 == true)
            { 
                 SQLStr += strDeli + "F4='" + SqlText(z_WhereClause.F4) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Bed == true)
            { 
                 SQLStr += strDeli + "Bed='" +z_WhereClause.Bed.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Tedad == true)
            { 
                 SQLStr += strDeli + "Tedad='" +z_WhereClause.Tedad.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_TitleCode == true)
            { 
                 SQLStr += strDeli + "TitleCode='" +z_WhereClause.TitleCode.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_DealerPercent == true)
            { 
                 SQLStr += strDeli + "DealerPercent='" +z_WhereClause.DealerPercent.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Dealer_M == true)
            { 
                 SQLStr += strDeli + "Dealer_M='" +z_WhereClause.Dealer_M.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_TruckNum == true)
            { 
                 SQLStr += strDeli + "TruckNum='" + SqlText(z_WhereClause.TruckNum) + "'"; 
                 strDeli = " AND "; 
            } 
            // A bare IsHesab criterion, such as IsHesab=1, as elsewhere.
            if (z_WhereClause.z_bool.m_IsHesab == true)
            { 
                 SQLStr += strDeli + "IsHesab=" +z_WhereClause.IsHesab; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Pocket == true)
            { 
                 SQLStr += strDeli + "Pocket='" +z_WhereClause.Pocket.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F8 == true)
            { 
                 SQLStr += strDeli + "F8='" + SqlText(z_WhereClause.F8) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Number == true)
            { 
                 SQLStr += strDeli + "Number='" +z_WhereClause.Number.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Sanad_Num == true)
            { 
                 SQLStr += strDeli + "Sanad_Num='" +z_WhereClause.Sanad_Num.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Price == true)
            { 
                 SQLStr += strDeli + "Price='" +z_WhereClause.Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F3 == true)
            { 
                 SQLStr += strDeli + "F3='" + SqlText(z_WhereClause.F3) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Dealer_K == true)
            { 
                 SQLStr += strDeli + "Dealer_K='" +z_WhereClause.Dealer_K.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_Remain == true)
            { 
                 SQLStr += strDeli + "Remain='" +z_WhereClause.Remain.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_FactorComment == true)
            { 
                 SQLStr += strDeli + "FactorComment='" + SqlText(z_WhereClause.FactorComment) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_GoodsDiscont == true)
            { 
                 SQLStr += strDeli + "GoodsDiscont='" +z_WhereClause.GoodsDiscont.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_F9 == true)
            { 
                 SQLStr += strDeli + "F9='" + SqlText(z_WhereClause.F9) + "'"; 
                 strDeli = " AND "; 
            } 
            if (z_WhereClause.z_bool.m_ConsumFkCode == true)
            { 
                 SQLStr += strDeli + "ConsumFkCode='" +z_WhereClause.ConsumFkCode.ToString() + "'"; 
                 strDeli = " AND "; 
            } 
            // The custom MyWhere text comes after every column condition. With F2 of x and MyWhere
            // both set, the text ends WHERE F2='x' AND followed by the MyWhere text.
            if (z_WhereClause.z_bool.MyWhere == true)
            { 
                 SQLStr += strDeli +z_WhereClause.MyWhere; 
                 strDeli = " AND "; 
            } 
            // Returns the query text without running it. Reading the matching rows is left to the
            // caller.
            return (SQLStr);
        }
        #endregion
    }
    #endregion
}
