/*
 * Builds SQL text for a table named Ware from one in-memory record, without opening any connection
 * or running anything. Each property setter stores its value and raises a matching flag in z_bool,
 * and Insert and Update emit only the columns whose flag is up. Update, Delete and SearchSQL build
 * their WHERE part from a separate Ware_Criteria object, held in z_WhereClause and exposed through
 * Where, by reading that object's own flags and same-named values. Every value is written inline
 * as a single-quoted literal: strings go through Esc, doubles use the invariant culture, and ints
 * use their parameterless ToString. The caller sets fields and criteria first, then calls a
 * builder and runs the returned string elsewhere.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
namespace ClientChat.Models.WELVALIX.DAL
{
	/// <summary>
	/// One instance carries both a candidate row (its own fields plus dirty flags) and the filter
	/// for statements that need one (the criteria object). The four builder methods read this state
	/// but never change it, so calling one of them several times gives the same text until a setter
	/// or the Where property is used again.
	/// </summary>
	public class Ware
	{
		/// <summary>
		/// Backing fields for the row's columns. Their declaration order is the order in which
		/// Insert, Update and the WHERE builders walk the columns. Unset fields keep the language
		/// defaults (0, 0.0 or null), but they are left out of every statement as long as their
		/// dirty flag is down.
		/// </summary>
		private double m_MultCPWare;
		private int m_IdAccCode2;
		private int m_Sl_IdAccCodeRtrn;
		private int m_Sl_IdAccCodeRtrn2;
		private string m_User_Name;
		/// <summary>
		/// ID is held as a double rather than an integer. Every builder therefore formats it with
		/// the invariant culture, the same as the other double columns.
		/// </summary>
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
		/// <summary>
		/// The user create and modify dates are plain strings, so they are escaped and quoted like
		/// any other text. No date parsing or formatting happens here; the caller supplies the
		/// exact text that ends up in the statement.
		/// </summary>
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
		/// Filter used by Update, Delete and SearchSQL; Insert ignores it. The constructor creates
		/// it, so it is non-null from the start, but the Where setter can replace it with any
		/// value, including null.
		/// </summary>
		private Ware_Criteria z_WhereClause;
		/// <summary>
		/// One flag per column, named the same as the backing field. A raised flag means "this
		/// column was assigned through its setter". It does not mean the value differs from the
		/// stored row: assigning the current value, or 0, still raises it.
		/// </summary>
		public struct IsDirty_Ware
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
		}
		/// <summary>
		/// Public field of struct type. Because it is a field and not a property, callers can clear
		/// or set a single flag in place, for example ware.z_bool.m_Code = false, to leave a column
		/// out of the next Insert or Update. Within this class flags are only ever set to true, so
		/// a column assigned once stays in every later statement built from the same instance.
		/// </summary>
		public IsDirty_Ware z_bool;

		/// <summary>
		/// Only the criteria object is created here. All column values stay at their defaults and
		/// all dirty flags stay false, so a fresh Ware yields no column list in Insert until some
		/// setter is called.
		/// </summary>
		public Ware()
		{
			z_WhereClause = new Ware_Criteria();
		}

		#region properties
		/// <summary>
		/// Every property follows this pattern: the getter returns the field, and the setter raises
		/// the matching z_bool flag before storing the value. Reading a property never affects the
		/// flags. Writing one, even with a value equal to the current one, marks that column for
		/// Insert and Update.
		/// </summary>
		public double MultCPWare
		{
			get{ return m_MultCPWare;}
			set { z_bool.m_MultCPWare = true; m_MultCPWare = value;}
		}
		public int IdAccCode2
		{
			get{ return m_IdAccCode2;}
			set { z_bool.m_IdAccCode2 = true; m_IdAccCode2 = value;}
		}
		public int Sl_IdAccCodeRtrn
		{
			get{ return m_Sl_IdAccCodeRtrn;}
			set { z_bool.m_Sl_IdAccCodeRtrn = true; m_Sl_IdAccCodeRtrn = value;}
		}
		public int Sl_IdAccCodeRtrn2
		{
			get{ return m_Sl_IdAccCodeRtrn2;}
			set { z_bool.m_Sl_IdAccCodeRtrn2 = true; m_Sl_IdAccCodeRtrn2 = value;}
		}
		public string User_Name
		{
			get{ return m_User_Name;}
			set { z_bool.m_User_Name = true; m_User_Name = value;}
		}
		/// <summary>
		/// Assigning ID counts like any other column. If it is set on an object that is then passed
		/// to Update, ID appears in the SET list as well as possibly in the WHERE part taken from
		/// the criteria.
		/// </summary>
		public double ID
		{
			get{ return m_ID;}
			set { z_bool.m_ID = true; m_ID = value;}
		}
		/// <summary>
		/// String properties accept null. A null still raises the dirty flag, and the builders then
		/// write it as an empty quoted literal rather than as SQL NULL (see Esc).
		/// </summary>
		public string Code
		{
			get{ return m_Code;}
			set { z_bool.m_Code = true; m_Code = value;}
		}
		public int Sl_IdAccCode3
		{
			get{ return m_Sl_IdAccCode3;}
			set { z_bool.m_Sl_IdAccCode3 = true; m_Sl_IdAccCode3 = value;}
		}
		public int Sl_IdAccCode5
		{
			get{ return m_Sl_IdAccCode5;}
			set { z_bool.m_Sl_IdAccCode5 = true; m_Sl_IdAccCode5 = value;}
		}
		public int Sl_IdAccCode2
		{
			get{ return m_Sl_IdAccCode2;}
			set { z_bool.m_Sl_IdAccCode2 = true; m_Sl_IdAccCode2 = value;}
		}
		public string LastNote
		{
			get{ return m_LastNote;}
			set { z_bool.m_LastNote = true; m_LastNote = value;}
		}
		public int Sl_IdAccCodeRtrn3
		{
			get{ return m_Sl_IdAccCodeRtrn3;}
			set { z_bool.m_Sl_IdAccCodeRtrn3 = true; m_Sl_IdAccCodeRtrn3 = value;}
		}
		public int Sl_IdAccCode1
		{
			get{ return m_Sl_IdAccCode1;}
			set { z_bool.m_Sl_IdAccCode1 = true; m_Sl_IdAccCode1 = value;}
		}
		public int IdAccCode
		{
			get{ return m_IdAccCode;}
			set { z_bool.m_IdAccCode = true; m_IdAccCode = value;}
		}
		public int K_IO
		{
			get{ return m_K_IO;}
			set { z_bool.m_K_IO = true; m_K_IO = value;}
		}
		public double OrderPoint
		{
			get{ return m_OrderPoint;}
			set { z_bool.m_OrderPoint = true; m_OrderPoint = value;}
		}
		public int IDCPWare
		{
			get{ return m_IDCPWare;}
			set { z_bool.m_IDCPWare = true; m_IDCPWare = value;}
		}
		public int K_unit
		{
			get{ return m_K_unit;}
			set { z_bool.m_K_unit = true; m_K_unit = value;}
		}
		/// <summary>
		/// Setting this string marks it dirty just like a user-edited column. The class does not
		/// fill it in automatically on Update.
		/// </summary>
		public string User_ModifyDate
		{
			get{ return m_User_ModifyDate;}
			set { z_bool.m_User_ModifyDate = true; m_User_ModifyDate = value;}
		}
		public double BulkCapa
		{
			get{ return m_BulkCapa;}
			set { z_bool.m_BulkCapa = true; m_BulkCapa = value;}
		}
		public string GSICode
		{
			get{ return m_GSICode;}
			set { z_bool.m_GSICode = true; m_GSICode = value;}
		}
		public int User_ID
		{
			get{ return m_User_ID;}
			set { z_bool.m_User_ID = true; m_User_ID = value;}
		}
		public double HiWare
		{
			get{ return m_HiWare;}
			set { z_bool.m_HiWare = true; m_HiWare = value;}
		}
		public int K_PhysicalLoc
		{
			get{ return m_K_PhysicalLoc;}
			set { z_bool.m_K_PhysicalLoc = true; m_K_PhysicalLoc = value;}
		}
		public int Wh
		{
			get{ return m_Wh;}
			set { z_bool.m_Wh = true; m_Wh = value;}
		}
		public int Sl_IdAccCodeRtrn1
		{
			get{ return m_Sl_IdAccCodeRtrn1;}
			set { z_bool.m_Sl_IdAccCodeRtrn1 = true; m_Sl_IdAccCodeRtrn1 = value;}
		}
		public int IdAccCode1
		{
			get{ return m_IdAccCode1;}
			set { z_bool.m_IdAccCode1 = true; m_IdAccCode1 = value;}
		}
		public string User_CreateDate
		{
			get{ return m_User_CreateDate;}
			set { z_bool.m_User_CreateDate = true; m_User_CreateDate = value;}
		}
		public string IranCode
		{
			get{ return m_IranCode;}
			set { z_bool.m_IranCode = true; m_IranCode = value;}
		}
		public double Weight
		{
			get{ return m_Weight;}
			set { z_bool.m_Weight = true; m_Weight = value;}
		}
		public string BarCode
		{
			get{ return m_BarCode;}
			set { z_bool.m_BarCode = true; m_BarCode = value;}
		}
		public int IdAccCode4
		{
			get{ return m_IdAccCode4;}
			set { z_bool.m_IdAccCode4 = true; m_IdAccCode4 = value;}
		}
		public int Sl_IdAccCode
		{
			get{ return m_Sl_IdAccCode;}
			set { z_bool.m_Sl_IdAccCode = true; m_Sl_IdAccCode = value;}
		}
		public int IdAccCode5
		{
			get{ return m_IdAccCode5;}
			set { z_bool.m_IdAccCode5 = true; m_IdAccCode5 = value;}
		}
		public string Note
		{
			get{ return m_Note;}
			set { z_bool.m_Note = true; m_Note = value;}
		}
		public double LowWare
		{
			get{ return m_LowWare;}
			set { z_bool.m_LowWare = true; m_LowWare = value;}
		}
		public int Sl_IdAccCodeRtrn4
		{
			get{ return m_Sl_IdAccCodeRtrn4;}
			set { z_bool.m_Sl_IdAccCodeRtrn4 = true; m_Sl_IdAccCodeRtrn4 = value;}
		}
		public double DefaultPriceRcv
		{
			get{ return m_DefaultPriceRcv;}
			set { z_bool.m_DefaultPriceRcv = true; m_DefaultPriceRcv = value;}
		}
		public int Sl_IdAccCode4
		{
			get{ return m_Sl_IdAccCode4;}
			set { z_bool.m_Sl_IdAccCode4 = true; m_Sl_IdAccCode4 = value;}
		}
		public int IdAccCode3
		{
			get{ return m_IdAccCode3;}
			set { z_bool.m_IdAccCode3 = true; m_IdAccCode3 = value;}
		}
		public string DefaultUnit_Sys4
		{
			get{ return m_DefaultUnit_Sys4;}
			set { z_bool.m_DefaultUnit_Sys4 = true; m_DefaultUnit_Sys4 = value;}
		}
		public int Sl_IdAccCodeRtrn5
		{
			get{ return m_Sl_IdAccCodeRtrn5;}
			set { z_bool.m_Sl_IdAccCodeRtrn5 = true; m_Sl_IdAccCodeRtrn5 = value;}
		}
		public string DefaultUnit_Sys2
		{
			get{ return m_DefaultUnit_Sys2;}
			set { z_bool.m_DefaultUnit_Sys2 = true; m_DefaultUnit_Sys2 = value;}
		}
		public int K_Group
		{
			get{ return m_K_Group;}
			set { z_bool.m_K_Group = true; m_K_Group = value;}
		}

		/// <summary>
		/// Lets the caller read or replace the filter object. All three WHERE-building methods
		/// dereference it without a null check, so assigning null makes Update, Delete and
		/// SearchSQL throw NullReferenceException, while Insert keeps working because it never
		/// touches the criteria.
		/// </summary>
		public Ware_Criteria Where { 
		get { return z_WhereClause; }
		set { z_WhereClause = value; } 
		}
		#endregion

		/// <summary>
		/// Doubles each single quote so the text can sit inside a '...' SQL literal. For example,
		/// a'b becomes a''b, and the final literal is 'a''b'. A null input returns null, and
		/// because C# string concatenation treats null as empty, the caller's "'" + null + "'"
		/// becomes '' — an empty string, not NULL.
		/// </summary>
		private static string Esc(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Returns INSERT INTO Ware ( cols ) VALUES ( vals ) with one entry per dirty column. It
		/// makes two passes over the same flags in the same field order, one for names and one for
		/// values, so the nth name always pairs with the nth value. Any change to one pass must be
		/// mirrored in the other, or columns and values fall out of step.
		/// </summary>
		public string Insert()
		{
			// Separator written before the next item: empty before the first one and " , " after
			// it. This keeps commas only between items without trimming afterwards. The same
			// variable is reset to "" before the value pass.
			string SetClause = "";
			// Worked example: with only Code = "A1" and Weight = 2.5 set, the two passes give
			// INSERT INTO Ware ( Code , Weight) VALUES ('A1' , '2.5'). Code comes first because
			// its field is declared before Weight. With no dirty column at all, the result is
			// INSERT INTO Ware ( ) VALUES ().
			string insertString = "INSERT INTO Ware ( " ;

			// Each block in this pass appends a bare column name. The names are fixed literals
			// that match the property names; only flags decide which names appear.
			if(z_bool.m_MultCPWare) 
			{
				insertString += SetClause + "MultCPWare";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode2) 
			{
				insertString += SetClause + "IdAccCode2";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn) 
			{
				insertString += SetClause + "Sl_IdAccCodeRtrn";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn2) 
			{
				insertString += SetClause + "Sl_IdAccCodeRtrn2";
				SetClause = " , ";

			}
			if(z_bool.m_User_Name) 
			{
				insertString += SetClause + "User_Name";
				SetClause = " , ";

			}
			// ID is treated as an ordinary column: it is listed only when its setter was called.
			// If ID is not assigned, the text supplies no ID value at all.
			if(z_bool.m_ID) 
			{
				insertString += SetClause + "ID";
				SetClause = " , ";

			}
			// The name pass only checks flags, so a string column whose value is null is still
			// listed here. The value pass then supplies '' for it.
			if(z_bool.m_Code) 
			{
				insertString += SetClause + "Code";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode3) 
			{
				insertString += SetClause + "Sl_IdAccCode3";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode5) 
			{
				insertString += SetClause + "Sl_IdAccCode5";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode2) 
			{
				insertString += SetClause + "Sl_IdAccCode2";
				SetClause = " , ";

			}
			if(z_bool.m_LastNote) 
			{
				insertString += SetClause + "LastNote";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn3) 
			{
				insertString += SetClause + "Sl_IdAccCodeRtrn3";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode1) 
			{
				insertString += SetClause + "Sl_IdAccCode1";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode) 
			{
				insertString += SetClause + "IdAccCode";
				SetClause = " , ";

			}
			if(z_bool.m_K_IO) 
			{
				insertString += SetClause + "K_IO";
				SetClause = " , ";

			}
			if(z_bool.m_OrderPoint) 
			{
				insertString += SetClause + "OrderPoint";
				SetClause = " , ";

			}
			if(z_bool.m_IDCPWare) 
			{
				insertString += SetClause + "IDCPWare";
				SetClause = " , ";

			}
			if(z_bool.m_K_unit) 
			{
				insertString += SetClause + "K_unit";
				SetClause = " , ";

			}
			if(z_bool.m_User_ModifyDate) 
			{
				insertString += SetClause + "User_ModifyDate";
				SetClause = " , ";

			}
			if(z_bool.m_BulkCapa) 
			{
				insertString += SetClause + "BulkCapa";
				SetClause = " , ";

			}
			if(z_bool.m_GSICode) 
			{
				insertString += SetClause + "GSICode";
				SetClause = " , ";

			}
			if(z_bool.m_User_ID) 
			{
				insertString += SetClause + "User_ID";
				SetClause = " , ";

			}
			if(z_bool.m_HiWare) 
			{
				insertString += SetClause + "HiWare";
				SetClause = " , ";

			}
			if(z_bool.m_K_PhysicalLoc) 
			{
				insertString += SetClause + "K_PhysicalLoc";
				SetClause = " , ";

			}
			if(z_bool.m_Wh) 
			{
				insertString += SetClause + "Wh";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn1) 
			{
				insertString += SetClause + "Sl_IdAccCodeRtrn1";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode1) 
			{
				insertString += SetClause + "IdAccCode1";
				SetClause = " , ";

			}
			if(z_bool.m_User_CreateDate) 
			{
				insertString += SetClause + "User_CreateDate";
				SetClause = " , ";

			}
			if(z_bool.m_IranCode) 
			{
				insertString += SetClause + "IranCode";
				SetClause = " , ";

			}
			if(z_bool.m_Weight) 
			{
				insertString += SetClause + "Weight";
				SetClause = " , ";

			}
			if(z_bool.m_BarCode) 
			{
				insertString += SetClause + "BarCode";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode4) 
			{
				insertString += SetClause + "IdAccCode4";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode) 
			{
				insertString += SetClause + "Sl_IdAccCode";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode5) 
			{
				insertString += SetClause + "IdAccCode5";
				SetClause = " , ";

			}
			if(z_bool.m_Note) 
			{
				insertString += SetClause + "Note";
				SetClause = " , ";

			}
			if(z_bool.m_LowWare) 
			{
				insertString += SetClause + "LowWare";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn4) 
			{
				insertString += SetClause + "Sl_IdAccCodeRtrn4";
				SetClause = " , ";

			}
			if(z_bool.m_DefaultPriceRcv) 
			{
				insertString += SetClause + "DefaultPriceRcv";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode4) 
			{
				insertString += SetClause + "Sl_IdAccCode4";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode3) 
			{
				insertString += SetClause + "IdAccCode3";
				SetClause = " , ";

			}
			if(z_bool.m_DefaultUnit_Sys4) 
			{
				insertString += SetClause + "DefaultUnit_Sys4";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn5) 
			{
				insertString += SetClause + "Sl_IdAccCodeRtrn5";
				SetClause = " , ";

			}
			if(z_bool.m_DefaultUnit_Sys2) 
			{
				insertString += SetClause + "DefaultUnit_Sys2";
				SetClause = " , ";

			}
			// Last column in the fixed order. After this block the separator may be " , ", but
			// nothing else is appended in this pass, so no trailing comma appears.
			if(z_bool.m_K_Group) 
			{
				insertString += SetClause + "K_Group";
				SetClause = " , ";

			}
			// Closes the column list and opens the value list. There is no space after the last
			// name, as in "Weight) VALUES (".
			insertString += ") VALUES (";

			// The reset is required: without it, the first value would be preceded by the " , "
			// left over from the name pass, giving VALUES ( , 'x' ...).
			SetClause = "";
			// Values are checked against the same flags and in the same order as the names above,
			// so both lists have the same length. Every value is wrapped in single quotes, numbers
			// included; 3 is written as '3', not 3.
			if(z_bool.m_MultCPWare) 
			{
				// Invariant culture keeps the decimal point as a dot whatever the thread culture
				// is. Under a culture that uses a comma, 1.5 would otherwise become '1,5'.
				insertString += SetClause + "'" + m_MultCPWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_IdAccCode2) 
			{
				// Int columns use the parameterless ToString. They carry no decimal separator, so
				// 42 becomes '42', and -7 becomes '-7' under the usual cultures.
				insertString += SetClause + "'" + m_IdAccCode2.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCodeRtrn) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCodeRtrn.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCodeRtrn2) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCodeRtrn2.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_User_Name) 
			{
				// Every string column goes through Esc before quoting, so an embedded quote is
				// doubled rather than ending the literal. A null value here becomes ''.
				insertString += SetClause + "'" + Esc(m_User_Name) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_ID) 
			{
				// Same invariant formatting as the other doubles. An ID of 12 is written as '12',
				// without a decimal part.
				insertString += SetClause + "'" + m_ID.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Code) 
			{
				insertString += SetClause + "'" + Esc(m_Code) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCode3) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCode3.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCode5) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCode5.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCode2) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCode2.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_LastNote) 
			{
				insertString += SetClause + "'" + Esc(m_LastNote) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCodeRtrn3) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCodeRtrn3.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCode1) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCode1.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_IdAccCode) 
			{
				insertString += SetClause + "'" + m_IdAccCode.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_K_IO) 
			{
				insertString += SetClause + "'" + m_K_IO.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_OrderPoint) 
			{
				insertString += SetClause + "'" + m_OrderPoint.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_IDCPWare) 
			{
				insertString += SetClause + "'" + m_IDCPWare.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_K_unit) 
			{
				insertString += SetClause + "'" + m_K_unit.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_User_ModifyDate) 
			{
				insertString += SetClause + "'" + Esc(m_User_ModifyDate) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_BulkCapa) 
			{
				insertString += SetClause + "'" + m_BulkCapa.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_GSICode) 
			{
				insertString += SetClause + "'" + Esc(m_GSICode) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_User_ID) 
			{
				insertString += SetClause + "'" + m_User_ID.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_HiWare) 
			{
				insertString += SetClause + "'" + m_HiWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_K_PhysicalLoc) 
			{
				insertString += SetClause + "'" + m_K_PhysicalLoc.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Wh) 
			{
				insertString += SetClause + "'" + m_Wh.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCodeRtrn1) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCodeRtrn1.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_IdAccCode1) 
			{
				insertString += SetClause + "'" + m_IdAccCode1.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_User_CreateDate) 
			{
				insertString += SetClause + "'" + Esc(m_User_CreateDate) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_IranCode) 
			{
				insertString += SetClause + "'" + Esc(m_IranCode) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Weight) 
			{
				insertString += SetClause + "'" + m_Weight.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_BarCode) 
			{
				insertString += SetClause + "'" + Esc(m_BarCode) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_IdAccCode4) 
			{
				insertString += SetClause + "'" + m_IdAccCode4.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCode) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCode.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_IdAccCode5) 
			{
				insertString += SetClause + "'" + m_IdAccCode5.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Note) 
			{
				insertString += SetClause + "'" + Esc(m_Note) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_LowWare) 
			{
				insertString += SetClause + "'" + m_LowWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCodeRtrn4) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCodeRtrn4.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_DefaultPriceRcv) 
			{
				insertString += SetClause + "'" + m_DefaultPriceRcv.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCode4) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCode4.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_IdAccCode3) 
			{
				insertString += SetClause + "'" + m_IdAccCode3.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_DefaultUnit_Sys4) 
			{
				insertString += SetClause + "'" + Esc(m_DefaultUnit_Sys4) + "'";
				SetClause = " , ";
			}
			if(z_bool.m_Sl_IdAccCodeRtrn5) 
			{
				insertString += SetClause + "'" + m_Sl_IdAccCodeRtrn5.ToString() + "'";
				SetClause = " , ";
			}
			if(z_bool.m_DefaultUnit_Sys2) 
			{
				insertString += SetClause + "'" + Esc(m_DefaultUnit_Sys2) + "'";
				SetClause = " , ";
			}
			// Final value block. Its position matches the K_Group name block at the end of the
			// first pass, which closes the one-to-one pairing.
			if(z_bool.m_K_Group) 
			{
				insertString += SetClause + "'" + m_K_Group.ToString() + "'";
				SetClause = " , ";
			}

			// Closes the value list. The returned text has no terminating semicolon.
			insertString += ")";

			// Only the text is returned; the caller is responsible for running it and handling any
			// database error.
			return insertString;
		}

		/// <summary>
		/// Returns UPDATE Ware SET col='val' , ... followed by a WHERE built from the criteria. The
		/// SET part uses this object's dirty flags and values. The WHERE part uses only the
		/// criteria's flags and values. For example, with Note = "x" set here and ID = 7 set in
		/// Where, the result is UPDATE Ware SET Note='x' WHERE ID='7'.
		/// </summary>
		public string Update()
		{
			// Holds "" before the first assignment and " , " afterwards. It is overwritten with "
			// WHERE " once the SET list is done, so one variable serves both parts.
			string SetClause = "";
			// At least one setter must have been called first: with no dirty column, nothing
			// follows SET, and the text reads "UPDATE Ware SET " directly followed by the WHERE
			// part or by nothing.
			string updateString = "UPDATE Ware SET ";
			// Each SET entry has the form name='value', using the same escaping and culture rules
			// as Insert. Columns whose flag is down are left out and keep their stored value.
			if(z_bool.m_MultCPWare) 
			{
				updateString += SetClause + "MultCPWare='" + m_MultCPWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode2) 
			{
				updateString += SetClause + "IdAccCode2='" + m_IdAccCode2.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn) 
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn='" + m_Sl_IdAccCodeRtrn.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn2) 
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn2='" + m_Sl_IdAccCodeRtrn2.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_User_Name) 
			{
				// String assignments use Esc. A null User_Name becomes User_Name='' rather than
				// setting the column to NULL.
				updateString += SetClause + "User_Name='" + Esc(m_User_Name) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_ID) 
			{
				// ID is written into SET whenever its flag is up, so an object loaded and then
				// edited will also rewrite ID with the value it holds, alongside any ID condition
				// taken from the criteria.
				updateString += SetClause + "ID='" + m_ID.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Code) 
			{
				updateString += SetClause + "Code='" + Esc(m_Code) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode3) 
			{
				updateString += SetClause + "Sl_IdAccCode3='" + m_Sl_IdAccCode3.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode5) 
			{
				updateString += SetClause + "Sl_IdAccCode5='" + m_Sl_IdAccCode5.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode2) 
			{
				updateString += SetClause + "Sl_IdAccCode2='" + m_Sl_IdAccCode2.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_LastNote) 
			{
				updateString += SetClause + "LastNote='" + Esc(m_LastNote) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn3) 
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn3='" + m_Sl_IdAccCodeRtrn3.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode1) 
			{
				updateString += SetClause + "Sl_IdAccCode1='" + m_Sl_IdAccCode1.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode) 
			{
				updateString += SetClause + "IdAccCode='" + m_IdAccCode.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_K_IO) 
			{
				updateString += SetClause + "K_IO='" + m_K_IO.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_OrderPoint) 
			{
				updateString += SetClause + "OrderPoint='" + m_OrderPoint.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_IDCPWare) 
			{
				updateString += SetClause + "IDCPWare='" + m_IDCPWare.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_K_unit) 
			{
				updateString += SetClause + "K_unit='" + m_K_unit.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_User_ModifyDate) 
			{
				updateString += SetClause + "User_ModifyDate='" + Esc(m_User_ModifyDate) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_BulkCapa) 
			{
				updateString += SetClause + "BulkCapa='" + m_BulkCapa.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_GSICode) 
			{
				updateString += SetClause + "GSICode='" + Esc(m_GSICode) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_User_ID) 
			{
				updateString += SetClause + "User_ID='" + m_User_ID.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_HiWare) 
			{
				updateString += SetClause + "HiWare='" + m_HiWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_K_PhysicalLoc) 
			{
				updateString += SetClause + "K_PhysicalLoc='" + m_K_PhysicalLoc.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Wh) 
			{
				updateString += SetClause + "Wh='" + m_Wh.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn1) 
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn1='" + m_Sl_IdAccCodeRtrn1.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode1) 
			{
				updateString += SetClause + "IdAccCode1='" + m_IdAccCode1.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_User_CreateDate) 
			{
				updateString += SetClause + "User_CreateDate='" + Esc(m_User_CreateDate) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_IranCode) 
			{
				updateString += SetClause + "IranCode='" + Esc(m_IranCode) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Weight) 
			{
				updateString += SetClause + "Weight='" + m_Weight.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_BarCode) 
			{
				updateString += SetClause + "BarCode='" + Esc(m_BarCode) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode4) 
			{
				updateString += SetClause + "IdAccCode4='" + m_IdAccCode4.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode) 
			{
				updateString += SetClause + "Sl_IdAccCode='" + m_Sl_IdAccCode.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode5) 
			{
				updateString += SetClause + "IdAccCode5='" + m_IdAccCode5.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Note) 
			{
				updateString += SetClause + "Note='" + Esc(m_Note) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_LowWare) 
			{
				updateString += SetClause + "LowWare='" + m_LowWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn4) 
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn4='" + m_Sl_IdAccCodeRtrn4.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_DefaultPriceRcv) 
			{
				updateString += SetClause + "DefaultPriceRcv='" + m_DefaultPriceRcv.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCode4) 
			{
				updateString += SetClause + "Sl_IdAccCode4='" + m_Sl_IdAccCode4.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_IdAccCode3) 
			{
				updateString += SetClause + "IdAccCode3='" + m_IdAccCode3.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_DefaultUnit_Sys4) 
			{
				updateString += SetClause + "DefaultUnit_Sys4='" + Esc(m_DefaultUnit_Sys4) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_Sl_IdAccCodeRtrn5) 
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn5='" + m_Sl_IdAccCodeRtrn5.ToString() + "'";
				SetClause = " , ";

			}
			if(z_bool.m_DefaultUnit_Sys2) 
			{
				updateString += SetClause + "DefaultUnit_Sys2='" + Esc(m_DefaultUnit_Sys2) + "'";
				SetClause = " , ";

			}
			if(z_bool.m_K_Group) 
			{
				// Last SET entry. The value of SetClause after this point is discarded, because
				// the next line replaces it.
				updateString += SetClause + "K_Group='" + m_K_Group.ToString() + "'";
				SetClause = " , ";

			}

			// Starting the filter with " WHERE " means the first condition that is present opens
			// the clause, and each later one is joined with " AND ". If no criteria flag is set
			// and MyWhere is off, nothing is appended and the UPDATE has no WHERE, so it applies
			// to every row.
			SetClause = " WHERE ";
			// Reads the criteria's own flag set rather than this object's. Values set on the Ware
			// itself never become conditions, and values set on the criteria never become
			// assignments. Conditions are equality tests only, joined by AND, in the same fixed
			// column order as above.
			if(z_WhereClause.z_bool.m_MultCPWare)
			{
				updateString += SetClause + "MultCPWare='" + z_WhereClause.MultCPWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode2)
			{
				updateString += SetClause + "IdAccCode2='" + z_WhereClause.IdAccCode2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn)
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn='" + z_WhereClause.Sl_IdAccCodeRtrn.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn2)
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn2='" + z_WhereClause.Sl_IdAccCodeRtrn2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_Name)
			{
				// Text conditions are escaped like assigned values. A null criteria value gives
				// User_Name='', which matches empty strings only and not NULL columns.
				updateString += SetClause + "User_Name='" + Esc(z_WhereClause.User_Name) + "'";
				SetClause = " AND ";
			}
			// Doubles in conditions use the invariant culture too, so a criteria ID of 7 is
			// written as ID='7' no matter what the current culture is.
			if(z_WhereClause.z_bool.m_ID)
			{
				updateString += SetClause + "ID='" + z_WhereClause.ID.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Code)
			{
				updateString += SetClause + "Code='" + Esc(z_WhereClause.Code) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode3)
			{
				updateString += SetClause + "Sl_IdAccCode3='" + z_WhereClause.Sl_IdAccCode3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode5)
			{
				updateString += SetClause + "Sl_IdAccCode5='" + z_WhereClause.Sl_IdAccCode5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode2)
			{
				updateString += SetClause + "Sl_IdAccCode2='" + z_WhereClause.Sl_IdAccCode2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_LastNote)
			{
				updateString += SetClause + "LastNote='" + Esc(z_WhereClause.LastNote) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn3)
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn3='" + z_WhereClause.Sl_IdAccCodeRtrn3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode1)
			{
				updateString += SetClause + "Sl_IdAccCode1='" + z_WhereClause.Sl_IdAccCode1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode)
			{
				updateString += SetClause + "IdAccCode='" + z_WhereClause.IdAccCode.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_IO)
			{
				updateString += SetClause + "K_IO='" + z_WhereClause.K_IO.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_OrderPoint)
			{
				updateString += SetClause + "OrderPoint='" + z_WhereClause.OrderPoint.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IDCPWare)
			{
				updateString += SetClause + "IDCPWare='" + z_WhereClause.IDCPWare.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_unit)
			{
				updateString += SetClause + "K_unit='" + z_WhereClause.K_unit.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_ModifyDate)
			{
				updateString += SetClause + "User_ModifyDate='" + Esc(z_WhereClause.User_ModifyDate) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_BulkCapa)
			{
				updateString += SetClause + "BulkCapa='" + z_WhereClause.BulkCapa.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_GSICode)
			{
				updateString += SetClause + "GSICode='" + Esc(z_WhereClause.GSICode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_ID)
			{
				updateString += SetClause + "User_ID='" + z_WhereClause.User_ID.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_HiWare)
			{
				updateString += SetClause + "HiWare='" + z_WhereClause.HiWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_PhysicalLoc)
			{
				updateString += SetClause + "K_PhysicalLoc='" + z_WhereClause.K_PhysicalLoc.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Wh)
			{
				updateString += SetClause + "Wh='" + z_WhereClause.Wh.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn1)
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn1='" + z_WhereClause.Sl_IdAccCodeRtrn1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode1)
			{
				updateString += SetClause + "IdAccCode1='" + z_WhereClause.IdAccCode1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_CreateDate)
			{
				updateString += SetClause + "User_CreateDate='" + Esc(z_WhereClause.User_CreateDate) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IranCode)
			{
				updateString += SetClause + "IranCode='" + Esc(z_WhereClause.IranCode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Weight)
			{
				updateString += SetClause + "Weight='" + z_WhereClause.Weight.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_BarCode)
			{
				updateString += SetClause + "BarCode='" + Esc(z_WhereClause.BarCode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode4)
			{
				updateString += SetClause + "IdAccCode4='" + z_WhereClause.IdAccCode4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode)
			{
				updateString += SetClause + "Sl_IdAccCode='" + z_WhereClause.Sl_IdAccCode.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode5)
			{
				updateString += SetClause + "IdAccCode5='" + z_WhereClause.IdAccCode5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Note)
			{
				updateString += SetClause + "Note='" + Esc(z_WhereClause.Note) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_LowWare)
			{
				updateString += SetClause + "LowWare='" + z_WhereClause.LowWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn4)
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn4='" + z_WhereClause.Sl_IdAccCodeRtrn4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultPriceRcv)
			{
				updateString += SetClause + "DefaultPriceRcv='" + z_WhereClause.DefaultPriceRcv.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode4)
			{
				updateString += SetClause + "Sl_IdAccCode4='" + z_WhereClause.Sl_IdAccCode4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode3)
			{
				updateString += SetClause + "IdAccCode3='" + z_WhereClause.IdAccCode3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultUnit_Sys4)
			{
				updateString += SetClause + "DefaultUnit_Sys4='" + Esc(z_WhereClause.DefaultUnit_Sys4) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn5)
			{
				updateString += SetClause + "Sl_IdAccCodeRtrn5='" + z_WhereClause.Sl_IdAccCodeRtrn5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultUnit_Sys2)
			{
				updateString += SetClause + "DefaultUnit_Sys2='" + Esc(z_WhereClause.DefaultUnit_Sys2) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_Group)
			{
				updateString += SetClause + "K_Group='" + z_WhereClause.K_Group.ToString() + "'";
				SetClause = " AND ";
			}
			// A free-form condition from the criteria. When its flag is set, the MyWhere value is
			// appended exactly as it is, with no quoting or Esc, after the per-column conditions
			// and joined by AND, or opening the clause if it comes first. Whatever text it holds
			// becomes part of the statement unchanged.
			if(z_WhereClause.z_bool.MyWhere)
			{
				updateString += SetClause + z_WhereClause.MyWhere;
				SetClause = " AND ";
			}

			// Like the other builders, this only returns the text; the UPDATE is not run here.
			return updateString;
		}

		/// <summary>
		/// Returns DELETE FROM Ware followed by conditions from the criteria only; this object's
		/// own field values and dirty flags play no part. For example, with Code = "A1" and Wh = 3
		/// set in Where, the result is DELETE FROM Ware WHERE Code='A1' AND Wh='3'.
		/// </summary>
		public string Delete()
		{
			// The separator starts as the WHERE keyword, with its leading space, so "DELETE FROM
			// Ware" needs no trailing space.
			string SetClause = " WHERE ";
			// With no criteria flag set and MyWhere off, this text is returned unchanged, and
			// running it removes every row in Ware.
			string deleteString = "DELETE FROM Ware";

			// Same condition blocks, order and formatting as the WHERE part of Update. A change to
			// how one column is matched has to be made in all three builders to keep them
			// consistent.
			if(z_WhereClause.z_bool.m_MultCPWare)
			{
				deleteString += SetClause + "MultCPWare='" + z_WhereClause.MultCPWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode2)
			{
				deleteString += SetClause + "IdAccCode2='" + z_WhereClause.IdAccCode2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn)
			{
				deleteString += SetClause + "Sl_IdAccCodeRtrn='" + z_WhereClause.Sl_IdAccCodeRtrn.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn2)
			{
				deleteString += SetClause + "Sl_IdAccCodeRtrn2='" + z_WhereClause.Sl_IdAccCodeRtrn2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_Name)
			{
				// Escaped text comparison; the doubled quotes keep a value such as a'b inside its
				// literal, as User_Name='a''b'.
				deleteString += SetClause + "User_Name='" + Esc(z_WhereClause.User_Name) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_ID)
			{
				deleteString += SetClause + "ID='" + z_WhereClause.ID.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Code)
			{
				deleteString += SetClause + "Code='" + Esc(z_WhereClause.Code) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode3)
			{
				deleteString += SetClause + "Sl_IdAccCode3='" + z_WhereClause.Sl_IdAccCode3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode5)
			{
				deleteString += SetClause + "Sl_IdAccCode5='" + z_WhereClause.Sl_IdAccCode5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode2)
			{
				deleteString += SetClause + "Sl_IdAccCode2='" + z_WhereClause.Sl_IdAccCode2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_LastNote)
			{
				deleteString += SetClause + "LastNote='" + Esc(z_WhereClause.LastNote) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn3)
			{
				deleteString += SetClause + "Sl_IdAccCodeRtrn3='" + z_WhereClause.Sl_IdAccCodeRtrn3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode1)
			{
				deleteString += SetClause + "Sl_IdAccCode1='" + z_WhereClause.Sl_IdAccCode1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode)
			{
				deleteString += SetClause + "IdAccCode='" + z_WhereClause.IdAccCode.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_IO)
			{
				deleteString += SetClause + "K_IO='" + z_WhereClause.K_IO.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_OrderPoint)
			{
				deleteString += SetClause + "OrderPoint='" + z_WhereClause.OrderPoint.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IDCPWare)
			{
				deleteString += SetClause + "IDCPWare='" + z_WhereClause.IDCPWare.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_unit)
			{
				deleteString += SetClause + "K_unit='" + z_WhereClause.K_unit.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_ModifyDate)
			{
				deleteString += SetClause + "User_ModifyDate='" + Esc(z_WhereClause.User_ModifyDate) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_BulkCapa)
			{
				deleteString += SetClause + "BulkCapa='" + z_WhereClause.BulkCapa.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_GSICode)
			{
				deleteString += SetClause + "GSICode='" + Esc(z_WhereClause.GSICode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_ID)
			{
				deleteString += SetClause + "User_ID='" + z_WhereClause.User_ID.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_HiWare)
			{
				deleteString += SetClause + "HiWare='" + z_WhereClause.HiWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_PhysicalLoc)
			{
				deleteString += SetClause + "K_PhysicalLoc='" + z_WhereClause.K_PhysicalLoc.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Wh)
			{
				deleteString += SetClause + "Wh='" + z_WhereClause.Wh.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn1)
			{
				deleteString += SetClause + "Sl_IdAccCodeRtrn1='" + z_WhereClause.Sl_IdAccCodeRtrn1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode1)
			{
				deleteString += SetClause + "IdAccCode1='" + z_WhereClause.IdAccCode1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_CreateDate)
			{
				deleteString += SetClause + "User_CreateDate='" + Esc(z_WhereClause.User_CreateDate) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IranCode)
			{
				deleteString += SetClause + "IranCode='" + Esc(z_WhereClause.IranCode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Weight)
			{
				deleteString += SetClause + "Weight='" + z_WhereClause.Weight.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_BarCode)
			{
				deleteString += SetClause + "BarCode='" + Esc(z_WhereClause.BarCode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode4)
			{
				deleteString += SetClause + "IdAccCode4='" + z_WhereClause.IdAccCode4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode)
			{
				deleteString += SetClause + "Sl_IdAccCode='" + z_WhereClause.Sl_IdAccCode.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode5)
			{
				deleteString += SetClause + "IdAccCode5='" + z_WhereClause.IdAccCode5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Note)
			{
				deleteString += SetClause + "Note='" + Esc(z_WhereClause.Note) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_LowWare)
			{
				deleteString += SetClause + "LowWare='" + z_WhereClause.LowWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn4)
			{
				deleteString += SetClause + "Sl_IdAccCodeRtrn4='" + z_WhereClause.Sl_IdAccCodeRtrn4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultPriceRcv)
			{
				deleteString += SetClause + "DefaultPriceRcv='" + z_WhereClause.DefaultPriceRcv.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode4)
			{
				deleteString += SetClause + "Sl_IdAccCode4='" + z_WhereClause.Sl_IdAccCode4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode3)
			{
				deleteString += SetClause + "IdAccCode3='" + z_WhereClause.IdAccCode3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultUnit_Sys4)
			{
				deleteString += SetClause + "DefaultUnit_Sys4='" + Esc(z_WhereClause.DefaultUnit_Sys4) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn5)
			{
				deleteString += SetClause + "Sl_IdAccCodeRtrn5='" + z_WhereClause.Sl_IdAccCodeRtrn5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultUnit_Sys2)
			{
				deleteString += SetClause + "DefaultUnit_Sys2='" + Esc(z_WhereClause.DefaultUnit_Sys2) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_Group)
			{
				deleteString += SetClause + "K_Group='" + z_WhereClause.K_Group.ToString() + "'";
				SetClause = " AND ";
			}
			// The raw MyWhere text is appended last, after all column conditions, exactly as in
			// Update and SearchSQL.
			if(z_WhereClause.z_bool.MyWhere)
			{
				deleteString += SetClause + z_WhereClause.MyWhere;
				SetClause = " AND ";
			}

			// The returned string is only text; nothing is deleted until the caller runs it.
			return deleteString;
		}

		/// <summary>
		/// Returns SELECT * FROM Ware filtered by the criteria, built the same way as the Delete
		/// filter. It selects all columns, so the result set has whatever columns the table holds,
		/// in the table's order, and not the field order used here.
		/// </summary>
		public string SearchSQL()
		{
			string SetClause = " WHERE ";
			// With no criteria at all, the query stays as written here and returns every row of
			// the table.
			string selectString = "SELECT * FROM Ware";

			// Each flagged criteria column adds one equality test. The first one brings in " WHERE
			// ", and later ones are joined by " AND ". For example, IdAccCode = 10 and K_Group = 2
			// in Where give SELECT * FROM Ware WHERE IdAccCode='10' AND K_Group='2'.
			if(z_WhereClause.z_bool.m_MultCPWare)
			{
				selectString += SetClause + "MultCPWare='" + z_WhereClause.MultCPWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode2)
			{
				selectString += SetClause + "IdAccCode2='" + z_WhereClause.IdAccCode2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn)
			{
				selectString += SetClause + "Sl_IdAccCodeRtrn='" + z_WhereClause.Sl_IdAccCodeRtrn.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn2)
			{
				selectString += SetClause + "Sl_IdAccCodeRtrn2='" + z_WhereClause.Sl_IdAccCodeRtrn2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_Name)
			{
				selectString += SetClause + "User_Name='" + Esc(z_WhereClause.User_Name) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_ID)
			{
				// Matching on a double is an exact comparison against the formatted text: a
				// criteria ID of 1.5 produces ID='1.5'.
				selectString += SetClause + "ID='" + z_WhereClause.ID.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Code)
			{
				selectString += SetClause + "Code='" + Esc(z_WhereClause.Code) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode3)
			{
				selectString += SetClause + "Sl_IdAccCode3='" + z_WhereClause.Sl_IdAccCode3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode5)
			{
				selectString += SetClause + "Sl_IdAccCode5='" + z_WhereClause.Sl_IdAccCode5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode2)
			{
				selectString += SetClause + "Sl_IdAccCode2='" + z_WhereClause.Sl_IdAccCode2.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_LastNote)
			{
				selectString += SetClause + "LastNote='" + Esc(z_WhereClause.LastNote) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn3)
			{
				selectString += SetClause + "Sl_IdAccCodeRtrn3='" + z_WhereClause.Sl_IdAccCodeRtrn3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode1)
			{
				selectString += SetClause + "Sl_IdAccCode1='" + z_WhereClause.Sl_IdAccCode1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode)
			{
				selectString += SetClause + "IdAccCode='" + z_WhereClause.IdAccCode.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_IO)
			{
				selectString += SetClause + "K_IO='" + z_WhereClause.K_IO.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_OrderPoint)
			{
				selectString += SetClause + "OrderPoint='" + z_WhereClause.OrderPoint.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IDCPWare)
			{
				selectString += SetClause + "IDCPWare='" + z_WhereClause.IDCPWare.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_unit)
			{
				selectString += SetClause + "K_unit='" + z_WhereClause.K_unit.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_ModifyDate)
			{
				selectString += SetClause + "User_ModifyDate='" + Esc(z_WhereClause.User_ModifyDate) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_BulkCapa)
			{
				selectString += SetClause + "BulkCapa='" + z_WhereClause.BulkCapa.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_GSICode)
			{
				selectString += SetClause + "GSICode='" + Esc(z_WhereClause.GSICode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_ID)
			{
				selectString += SetClause + "User_ID='" + z_WhereClause.User_ID.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_HiWare)
			{
				selectString += SetClause + "HiWare='" + z_WhereClause.HiWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_PhysicalLoc)
			{
				selectString += SetClause + "K_PhysicalLoc='" + z_WhereClause.K_PhysicalLoc.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Wh)
			{
				selectString += SetClause + "Wh='" + z_WhereClause.Wh.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn1)
			{
				selectString += SetClause + "Sl_IdAccCodeRtrn1='" + z_WhereClause.Sl_IdAccCodeRtrn1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode1)
			{
				selectString += SetClause + "IdAccCode1='" + z_WhereClause.IdAccCode1.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_User_CreateDate)
			{
				selectString += SetClause + "User_CreateDate='" + Esc(z_WhereClause.User_CreateDate) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IranCode)
			{
				selectString += SetClause + "IranCode='" + Esc(z_WhereClause.IranCode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Weight)
			{
				selectString += SetClause + "Weight='" + z_WhereClause.Weight.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			// Text values are compared for equality after escaping. Whether letter case or
			// trailing spaces matter is up to the database, since no normalization happens here.
			if(z_WhereClause.z_bool.m_BarCode)
			{
				selectString += SetClause + "BarCode='" + Esc(z_WhereClause.BarCode) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode4)
			{
				selectString += SetClause + "IdAccCode4='" + z_WhereClause.IdAccCode4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode)
			{
				selectString += SetClause + "Sl_IdAccCode='" + z_WhereClause.Sl_IdAccCode.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode5)
			{
				selectString += SetClause + "IdAccCode5='" + z_WhereClause.IdAccCode5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Note)
			{
				selectString += SetClause + "Note='" + Esc(z_WhereClause.Note) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_LowWare)
			{
				selectString += SetClause + "LowWare='" + z_WhereClause.LowWare.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn4)
			{
				selectString += SetClause + "Sl_IdAccCodeRtrn4='" + z_WhereClause.Sl_IdAccCodeRtrn4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultPriceRcv)
			{
				selectString += SetClause + "DefaultPriceRcv='" + z_WhereClause.DefaultPriceRcv.ToString(CultureInfo.InvariantCulture) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCode4)
			{
				selectString += SetClause + "Sl_IdAccCode4='" + z_WhereClause.Sl_IdAccCode4.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_IdAccCode3)
			{
				selectString += SetClause + "IdAccCode3='" + z_WhereClause.IdAccCode3.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultUnit_Sys4)
			{
				selectString += SetClause + "DefaultUnit_Sys4='" + Esc(z_WhereClause.DefaultUnit_Sys4) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_Sl_IdAccCodeRtrn5)
			{
				selectString += SetClause + "Sl_IdAccCodeRtrn5='" + z_WhereClause.Sl_IdAccCodeRtrn5.ToString() + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_DefaultUnit_Sys2)
			{
				selectString += SetClause + "DefaultUnit_Sys2='" + Esc(z_WhereClause.DefaultUnit_Sys2) + "'";
				SetClause = " AND ";
			}
			if(z_WhereClause.z_bool.m_K_Group)
			{
				selectString += SetClause + "K_Group='" + z_WhereClause.K_Group.ToString() + "'";
				SetClause = " AND ";
			}
			// Extra condition appended without change after the column tests. If it is the only
			// condition, the clause becomes " WHERE " followed directly by the MyWhere value.
			if(z_WhereClause.z_bool.MyWhere)
			{
				selectString += SetClause + z_WhereClause.MyWhere;
				SetClause = " AND ";
			}

			// Returns the query text; reading the rows back into Ware objects is left to the
			// caller.
			return selectString;
		}
	}
}
