/*
 * Builds INSERT, UPDATE, DELETE and SELECT statement text for the Sl_Doc table from one in-memory
 * row, and does not run any of it. Each property setter stores its value and raises the matching
 * flag in z_bool. Insert and Update then emit only the flagged columns, always in one fixed column
 * order. Update, Delete and SearchSQL take their WHERE conditions from the Sl_Doc_Criteria held in
 * Where, reading that object's own flags and values plus an optional raw MyWhere fragment. Text
 * values pass through SqlText, doubles are formatted with the invariant culture, and every column
 * value is wrapped in single quotes; callers set properties and criteria first, then call a
 * builder and execute the returned string themselves.
 */
using System;
using System.Data.SQLite;
using System.Globalization;

namespace ClientChat.Models.WELVALIX.DAL
{
	/// <summary>Data Access Class for the 'Sl_Doc' table</summary>
	public class Sl_Doc
	{
		//Current BOF property
		string m_PassDate;
		
		//Current BOF property
		string m_UserDate_PriceIO;
		
		//Current BOF property
		double m_slNoExactPrice;
		
		//Current BOF property
		string m_UserDate_Create;
		
		//Current BOF property
		string m_UserName_Create;
		
		//Current BOF property
		int m_IDDealDoc;
		
		//Current BOF property
		double m_ID;
		
		//Current BOF property
		double m_PriceIO;
		
		//Current BOF property
		string m_UserTime_Closed;
		
		//Current BOF property
		int m_K_DefaultPrice;
		
		//Current BOF property
		string m_UserDate_Closed;
		
		//Current BOF property
		string m_Note_Fix;
		
		//Current BOF property
		int m_UserId;
		
		//Current BOF property
		string m_UserDate_Fix;
		
		//Current BOF property
		string m_UserName_PriceIO;
		
		//Current BOF property
		int m_K_Doc;
		
		//Current BOF property
		int m_AccTaraf;
		
		//Current BOF property
		string m_UserTime_Fix;
		
		//Current BOF property
		string m_UserName_Closed;
		
		//Current BOF property
		int m_UserId_Create;
		
		//Current BOF property
		int m_UserID_Fix;
		
		//Current BOF property
		int m_Is_Close;
		
		//Current BOF property
		int m_IsSanad;
		
		//Current BOF property
		int m_NODoc;
		
		//Current BOF property
		int m_ISSendSms;
		
		//Current BOF property
		string m_UserDate;
		
		//Current BOF property
		int m_linkid;
		
		//Current BOF property
		string m_UserName_Fix;
		
		//Current BOF property
		int m_K_SlGrpDoc;
		
		//Current BOF property
		string m_Fl_Date;
		
		//Current BOF property
		int m_InUse;
		
		//Current BOF property
		int m_Is_fix;
		
		//Current BOF property
		string m_Notedoc;
		
		//Current BOF property
		string m_virtualno;
		
		//Current BOF property
		int m_K_SlAgent;
		
		//Current BOF property
		int m_UserID_Closed;
		
		//Current BOF property
		string m_InUse_UserName;
		
		//Current BOF property
		int m_K_SlBusinssMan;
		
		//Current BOF property
		double m_SlPrice;
		
		//Current BOF property
		string m_UserTime;
		
		//Current BOF property
		int m_UserID_PriceIO;
		
		//Current BOF property
		int m_FlagIs_CrtDskt;
		
		//Current BOF property
		int m_K_DocUserDefine;
		
		//Current BOF property
		int m_K_UnitDocCreator;
		
		//Current BOF property
		string m_UserName;
		

		// Where Class for the 'Sl_Doc' table
		Sl_Doc_Criteria z_WhereClause;
		//WhereClause Property
		public Sl_Doc_Criteria Where
		{
			// Update, Delete and SearchSQL read their WHERE conditions from this object at the
			// moment they are called, so criteria can change between calls on the same Sl_Doc;
			// Insert never looks at it.
			get{ return z_WhereClause; }
			// Assigning a new criteria object replaces all earlier conditions at once. Assigning
			// null makes the next Update, Delete or SearchSQL throw a NullReferenceException when
			// it reads the criteria's z_bool field.
			set{ z_WhereClause = value; }
		}
		
		//Flags for available Columns
		public struct IsDirty_Sl_Doc
		{
			/// <summary>
			/// There is one flag per column, named like the backing fields. A true flag makes
			/// Insert and Update emit that column, and a false one leaves it out; a new struct
			/// starts with every flag false.
			/// </summary>
			public bool m_PassDate;
			public bool m_UserDate_PriceIO;
			public bool m_slNoExactPrice;
			public bool m_UserDate_Create;
			public bool m_UserName_Create;
			public bool m_IDDealDoc;
			/// <summary>
			/// ID is flagged like any other column. Insert leaves it out of the column list unless
			/// the ID property was assigned, and Update rewrites it only if it was.
			/// </summary>
			public bool m_ID;
			public bool m_PriceIO;
			public bool m_UserTime_Closed;
			public bool m_K_DefaultPrice;
			public bool m_UserDate_Closed;
			public bool m_Note_Fix;
			public bool m_UserId;
			public bool m_UserDate_Fix;
			public bool m_UserName_PriceIO;
			public bool m_K_Doc;
			public bool m_AccTaraf;
			public bool m_UserTime_Fix;
			public bool m_UserName_Closed;
			public bool m_UserId_Create;
			public bool m_UserID_Fix;
			public bool m_Is_Close;
			public bool m_IsSanad;
			public bool m_NODoc;
			public bool m_ISSendSms;
			public bool m_UserDate;
			public bool m_linkid;
			public bool m_UserName_Fix;
			public bool m_K_SlGrpDoc;
			public bool m_Fl_Date;
			public bool m_InUse;
			public bool m_Is_fix;
			public bool m_Notedoc;
			public bool m_virtualno;
			public bool m_K_SlAgent;
			public bool m_UserID_Closed;
			public bool m_InUse_UserName;
			public bool m_K_SlBusinssMan;
			public bool m_SlPrice;
			public bool m_UserTime;
			public bool m_UserID_PriceIO;
			public bool m_FlagIs_CrtDskt;
			public bool m_K_DocUserDefine;
			public bool m_K_UnitDocCreator;
			/// <summary>
			/// Adding a column needs a field, a flag here, a property, and one block in each of
			/// Insert's two passes, Update's SET part and the three criteria passes. The two Insert
			/// passes must keep the same order so that names and values line up.
			/// </summary>
			public bool m_UserName;
		}
		//Flags to determine the bool that is Dirty and needs to be updated
		public IsDirty_Sl_Doc z_bool = new IsDirty_Sl_Doc();
		
		
		//Default constructor
		public Sl_Doc()
		{
			// Creating the criteria here makes Where usable at once. With no criteria flags set,
			// the WHERE-building parts add nothing, and with none of this row's flags set, Insert
			// and Update add no columns.
			z_WhereClause = new Sl_Doc_Criteria();
		}
		
		
		
		//'='PassDate Property
		public string PassDate
		{
			// The getter returns the stored value whether or not the flag is set, so an unassigned
			// text property reads as null and an unassigned number as 0.
			get{ return m_PassDate; }
			set
			{
				// The flag is raised on every assignment, even of null or of an unchanged value.
				// Nothing in this class clears it, so a reused instance keeps emitting every
				// column it was ever given.
				z_bool.m_PassDate = true;
				m_PassDate = value;
			}
		}
		
		//'='UserDate_PriceIO Property
		public string UserDate_PriceIO
		{
			get{ return m_UserDate_PriceIO; }
			set
			{
				z_bool.m_UserDate_PriceIO = true;
				m_UserDate_PriceIO = value;
			}
		}
		
		//'='slNoExactPrice Property
		public double slNoExactPrice
		{
			get{ return m_slNoExactPrice; }
			set
			{
				// Assigning 0 still marks slNoExactPrice as dirty, so Insert writes '0' for it;
				// what decides inclusion is the flag, not whether the value is non-zero.
				z_bool.m_slNoExactPrice = true;
				m_slNoExactPrice = value;
			}
		}
		
		//'='UserDate_Create Property
		public string UserDate_Create
		{
			get{ return m_UserDate_Create; }
			set
			{
				z_bool.m_UserDate_Create = true;
				m_UserDate_Create = value;
			}
		}
		
		//'='UserName_Create Property
		public string UserName_Create
		{
			get{ return m_UserName_Create; }
			set
			{
				z_bool.m_UserName_Create = true;
				m_UserName_Create = value;
			}
		}
		
		//'='IDDealDoc Property
		public int IDDealDoc
		{
			get{ return m_IDDealDoc; }
			set
			{
				z_bool.m_IDDealDoc = true;
				m_IDDealDoc = value;
			}
		}
		
		//'='ID Property
		public double ID
		{
			get{ return m_ID; }
			set
			{
				// ID is kept as a double. The builders format it with the invariant culture, so 15
				// is written as '15' and 15.5 as '15.5', never with a comma.
				z_bool.m_ID = true;
				m_ID = value;
			}
		}
		
		//'='PriceIO Property
		public double PriceIO
		{
			get{ return m_PriceIO; }
			set
			{
				z_bool.m_PriceIO = true;
				m_PriceIO = value;
			}
		}
		
		//'='UserTime_Closed Property
		public string UserTime_Closed
		{
			get{ return m_UserTime_Closed; }
			set
			{
				z_bool.m_UserTime_Closed = true;
				m_UserTime_Closed = value;
			}
		}
		
		//'='K_DefaultPrice Property
		public int K_DefaultPrice
		{
			get{ return m_K_DefaultPrice; }
			set
			{
				z_bool.m_K_DefaultPrice = true;
				m_K_DefaultPrice = value;
			}
		}
		
		//'='UserDate_Closed Property
		public string UserDate_Closed
		{
			get{ return m_UserDate_Closed; }
			set
			{
				z_bool.m_UserDate_Closed = true;
				m_UserDate_Closed = value;
			}
		}
		
		//'='Note_Fix Property
		public string Note_Fix
		{
			get{ return m_Note_Fix; }
			set
			{
				z_bool.m_Note_Fix = true;
				m_Note_Fix = value;
			}
		}
		
		//'='UserId Property
		public int UserId
		{
			get{ return m_UserId; }
			set
			{
				// UserId is an int written through plain ToString inside quotes, so 42 becomes
				// '42'.
				z_bool.m_UserId = true;
				m_UserId = value;
			}
		}
		
		//'='UserDate_Fix Property
		public string UserDate_Fix
		{
			get{ return m_UserDate_Fix; }
			set
			{
				z_bool.m_UserDate_Fix = true;
				m_UserDate_Fix = value;
			}
		}
		
		//'='UserName_PriceIO Property
		public string UserName_PriceIO
		{
			get{ return m_UserName_PriceIO; }
			set
			{
				z_bool.m_UserName_PriceIO = true;
				m_UserName_PriceIO = value;
			}
		}
		
		//'='K_Doc Property
		public int K_Doc
		{
			get{ return m_K_Doc; }
			set
			{
				z_bool.m_K_Doc = true;
				m_K_Doc = value;
			}
		}
		
		//'='AccTaraf Property
		public int AccTaraf
		{
			get{ return m_AccTaraf; }
			set
			{
				z_bool.m_AccTaraf = true;
				m_AccTaraf = value;
			}
		}
		
		//'='UserTime_Fix Property
		public string UserTime_Fix
		{
			get{ return m_UserTime_Fix; }
			set
			{
				z_bool.m_UserTime_Fix = true;
				m_UserTime_Fix = value;
			}
		}
		
		//'='UserName_Closed Property
		public string UserName_Closed
		{
			get{ return m_UserName_Closed; }
			set
			{
				z_bool.m_UserName_Closed = true;
				m_UserName_Closed = value;
			}
		}
		
		//'='UserId_Create Property
		public int UserId_Create
		{
			get{ return m_UserId_Create; }
			set
			{
				z_bool.m_UserId_Create = true;
				m_UserId_Create = value;
			}
		}
		
		//'='UserID_Fix Property
		public int UserID_Fix
		{
			get{ return m_UserID_Fix; }
			set
			{
				z_bool.m_UserID_Fix = true;
				m_UserID_Fix = value;
			}
		}
		
		//'='Is_Close Property
		public int Is_Close
		{
			get{ return m_Is_Close; }
			set
			{
				// Is_Close is an int. Setting it to 0 marks it dirty just as setting 1 does, so
				// Update can write Is_Close='0' explicitly.
				z_bool.m_Is_Close = true;
				m_Is_Close = value;
			}
		}
		
		//'='IsSanad Property
		public int IsSanad
		{
			get{ return m_IsSanad; }
			set
			{
				z_bool.m_IsSanad = true;
				m_IsSanad = value;
			}
		}
		
		//'='NODoc Property
		public int NODoc
		{
			get{ return m_NODoc; }
			set
			{
				z_bool.m_NODoc = true;
				m_NODoc = value;
			}
		}
		
		//'='ISSendSms Property
		public int ISSendSms
		{
			get{ return m_ISSendSms; }
			set
			{
				z_bool.m_ISSendSms = true;
				m_ISSendSms = value;
			}
		}
		
		//'='UserDate Property
		public string UserDate
		{
			get{ return m_UserDate; }
			set
			{
				z_bool.m_UserDate = true;
				m_UserDate = value;
			}
		}
		
		//'='linkid Property
		public int linkid
		{
			get{ return m_linkid; }
			set
			{
				z_bool.m_linkid = true;
				m_linkid = value;
			}
		}
		
		//'='UserName_Fix Property
		public string UserName_Fix
		{
			get{ return m_UserName_Fix; }
			set
			{
				z_bool.m_UserName_Fix = true;
				m_UserName_Fix = value;
			}
		}
		
		//'='K_SlGrpDoc Property
		public int K_SlGrpDoc
		{
			get{ return m_K_SlGrpDoc; }
			set
			{
				z_bool.m_K_SlGrpDoc = true;
				m_K_SlGrpDoc = value;
			}
		}
		
		//'='Fl_Date Property
		public string Fl_Date
		{
			get{ return m_Fl_Date; }
			set
			{
				z_bool.m_Fl_Date = true;
				m_Fl_Date = value;
			}
		}
		
		//'='InUse Property
		public int InUse
		{
			get{ return m_InUse; }
			set
			{
				z_bool.m_InUse = true;
				// The builders read the backing field m_InUse directly rather than this property,
				// so only assignments made through the setter raise the flag that puts the column
				// into the statement.
				m_InUse = value;
			}
		}
		
		//'='Is_fix Property
		public int Is_fix
		{
			get{ return m_Is_fix; }
			set
			{
				z_bool.m_Is_fix = true;
				m_Is_fix = value;
			}
		}
		
		//'='Notedoc Property
		public string Notedoc
		{
			get{ return m_Notedoc; }
			set
			{
				z_bool.m_Notedoc = true;
				m_Notedoc = value;
			}
		}
		
		//'='virtualno Property
		public string virtualno
		{
			get{ return m_virtualno; }
			set
			{
				// virtualno is text, so the builders pass it through SqlText before quoting; a
				// value such as a'b is written as 'a''b'.
				z_bool.m_virtualno = true;
				m_virtualno = value;
			}
		}
		
		//'='K_SlAgent Property
		public int K_SlAgent
		{
			get{ return m_K_SlAgent; }
			set
			{
				z_bool.m_K_SlAgent = true;
				m_K_SlAgent = value;
			}
		}
		
		//'='UserID_Closed Property
		public int UserID_Closed
		{
			get{ return m_UserID_Closed; }
			set
			{
				z_bool.m_UserID_Closed = true;
				m_UserID_Closed = value;
			}
		}
		
		//'='InUse_UserName Property
		public string InUse_UserName
		{
			get{ return m_InUse_UserName; }
			set
			{
				z_bool.m_InUse_UserName = true;
				// InUse_UserName, like every string column, is written as '' when it is flagged
				// but null. SqlText passes null through, and string concatenation treats null as
				// empty.
				m_InUse_UserName = value;
			}
		}
		
		//'='K_SlBusinssMan Property
		public int K_SlBusinssMan
		{
			get{ return m_K_SlBusinssMan; }
			set
			{
				z_bool.m_K_SlBusinssMan = true;
				m_K_SlBusinssMan = value;
			}
		}
		
		//'='SlPrice Property
		public double SlPrice
		{
			get{ return m_SlPrice; }
			set
			{
				z_bool.m_SlPrice = true;
				// SlPrice is a double written with the invariant culture, so 1234.5 becomes
				// '1234.5' even when the current culture would print 1234,5.
				m_SlPrice = value;
			}
		}
		
		//'='UserTime Property
		public string UserTime
		{
			get{ return m_UserTime; }
			set
			{
				z_bool.m_UserTime = true;
				m_UserTime = value;
			}
		}
		
		//'='UserID_PriceIO Property
		public int UserID_PriceIO
		{
			get{ return m_UserID_PriceIO; }
			set
			{
				z_bool.m_UserID_PriceIO = true;
				m_UserID_PriceIO = value;
			}
		}
		
		//'='FlagIs_CrtDskt Property
		public int FlagIs_CrtDskt
		{
			get{ return m_FlagIs_CrtDskt; }
			set
			{
				z_bool.m_FlagIs_CrtDskt = true;
				m_FlagIs_CrtDskt = value;
			}
		}
		
		//'='K_DocUserDefine Property
		public int K_DocUserDefine
		{
			get{ return m_K_DocUserDefine; }
			set
			{
				z_bool.m_K_DocUserDefine = true;
				m_K_DocUserDefine = value;
			}
		}
		
		//'='K_UnitDocCreator Property
		public int K_UnitDocCreator
		{
			get{ return m_K_UnitDocCreator; }
			set
			{
				z_bool.m_K_UnitDocCreator = true;
				// Setting K_UnitDocCreator places it near the end of Insert's column list. Each
				// builder follows the fixed order of its if-blocks, not the order in which
				// properties were assigned.
				m_K_UnitDocCreator = value;
			}
		}
		
		//'='UserName Property
		public string UserName
		{
			get{ return m_UserName; }
			set
			{
				z_bool.m_UserName = true;
				// UserName is the last column each builder checks, so when it is flagged it is
				// always the final item of Insert's lists and of Update's SET list.
				m_UserName = value;
			}
		}
		

		//Doubles single quotes so a text value stays inside its SQL literal
		static string SqlText(string value)
		{
			// Doubling each single quote keeps it inside the literal: it's becomes it''s, which
			// the SQL parser reads back as it's. A null input returns null, and the concatenations
			// in the builders then turn it into an empty literal ''.
			return value == null ? null : value.Replace("'", "''");
		}


		//INSERT 
		public string Insert()
		{
			// The separator starts empty so that the first emitted column gets no leading comma.
			// Each block sets it to " , " after appending, so all later columns are joined by
			// commas.
			string z_Separator = "";
			// The statement text already includes the opening parenthesis of the column list, and
			// flagged column names are appended after it in declaration order.
			string z_Sql = @"INSERT INTO Sl_Doc ( ";
			
			// An unflagged column is left out of the list entirely, so the statement supplies no
			// value for it at all.
			if(z_bool.m_PassDate)
			{
				z_Sql += z_Separator + @"PassDate";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_PriceIO)
			{
				z_Sql += z_Separator + @"UserDate_PriceIO";
				z_Separator = @" , ";
			}
			if(z_bool.m_slNoExactPrice)
			{
				z_Sql += z_Separator + @"slNoExactPrice";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Create)
			{
				z_Sql += z_Separator + @"UserDate_Create";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Create)
			{
				z_Sql += z_Separator + @"UserName_Create";
				z_Separator = @" , ";
			}
			if(z_bool.m_IDDealDoc)
			{
				z_Sql += z_Separator + @"IDDealDoc";
				z_Separator = @" , ";
			}
			if(z_bool.m_ID)
			{
				// When flagged, ID is included like any ordinary column, so Insert can supply an
				// explicit ID value.
				z_Sql += z_Separator + @"ID";
				z_Separator = @" , ";
			}
			if(z_bool.m_PriceIO)
			{
				z_Sql += z_Separator + @"PriceIO";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime_Closed)
			{
				z_Sql += z_Separator + @"UserTime_Closed";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_DefaultPrice)
			{
				z_Sql += z_Separator + @"K_DefaultPrice";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Closed)
			{
				z_Sql += z_Separator + @"UserDate_Closed";
				z_Separator = @" , ";
			}
			if(z_bool.m_Note_Fix)
			{
				z_Sql += z_Separator + @"Note_Fix";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserId)
			{
				z_Sql += z_Separator + @"UserId";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Fix)
			{
				z_Sql += z_Separator + @"UserDate_Fix";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_PriceIO)
			{
				z_Sql += z_Separator + @"UserName_PriceIO";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_Doc)
			{
				z_Sql += z_Separator + @"K_Doc";
				z_Separator = @" , ";
			}
			if(z_bool.m_AccTaraf)
			{
				z_Sql += z_Separator + @"AccTaraf";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime_Fix)
			{
				z_Sql += z_Separator + @"UserTime_Fix";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Closed)
			{
				z_Sql += z_Separator + @"UserName_Closed";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserId_Create)
			{
				z_Sql += z_Separator + @"UserId_Create";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_Fix)
			{
				z_Sql += z_Separator + @"UserID_Fix";
				z_Separator = @" , ";
			}
			if(z_bool.m_Is_Close)
			{
				z_Sql += z_Separator + @"Is_Close";
				z_Separator = @" , ";
			}
			if(z_bool.m_IsSanad)
			{
				z_Sql += z_Separator + @"IsSanad";
				z_Separator = @" , ";
			}
			if(z_bool.m_NODoc)
			{
				z_Sql += z_Separator + @"NODoc";
				z_Separator = @" , ";
			}
			if(z_bool.m_ISSendSms)
			{
				z_Sql += z_Separator + @"ISSendSms";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate)
			{
				z_Sql += z_Separator + @"UserDate";
				z_Separator = @" , ";
			}
			if(z_bool.m_linkid)
			{
				z_Sql += z_Separator + @"linkid";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Fix)
			{
				z_Sql += z_Separator + @"UserName_Fix";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlGrpDoc)
			{
				z_Sql += z_Separator + @"K_SlGrpDoc";
				z_Separator = @" , ";
			}
			if(z_bool.m_Fl_Date)
			{
				z_Sql += z_Separator + @"Fl_Date";
				z_Separator = @" , ";
			}
			if(z_bool.m_InUse)
			{
				z_Sql += z_Separator + @"InUse";
				z_Separator = @" , ";
			}
			if(z_bool.m_Is_fix)
			{
				z_Sql += z_Separator + @"Is_fix";
				z_Separator = @" , ";
			}
			if(z_bool.m_Notedoc)
			{
				z_Sql += z_Separator + @"Notedoc";
				z_Separator = @" , ";
			}
			if(z_bool.m_virtualno)
			{
				z_Sql += z_Separator + @"virtualno";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlAgent)
			{
				z_Sql += z_Separator + @"K_SlAgent";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_Closed)
			{
				z_Sql += z_Separator + @"UserID_Closed";
				z_Separator = @" , ";
			}
			if(z_bool.m_InUse_UserName)
			{
				z_Sql += z_Separator + @"InUse_UserName";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlBusinssMan)
			{
				z_Sql += z_Separator + @"K_SlBusinssMan";
				z_Separator = @" , ";
			}
			if(z_bool.m_SlPrice)
			{
				z_Sql += z_Separator + @"SlPrice";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime)
			{
				z_Sql += z_Separator + @"UserTime";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_PriceIO)
			{
				z_Sql += z_Separator + @"UserID_PriceIO";
				z_Separator = @" , ";
			}
			if(z_bool.m_FlagIs_CrtDskt)
			{
				z_Sql += z_Separator + @"FlagIs_CrtDskt";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_DocUserDefine)
			{
				z_Sql += z_Separator + @"K_DocUserDefine";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_UnitDocCreator)
			{
				z_Sql += z_Separator + @"K_UnitDocCreator";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName)
			{
				z_Sql += z_Separator + @"UserName";
				// After the last flagged column the separator still holds " , ", which is why the
				// values pass below has to reset it.
				z_Separator = @" , ";
			}

			// This closes the column list and opens the value list in one piece. With no flags
			// set, the text so far is INSERT INTO Sl_Doc ( ) VALUES (.
			z_Sql += ") VALUES (";
			
			// Without this reset, the first value would start with the comma left over from the
			// column pass.
			z_Separator = "";
			
			// This second pass must test the same flags in exactly the same order as the column
			// pass, because SQL pairs the nth column with the nth value. Example: with only K_Doc
			// = 5 and Notedoc = it's set, Insert returns INSERT INTO Sl_Doc ( K_Doc , Notedoc)
			// VALUES ('5' , 'it''s').
			if(z_bool.m_PassDate)
			{
				// Text values are quote-doubled by SqlText and then wrapped in single quotes.
				z_Sql += z_Separator + "'" + SqlText(m_PassDate) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_PriceIO)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserDate_PriceIO) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_slNoExactPrice)
			{
				// Doubles use the invariant culture, so the decimal separator is always a dot: 2.5
				// is written as '2.5' under every culture.
				z_Sql += z_Separator + "'" + m_slNoExactPrice.ToString(CultureInfo.InvariantCulture) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Create)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserDate_Create) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Create)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserName_Create) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_IDDealDoc)
			{
				// Integers are quoted like text, so 7 is written as '7'. How the database stores
				// the quoted digits depends on the column's declared type, which this class does
				// not see.
				z_Sql += z_Separator + "'" + m_IDDealDoc.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_ID)
			{
				z_Sql += z_Separator + "'" + m_ID.ToString(CultureInfo.InvariantCulture) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_PriceIO)
			{
				z_Sql += z_Separator + "'" + m_PriceIO.ToString(CultureInfo.InvariantCulture) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime_Closed)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserTime_Closed) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_K_DefaultPrice)
			{
				z_Sql += z_Separator + "'" + m_K_DefaultPrice.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Closed)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserDate_Closed) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_Note_Fix)
			{
				z_Sql += z_Separator + "'" + SqlText(m_Note_Fix) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserId)
			{
				z_Sql += z_Separator + "'" + m_UserId.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Fix)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserDate_Fix) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_PriceIO)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserName_PriceIO) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_K_Doc)
			{
				z_Sql += z_Separator + "'" + m_K_Doc.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_AccTaraf)
			{
				z_Sql += z_Separator + "'" + m_AccTaraf.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime_Fix)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserTime_Fix) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Closed)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserName_Closed) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserId_Create)
			{
				z_Sql += z_Separator + "'" + m_UserId_Create.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_Fix)
			{
				z_Sql += z_Separator + "'" + m_UserID_Fix.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_Is_Close)
			{
				z_Sql += z_Separator + "'" + m_Is_Close.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_IsSanad)
			{
				z_Sql += z_Separator + "'" + m_IsSanad.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_NODoc)
			{
				z_Sql += z_Separator + "'" + m_NODoc.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_ISSendSms)
			{
				z_Sql += z_Separator + "'" + m_ISSendSms.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserDate) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_linkid)
			{
				z_Sql += z_Separator + "'" + m_linkid.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Fix)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserName_Fix) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlGrpDoc)
			{
				z_Sql += z_Separator + "'" + m_K_SlGrpDoc.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_Fl_Date)
			{
				z_Sql += z_Separator + "'" + SqlText(m_Fl_Date) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_InUse)
			{
				z_Sql += z_Separator + "'" + m_InUse.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_Is_fix)
			{
				z_Sql += z_Separator + "'" + m_Is_fix.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_Notedoc)
			{
				z_Sql += z_Separator + "'" + SqlText(m_Notedoc) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_virtualno)
			{
				z_Sql += z_Separator + "'" + SqlText(m_virtualno) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlAgent)
			{
				z_Sql += z_Separator + "'" + m_K_SlAgent.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_Closed)
			{
				z_Sql += z_Separator + "'" + m_UserID_Closed.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_InUse_UserName)
			{
				z_Sql += z_Separator + "'" + SqlText(m_InUse_UserName) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlBusinssMan)
			{
				z_Sql += z_Separator + "'" + m_K_SlBusinssMan.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_SlPrice)
			{
				z_Sql += z_Separator + "'" + m_SlPrice.ToString(CultureInfo.InvariantCulture) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserTime) + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_PriceIO)
			{
				z_Sql += z_Separator + "'" + m_UserID_PriceIO.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_FlagIs_CrtDskt)
			{
				z_Sql += z_Separator + "'" + m_FlagIs_CrtDskt.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_K_DocUserDefine)
			{
				z_Sql += z_Separator + "'" + m_K_DocUserDefine.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_K_UnitDocCreator)
			{
				z_Sql += z_Separator + "'" + m_K_UnitDocCreator.ToString() + "'" ;
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName)
			{
				z_Sql += z_Separator + "'" + SqlText(m_UserName) + "'" ;
				z_Separator = @" , ";
			}

			// This closes the values list. The returned string is only text and is not executed
			// here.
			z_Sql += ")";
			
			// Insert leaves the dirty flags set, so calling it twice on the same instance returns
			// the same statement again.
			return z_Sql;
		}


		//UPDATE 
		public string Update()
		{
			// Update uses the same separator technique as Insert: empty before the first
			// assignment and " , " for the rest.
			string z_Separator = "";
			// The SET list holds only flagged columns. With none flagged, the result begins UPDATE
			// Sl_Doc SET  and is followed directly by any WHERE part.
			string z_Sql = @"UPDATE Sl_Doc SET ";
			
			// Update reads this row's own flags for SET, exactly as Insert does, so only assigned
			// properties are changed and other columns keep their stored values.
			if(z_bool.m_PassDate)
			{
				// Each flagged column becomes column='value', using the same conversions as
				// Insert: SqlText for text, the invariant culture for doubles and plain ToString
				// for ints.
				z_Sql += z_Separator + @"PassDate='" + SqlText(m_PassDate) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_PriceIO)
			{
				z_Sql += z_Separator + @"UserDate_PriceIO='" + SqlText(m_UserDate_PriceIO) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_slNoExactPrice)
			{
				z_Sql += z_Separator + @"slNoExactPrice='" + m_slNoExactPrice.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Create)
			{
				z_Sql += z_Separator + @"UserDate_Create='" + SqlText(m_UserDate_Create) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Create)
			{
				z_Sql += z_Separator + @"UserName_Create='" + SqlText(m_UserName_Create) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_IDDealDoc)
			{
				z_Sql += z_Separator + @"IDDealDoc='" + m_IDDealDoc.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_ID)
			{
				// A flagged ID goes into the SET list like any other column, so Update can change
				// a row's ID whenever that property was assigned.
				z_Sql += z_Separator + @"ID='" + m_ID.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_PriceIO)
			{
				z_Sql += z_Separator + @"PriceIO='" + m_PriceIO.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime_Closed)
			{
				z_Sql += z_Separator + @"UserTime_Closed='" + SqlText(m_UserTime_Closed) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_DefaultPrice)
			{
				z_Sql += z_Separator + @"K_DefaultPrice='" + m_K_DefaultPrice.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Closed)
			{
				z_Sql += z_Separator + @"UserDate_Closed='" + SqlText(m_UserDate_Closed) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_Note_Fix)
			{
				z_Sql += z_Separator + @"Note_Fix='" + SqlText(m_Note_Fix) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserId)
			{
				z_Sql += z_Separator + @"UserId='" + m_UserId.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate_Fix)
			{
				z_Sql += z_Separator + @"UserDate_Fix='" + SqlText(m_UserDate_Fix) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_PriceIO)
			{
				z_Sql += z_Separator + @"UserName_PriceIO='" + SqlText(m_UserName_PriceIO) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_Doc)
			{
				z_Sql += z_Separator + @"K_Doc='" + m_K_Doc.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_AccTaraf)
			{
				z_Sql += z_Separator + @"AccTaraf='" + m_AccTaraf.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime_Fix)
			{
				z_Sql += z_Separator + @"UserTime_Fix='" + SqlText(m_UserTime_Fix) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Closed)
			{
				z_Sql += z_Separator + @"UserName_Closed='" + SqlText(m_UserName_Closed) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserId_Create)
			{
				z_Sql += z_Separator + @"UserId_Create='" + m_UserId_Create.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_Fix)
			{
				z_Sql += z_Separator + @"UserID_Fix='" + m_UserID_Fix.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_Is_Close)
			{
				z_Sql += z_Separator + @"Is_Close='" + m_Is_Close.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_IsSanad)
			{
				z_Sql += z_Separator + @"IsSanad='" + m_IsSanad.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_NODoc)
			{
				z_Sql += z_Separator + @"NODoc='" + m_NODoc.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_ISSendSms)
			{
				z_Sql += z_Separator + @"ISSendSms='" + m_ISSendSms.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserDate)
			{
				z_Sql += z_Separator + @"UserDate='" + SqlText(m_UserDate) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_linkid)
			{
				z_Sql += z_Separator + @"linkid='" + m_linkid.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName_Fix)
			{
				z_Sql += z_Separator + @"UserName_Fix='" + SqlText(m_UserName_Fix) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlGrpDoc)
			{
				z_Sql += z_Separator + @"K_SlGrpDoc='" + m_K_SlGrpDoc.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_Fl_Date)
			{
				z_Sql += z_Separator + @"Fl_Date='" + SqlText(m_Fl_Date) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_InUse)
			{
				z_Sql += z_Separator + @"InUse='" + m_InUse.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_Is_fix)
			{
				z_Sql += z_Separator + @"Is_fix='" + m_Is_fix.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_Notedoc)
			{
				z_Sql += z_Separator + @"Notedoc='" + SqlText(m_Notedoc) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_virtualno)
			{
				z_Sql += z_Separator + @"virtualno='" + SqlText(m_virtualno) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlAgent)
			{
				z_Sql += z_Separator + @"K_SlAgent='" + m_K_SlAgent.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_Closed)
			{
				z_Sql += z_Separator + @"UserID_Closed='" + m_UserID_Closed.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_InUse_UserName)
			{
				z_Sql += z_Separator + @"InUse_UserName='" + SqlText(m_InUse_UserName) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_SlBusinssMan)
			{
				z_Sql += z_Separator + @"K_SlBusinssMan='" + m_K_SlBusinssMan.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_SlPrice)
			{
				z_Sql += z_Separator + @"SlPrice='" + m_SlPrice.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserTime)
			{
				z_Sql += z_Separator + @"UserTime='" + SqlText(m_UserTime) + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserID_PriceIO)
			{
				z_Sql += z_Separator + @"UserID_PriceIO='" + m_UserID_PriceIO.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_FlagIs_CrtDskt)
			{
				z_Sql += z_Separator + @"FlagIs_CrtDskt='" + m_FlagIs_CrtDskt.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_DocUserDefine)
			{
				z_Sql += z_Separator + @"K_DocUserDefine='" + m_K_DocUserDefine.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_K_UnitDocCreator)
			{
				z_Sql += z_Separator + @"K_UnitDocCreator='" + m_K_UnitDocCreator.ToString() + @"'";
				z_Separator = @" , ";
			}
			if(z_bool.m_UserName)
			{
				// UserName closes the SET list when flagged. No comma follows it because each
				// block puts its separator before its item rather than after.
				z_Sql += z_Separator + @"UserName='" + SqlText(m_UserName) + @"'";
				z_Separator = @" , ";
			}

			// The separator switches to " WHERE " here whether or not any SET item was written.
			// The first criterion found below is therefore introduced by WHERE, and every later
			// one by AND.
			z_Separator = @" WHERE ";
			// Criteria come from the Where object's own z_bool flags and properties, not from this
			// row's flags. The same instance can therefore set new values while matching the
			// existing row by other columns.
			if (z_WhereClause.z_bool.m_PassDate)
			{
				 // Each criterion is an equality test on one column. These blocks cannot express
				 // ranges or OR; only the MyWhere fragment can.
				 z_Sql += z_Separator + @"PassDate='" + SqlText(z_WhereClause.PassDate) + @"'";
				// After the first condition the joiner becomes AND, so every criterion must hold
				// for a row to be affected.
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_PriceIO)
			{
				 z_Sql += z_Separator + @"UserDate_PriceIO='" + SqlText(z_WhereClause.UserDate_PriceIO) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_slNoExactPrice)
			{
				 z_Sql += z_Separator + @"slNoExactPrice='" + z_WhereClause.slNoExactPrice.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Create)
			{
				 z_Sql += z_Separator + @"UserDate_Create='" + SqlText(z_WhereClause.UserDate_Create) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Create)
			{
				 z_Sql += z_Separator + @"UserName_Create='" + SqlText(z_WhereClause.UserName_Create) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_IDDealDoc)
			{
				 z_Sql += z_Separator + @"IDDealDoc='" + z_WhereClause.IDDealDoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_ID)
			{
				 // Example: with SlPrice = 12.5 flagged on this row and the criteria's ID flag set
				 // with ID 7, Update returns UPDATE Sl_Doc SET SlPrice='12.5' WHERE ID='7'.
				 z_Sql += z_Separator + @"ID='" + z_WhereClause.ID.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_PriceIO)
			{
				 z_Sql += z_Separator + @"PriceIO='" + z_WhereClause.PriceIO.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime_Closed)
			{
				 z_Sql += z_Separator + @"UserTime_Closed='" + SqlText(z_WhereClause.UserTime_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_DefaultPrice)
			{
				 z_Sql += z_Separator + @"K_DefaultPrice='" + z_WhereClause.K_DefaultPrice.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Closed)
			{
				 z_Sql += z_Separator + @"UserDate_Closed='" + SqlText(z_WhereClause.UserDate_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Note_Fix)
			{
				 z_Sql += z_Separator + @"Note_Fix='" + SqlText(z_WhereClause.Note_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserId)
			{
				 z_Sql += z_Separator + @"UserId='" + z_WhereClause.UserId.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Fix)
			{
				 z_Sql += z_Separator + @"UserDate_Fix='" + SqlText(z_WhereClause.UserDate_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_PriceIO)
			{
				 z_Sql += z_Separator + @"UserName_PriceIO='" + SqlText(z_WhereClause.UserName_PriceIO) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_Doc)
			{
				 z_Sql += z_Separator + @"K_Doc='" + z_WhereClause.K_Doc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_AccTaraf)
			{
				 z_Sql += z_Separator + @"AccTaraf='" + z_WhereClause.AccTaraf.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime_Fix)
			{
				 z_Sql += z_Separator + @"UserTime_Fix='" + SqlText(z_WhereClause.UserTime_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Closed)
			{
				 z_Sql += z_Separator + @"UserName_Closed='" + SqlText(z_WhereClause.UserName_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserId_Create)
			{
				 z_Sql += z_Separator + @"UserId_Create='" + z_WhereClause.UserId_Create.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_Fix)
			{
				 z_Sql += z_Separator + @"UserID_Fix='" + z_WhereClause.UserID_Fix.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Is_Close)
			{
				 z_Sql += z_Separator + @"Is_Close='" + z_WhereClause.Is_Close.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_IsSanad)
			{
				 z_Sql += z_Separator + @"IsSanad='" + z_WhereClause.IsSanad.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_NODoc)
			{
				 z_Sql += z_Separator + @"NODoc='" + z_WhereClause.NODoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_ISSendSms)
			{
				 z_Sql += z_Separator + @"ISSendSms='" + z_WhereClause.ISSendSms.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate)
			{
				 z_Sql += z_Separator + @"UserDate='" + SqlText(z_WhereClause.UserDate) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_linkid)
			{
				 z_Sql += z_Separator + @"linkid='" + z_WhereClause.linkid.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Fix)
			{
				 z_Sql += z_Separator + @"UserName_Fix='" + SqlText(z_WhereClause.UserName_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlGrpDoc)
			{
				 z_Sql += z_Separator + @"K_SlGrpDoc='" + z_WhereClause.K_SlGrpDoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Fl_Date)
			{
				 z_Sql += z_Separator + @"Fl_Date='" + SqlText(z_WhereClause.Fl_Date) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_InUse)
			{
				 z_Sql += z_Separator + @"InUse='" + z_WhereClause.InUse.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Is_fix)
			{
				 z_Sql += z_Separator + @"Is_fix='" + z_WhereClause.Is_fix.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Notedoc)
			{
				 z_Sql += z_Separator + @"Notedoc='" + SqlText(z_WhereClause.Notedoc) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_virtualno)
			{
				 z_Sql += z_Separator + @"virtualno='" + SqlText(z_WhereClause.virtualno) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlAgent)
			{
				 z_Sql += z_Separator + @"K_SlAgent='" + z_WhereClause.K_SlAgent.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_Closed)
			{
				 z_Sql += z_Separator + @"UserID_Closed='" + z_WhereClause.UserID_Closed.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_InUse_UserName)
			{
				 z_Sql += z_Separator + @"InUse_UserName='" + SqlText(z_WhereClause.InUse_UserName) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlBusinssMan)
			{
				 z_Sql += z_Separator + @"K_SlBusinssMan='" + z_WhereClause.K_SlBusinssMan.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_SlPrice)
			{
				 z_Sql += z_Separator + @"SlPrice='" + z_WhereClause.SlPrice.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime)
			{
				 z_Sql += z_Separator + @"UserTime='" + SqlText(z_WhereClause.UserTime) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_PriceIO)
			{
				 z_Sql += z_Separator + @"UserID_PriceIO='" + z_WhereClause.UserID_PriceIO.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_FlagIs_CrtDskt)
			{
				 z_Sql += z_Separator + @"FlagIs_CrtDskt='" + z_WhereClause.FlagIs_CrtDskt.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_DocUserDefine)
			{
				 z_Sql += z_Separator + @"K_DocUserDefine='" + z_WhereClause.K_DocUserDefine.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_UnitDocCreator)
			{
				 z_Sql += z_Separator + @"K_UnitDocCreator='" + z_WhereClause.K_UnitDocCreator.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName)
			{
				 z_Sql += z_Separator + @"UserName='" + SqlText(z_WhereClause.UserName) + @"'";
				z_Separator = @" AND ";
			}
			// This flag in the criteria's z_bool has the same name as the fragment itself. When it
			// is true, the fragment is added after all column criteria.
			if (z_WhereClause.z_bool.MyWhere)
			{
				// The fragment is appended verbatim, with no quote doubling and no surrounding
				// quotes, so it must already be complete SQL. Example: criterion K_Doc 2 plus
				// fragment NODoc > 3 gives WHERE K_Doc='2' AND NODoc > 3; with no other criterion,
				// the fragment follows WHERE directly.
				z_Sql += z_Separator + z_WhereClause.MyWhere;
				z_Separator = @" AND ";
			}
			// With no criteria flag and no fragment, the WHERE keyword is never written, so the
			// statement applies to every row of Sl_Doc.
			return z_Sql;
		}


		//DELETE 
		public string Delete()
		{
			// The initial empty separator is overwritten two lines later, so only " WHERE " and "
			// AND " are ever used as joiners here.
			string z_Separator = "";
			// Delete ignores this row's own values and flags; only the Where criteria decide which
			// rows are named.
			string z_Sql = @"DELETE FROM Sl_Doc";

			z_Separator = @" WHERE ";
			// The criteria blocks repeat Update's list in the same column order, so one criteria
			// object produces identical WHERE text in Update, Delete and SearchSQL.
			if (z_WhereClause.z_bool.m_PassDate)
			{
				 // Text criteria go through SqlText as well, so a flagged criterion whose value is
				 // null produces PassDate='' rather than a test for NULL.
				 z_Sql += z_Separator + @"PassDate='" + SqlText(z_WhereClause.PassDate) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_PriceIO)
			{
				 z_Sql += z_Separator + @"UserDate_PriceIO='" + SqlText(z_WhereClause.UserDate_PriceIO) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_slNoExactPrice)
			{
				 z_Sql += z_Separator + @"slNoExactPrice='" + z_WhereClause.slNoExactPrice.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Create)
			{
				 z_Sql += z_Separator + @"UserDate_Create='" + SqlText(z_WhereClause.UserDate_Create) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Create)
			{
				 z_Sql += z_Separator + @"UserName_Create='" + SqlText(z_WhereClause.UserName_Create) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_IDDealDoc)
			{
				 z_Sql += z_Separator + @"IDDealDoc='" + z_WhereClause.IDDealDoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_ID)
			{
				 // Example: with only the criteria's ID flag set and ID 7, Delete returns DELETE
				 // FROM Sl_Doc WHERE ID='7'.
				 z_Sql += z_Separator + @"ID='" + z_WhereClause.ID.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_PriceIO)
			{
				 z_Sql += z_Separator + @"PriceIO='" + z_WhereClause.PriceIO.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime_Closed)
			{
				 z_Sql += z_Separator + @"UserTime_Closed='" + SqlText(z_WhereClause.UserTime_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_DefaultPrice)
			{
				 z_Sql += z_Separator + @"K_DefaultPrice='" + z_WhereClause.K_DefaultPrice.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Closed)
			{
				 z_Sql += z_Separator + @"UserDate_Closed='" + SqlText(z_WhereClause.UserDate_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Note_Fix)
			{
				 z_Sql += z_Separator + @"Note_Fix='" + SqlText(z_WhereClause.Note_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserId)
			{
				 z_Sql += z_Separator + @"UserId='" + z_WhereClause.UserId.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Fix)
			{
				 z_Sql += z_Separator + @"UserDate_Fix='" + SqlText(z_WhereClause.UserDate_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_PriceIO)
			{
				 z_Sql += z_Separator + @"UserName_PriceIO='" + SqlText(z_WhereClause.UserName_PriceIO) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_Doc)
			{
				 z_Sql += z_Separator + @"K_Doc='" + z_WhereClause.K_Doc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_AccTaraf)
			{
				 z_Sql += z_Separator + @"AccTaraf='" + z_WhereClause.AccTaraf.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime_Fix)
			{
				 z_Sql += z_Separator + @"UserTime_Fix='" + SqlText(z_WhereClause.UserTime_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Closed)
			{
				 z_Sql += z_Separator + @"UserName_Closed='" + SqlText(z_WhereClause.UserName_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserId_Create)
			{
				 z_Sql += z_Separator + @"UserId_Create='" + z_WhereClause.UserId_Create.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_Fix)
			{
				 z_Sql += z_Separator + @"UserID_Fix='" + z_WhereClause.UserID_Fix.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Is_Close)
			{
				 z_Sql += z_Separator + @"Is_Close='" + z_WhereClause.Is_Close.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_IsSanad)
			{
				 z_Sql += z_Separator + @"IsSanad='" + z_WhereClause.IsSanad.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_NODoc)
			{
				 z_Sql += z_Separator + @"NODoc='" + z_WhereClause.NODoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_ISSendSms)
			{
				 z_Sql += z_Separator + @"ISSendSms='" + z_WhereClause.ISSendSms.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate)
			{
				 z_Sql += z_Separator + @"UserDate='" + SqlText(z_WhereClause.UserDate) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_linkid)
			{
				 z_Sql += z_Separator + @"linkid='" + z_WhereClause.linkid.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Fix)
			{
				 z_Sql += z_Separator + @"UserName_Fix='" + SqlText(z_WhereClause.UserName_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlGrpDoc)
			{
				 z_Sql += z_Separator + @"K_SlGrpDoc='" + z_WhereClause.K_SlGrpDoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Fl_Date)
			{
				 z_Sql += z_Separator + @"Fl_Date='" + SqlText(z_WhereClause.Fl_Date) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_InUse)
			{
				 z_Sql += z_Separator + @"InUse='" + z_WhereClause.InUse.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Is_fix)
			{
				 z_Sql += z_Separator + @"Is_fix='" + z_WhereClause.Is_fix.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Notedoc)
			{
				 z_Sql += z_Separator + @"Notedoc='" + SqlText(z_WhereClause.Notedoc) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_virtualno)
			{
				 z_Sql += z_Separator + @"virtualno='" + SqlText(z_WhereClause.virtualno) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlAgent)
			{
				 z_Sql += z_Separator + @"K_SlAgent='" + z_WhereClause.K_SlAgent.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_Closed)
			{
				 z_Sql += z_Separator + @"UserID_Closed='" + z_WhereClause.UserID_Closed.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_InUse_UserName)
			{
				 z_Sql += z_Separator + @"InUse_UserName='" + SqlText(z_WhereClause.InUse_UserName) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlBusinssMan)
			{
				 z_Sql += z_Separator + @"K_SlBusinssMan='" + z_WhereClause.K_SlBusinssMan.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_SlPrice)
			{
				 z_Sql += z_Separator + @"SlPrice='" + z_WhereClause.SlPrice.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime)
			{
				 z_Sql += z_Separator + @"UserTime='" + SqlText(z_WhereClause.UserTime) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_PriceIO)
			{
				 z_Sql += z_Separator + @"UserID_PriceIO='" + z_WhereClause.UserID_PriceIO.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_FlagIs_CrtDskt)
			{
				 z_Sql += z_Separator + @"FlagIs_CrtDskt='" + z_WhereClause.FlagIs_CrtDskt.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_DocUserDefine)
			{
				 z_Sql += z_Separator + @"K_DocUserDefine='" + z_WhereClause.K_DocUserDefine.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_UnitDocCreator)
			{
				 z_Sql += z_Separator + @"K_UnitDocCreator='" + z_WhereClause.K_UnitDocCreator.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName)
			{
				 z_Sql += z_Separator + @"UserName='" + SqlText(z_WhereClause.UserName) + @"'";
				z_Separator = @" AND ";
			}
			// The fragment is checked after every column criterion, so it always comes last in the
			// WHERE text.
			if (z_WhereClause.z_bool.MyWhere)
			{
				// Example: the fragment ID > 100 on its own, with no column criteria, gives DELETE
				// FROM Sl_Doc WHERE ID > 100.
				z_Sql += z_Separator + z_WhereClause.MyWhere;
				z_Separator = @" AND ";
			}
			// With nothing flagged in the criteria, the text is just DELETE FROM Sl_Doc, which
			// names every row.
			return z_Sql;
		}


		//SQL SEARCH 
		public string SearchSQL()
		{
			// As in Delete, the empty start value is replaced by " WHERE " before any criterion is
			// read.
			string z_Separator = "";
			// All columns are selected. The row values on this instance play no part; only the
			// Where criteria shape the query.
			string z_Sql = @"SELECT * FROM Sl_Doc";

			z_Separator = @" WHERE ";
			// Criteria are tested in the same fixed order, so the order of conditions in the text
			// follows the column order here, not the order in which criteria were set.
			if (z_WhereClause.z_bool.m_PassDate)
			{
				 // Text matching is exact equality after quote doubling: a flagged PassDate
				 // criterion of a'b yields PassDate='a''b'.
				 z_Sql += z_Separator + @"PassDate='" + SqlText(z_WhereClause.PassDate) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_PriceIO)
			{
				 z_Sql += z_Separator + @"UserDate_PriceIO='" + SqlText(z_WhereClause.UserDate_PriceIO) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_slNoExactPrice)
			{
				 z_Sql += z_Separator + @"slNoExactPrice='" + z_WhereClause.slNoExactPrice.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Create)
			{
				 z_Sql += z_Separator + @"UserDate_Create='" + SqlText(z_WhereClause.UserDate_Create) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Create)
			{
				 z_Sql += z_Separator + @"UserName_Create='" + SqlText(z_WhereClause.UserName_Create) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_IDDealDoc)
			{
				 z_Sql += z_Separator + @"IDDealDoc='" + z_WhereClause.IDDealDoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_ID)
			{
				 // Double criteria are written as quoted invariant text: ID 7 gives ID='7' and ID
				 // 7.25 gives ID='7.25'.
				 z_Sql += z_Separator + @"ID='" + z_WhereClause.ID.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_PriceIO)
			{
				 z_Sql += z_Separator + @"PriceIO='" + z_WhereClause.PriceIO.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime_Closed)
			{
				 z_Sql += z_Separator + @"UserTime_Closed='" + SqlText(z_WhereClause.UserTime_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_DefaultPrice)
			{
				 z_Sql += z_Separator + @"K_DefaultPrice='" + z_WhereClause.K_DefaultPrice.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Closed)
			{
				 z_Sql += z_Separator + @"UserDate_Closed='" + SqlText(z_WhereClause.UserDate_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Note_Fix)
			{
				 z_Sql += z_Separator + @"Note_Fix='" + SqlText(z_WhereClause.Note_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserId)
			{
				 z_Sql += z_Separator + @"UserId='" + z_WhereClause.UserId.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate_Fix)
			{
				 z_Sql += z_Separator + @"UserDate_Fix='" + SqlText(z_WhereClause.UserDate_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_PriceIO)
			{
				 z_Sql += z_Separator + @"UserName_PriceIO='" + SqlText(z_WhereClause.UserName_PriceIO) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_Doc)
			{
				 z_Sql += z_Separator + @"K_Doc='" + z_WhereClause.K_Doc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_AccTaraf)
			{
				 z_Sql += z_Separator + @"AccTaraf='" + z_WhereClause.AccTaraf.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime_Fix)
			{
				 z_Sql += z_Separator + @"UserTime_Fix='" + SqlText(z_WhereClause.UserTime_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Closed)
			{
				 z_Sql += z_Separator + @"UserName_Closed='" + SqlText(z_WhereClause.UserName_Closed) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserId_Create)
			{
				 z_Sql += z_Separator + @"UserId_Create='" + z_WhereClause.UserId_Create.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_Fix)
			{
				 z_Sql += z_Separator + @"UserID_Fix='" + z_WhereClause.UserID_Fix.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Is_Close)
			{
				 z_Sql += z_Separator + @"Is_Close='" + z_WhereClause.Is_Close.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_IsSanad)
			{
				 // Example combining two criteria: K_Doc 3 and IsSanad 1 give SELECT * FROM Sl_Doc
				 // WHERE K_Doc='3' AND IsSanad='1'.
				 z_Sql += z_Separator + @"IsSanad='" + z_WhereClause.IsSanad.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_NODoc)
			{
				 z_Sql += z_Separator + @"NODoc='" + z_WhereClause.NODoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_ISSendSms)
			{
				 z_Sql += z_Separator + @"ISSendSms='" + z_WhereClause.ISSendSms.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserDate)
			{
				 z_Sql += z_Separator + @"UserDate='" + SqlText(z_WhereClause.UserDate) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_linkid)
			{
				 z_Sql += z_Separator + @"linkid='" + z_WhereClause.linkid.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName_Fix)
			{
				 z_Sql += z_Separator + @"UserName_Fix='" + SqlText(z_WhereClause.UserName_Fix) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlGrpDoc)
			{
				 z_Sql += z_Separator + @"K_SlGrpDoc='" + z_WhereClause.K_SlGrpDoc.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Fl_Date)
			{
				 z_Sql += z_Separator + @"Fl_Date='" + SqlText(z_WhereClause.Fl_Date) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_InUse)
			{
				 z_Sql += z_Separator + @"InUse='" + z_WhereClause.InUse.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Is_fix)
			{
				 z_Sql += z_Separator + @"Is_fix='" + z_WhereClause.Is_fix.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_Notedoc)
			{
				 z_Sql += z_Separator + @"Notedoc='" + SqlText(z_WhereClause.Notedoc) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_virtualno)
			{
				 z_Sql += z_Separator + @"virtualno='" + SqlText(z_WhereClause.virtualno) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlAgent)
			{
				 z_Sql += z_Separator + @"K_SlAgent='" + z_WhereClause.K_SlAgent.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_Closed)
			{
				 z_Sql += z_Separator + @"UserID_Closed='" + z_WhereClause.UserID_Closed.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_InUse_UserName)
			{
				 z_Sql += z_Separator + @"InUse_UserName='" + SqlText(z_WhereClause.InUse_UserName) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_SlBusinssMan)
			{
				 z_Sql += z_Separator + @"K_SlBusinssMan='" + z_WhereClause.K_SlBusinssMan.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_SlPrice)
			{
				 z_Sql += z_Separator + @"SlPrice='" + z_WhereClause.SlPrice.ToString(CultureInfo.InvariantCulture) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserTime)
			{
				 z_Sql += z_Separator + @"UserTime='" + SqlText(z_WhereClause.UserTime) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserID_PriceIO)
			{
				 z_Sql += z_Separator + @"UserID_PriceIO='" + z_WhereClause.UserID_PriceIO.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_FlagIs_CrtDskt)
			{
				 z_Sql += z_Separator + @"FlagIs_CrtDskt='" + z_WhereClause.FlagIs_CrtDskt.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_DocUserDefine)
			{
				 z_Sql += z_Separator + @"K_DocUserDefine='" + z_WhereClause.K_DocUserDefine.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_K_UnitDocCreator)
			{
				 z_Sql += z_Separator + @"K_UnitDocCreator='" + z_WhereClause.K_UnitDocCreator.ToString() + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.m_UserName)
			{
				 z_Sql += z_Separator + @"UserName='" + SqlText(z_WhereClause.UserName) + @"'";
				z_Separator = @" AND ";
			}
			if (z_WhereClause.z_bool.MyWhere)
			{
				// Because the fragment is unquoted, it can hold OR and parentheses, which the
				// column blocks cannot produce. Standard SQL binds AND tighter than OR, so
				// K_Doc='2' AND a OR b means (K_Doc='2' AND a) OR b unless the fragment brings its
				// own parentheses.
				z_Sql += z_Separator + z_WhereClause.MyWhere;
				z_Separator = @" AND ";
			}
			// The result is a SELECT statement string; nothing in this method opens a connection
			// or runs it.
			return z_Sql;
		}
		
	}
}
