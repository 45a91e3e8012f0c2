/*
 * Collects filter values for ware records and turns them into an SQL-style condition string as
 * they are assigned. Each property setter stores its value, raises the matching flag in z_bool,
 * and appends a Name='value' condition to a private accumulator. Conditions are joined with z_sep,
 * which starts as a single space and becomes " AND " after the first append. Strings pass through
 * Escape first, doubles are written with the invariant culture, and MyWhere appends caller text
 * unchanged. WhereClause returns the accumulated text, so the order of assignments is the order of
 * the conditions.
 */
using System;
namespace ClientChat.Models.WELVALIX.DAL
{

    /// <summary>
    /// Conditions only accumulate: nothing here removes or resets them. Assigning the same property
    /// twice appends two conditions for it, e.g. K_Group = 1 then K_Group = 2 yields " K_Group='1'
    /// AND K_Group='2'". The stored value then holds only 2.
    /// </summary>
    public class Ware_Criteria
    {
        /// <summary>
        /// Holds one flag per filterable property plus MyWhere, and each matching setter sets its
        /// flag to true; nothing here clears them. Because this is a struct held in a field,
        /// copying z_bool gives a snapshot that later assignments do not update.
        /// </summary>
        public struct IsDirty_Ware_Criteria
        {
            public bool m_MultCPWare;
            public bool m_IdAccCode2;
            public bool m_Sl_IdAccCodeRtrn;
            public bool m_Sl_IdAccCodeRtrn2;
            public bool m_User_Name;
            public bool m_ID;
            public bool m_Code;
            public bool m_Sl_IdAccCode3;
            public bool m_Sl_IdAccCode5;
            public bool m_Sl_IdAccCode2;
            public bool m_LastNote;
            public bool m_Sl_IdAccCodeRtrn3;
            public bool m_Sl_IdAccCode1;
            public bool m_IdAccCode;
            public bool m_K_IO;
            public bool m_OrderPoint;
            public bool m_IDCPWare;
            public bool m_K_unit;
            public bool m_User_ModifyDate;
            public bool m_BulkCapa;
            public bool m_GSICode;
            public bool m_User_ID;
            public bool m_HiWare;
            public bool m_K_PhysicalLoc;
            public bool m_Wh;
            public bool m_Sl_IdAccCodeRtrn1;
            public bool m_IdAccCode1;
            public bool m_User_CreateDate;
            public bool m_IranCode;
            public bool m_Weight;
            public bool m_BarCode;
            public bool m_IdAccCode4;
            public bool m_Sl_IdAccCode;
            public bool m_IdAccCode5;
            public bool m_Note;
            public bool m_LowWare;
            public bool m_Sl_IdAccCodeRtrn4;
            public bool m_DefaultPriceRcv;
            public bool m_Sl_IdAccCode4;
            public bool m_IdAccCode3;
            public bool m_DefaultUnit_Sys4;
            public bool m_Sl_IdAccCodeRtrn5;
            public bool m_DefaultUnit_Sys2;
            public bool m_K_Group;
            public bool MyWhere;
        }

        /// <summary>
        /// Backing values for the properties. Until a setter runs they keep their defaults (0 for
        /// numbers, null for strings), and the getters return those defaults without any condition
        /// having been emitted.
        /// </summary>
        private double m_MultCPWare;
        private int m_IdAccCode2;
        private int m_Sl_IdAccCodeRtrn;
        private int m_Sl_IdAccCodeRtrn2;
        private string m_User_Name;
        private double m_ID;
        private string m_Code;
        private int m_Sl_IdAccCode3;
        private int m_Sl_IdAccCode5;
        private int m_Sl_IdAccCode2;
        private string m_LastNote;
        private int m_Sl_IdAccCodeRtrn3;
        private int m_Sl_IdAccCode1;
        private int m_IdAccCode;
        private int m_K_IO;
        private double m_OrderPoint;
        private int m_IDCPWare;
        private int m_K_unit;
        private string m_User_ModifyDate;
        private double m_BulkCapa;
        private string m_GSICode;
        private int m_User_ID;
        private double m_HiWare;
        private int m_K_PhysicalLoc;
        private int m_Wh;
        private int m_Sl_IdAccCodeRtrn1;
        private int m_IdAccCode1;
        private string m_User_CreateDate;
        private string m_IranCode;
        private double m_Weight;
        private string m_BarCode;
        private int m_IdAccCode4;
        private int m_Sl_IdAccCode;
        private int m_IdAccCode5;
        private string m_Note;
        private double m_LowWare;
        private int m_Sl_IdAccCodeRtrn4;
        private double m_DefaultPriceRcv;
        private int m_Sl_IdAccCode4;
        private int m_IdAccCode3;
        private string m_DefaultUnit_Sys4;
        private int m_Sl_IdAccCodeRtrn5;
        private string m_DefaultUnit_Sys2;
        private int m_K_Group;

        /// <summary>
        /// Raw text given to MyWhere, kept only so its getter can return it; the clause itself is
        /// built at assignment time.
        /// </summary>
        private string z_MyWhere;
        /// <summary>
        /// Separator placed before the next condition: a single space before the first one and "
        /// AND " after that, so the clause never begins with AND. Each setter assigns it only after
        /// appending.
        /// </summary>
        private string z_sep = " ";

        /// <summary>
        /// Accumulated condition text. It is null until the first setter runs, so WhereClause
        /// returns null for an untouched instance. String concatenation treats the null start as
        /// empty, which is why the first condition begins with the single space from z_sep.
        /// </summary>
        private string _zWhereClause;

        /// <summary>
        /// Leaves all state at field defaults; no condition exists until a property is assigned.
        /// </summary>
        public Ware_Criteria()
        {

        }

        /// <summary>
        /// Public and mutable, so callers can read or even overwrite flags directly. The setters
        /// only read their own flag back right after setting it.
        /// </summary>
        public IsDirty_Ware_Criteria z_bool;

        /// <summary>
        /// Doubles every single quote so a quote inside a value stays part of the quoted literal,
        /// e.g. O'Neil becomes O''Neil. A null value stays null, and concatenating null adds
        /// nothing, so assigning null to a string property produces an empty literal such as
        /// Code=''.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public double MultCPWare
        {
            get { return m_MultCPWare; }
            // Every setter follows this pattern: raise the flag, store the value, then append.
            // Because the flag was set to true just before the check, the append runs on every
            // assignment. Doubles use the invariant culture so the decimal point is always '.',
            // e.g. 2.5 appends MultCPWare='2.5' whatever the thread culture is.
            set { z_bool.m_MultCPWare = true; m_MultCPWare = value; if (z_bool.m_MultCPWare) { _zWhereClause = _zWhereClause + z_sep + "MultCPWare='" + MultCPWare.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }
        
        
        public int IdAccCode2
        {
            get { return m_IdAccCode2; }
            // Integers are formatted with ToString() and, like doubles, are wrapped in single
            // quotes, e.g. 7 appends IdAccCode2='7'. After this append the separator is " AND ",
            // so a following condition is joined rather than just spaced.
            set { z_bool.m_IdAccCode2 = true; m_IdAccCode2 = value; if (z_bool.m_IdAccCode2) { _zWhereClause = _zWhereClause + z_sep + "IdAccCode2='" + IdAccCode2.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCodeRtrn
        {
            get { return m_Sl_IdAccCodeRtrn; }
            set { z_bool.m_Sl_IdAccCodeRtrn = true; m_Sl_IdAccCodeRtrn = value; if (z_bool.m_Sl_IdAccCodeRtrn) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCodeRtrn='" + Sl_IdAccCodeRtrn.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCodeRtrn2
        {
            get { return m_Sl_IdAccCodeRtrn2; }
            set { z_bool.m_Sl_IdAccCodeRtrn2 = true; m_Sl_IdAccCodeRtrn2 = value; if (z_bool.m_Sl_IdAccCodeRtrn2) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCodeRtrn2='" + Sl_IdAccCodeRtrn2.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public string User_Name
        {
            get { return m_User_Name; }
            // The value is read back through the getter after it is stored, so the condition uses
            // the value just assigned. Escape doubles any quote in it before it is wrapped.
            set { z_bool.m_User_Name = true; m_User_Name = value; if (z_bool.m_User_Name) { _zWhereClause = _zWhereClause + z_sep + "User_Name='" + Escape(User_Name) + "'"; z_sep = " AND "; } }
        }
        
        
        public double ID
        {
            get { return m_ID; }
            // ID is a double, so 42 appends ID='42' and 42.5 appends ID='42.5', both with the
            // invariant decimal point.
            set { z_bool.m_ID = true; m_ID = value; if (z_bool.m_ID) { _zWhereClause = _zWhereClause + z_sep + "ID='" + ID.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }
        
        
        public string Code
        {
            get { return m_Code; }
            // Worked order: Code = "A'B" followed by Wh = 3 yields " Code='A''B' AND Wh='3'". The
            // escape doubles the inner quote, and the separator switches after the first append.
            set { z_bool.m_Code = true; m_Code = value; if (z_bool.m_Code) { _zWhereClause = _zWhereClause + z_sep + "Code='" + Escape(Code) + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCode3
        {
            get { return m_Sl_IdAccCode3; }
            set { z_bool.m_Sl_IdAccCode3 = true; m_Sl_IdAccCode3 = value; if (z_bool.m_Sl_IdAccCode3) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCode3='" + Sl_IdAccCode3.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCode5
        {
            get { return m_Sl_IdAccCode5; }
            set { z_bool.m_Sl_IdAccCode5 = true; m_Sl_IdAccCode5 = value; if (z_bool.m_Sl_IdAccCode5) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCode5='" + Sl_IdAccCode5.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCode2
        {
            get { return m_Sl_IdAccCode2; }
            set { z_bool.m_Sl_IdAccCode2 = true; m_Sl_IdAccCode2 = value; if (z_bool.m_Sl_IdAccCode2) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCode2='" + Sl_IdAccCode2.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public string LastNote
        {
            get { return m_LastNote; }
            // Goes through Escape like every string property; an empty string and null both
            // produce LastNote=''.
            set { z_bool.m_LastNote = true; m_LastNote = value; if (z_bool.m_LastNote) { _zWhereClause = _zWhereClause + z_sep + "LastNote='" + Escape(LastNote) + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCodeRtrn3
        {
            get { return m_Sl_IdAccCodeRtrn3; }
            set { z_bool.m_Sl_IdAccCodeRtrn3 = true; m_Sl_IdAccCodeRtrn3 = value; if (z_bool.m_Sl_IdAccCodeRtrn3) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCodeRtrn3='" + Sl_IdAccCodeRtrn3.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCode1
        {
            get { return m_Sl_IdAccCode1; }
            set { z_bool.m_Sl_IdAccCode1 = true; m_Sl_IdAccCode1 = value; if (z_bool.m_Sl_IdAccCode1) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCode1='" + Sl_IdAccCode1.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int IdAccCode
        {
            get { return m_IdAccCode; }
            set { z_bool.m_IdAccCode = true; m_IdAccCode = value; if (z_bool.m_IdAccCode) { _zWhereClause = _zWhereClause + z_sep + "IdAccCode='" + IdAccCode.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int K_IO
        {
            get { return m_K_IO; }
            // Same integer path as the other int setters; the value 0 is still appended as
            // K_IO='0', because assignment, not the value, triggers the condition.
            set { z_bool.m_K_IO = true; m_K_IO = value; if (z_bool.m_K_IO) { _zWhereClause = _zWhereClause + z_sep + "K_IO='" + K_IO.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public double OrderPoint
        {
            get { return m_OrderPoint; }
            set { z_bool.m_OrderPoint = true; m_OrderPoint = value; if (z_bool.m_OrderPoint) { _zWhereClause = _zWhereClause + z_sep + "OrderPoint='" + OrderPoint.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }
        
        
        public int IDCPWare
        {
            get { return m_IDCPWare; }
            set { z_bool.m_IDCPWare = true; m_IDCPWare = value; if (z_bool.m_IDCPWare) { _zWhereClause = _zWhereClause + z_sep + "IDCPWare='" + IDCPWare.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int K_unit
        {
            get { return m_K_unit; }
            set { z_bool.m_K_unit = true; m_K_unit = value; if (z_bool.m_K_unit) { _zWhereClause = _zWhereClause + z_sep + "K_unit='" + K_unit.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public string User_ModifyDate
        {
            get { return m_User_ModifyDate; }
            // Dates are kept as strings and inserted exactly as given after escaping. No parsing
            // or reformatting happens here, so the caller's text format ends up in the condition.
            set { z_bool.m_User_ModifyDate = true; m_User_ModifyDate = value; if (z_bool.m_User_ModifyDate) { _zWhereClause = _zWhereClause + z_sep + "User_ModifyDate='" + Escape(User_ModifyDate) + "'"; z_sep = " AND "; } }
        }
        
        
        public double BulkCapa
        {
            get { return m_BulkCapa; }
            // Uses the invariant culture, so 1500.75 appends BulkCapa='1500.75' with no group
            // separators.
            set { z_bool.m_BulkCapa = true; m_BulkCapa = value; if (z_bool.m_BulkCapa) { _zWhereClause = _zWhereClause + z_sep + "BulkCapa='" + BulkCapa.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }
        
        
        public string GSICode
        {
            get { return m_GSICode; }
            set { z_bool.m_GSICode = true; m_GSICode = value; if (z_bool.m_GSICode) { _zWhereClause = _zWhereClause + z_sep + "GSICode='" + Escape(GSICode) + "'"; z_sep = " AND "; } }
        }
        
        
        public int User_ID
        {
            get { return m_User_ID; }
            // An int value, so negative numbers are appended with their sign inside the quotes,
            // e.g. -1 gives User_ID='-1'.
            set { z_bool.m_User_ID = true; m_User_ID = value; if (z_bool.m_User_ID) { _zWhereClause = _zWhereClause + z_sep + "User_ID='" + User_ID.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public double HiWare
        {
            get { return m_HiWare; }
            set { z_bool.m_HiWare = true; m_HiWare = value; if (z_bool.m_HiWare) { _zWhereClause = _zWhereClause + z_sep + "HiWare='" + HiWare.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }
        
        
        public int K_PhysicalLoc
        {
            get { return m_K_PhysicalLoc; }
            set { z_bool.m_K_PhysicalLoc = true; m_K_PhysicalLoc = value; if (z_bool.m_K_PhysicalLoc) { _zWhereClause = _zWhereClause + z_sep + "K_PhysicalLoc='" + K_PhysicalLoc.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int Wh
        {
            get { return m_Wh; }
            // Appends Wh='n' with the current separator, as in the Code example above.
            set { z_bool.m_Wh = true; m_Wh = value; if (z_bool.m_Wh) { _zWhereClause = _zWhereClause + z_sep + "Wh='" + Wh.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCodeRtrn1
        {
            get { return m_Sl_IdAccCodeRtrn1; }
            set { z_bool.m_Sl_IdAccCodeRtrn1 = true; m_Sl_IdAccCodeRtrn1 = value; if (z_bool.m_Sl_IdAccCodeRtrn1) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCodeRtrn1='" + Sl_IdAccCodeRtrn1.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int IdAccCode1
        {
            get { return m_IdAccCode1; }
            set { z_bool.m_IdAccCode1 = true; m_IdAccCode1 = value; if (z_bool.m_IdAccCode1) { _zWhereClause = _zWhereClause + z_sep + "IdAccCode1='" + IdAccCode1.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public string User_CreateDate
        {
            get { return m_User_CreateDate; }
            // Another date kept as text; it is escaped and inserted unchanged, with no conversion.
            set { z_bool.m_User_CreateDate = true; m_User_CreateDate = value; if (z_bool.m_User_CreateDate) { _zWhereClause = _zWhereClause + z_sep + "User_CreateDate='" + Escape(User_CreateDate) + "'"; z_sep = " AND "; } }
        }
        
        
        public string IranCode
        {
            get { return m_IranCode; }
            set { z_bool.m_IranCode = true; m_IranCode = value; if (z_bool.m_IranCode) { _zWhereClause = _zWhereClause + z_sep + "IranCode='" + Escape(IranCode) + "'"; z_sep = " AND "; } }
        }
        
        
        public double Weight
        {
            get { return m_Weight; }
            // Double values go through the invariant format, so 0.5 becomes Weight='0.5', never
            // 0,5.
            set { z_bool.m_Weight = true; m_Weight = value; if (z_bool.m_Weight) { _zWhereClause = _zWhereClause + z_sep + "Weight='" + Weight.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }
        
        
        public string BarCode
        {
            get { return m_BarCode; }
            // Escaped like the other strings, so a barcode containing a quote keeps it doubled
            // inside the literal.
            set { z_bool.m_BarCode = true; m_BarCode = value; if (z_bool.m_BarCode) { _zWhereClause = _zWhereClause + z_sep + "BarCode='" + Escape(BarCode) + "'"; z_sep = " AND "; } }
        }
        
        
        public int IdAccCode4
        {
            get { return m_IdAccCode4; }
            set { z_bool.m_IdAccCode4 = true; m_IdAccCode4 = value; if (z_bool.m_IdAccCode4) { _zWhereClause = _zWhereClause + z_sep + "IdAccCode4='" + IdAccCode4.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCode
        {
            get { return m_Sl_IdAccCode; }
            set { z_bool.m_Sl_IdAccCode = true; m_Sl_IdAccCode = value; if (z_bool.m_Sl_IdAccCode) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCode='" + Sl_IdAccCode.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int IdAccCode5
        {
            get { return m_IdAccCode5; }
            set { z_bool.m_IdAccCode5 = true; m_IdAccCode5 = value; if (z_bool.m_IdAccCode5) { _zWhereClause = _zWhereClause + z_sep + "IdAccCode5='" + IdAccCode5.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public string Note
        {
            get { return m_Note; }
            set { z_bool.m_Note = true; m_Note = value; if (z_bool.m_Note) { _zWhereClause = _zWhereClause + z_sep + "Note='" + Escape(Note) + "'"; z_sep = " AND "; } }
        }
        
        
        public double LowWare
        {
            get { return m_LowWare; }
            // Same double formatting as HiWare and OrderPoint; each assignment adds one more
            // LowWare condition.
            set { z_bool.m_LowWare = true; m_LowWare = value; if (z_bool.m_LowWare) { _zWhereClause = _zWhereClause + z_sep + "LowWare='" + LowWare.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCodeRtrn4
        {
            get { return m_Sl_IdAccCodeRtrn4; }
            set { z_bool.m_Sl_IdAccCodeRtrn4 = true; m_Sl_IdAccCodeRtrn4 = value; if (z_bool.m_Sl_IdAccCodeRtrn4) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCodeRtrn4='" + Sl_IdAccCodeRtrn4.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public double DefaultPriceRcv
        {
            get { return m_DefaultPriceRcv; }
            // With the invariant culture, 12.3 appends DefaultPriceRcv='12.3'.
            set { z_bool.m_DefaultPriceRcv = true; m_DefaultPriceRcv = value; if (z_bool.m_DefaultPriceRcv) { _zWhereClause = _zWhereClause + z_sep + "DefaultPriceRcv='" + DefaultPriceRcv.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCode4
        {
            get { return m_Sl_IdAccCode4; }
            set { z_bool.m_Sl_IdAccCode4 = true; m_Sl_IdAccCode4 = value; if (z_bool.m_Sl_IdAccCode4) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCode4='" + Sl_IdAccCode4.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public int IdAccCode3
        {
            get { return m_IdAccCode3; }
            set { z_bool.m_IdAccCode3 = true; m_IdAccCode3 = value; if (z_bool.m_IdAccCode3) { _zWhereClause = _zWhereClause + z_sep + "IdAccCode3='" + IdAccCode3.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public string DefaultUnit_Sys4
        {
            get { return m_DefaultUnit_Sys4; }
            // String values are escaped, then wrapped in quotes after the column name.
            set { z_bool.m_DefaultUnit_Sys4 = true; m_DefaultUnit_Sys4 = value; if (z_bool.m_DefaultUnit_Sys4) { _zWhereClause = _zWhereClause + z_sep + "DefaultUnit_Sys4='" + Escape(DefaultUnit_Sys4) + "'"; z_sep = " AND "; } }
        }
        
        
        public int Sl_IdAccCodeRtrn5
        {
            get { return m_Sl_IdAccCodeRtrn5; }
            set { z_bool.m_Sl_IdAccCodeRtrn5 = true; m_Sl_IdAccCodeRtrn5 = value; if (z_bool.m_Sl_IdAccCodeRtrn5) { _zWhereClause = _zWhereClause + z_sep + "Sl_IdAccCodeRtrn5='" + Sl_IdAccCodeRtrn5.ToString() + "'"; z_sep = " AND "; } }
        }
        
        
        public string DefaultUnit_Sys2
        {
            get { return m_DefaultUnit_Sys2; }
            // Same string path as DefaultUnit_Sys4, with its own flag in z_bool.
            set { z_bool.m_DefaultUnit_Sys2 = true; m_DefaultUnit_Sys2 = value; if (z_bool.m_DefaultUnit_Sys2) { _zWhereClause = _zWhereClause + z_sep + "DefaultUnit_Sys2='" + Escape(DefaultUnit_Sys2) + "'"; z_sep = " AND "; } }
        }
        
        
        public int K_Group
        {
            get { return m_K_Group; }
            // The last column setter; like the rest, it appends immediately rather than when
            // WhereClause is called.
            set { z_bool.m_K_Group = true; m_K_Group = value; if (z_bool.m_K_Group) { _zWhereClause = _zWhereClause + z_sep + "K_Group='" + K_Group.ToString() + "'"; z_sep = " AND "; } }
        }
        
       
        public string MyWhere
        {
            get { return z_MyWhere; }
            // Appends the given text exactly as it is, with no column name, quotes or escaping, so
            // it has to be a complete condition already. It joins the others with the same
            // separator, e.g. K_IO = 1 followed by MyWhere = "Wh>2" yields " K_IO='1' AND Wh>2". A
            // null value adds only the separator.
            set { z_bool.MyWhere = true; z_MyWhere = value; if (z_bool.MyWhere) { _zWhereClause = _zWhereClause + z_sep + z_MyWhere; z_sep = " AND "; } }
        }

        /// <summary>
        /// Returns the accumulated text with its leading space and without a WHERE keyword. Nothing
        /// is rebuilt from the stored values or the flags, so the result reflects assignment order
        /// and repeated assignments, not only the current property values.
        /// </summary>
        public string WhereClause()
        {
            return _zWhereClause;
        }
    }
}
