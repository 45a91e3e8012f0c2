/*
 * Builds the condition part of an SQL WHERE clause one property assignment at a time. Each
 * property setter stores its value, sets the matching flag in z_bool and appends a
 * "Column='value'" condition to _zWhereClause, with the separator in z_sep between conditions.
 * Conditions appear in the order the properties are assigned, and assigning the same property
 * twice adds two conditions. Numbers are written with the invariant culture, text values have
 * their single quotes doubled by EscapeSql, and MyWhere adds caller-written text as it stands.
 * WhereClause returns whatever has been gathered so far.
 */
using System;
using System.Data.SQLite;
using System.Globalization;

namespace ClientChat.Models.WELVALIX.DAL
{
    /// <summary>
    /// Conditions only ever accumulate: no member of this class removes one or clears the text, so
    /// a fresh filter needs a new instance.
    /// </summary>
    public class Sl_Details_Criteria
    {
        /// <summary>
        /// Each flag becomes true when the property of the same name is assigned and nothing in
        /// this class sets it back to false, so after use it shows which columns the clause filters
        /// on.
        /// </summary>
        public struct IsDirty_Sl_Details_Criteria
        {
            public bool m_SlParam1;
            public bool m_BatchCode;
            public bool m_Price;
            public bool m_PriceSlParam1;
            public bool m_Mandeh;
            public bool m_PriceSlParam2;
            public bool m_IdDetail;
            public bool m_SlParam2;
            public bool m_BonusPrice;
            public bool m_SubUnit;
            public bool m_Ware;
            public bool m_NumSubUnit;
            public bool m_LinkSubSl_Doc;
            public bool m_LinkDoc;
            public bool m_SysBonusPrice;
            public bool m_Row;
            public bool m_DetailNote;
            public bool m_RcvDate;
            public bool m_LinkSl_Doc;
            public bool m_Num;
            public bool m_XmlWPrp;
            public bool m_IdDoc;
            /// <summary>
            /// Set by the MyWhere setter, like the column flags.
            /// </summary>
            public bool MyWhere;
        }

        #region local variable
        /// <summary>
        /// SlParam1
        /// </summary>
        private double m_SlParam1;
        /// <summary>
        /// BatchCode
        /// </summary>
        private string m_BatchCode;
        /// <summary>
        /// Price
        /// </summary>
        private double m_Price;
        /// <summary>
        /// PriceSlParam1
        /// </summary>
        private double m_PriceSlParam1;
        /// <summary>
        /// Mandeh
        /// </summary>
        private double m_Mandeh;
        /// <summary>
        /// PriceSlParam2
        /// </summary>
        private double m_PriceSlParam2;
        /// <summary>
        /// IdDetail
        /// </summary>
        private int m_IdDetail;
        /// <summary>
        /// SlParam2
        /// </summary>
        private double m_SlParam2;
        /// <summary>
        /// BonusPrice
        /// </summary>
        private double m_BonusPrice;
        /// <summary>
        /// SubUnit
        /// </summary>
        private int m_SubUnit;
        /// <summary>
        /// Ware
        /// </summary>
        private double m_Ware;
        /// <summary>
        /// NumSubUnit
        /// </summary>
        private double m_NumSubUnit;
        /// <summary>
        /// LinkSubSl_Doc
        /// </summary>
        private double m_LinkSubSl_Doc;
        /// <summary>
        /// LinkDoc
        /// </summary>
        private int m_LinkDoc;
        /// <summary>
        /// SysBonusPrice
        /// </summary>
        private double m_SysBonusPrice;
        /// <summary>
        /// Row
        /// </summary>
        private int m_Row;
        /// <summary>
        /// DetailNote
        /// </summary>
        private string m_DetailNote;
        /// <summary>
        /// RcvDate
        /// </summary>
        private string m_RcvDate;
        /// <summary>
        /// LinkSl_Doc
        /// </summary>
        private int m_LinkSl_Doc;
        /// <summary>
        /// Num
        /// </summary>
        private double m_Num;
        /// <summary>
        /// XmlWPrp
        /// </summary>
        private string m_XmlWPrp;
        /// <summary>
        /// IdDoc
        /// </summary>
        private double m_IdDoc;
        /// <summary>
        /// Holds the last text given to MyWhere; earlier MyWhere values stay in _zWhereClause even
        /// though this field is overwritten.
        /// </summary>
        private string z_MyWhere;
        /// <summary>
        /// Starts as null, and C# treats a null string as empty in concatenation, so the first
        /// condition yields for example " Price='2'" with the leading space from z_sep.
        /// </summary>
        private string _zWhereClause;
        /// <summary>
        /// A public mutable struct field, so callers can read or change the flags directly; setting
        /// a flag here adds no condition, because only the setters write to _zWhereClause.
        /// </summary>
        public IsDirty_Sl_Details_Criteria z_bool;
        #endregion
        #region constructor
        /// <summary>
        /// Class Constructor.
        /// </summary>
        public Sl_Details_Criteria()
        {

        }
        #endregion
        #region property
        /// <summary>
        /// Starts as a single space and becomes " AND " after the first condition, never changing
        /// back; assigning Price = 2 and then Row = 3 gives " Price='2' AND Row='3'".
        /// </summary>
        private string z_sep = " ";
        /// <summary>
        /// Get/Set Value of SlParam1, type [float],
        /// </summary>		
        public double SlParam1
        {
            get { return m_SlParam1; }
            set
            {
                // The flag is set just before it is tested, so every assignment appends a
                // condition, even when the new value equals the old one.
                z_bool.m_SlParam1 = true;
                m_SlParam1 = value;
                if (z_bool.m_SlParam1)
                {
                    // The number comes from double.ToString() with the invariant culture and is then
                    // wrapped in quotes, so 1.5 is always written as "1.5" whatever the thread's
                    // culture.
                    _zWhereClause = _zWhereClause + z_sep + "SlParam1='" + this.SlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of BatchCode, type [string],
        /// </summary>		
        public string BatchCode
        {
            get { return m_BatchCode; }
            set
            {
                z_bool.m_BatchCode = true;
                m_BatchCode = value;
                if (z_bool.m_BatchCode)
                {
                    // Quotes inside the value are doubled, so O'Neil becomes BatchCode='O''Neil'.
                    // A null value concatenates as empty, giving BatchCode='', which matches an
                    // empty string rather than SQL NULL.
                    _zWhereClause = _zWhereClause + z_sep + "BatchCode='" + EscapeSql(this.BatchCode) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of Price, type [float],
        /// </summary>		
        public double Price
        {
            get { return m_Price; }
            set
            {
                z_bool.m_Price = true;
                m_Price = value;
                if (z_bool.m_Price)
                {
                    // Even numeric columns are compared against a quoted literal; 2.0 is formatted
                    // by the invariant culture as "2", so the condition reads Price='2'.
                    _zWhereClause = _zWhereClause + z_sep + "Price='" + this.Price.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of PriceSlParam1, type [float],
        /// </summary>		
        public double PriceSlParam1
        {
            get { return m_PriceSlParam1; }
            set
            {
                z_bool.m_PriceSlParam1 = true;
                m_PriceSlParam1 = value;
                if (z_bool.m_PriceSlParam1)
                {
                    // Same pattern as Price: the invariant culture keeps the decimal separator a
                    // dot, so 0.25 is written as '0.25' and never as '0,25'.
                    _zWhereClause = _zWhereClause + z_sep + "PriceSlParam1='" + this.PriceSlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of Mandeh, type [float],
        /// </summary>		
        public double Mandeh
        {
            get { return m_Mandeh; }
            set
            {
                z_bool.m_Mandeh = true;
                m_Mandeh = value;
                if (z_bool.m_Mandeh)
                {
                    // Mandeh follows the same numeric pattern; a value of zero is still appended
                    // as Mandeh='0' because only the assignment, not the value, decides whether a
                    // condition is added.
                    _zWhereClause = _zWhereClause + z_sep + "Mandeh='" + this.Mandeh.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of PriceSlParam2, type [float],
        /// </summary>		
        public double PriceSlParam2
        {
            get { return m_PriceSlParam2; }
            set
            {
                z_bool.m_PriceSlParam2 = true;
                m_PriceSlParam2 = value;
                if (z_bool.m_PriceSlParam2)
                {
                    // Formatted exactly as PriceSlParam1; assigning PriceSlParam1 and
                    // PriceSlParam2 in turn gives two conditions joined by " AND ".
                    _zWhereClause = _zWhereClause + z_sep + "PriceSlParam2='" + this.PriceSlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of IdDetail, type [int],  primary
        /// </summary>		
        public int IdDetail
        {
            get { return m_IdDetail; }
            set
            {
                z_bool.m_IdDetail = true;
                m_IdDetail = value;
                if (z_bool.m_IdDetail)
                {
                    // Integer columns call ToString() with no culture argument, so IdDetail = 42
                    // becomes IdDetail='42'.
                    _zWhereClause = _zWhereClause + z_sep + "IdDetail='" + this.IdDetail.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of SlParam2, type [float],
        /// </summary>		
        public double SlParam2
        {
            get { return m_SlParam2; }
            set
            {
                z_bool.m_SlParam2 = true;
                m_SlParam2 = value;
                if (z_bool.m_SlParam2)
                {
                    // SlParam2 uses the same invariant numeric formatting as SlParam1.
                    _zWhereClause = _zWhereClause + z_sep + "SlParam2='" + this.SlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of BonusPrice, type [float],
        /// </summary>		
        public double BonusPrice
        {
            get { return m_BonusPrice; }
            set
            {
                z_bool.m_BonusPrice = true;
                m_BonusPrice = value;
                if (z_bool.m_BonusPrice)
                {
                    // BonusPrice and SysBonusPrice are separate columns with separate flags;
                    // setting one adds no condition for the other.
                    _zWhereClause = _zWhereClause + z_sep + "BonusPrice='" + this.BonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of SubUnit, type [int],
        /// </summary>		
        public int SubUnit
        {
            get { return m_SubUnit; }
            set
            {
                z_bool.m_SubUnit = true;
                m_SubUnit = value;
                if (z_bool.m_SubUnit)
                {
                    // SubUnit is an int and uses ToString() with no culture argument, like
                    // IdDetail.
                    _zWhereClause = _zWhereClause + z_sep + "SubUnit='" + this.SubUnit.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of Ware, type [float],
        /// </summary>		
        public double Ware
        {
            get { return m_Ware; }
            set
            {
                z_bool.m_Ware = true;
                m_Ware = value;
                if (z_bool.m_Ware)
                {
                    // Although stored as a double, Ware is formatted with the invariant culture,
                    // so a whole value such as 5 is written as Ware='5' with no decimal part.
                    _zWhereClause = _zWhereClause + z_sep + "Ware='" + this.Ware.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of NumSubUnit, type [float],
        /// </summary>		
        public double NumSubUnit
        {
            get { return m_NumSubUnit; }
            set
            {
                z_bool.m_NumSubUnit = true;
                m_NumSubUnit = value;
                if (z_bool.m_NumSubUnit)
                {
                    // NumSubUnit is formatted like the other doubles; 1.5 becomes
                    // NumSubUnit='1.5'.
                    _zWhereClause = _zWhereClause + z_sep + "NumSubUnit='" + this.NumSubUnit.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of LinkSubSl_Doc, type [float],
        /// </summary>		
        public double LinkSubSl_Doc
        {
            get { return m_LinkSubSl_Doc; }
            set
            {
                z_bool.m_LinkSubSl_Doc = true;
                m_LinkSubSl_Doc = value;
                if (z_bool.m_LinkSubSl_Doc)
                {
                    // LinkSubSl_Doc is held as a double, unlike LinkSl_Doc, which is an int, so
                    // its text comes from double formatting with the invariant culture.
                    _zWhereClause = _zWhereClause + z_sep + "LinkSubSl_Doc='" + this.LinkSubSl_Doc.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of LinkDoc, type [int],
        /// </summary>		
        public int LinkDoc
        {
            get { return m_LinkDoc; }
            set
            {
                z_bool.m_LinkDoc = true;
                m_LinkDoc = value;
                if (z_bool.m_LinkDoc)
                {
                    // LinkDoc is an int and is formatted with ToString() and no culture argument.
                    _zWhereClause = _zWhereClause + z_sep + "LinkDoc='" + this.LinkDoc.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of SysBonusPrice, type [float],
        /// </summary>		
        public double SysBonusPrice
        {
            get { return m_SysBonusPrice; }
            set
            {
                z_bool.m_SysBonusPrice = true;
                m_SysBonusPrice = value;
                if (z_bool.m_SysBonusPrice)
                {
                    // Formatted like BonusPrice, with the invariant culture.
                    _zWhereClause = _zWhereClause + z_sep + "SysBonusPrice='" + this.SysBonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of Row, type [int],
        /// </summary>		
        public int Row
        {
            get { return m_Row; }
            set
            {
                z_bool.m_Row = true;
                m_Row = value;
                if (z_bool.m_Row)
                {
                    // Row is an int formatted like IdDetail; the column name is written into the
                    // SQL exactly as given.
                    _zWhereClause = _zWhereClause + z_sep + "Row='" + this.Row.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of DetailNote, type [string],
        /// </summary>		
        public string DetailNote
        {
            get { return m_DetailNote; }
            set
            {
                z_bool.m_DetailNote = true;
                m_DetailNote = value;
                if (z_bool.m_DetailNote)
                {
                    // Escaped like BatchCode; the whole note is compared for equality, so it must
                    // match the stored text exactly.
                    _zWhereClause = _zWhereClause + z_sep + "DetailNote='" + EscapeSql(this.DetailNote) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of RcvDate, type [string],
        /// </summary>		
        public string RcvDate
        {
            get { return m_RcvDate; }
            set
            {
                z_bool.m_RcvDate = true;
                m_RcvDate = value;
                if (z_bool.m_RcvDate)
                {
                    // The date is kept and compared as text, so it matches only when the caller's
                    // string has exactly the stored format; quotes are doubled by EscapeSql.
                    _zWhereClause = _zWhereClause + z_sep + "RcvDate='" + EscapeSql(this.RcvDate) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of LinkSl_Doc, type [int],
        /// </summary>		
        public int LinkSl_Doc
        {
            get { return m_LinkSl_Doc; }
            set
            {
                z_bool.m_LinkSl_Doc = true;
                m_LinkSl_Doc = value;
                if (z_bool.m_LinkSl_Doc)
                {
                    // LinkSl_Doc is an int formatted with ToString() and no culture argument.
                    _zWhereClause = _zWhereClause + z_sep + "LinkSl_Doc='" + this.LinkSl_Doc.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of Num, type [float],
        /// </summary>		
        public double Num
        {
            get { return m_Num; }
            set
            {
                z_bool.m_Num = true;
                m_Num = value;
                if (z_bool.m_Num)
                {
                    // Num is formatted with the invariant culture, like the other doubles.
                    _zWhereClause = _zWhereClause + z_sep + "Num='" + this.Num.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of XmlWPrp, type [string],
        /// </summary>		
        public string XmlWPrp
        {
            get { return m_XmlWPrp; }
            set
            {
                z_bool.m_XmlWPrp = true;
                m_XmlWPrp = value;
                if (z_bool.m_XmlWPrp)
                {
                    // XML text is escaped only for single quotes and then compared for exact
                    // equality, so any difference in whitespace or attribute order means no match.
                    _zWhereClause = _zWhereClause + z_sep + "XmlWPrp='" + EscapeSql(this.XmlWPrp) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Get/Set Value of IdDoc, type [float],
        /// </summary>		
        public double IdDoc
        {
            get { return m_IdDoc; }
            set
            {
                z_bool.m_IdDoc = true;
                m_IdDoc = value;
                if (z_bool.m_IdDoc)
                {
                    // IdDoc is a double, so it is written with double formatting rather than
                    // integer formatting; 12345 still comes out as '12345'.
                    _zWhereClause = _zWhereClause + z_sep + "IdDoc='" + this.IdDoc.ToString(CultureInfo.InvariantCulture) + "'";
                    z_sep = " AND ";
                }
            }
        }
        /// <summary>
        /// Lets a caller add a condition this class has no property for.
        /// </summary>
        public string MyWhere
        {
            get { return this.z_MyWhere; }
            set
            {
                z_bool.MyWhere = true;
                z_MyWhere = value;
                if (z_bool.MyWhere)
                {
                    // The text is appended verbatim: it gets no quoting, escaping or parentheses
                    // and joins the other conditions with " AND " like they do. For example, Price
                    // = 2 and then MyWhere = "Num>1" give " Price='2' AND Num>1".
                    _zWhereClause = _zWhereClause + z_sep + z_MyWhere;
                    z_sep = " AND ";
                }
            }
        }
        #endregion
        #region method
        /// <summary>
        /// Returns the gathered conditions without the WHERE keyword and with the leading space
        /// from the first separator. It returns null when no property has been assigned, so callers
        /// must handle that before building a query.
        /// </summary>
        public string WhereClause()
        {
            return _zWhereClause;
        }

        /// <summary>
        /// Doubles each single quote, which is how SQL writes a quote inside a literal, so "a'b"
        /// becomes "a''b". Null passes through unchanged, and the caller's concatenation then turns
        /// it into an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
