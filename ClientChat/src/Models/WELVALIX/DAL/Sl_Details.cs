/*
 * Maps one row of the Sl_Details table to an object and turns it into SQL text for insert, update,
 * delete and select. Each property setter stores its value and raises the matching flag in the
 * public z_bool struct, and Insert and Update emit only the flagged columns, always in the same
 * fixed column order. A second object, reached through Where and created by the constructor, holds
 * the filter: Update, Delete and SearchSQL read its flags and values to build a WHERE clause
 * joined by AND, then append its MyWhere text last. The builders return strings and run nothing,
 * so values and criteria must be set before a builder is called.
 */
using System.Data.SqlClient;
using System.Globalization;
using System.Data.Linq;
using System.Windows.Forms;

namespace ClientChat.Models.WELVALIX.DAL
{
	public class Sl_Details {
		#region Sl_Details Private Attributes
		/// <summary>
		/// Backing fields, one per column. They are private and written only by the property
		/// setters below, which also raise the flag of the same name in z_bool; Insert and Update
		/// read these fields directly rather than through the properties.
		/// </summary>
		private double m_SlParam1;
		private string m_BatchCode;
		private double m_Price;
		private double m_PriceSlParam1;
		private double m_Mandeh;
		private double m_PriceSlParam2;
		private int m_IdDetail;
		private double m_SlParam2;
		private double m_BonusPrice;
		private int m_SubUnit;
		private double m_Ware;
		private double m_NumSubUnit;
		private double m_LinkSubSl_Doc;
		private int m_LinkDoc;
		private double m_SysBonusPrice;
		private int m_Row;
		private string m_DetailNote;
		private string m_RcvDate;
		private int m_LinkSl_Doc;
		private double m_Num;
		private string m_XmlWPrp;
		private double m_IdDoc;
		/// <summary>
		/// Filter object read by Update, Delete and SearchSQL to build their WHERE clauses. The
		/// constructor creates it, and the Where property can read or replace it.
		/// </summary>
		private Sl_Details_Criteria z_WhereClause;
		/// <summary>
		/// Per-column dirty flags. Because this is a field and not a property, the setters can
		/// change its members in place. On a new object every member is false, as for any default
		/// struct, so nothing is emitted until a property is assigned.
		/// </summary>
		public Sl_Details.IsDirty_Sl_Details z_bool;
		#endregion
		#region Sl_Details Public Attributes
		/// <summary>
		/// خالص فاکتور فروش    وقتی برای اقلامی که مالیات بر ارزش افزوده ندارند و هم مالیات بر ارزش افزوده دارند وارد شده باشد،سیستم از این مبلغ بعنوان مبنایی برای محاسبه مالیات بر ارزش افزوده اقلامی که مالیات بر ارزش افزوده دارند،بهره می برد.
		/// </summary>
		public double SlParam1 {
			get { return m_SlParam1; }
			// Every setter in this class follows this pattern: raise the flag, then store the
			// value. The flag is raised even when the value is unchanged or equals the default, so
			// assigning 0 to SlParam1 still puts SlParam1='0' into the next Insert or Update.
			set { z_bool.m_SlParam1=true; m_SlParam1 = value; }
		}
		/// <summary>
		/// سریال جنس
		/// </summary>
		public string BatchCode {
			get { return m_BatchCode; }
			// Assigning null still raises the flag. SqlLiteral then returns null, and
			// concatenating null gives an empty string, so the statement receives BatchCode=''.
			set { z_bool.m_BatchCode=true; m_BatchCode = value; }
		}
		/// <summary>
		/// قیمت بعد از تخفیف ارائه شده از سوی فروشنده به ازاء هر واحد تعداد کالاي تحویل شده.
		/// </summary>
		public double Price {
			get { return m_Price; }
			// Stored as a double and written with the invariant culture, so 12.5 is always sent as
			// '12.5' whatever the machine's number format is.
			set { z_bool.m_Price=true; m_Price = value; }
		}
		/// <summary>
		/// جمع کل تخفیف هایی که برای قیمت کالا جهت فاکتور فروش منظور شده است.
		/// </summary>
		public double PriceSlParam1 {
			get { return m_PriceSlParam1; }
			set { z_bool.m_PriceSlParam1=true; m_PriceSlParam1 = value; }
		}
		/// <summary>
		/// مانده هر ردیف
		/// </summary>
		public double Mandeh {
			get { return m_Mandeh; }
			set { z_bool.m_Mandeh=true; m_Mandeh = value; }
		}
		/// <summary>
		/// برای زمانی که فروشنده فاکتوری را با مالیات بر ارزش افزوده صادر می نماید مانند 3090 کیلوگرم و 3000000 مبلغ مالیات بر ارزش افزوده.
		/// </summary>
		public double PriceSlParam2 {
			get { return m_PriceSlParam2; }
			set { z_bool.m_PriceSlParam2=true; m_PriceSlParam2 = value; }
		}
		/// <summary>
		/// آیدی
		/// </summary>
		public int IdDetail {
			get { return m_IdDetail; }
			// Setting IdDetail on the object whose Update is being built puts IdDetail into the
			// SET list. To select the target row by IdDetail, set it on the Where object instead,
			// whose flags feed the WHERE clause.
			set { z_bool.m_IdDetail=true; m_IdDetail = value; }
		}
		/// <summary>
		/// مبلغ مالیات بر ارزش افزوده
		/// </summary>
		public double SlParam2 {
			get { return m_SlParam2; }
			set { z_bool.m_SlParam2=true; m_SlParam2 = value; }
		}
		/// <summary>
		/// قیمت پیشنهادی فروش کالا شرکت جهت استفاده بازاریاب ها می گردد.
		/// </summary>
		public double BonusPrice {
			get { return m_BonusPrice; }
			set { z_bool.m_BonusPrice=true; m_BonusPrice = value; }
		}
		/// <summary>
		/// واحد
		/// </summary>
		public int SubUnit {
			get { return m_SubUnit; }
			set { z_bool.m_SubUnit=true; m_SubUnit = value; }
		}
		/// <summary>
		/// انبار خرید
		/// </summary>
		public double Ware {
			get { return m_Ware; }
			// A double like the price columns, so 3 is written as '3' and 2.5 as '2.5'.
			set { z_bool.m_Ware=true; m_Ware = value; }
		}
		public double NumSubUnit {
			// This property has no summary but behaves like the others: the value is stored and
			// m_NumSubUnit is flagged for Insert and Update.
			get { return m_NumSubUnit; }
			set { z_bool.m_NumSubUnit=true; m_NumSubUnit = value; }
		}
		/// <summary>
		/// لینک به فاکتور فروش   برای رفرنس دادن سفارش های داده شده.
		/// </summary>
		public double LinkSubSl_Doc {
			get { return m_LinkSubSl_Doc; }
			set { z_bool.m_LinkSubSl_Doc=true; m_LinkSubSl_Doc = value; }
		}
		/// <summary>
		/// 0 در کل موارد، 1  در صورتيكه فاكتور مرجوعي باشد، -1 در صورتيكه بابت انتقال موجودي  از انباري به انبار ديگر وارد شود.
		/// </summary>
		public int LinkDoc {
			// The summary lists 0, 1 and -1, but nothing here checks the range. Any int is
			// accepted and written as is.
			get { return m_LinkDoc; }
			set { z_bool.m_LinkDoc=true; m_LinkDoc = value; }
		}
		/// <summary>
		/// قیمت اصلی پیشنهادی فروش کالا شرکت
		/// </summary>
		public double SysBonusPrice {
			get { return m_SysBonusPrice; }
			set { z_bool.m_SysBonusPrice=true; m_SysBonusPrice = value; }
		}
		/// <summary>
		/// ردیف
		/// </summary>
		public int Row {
			get { return m_Row; }
			// An int column, formatted by the builders with ToString() and no culture argument,
			// unlike the double columns.
			set { z_bool.m_Row=true; m_Row = value; }
		}
		/// <summary>
		/// شرح ردیف فاکتور
		/// </summary>
		public string DetailNote {
			get { return m_DetailNote; }
			set { z_bool.m_DetailNote=true; m_DetailNote = value; }
		}
		/// <summary>
		/// تاریخ مربوط به ردیف فاکتور
		/// </summary>
		public string RcvDate {
			get { return m_RcvDate; }
			// The date is kept as text. It is not parsed or checked, so the stored string goes
			// into the statement unchanged apart from doubled single quotes.
			set { z_bool.m_RcvDate=true; m_RcvDate = value; }
		}
		/// <summary>
		/// کد فاکتور فروشی که با این ردیف ارتباط دارد.
		/// </summary>
		public int LinkSl_Doc {
			get { return m_LinkSl_Doc; }
			set { z_bool.m_LinkSl_Doc=true; m_LinkSl_Doc = value; }
		}
		/// <summary>
		/// تعداد
		/// </summary>
		public double Num {
			get { return m_Num; }
			set { z_bool.m_Num=true; m_Num = value; }
		}
		/// <summary>
		/// XmlWPrp
		/// </summary>
		public string XmlWPrp {
			get { return m_XmlWPrp; }
			// Free text. The builders pass it through SqlLiteral, so any single quote inside the
			// XML is doubled before it is enclosed in quotes.
			set { z_bool.m_XmlWPrp=true; m_XmlWPrp = value; }
		}
		/// <summary>
		/// کد فاکتور خرید
		/// </summary>
		public double IdDoc {
			get { return m_IdDoc; }
			// Although it holds a document code, this is a double. It uses the same
			// invariant-culture formatting as the other doubles.
			set { z_bool.m_IdDoc=true; m_IdDoc = value; }
		}
		public Sl_Details_Criteria Where {
			// Returns the same criteria instance each time, so code such as Where.LinkSl_Doc = 7
			// changes the filter that the builders read through z_WhereClause.z_bool and the
			// matching properties.
			get { return z_WhereClause; }
			// If null is assigned, Update, Delete and SearchSQL throw NullReferenceException when
			// they read z_WhereClause.z_bool.
			set { z_WhereClause = value; }
		}
		#endregion
        #region Sl_Details Constructor
		public Sl_Details() {
            // A fresh criteria object lets the three WHERE builders read z_WhereClause without a
            // null check. This object's own z_bool starts with every flag false.
            z_WhereClause = new Sl_Details_Criteria(); }
		#endregion
		#region Sl_Details Functions
		/// <summary>
		/// One flag per column, with the same names as the backing fields. It is a value type, so
		/// copying it out (var f = row.z_bool) gives an independent copy, and changes to that copy
		/// do not affect the statements built from this object.
		/// </summary>
		public struct IsDirty_Sl_Details {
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
		}
		/// <summary>
		/// Doubles each single quote so that a value can sit inside '...' in the statement text;
		/// it''s is produced for it's. A null input returns null, which string concatenation later
		/// turns into an empty value.
		/// </summary>
		private static string SqlLiteral(string value) {
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// Gets an INSERT statement that reflects the current state of this Sl_Details object
		/// </summary>
        public string Insert() {
            // Two passes over the same flags: the first writes the column names, the second writes
            // the values. A column appears only if its setter has been called.
            string z_AND = "";
            string cmdText = "INSERT INTO Sl_Details ( ";
            // z_AND is empty before the first flagged column and " , " after it, so the list
            // carries no leading or trailing comma. The column order here fixes the order of the
            // values.
            if (z_bool.m_SlParam1) {
                cmdText += z_AND + "SlParam1";
                z_AND = " , " ; }
            if (z_bool.m_BatchCode) {
                cmdText += z_AND + "BatchCode";
                z_AND = " , " ; }
            if (z_bool.m_Price) {
                cmdText += z_AND + "Price";
                z_AND = " , " ; }
            if (z_bool.m_PriceSlParam1) {
                cmdText += z_AND + "PriceSlParam1";
                z_AND = " , " ; }
            if (z_bool.m_Mandeh) {
                cmdText += z_AND + "Mandeh";
                z_AND = " , " ; }
            if (z_bool.m_PriceSlParam2) {
                cmdText += z_AND + "PriceSlParam2";
                z_AND = " , " ; }
            if (z_bool.m_IdDetail) {
                cmdText += z_AND + "IdDetail";
                z_AND = " , " ; }
            if (z_bool.m_SlParam2) {
                cmdText += z_AND + "SlParam2";
                z_AND = " , " ; }
            if (z_bool.m_BonusPrice) {
                cmdText += z_AND + "BonusPrice";
                z_AND = " , " ; }
            if (z_bool.m_SubUnit) {
                cmdText += z_AND + "SubUnit";
                z_AND = " , " ; }
            if (z_bool.m_Ware) {
                cmdText += z_AND + "Ware";
                z_AND = " , " ; }
            if (z_bool.m_NumSubUnit) {
                cmdText += z_AND + "NumSubUnit";
                z_AND = " , " ; }
            if (z_bool.m_LinkSubSl_Doc) {
                cmdText += z_AND + "LinkSubSl_Doc";
                z_AND = " , " ; }
            if (z_bool.m_LinkDoc) {
                cmdText += z_AND + "LinkDoc";
                z_AND = " , " ; }
            if (z_bool.m_SysBonusPrice) {
                cmdText += z_AND + "SysBonusPrice";
                z_AND = " , " ; }
            if (z_bool.m_Row) {
                cmdText += z_AND + "Row";
                z_AND = " , " ; }
            if (z_bool.m_DetailNote) {
                cmdText += z_AND + "DetailNote";
                z_AND = " , " ; }
            if (z_bool.m_RcvDate) {
                cmdText += z_AND + "RcvDate";
                z_AND = " , " ; }
            if (z_bool.m_LinkSl_Doc) {
                cmdText += z_AND + "LinkSl_Doc";
                z_AND = " , " ; }
            if (z_bool.m_Num) {
                cmdText += z_AND + "Num";
                z_AND = " , " ; }
            if (z_bool.m_XmlWPrp) {
                cmdText += z_AND + "XmlWPrp";
                z_AND = " , " ; }
            if (z_bool.m_IdDoc) {
                cmdText += z_AND + "IdDoc";
                z_AND = " , " ; }
            // The value list starts with its own empty separator, so its first value has no
            // leading comma either.
            cmdText += ") VALUES (";
            z_AND = "";
            // The values must follow exactly the flag order of the column pass above. When a
            // column is added, add it to both passes at the same position, or values will land in
            // the wrong columns.
            if (z_bool.m_SlParam1) {
                // Every value is wrapped in single quotes, numbers included. Numeric columns
                // therefore receive text such as '12.5' and rely on the database to convert it to
                // the column type.
                cmdText += z_AND + "'" +  m_SlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_BatchCode) {
                cmdText += z_AND + "'" +  SqlLiteral(m_BatchCode) + "'";
                z_AND = " , " ; }
            if (z_bool.m_Price) {
                cmdText += z_AND + "'" +  m_Price.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_PriceSlParam1) {
                cmdText += z_AND + "'" +  m_PriceSlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_Mandeh) {
                cmdText += z_AND + "'" +  m_Mandeh.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_PriceSlParam2) {
                cmdText += z_AND + "'" +  m_PriceSlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_IdDetail) {
                // Int columns call ToString() with no culture, while double columns pass
                // CultureInfo.InvariantCulture.
                cmdText += z_AND + "'" +  m_IdDetail.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_SlParam2) {
                cmdText += z_AND + "'" +  m_SlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_BonusPrice) {
                cmdText += z_AND + "'" +  m_BonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_SubUnit) {
                cmdText += z_AND + "'" +  m_SubUnit.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_Ware) {
                cmdText += z_AND + "'" +  m_Ware.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_NumSubUnit) {
                cmdText += z_AND + "'" +  m_NumSubUnit.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_LinkSubSl_Doc) {
                cmdText += z_AND + "'" +  m_LinkSubSl_Doc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_LinkDoc) {
                cmdText += z_AND + "'" +  m_LinkDoc.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_SysBonusPrice) {
                cmdText += z_AND + "'" +  m_SysBonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_Row) {
                cmdText += z_AND + "'" +  m_Row.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_DetailNote) {
                cmdText += z_AND + "'" +  SqlLiteral(m_DetailNote) + "'";
                z_AND = " , " ; }
            if (z_bool.m_RcvDate) {
                cmdText += z_AND + "'" +  SqlLiteral(m_RcvDate) + "'";
                z_AND = " , " ; }
            if (z_bool.m_LinkSl_Doc) {
                cmdText += z_AND + "'" +  m_LinkSl_Doc.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_Num) {
                cmdText += z_AND + "'" +  m_Num.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_XmlWPrp) {
                cmdText += z_AND + "'" +  SqlLiteral(m_XmlWPrp) + "'";
                z_AND = " , " ; }
            if (z_bool.m_IdDoc) {
                cmdText += z_AND + "'" +  m_IdDoc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            // For example, with only Price = 12.5 and Row = 3 set, the result is INSERT INTO
            // Sl_Details ( Price , Row) VALUES ('12.5' , '3'). With no flag set it is INSERT INTO
            // Sl_Details ( ) VALUES ().
            cmdText += ")";
            return cmdText;
        }
		/// <summary>
		/// Gets an UPDATE statement that reflects the current state of this Sl_Details object.
		/// </summary>
        public string Update() {
            // Builds the SET list from this object's flags and values, then the WHERE clause from
            // z_WhereClause. The two sets of flags are independent of each other.
            string z_AND = "";
            string cmdText = "UPDATE Sl_Details SET ";
            // Each flagged column becomes Name='value', separated by " , ", in the same column
            // order that Insert uses.
            if (z_bool.m_SlParam1) {
                cmdText += z_AND + "SlParam1='" + m_SlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_BatchCode) {
                cmdText += z_AND + "BatchCode='" + SqlLiteral(m_BatchCode) + "'";
                z_AND = " , " ; }
            if (z_bool.m_Price) {
                cmdText += z_AND + "Price='" + m_Price.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_PriceSlParam1) {
                cmdText += z_AND + "PriceSlParam1='" + m_PriceSlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_Mandeh) {
                cmdText += z_AND + "Mandeh='" + m_Mandeh.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_PriceSlParam2) {
                cmdText += z_AND + "PriceSlParam2='" + m_PriceSlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_IdDetail) {
                cmdText += z_AND + "IdDetail='" + m_IdDetail.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_SlParam2) {
                cmdText += z_AND + "SlParam2='" + m_SlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_BonusPrice) {
                cmdText += z_AND + "BonusPrice='" + m_BonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_SubUnit) {
                cmdText += z_AND + "SubUnit='" + m_SubUnit.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_Ware) {
                cmdText += z_AND + "Ware='" + m_Ware.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_NumSubUnit) {
                cmdText += z_AND + "NumSubUnit='" + m_NumSubUnit.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_LinkSubSl_Doc) {
                cmdText += z_AND + "LinkSubSl_Doc='" + m_LinkSubSl_Doc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_LinkDoc) {
                cmdText += z_AND + "LinkDoc='" + m_LinkDoc.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_SysBonusPrice) {
                cmdText += z_AND + "SysBonusPrice='" + m_SysBonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_Row) {
                cmdText += z_AND + "Row='" + m_Row.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_DetailNote) {
                cmdText += z_AND + "DetailNote='" + SqlLiteral(m_DetailNote) + "'";
                z_AND = " , " ; }
            if (z_bool.m_RcvDate) {
                cmdText += z_AND + "RcvDate='" + SqlLiteral(m_RcvDate) + "'";
                z_AND = " , " ; }
            if (z_bool.m_LinkSl_Doc) {
                cmdText += z_AND + "LinkSl_Doc='" + m_LinkSl_Doc.ToString() + "'";
                z_AND = " , " ; }
            if (z_bool.m_Num) {
                cmdText += z_AND + "Num='" + m_Num.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
            if (z_bool.m_XmlWPrp) {
                cmdText += z_AND + "XmlWPrp='" + SqlLiteral(m_XmlWPrp) + "'";
                z_AND = " , " ; }
            if (z_bool.m_IdDoc) {
                cmdText += z_AND + "IdDoc='" + m_IdDoc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " , " ; }
			// WHERE ...
            z_AND = " WHERE ";
            // The separator is reset to " WHERE " so the first criterion opens the clause and
            // later ones join with " AND ". For example, with Price set to 10 and the criterion
            // IdDetail set to 5, the result is UPDATE Sl_Details SET Price='10' WHERE
            // IdDetail='5'.
            if (z_WhereClause.z_bool.m_SlParam1) {
                cmdText += z_AND + "SlParam1='" + z_WhereClause.SlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_BatchCode) {
                cmdText += z_AND + "BatchCode='" + SqlLiteral(z_WhereClause.BatchCode) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Price) {
                cmdText += z_AND + "Price='" + z_WhereClause.Price.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_PriceSlParam1) {
                cmdText += z_AND + "PriceSlParam1='" + z_WhereClause.PriceSlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Mandeh) {
                cmdText += z_AND + "Mandeh='" + z_WhereClause.Mandeh.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_PriceSlParam2) {
                cmdText += z_AND + "PriceSlParam2='" + z_WhereClause.PriceSlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_IdDetail) {
                cmdText += z_AND + "IdDetail='" + z_WhereClause.IdDetail.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SlParam2) {
                cmdText += z_AND + "SlParam2='" + z_WhereClause.SlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_BonusPrice) {
                cmdText += z_AND + "BonusPrice='" + z_WhereClause.BonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SubUnit) {
                cmdText += z_AND + "SubUnit='" + z_WhereClause.SubUnit.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Ware) {
                cmdText += z_AND + "Ware='" + z_WhereClause.Ware.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_NumSubUnit) {
                cmdText += z_AND + "NumSubUnit='" + z_WhereClause.NumSubUnit.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkSubSl_Doc) {
                cmdText += z_AND + "LinkSubSl_Doc='" + z_WhereClause.LinkSubSl_Doc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkDoc) {
                cmdText += z_AND + "LinkDoc='" + z_WhereClause.LinkDoc.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SysBonusPrice) {
                cmdText += z_AND + "SysBonusPrice='" + z_WhereClause.SysBonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Row) {
                cmdText += z_AND + "Row='" + z_WhereClause.Row.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_DetailNote) {
                cmdText += z_AND + "DetailNote='" + SqlLiteral(z_WhereClause.DetailNote) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_RcvDate) {
                cmdText += z_AND + "RcvDate='" + SqlLiteral(z_WhereClause.RcvDate) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkSl_Doc) {
                cmdText += z_AND + "LinkSl_Doc='" + z_WhereClause.LinkSl_Doc.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Num) {
                cmdText += z_AND + "Num='" + z_WhereClause.Num.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_XmlWPrp) {
                cmdText += z_AND + "XmlWPrp='" + SqlLiteral(z_WhereClause.XmlWPrp) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_IdDoc) {
                cmdText += z_AND + "IdDoc='" + z_WhereClause.IdDoc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            // z_bool.MyWhere is tested as a flag, and MyWhere itself is appended as given text
            // after every column criterion. It does not go through SqlLiteral or get quoted, so it
            // must already be valid SQL.
            if (z_WhereClause.z_bool.MyWhere) {
                cmdText += z_AND + z_WhereClause.MyWhere;
                z_AND = " AND " ; }
            // With no criteria flag and no MyWhere, no WHERE is appended and the statement applies
            // to every row of the table.
            return cmdText;
        }
		/// <summary>
		/// Gets a DELETE statement that reflects the current state of this Sl_Details object.
		/// </summary>
        public string Delete() {
            // Only z_WhereClause is read here. This object's own values and flags play no part in
            // the DELETE.
            string z_AND = " WHERE ";
            string cmdText = "DELETE FROM Sl_Details";
            // This is the same criteria chain as in Update and SearchSQL, in the same column
            // order. A change to one of the three copies has to be repeated in the other two.
            if (z_WhereClause.z_bool.m_SlParam1) {
                cmdText += z_AND + "SlParam1='" + z_WhereClause.SlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_BatchCode) {
                cmdText += z_AND + "BatchCode='" + SqlLiteral(z_WhereClause.BatchCode) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Price) {
                cmdText += z_AND + "Price='" + z_WhereClause.Price.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_PriceSlParam1) {
                cmdText += z_AND + "PriceSlParam1='" + z_WhereClause.PriceSlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Mandeh) {
                cmdText += z_AND + "Mandeh='" + z_WhereClause.Mandeh.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_PriceSlParam2) {
                cmdText += z_AND + "PriceSlParam2='" + z_WhereClause.PriceSlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_IdDetail) {
                cmdText += z_AND + "IdDetail='" + z_WhereClause.IdDetail.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SlParam2) {
                cmdText += z_AND + "SlParam2='" + z_WhereClause.SlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_BonusPrice) {
                cmdText += z_AND + "BonusPrice='" + z_WhereClause.BonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SubUnit) {
                cmdText += z_AND + "SubUnit='" + z_WhereClause.SubUnit.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Ware) {
                cmdText += z_AND + "Ware='" + z_WhereClause.Ware.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_NumSubUnit) {
                cmdText += z_AND + "NumSubUnit='" + z_WhereClause.NumSubUnit.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkSubSl_Doc) {
                cmdText += z_AND + "LinkSubSl_Doc='" + z_WhereClause.LinkSubSl_Doc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkDoc) {
                cmdText += z_AND + "LinkDoc='" + z_WhereClause.LinkDoc.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SysBonusPrice) {
                cmdText += z_AND + "SysBonusPrice='" + z_WhereClause.SysBonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Row) {
                cmdText += z_AND + "Row='" + z_WhereClause.Row.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_DetailNote) {
                cmdText += z_AND + "DetailNote='" + SqlLiteral(z_WhereClause.DetailNote) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_RcvDate) {
                cmdText += z_AND + "RcvDate='" + SqlLiteral(z_WhereClause.RcvDate) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkSl_Doc) {
                cmdText += z_AND + "LinkSl_Doc='" + z_WhereClause.LinkSl_Doc.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Num) {
                cmdText += z_AND + "Num='" + z_WhereClause.Num.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_XmlWPrp) {
                cmdText += z_AND + "XmlWPrp='" + SqlLiteral(z_WhereClause.XmlWPrp) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_IdDoc) {
                cmdText += z_AND + "IdDoc='" + z_WhereClause.IdDoc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            // Raw extra condition, added last and joined with AND when any column criterion came
            // before it.
            if (z_WhereClause.z_bool.MyWhere) {
                cmdText += z_AND + z_WhereClause.MyWhere;
                z_AND = " AND " ; }
            // If no criterion is flagged the text is just DELETE FROM Sl_Details, which removes
            // every row.
            return cmdText; }
		/// <summary>
		/// Gets a SELECT statement that reflects the current state of this Sl_Details object.
		/// </summary>
        public string SearchSQL() {
            // Builds SELECT * with the filter from z_WhereClause. Like the other builders it only
            // returns the text; the caller has to run it.
            string z_AND = " WHERE ";
            string cmdText = "SELECT * FROM Sl_Details";
            // Each flagged criterion adds Name='value'. Strings go through SqlLiteral and doubles
            // use the invariant culture, matching Update and Delete.
            if (z_WhereClause.z_bool.m_SlParam1) {
                cmdText += z_AND + "SlParam1='" + z_WhereClause.SlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_BatchCode) {
                cmdText += z_AND + "BatchCode='" + SqlLiteral(z_WhereClause.BatchCode) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Price) {
                cmdText += z_AND + "Price='" + z_WhereClause.Price.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_PriceSlParam1) {
                cmdText += z_AND + "PriceSlParam1='" + z_WhereClause.PriceSlParam1.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Mandeh) {
                cmdText += z_AND + "Mandeh='" + z_WhereClause.Mandeh.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_PriceSlParam2) {
                cmdText += z_AND + "PriceSlParam2='" + z_WhereClause.PriceSlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_IdDetail) {
                cmdText += z_AND + "IdDetail='" + z_WhereClause.IdDetail.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SlParam2) {
                cmdText += z_AND + "SlParam2='" + z_WhereClause.SlParam2.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_BonusPrice) {
                cmdText += z_AND + "BonusPrice='" + z_WhereClause.BonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SubUnit) {
                cmdText += z_AND + "SubUnit='" + z_WhereClause.SubUnit.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Ware) {
                cmdText += z_AND + "Ware='" + z_WhereClause.Ware.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_NumSubUnit) {
                cmdText += z_AND + "NumSubUnit='" + z_WhereClause.NumSubUnit.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkSubSl_Doc) {
                cmdText += z_AND + "LinkSubSl_Doc='" + z_WhereClause.LinkSubSl_Doc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkDoc) {
                cmdText += z_AND + "LinkDoc='" + z_WhereClause.LinkDoc.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_SysBonusPrice) {
                cmdText += z_AND + "SysBonusPrice='" + z_WhereClause.SysBonusPrice.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Row) {
                cmdText += z_AND + "Row='" + z_WhereClause.Row.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_DetailNote) {
                cmdText += z_AND + "DetailNote='" + SqlLiteral(z_WhereClause.DetailNote) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_RcvDate) {
                cmdText += z_AND + "RcvDate='" + SqlLiteral(z_WhereClause.RcvDate) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_LinkSl_Doc) {
                cmdText += z_AND + "LinkSl_Doc='" + z_WhereClause.LinkSl_Doc.ToString() + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_Num) {
                cmdText += z_AND + "Num='" + z_WhereClause.Num.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_XmlWPrp) {
                cmdText += z_AND + "XmlWPrp='" + SqlLiteral(z_WhereClause.XmlWPrp) + "'";
                z_AND = " AND " ; }
            if (z_WhereClause.z_bool.m_IdDoc) {
                cmdText += z_AND + "IdDoc='" + z_WhereClause.IdDoc.ToString(CultureInfo.InvariantCulture) + "'";
                z_AND = " AND " ; }  
            // As in Update and Delete, the MyWhere text follows the column criteria unchanged.
            if (z_WhereClause.z_bool.MyWhere) {
                cmdText += z_AND + z_WhereClause.MyWhere;
                z_AND = " AND " ; }
            // For example, with only Where.LinkSl_Doc = 7 flagged, the result is SELECT * FROM
            // Sl_Details WHERE LinkSl_Doc='7'. With no criteria it selects the whole table.
            return cmdText ; }
		#endregion
	}
}
