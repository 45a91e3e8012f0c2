/*
 * Builds SQL statement text for the tbl_ResturantSetting table from an object whose property
 * setters record which columns were assigned. Each setter stores its value and raises a matching
 * flag in z_bool. Insert and Update read those flags to choose the columns to write. Update,
 * Delete and SearchSQL read the flags and values of the criteria object held in Where to build
 * WHERE conditions joined by AND. Every value is embedded as a quoted literal, with string values
 * first passed through SqlText. The methods only return strings; nothing here opens a connection
 * or runs a statement, and no shown code clears a flag, so a set column stays in every later
 * statement built from the same object.
 */
namespace ClientChat.Models.Solrirex.DAL
{
    
    	
	/// <summary>
	/// Holds one row's worth of column values plus a dirty flag per column. A fresh instance has
	/// every flag false and a criteria object from its parameterless constructor, so which columns
	/// and conditions appear depends entirely on what the caller assigns afterwards.
	/// </summary>
	public class tbl_ResturantSetting
	{
	
        #region Variables			
        /// <summary>
        /// Each value-type backing field starts at its type's default, because new int(), new
        /// bool() and new double() yield 0, false and 0.0. The four string fields start null.
        /// </summary>
        private int m_ResTFish = new int() ;
        private int m_Bank_T = new int() ;
        private string m_PrinterName1;
        private int m_ID = new int() ;
        private bool m_ResTReset = new bool() ;
        private bool m_PrintAfter1 = new bool() ;
        private bool m_PrintAfter2 = new bool() ;
        private bool m_PrintAfter3 = new bool() ;
        private bool m_IPrint3 = new bool() ;
        private double m_PService = new double() ;
        private string m_PrinterName2;
        private bool m_ShowChair = new bool() ;
        private int m_PrintNum = new int() ;
        private bool m_Khord = new bool() ;
        private int m_Peyk = new int() ;
        private int m_Bank_M = new int() ;
        private bool m_IsEditTable = new bool() ;
        private string m_ResTDate;
        private int m_Bank_K = new int() ;
        private string m_PrinterName3;
        private int m_ResTStartFish = new int() ;
		/// <summary>
		/// Criteria object whose own flags and values drive every WHERE clause built below. It is
		/// created in the constructor and can be replaced through Where.
		/// </summary>
		private tbl_ResturantSetting_Criteria z_WhereClause;



/// <summary>
/// Holds one flag per column, named like the backing fields. A flag turns true when the matching
/// property setter runs. Insert and Update test these flags, not whether a value differs from its
/// default.
/// </summary>
public 		struct  IsDirty_tbl_ResturantSetting
{
			public bool m_ResTFish ;
			public bool m_Bank_T ;
			public bool m_PrinterName1 ;
			public bool m_ID ;
			public bool m_ResTReset ;
			public bool m_PrintAfter1 ;
			public bool m_PrintAfter2 ;
			public bool m_PrintAfter3 ;
			public bool m_IPrint3 ;
			public bool m_PService ;
			public bool m_PrinterName2 ;
			public bool m_ShowChair ;
			public bool m_PrintNum ;
			public bool m_Khord ;
			public bool m_Peyk ;
			public bool m_Bank_M ;
			public bool m_IsEditTable ;
			public bool m_ResTDate ;
			public bool m_Bank_K ;
			public bool m_PrinterName3 ;
			public bool m_ResTStartFish ;
}
		/// <summary>
		/// Declared as a public field rather than a property, so callers can change flags in place.
		/// For example, obj.z_bool.m_ID = false drops ID from the next Insert without touching its
		/// value. A struct returned from a property would be a copy, and such a write would not
		/// compile.
		/// </summary>
		public tbl_ResturantSetting.IsDirty_tbl_ResturantSetting z_bool;
		public tbl_ResturantSetting()
		{
		
			// Allocated here so that Update, Delete and SearchSQL can read z_WhereClause.z_bool
			// without a null check. If Where is later set to null, those three methods throw
			// NullReferenceException at their first criteria test.
			this.z_WhereClause = new tbl_ResturantSetting_Criteria();
		}

        #endregion

      #region Properties

		public int ResTFish
		{
			get
			{
				return m_ResTFish ;
			}
			
			set
			{
				// The flag is raised on every assignment, even one that repeats the current or
				// default value. So ResTFish = 0 still makes Insert emit the column, with the
				// value '0'.
				z_bool.m_ResTFish = true ;
				m_ResTFish = value ;
			}
		}
		public int Bank_T
		{
			get
			{
				return m_Bank_T ;
			}
			
			set
			{
				z_bool.m_Bank_T = true ;
				m_Bank_T = value ;
			}
		}
		public string PrinterName1
		{
			get
			{
				return m_PrinterName1 ;
			}
			
			set
			{
				z_bool.m_PrinterName1 = true ;
				m_PrinterName1 = value ;
			}
		}
		public int ID
		{
			get
			{
				return m_ID ;
			}
			
			// ID gets no special treatment. Insert writes it only when this setter has run, and
			// Update puts it in the SET list when it is set here. Conditions on ID come only from
			// Where.ID.
			set
			{
				z_bool.m_ID = true ;
				m_ID = value ;
			}
		}
		public bool ResTReset
		{
			get
			{
				return m_ResTReset ;
			}
			
			// Boolean columns are written as the text of bool.ToString(), which is True or False,
			// inside single quotes.
			set
			{
				z_bool.m_ResTReset = true ;
				m_ResTReset = value ;
			}
		}
		public bool PrintAfter1
		{
			get
			{
				return m_PrintAfter1 ;
			}
			
			set
			{
				z_bool.m_PrintAfter1 = true ;
				m_PrintAfter1 = value ;
			}
		}
		public bool PrintAfter2
		{
			get
			{
				return m_PrintAfter2 ;
			}
			
			set
			{
				z_bool.m_PrintAfter2 = true ;
				m_PrintAfter2 = value ;
			}
		}
		public bool PrintAfter3
		{
			get
			{
				return m_PrintAfter3 ;
			}
			
			set
			{
				z_bool.m_PrintAfter3 = true ;
				m_PrintAfter3 = value ;
			}
		}
		public bool IPrint3
		{
			get
			{
				return m_IPrint3 ;
			}
			
			set
			{
				z_bool.m_IPrint3 = true ;
				m_IPrint3 = value ;
			}
		}
		public double PService
		{
			get
			{
				return m_PService ;
			}
			
			// The value is rendered by double.ToString() with no format provider, so digits and
			// decimal separator follow the current thread culture. For example, 12.5 becomes
			// '12.5' or '12,5' depending on that culture.
			set
			{
				z_bool.m_PService = true ;
				m_PService = value ;
			}
		}
		public string PrinterName2
		{
			get
			{
				return m_PrinterName2 ;
			}
			
			set
			{
				z_bool.m_PrinterName2 = true ;
				m_PrinterName2 = value ;
			}
		}
		public bool ShowChair
		{
			get
			{
				return m_ShowChair ;
			}
			
			set
			{
				z_bool.m_ShowChair = true ;
				m_ShowChair = value ;
			}
		}
		public int PrintNum
		{
			get
			{
				return m_PrintNum ;
			}
			
			set
			{
				z_bool.m_PrintNum = true ;
				m_PrintNum = value ;
			}
		}
		public bool Khord
		{
			get
			{
				return m_Khord ;
			}
			
			set
			{
				z_bool.m_Khord = true ;
				m_Khord = value ;
			}
		}
		public int Peyk
		{
			get
			{
				return m_Peyk ;
			}
			
			set
			{
				z_bool.m_Peyk = true ;
				m_Peyk = value ;
			}
		}
		public int Bank_M
		{
			get
			{
				return m_Bank_M ;
			}
			
			set
			{
				z_bool.m_Bank_M = true ;
				m_Bank_M = value ;
			}
		}
		public bool IsEditTable
		{
			get
			{
				return m_IsEditTable ;
			}
			
			set
			{
				z_bool.m_IsEditTable = true ;
				m_IsEditTable = value ;
			}
		}
		public string ResTDate
		{
			get
			{
				return m_ResTDate ;
			}
			
			// The value is kept as a string, so whatever format the caller supplies is written
			// unchanged apart from quote doubling in SqlText. No date parsing or validation
			// happens here.
			set
			{
				z_bool.m_ResTDate = true ;
				m_ResTDate = value ;
			}
		}
		public int Bank_K
		{
			get
			{
				return m_Bank_K ;
			}
			
			set
			{
				z_bool.m_Bank_K = true ;
				m_Bank_K = value ;
			}
		}
		public string PrinterName3
		{
			get
			{
				return m_PrinterName3 ;
			}
			
			// The three printer names and ResTDate are the only string columns, and they are the
			// only values routed through SqlText in every statement.
			set
			{
				z_bool.m_PrinterName3 = true ;
				m_PrinterName3 = value ;
			}
		}
		public int ResTStartFish
		{
			get
			{
				return m_ResTStartFish ;
			}
			
			set
			{
				z_bool.m_ResTStartFish = true ;
				m_ResTStartFish = value ;
			}
		}
		/// <summary>
		/// Assigning a new criteria object replaces the old one wholesale, so conditions set on the
		/// previous object no longer apply. Reading returns the live instance, and setting its
		/// properties changes what the next Update, Delete or SearchSQL produces.
		/// </summary>
		public tbl_ResturantSetting_Criteria Where
		{
			set
			{
				z_WhereClause = value ;
			}
			get
			{
				return z_WhereClause ;
			}
		}
        #endregion
		
		#region Methods
		
		/// <summary>
		/// Doubles each single quote so a value stays inside its surrounding quoted literal; for
		/// example, Bar's becomes Bar''s. Null comes back as null, and concatenating null adds
		/// nothing, so a null string column is written as ''.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		
		/// <summary>
		/// Builds the column list and the value list in two passes over the same flags in the same
		/// fixed order, so the nth column always matches the nth value. The order is the
		/// declaration order, not the order in which properties were set. For example, ResTFish = 5
		/// and PrinterName1 = "Bar's" give INSERT INTO tbl_ResturantSetting ( ResTFish ,
		/// PrinterName1) VALUES ('5' , 'Bar''s').
		/// </summary>
		public string Insert()
		{
			string z_returnStr = "" ;
			// The separator is empty before the first item and " , " after it, so commas fall only
			// between items. The same pattern restarts for the value list and for each statement
			// below.
			string z_seperateStr = "" ;
			z_returnStr = "INSERT INTO tbl_ResturantSetting ( " ;
			if(z_bool.m_ResTFish)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTFish"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_T)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_T"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName1"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ID)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ID"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTReset)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTReset"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter1"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter2"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter3"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_IPrint3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IPrint3"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PService)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PService"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName2"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ShowChair)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ShowChair"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintNum)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintNum"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Khord)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Khord"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Peyk)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Peyk"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_M)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_M"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_IsEditTable)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IsEditTable"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTDate)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTDate"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_K)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_K"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName3"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTStartFish)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTStartFish"  ;
				z_seperateStr = " , " ;
			}
			
			    // Closes the column list and opens the value list. The separator is cleared so the
			    // first value gets no leading comma. With no flag set, the result is INSERT INTO
			    // tbl_ResturantSetting ( ) VALUES ().
			    z_returnStr += ") VALUES (";
				z_seperateStr = "";
			
			if(z_bool.m_ResTFish)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			// Numeric values are quoted like text, so every value reaches the database as a quoted
			// literal.
			z_returnStr = z_returnStr  + "'" + m_ResTFish.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_T)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_Bank_T.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName1)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			// String values go through SqlText. The int, bool and double values come from
			// ToString(), which cannot produce a quote.
			z_returnStr = z_returnStr  + "'" + SqlText(m_PrinterName1)  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ID)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_ID.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTReset)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_ResTReset.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter1)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_PrintAfter1.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter2)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_PrintAfter2.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter3)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_PrintAfter3.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_IPrint3)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_IPrint3.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PService)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_PService.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName2)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + SqlText(m_PrinterName2)  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ShowChair)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_ShowChair.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintNum)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_PrintNum.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Khord)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_Khord.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Peyk)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_Peyk.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_M)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_Bank_M.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_IsEditTable)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_IsEditTable.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTDate)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + SqlText(m_ResTDate)  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_K)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_Bank_K.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName3)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + SqlText(m_PrinterName3)  + "'";
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTStartFish)
			{
					z_returnStr = z_returnStr + z_seperateStr  ;
			z_returnStr = z_returnStr  + "'" + m_ResTStartFish.ToString()  + "'";
				z_seperateStr = " , " ;
			}
			
	    z_returnStr  +=  ")" ;
		// z_bool is left untouched, so calling Insert again yields the same columns until flags
		// are cleared through the public z_bool field.
		return z_returnStr ;
		
		}
		
			/// <summary>
			/// SET pairs come from this object's flags and conditions come from the Where object's
			/// flags. The two are independent, so one column may appear in both. For example,
			/// PService = 10 and Where.ID = 3 give UPDATE tbl_ResturantSetting SET PService='10'
			/// WHERE ID='3'.
			/// </summary>
			public string Update()
		{
			string z_returnStr = "" ;
			string z_seperateStr = "" ;
			z_returnStr = "UPDATE tbl_ResturantSetting SET " ;
			if(z_bool.m_ResTFish)
			{
				// Each pair is written as name='value', with the same quoting rules as Insert.
				z_returnStr = z_returnStr  + z_seperateStr +"ResTFish='" + m_ResTFish.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_T)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_T='" + m_Bank_T.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName1='" + SqlText(m_PrinterName1) + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ID)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ID='" + m_ID.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTReset)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTReset='" + m_ResTReset.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter1='" + m_PrintAfter1.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter2='" + m_PrintAfter2.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintAfter3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter3='" + m_PrintAfter3.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_IPrint3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IPrint3='" + m_IPrint3.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PService)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PService='" + m_PService.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName2='" + SqlText(m_PrinterName2) + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ShowChair)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ShowChair='" + m_ShowChair.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrintNum)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintNum='" + m_PrintNum.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Khord)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Khord='" + m_Khord.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Peyk)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Peyk='" + m_Peyk.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_M)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_M='" + m_Bank_M.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_IsEditTable)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IsEditTable='" + m_IsEditTable.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTDate)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTDate='" + SqlText(m_ResTDate) + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_Bank_K)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_K='" + m_Bank_K.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_PrinterName3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName3='" + SqlText(m_PrinterName3) + "'"  ;
				z_seperateStr = " , " ;
			}
			if(z_bool.m_ResTStartFish)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTStartFish='" + m_ResTStartFish.ToString() + "'"  ;
				z_seperateStr = " , " ;
			}
			// Switching the separator to WHERE ends the SET list. The first criterion found takes
			// WHERE and later ones take AND. If no criterion flag is set, no WHERE is emitted, and
			// the statement applies to every row when run.
			z_seperateStr = " WHERE " ;
			if(z_WhereClause.z_bool.m_ResTFish)
			{
				// Inclusion depends on the criteria flag, not the value, so a criterion whose
				// value is 0 or false still filters once its flag is set.
				z_returnStr = z_returnStr  + z_seperateStr +"ResTFish='" + z_WhereClause.ResTFish.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_T)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_T='" + z_WhereClause.Bank_T.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName1)
			{
				// Criteria strings are escaped with SqlText exactly like the SET values above.
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName1='" + SqlText(z_WhereClause.PrinterName1) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ID)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ID='" + z_WhereClause.ID.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTReset)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTReset='" + z_WhereClause.ResTReset.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter1='" + z_WhereClause.PrintAfter1.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter2='" + z_WhereClause.PrintAfter2.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter3='" + z_WhereClause.PrintAfter3.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_IPrint3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IPrint3='" + z_WhereClause.IPrint3.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PService)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PService='" + z_WhereClause.PService.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName2='" + SqlText(z_WhereClause.PrinterName2) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ShowChair)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ShowChair='" + z_WhereClause.ShowChair.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintNum)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintNum='" + z_WhereClause.PrintNum.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Khord)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Khord='" + z_WhereClause.Khord.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Peyk)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Peyk='" + z_WhereClause.Peyk.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_M)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_M='" + z_WhereClause.Bank_M.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_IsEditTable)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IsEditTable='" + z_WhereClause.IsEditTable.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTDate)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTDate='" + SqlText(z_WhereClause.ResTDate) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_K)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_K='" + z_WhereClause.Bank_K.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName3='" + SqlText(z_WhereClause.PrinterName3) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTStartFish)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTStartFish='" + z_WhereClause.ResTStartFish.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			// MyWhere is appended verbatim, without SqlText or added quotes, after all column
			// criteria, so it has to be a complete SQL condition. If it is the only criterion, it
			// follows WHERE directly.
			if(z_WhereClause.z_bool.MyWhere)
			{
				z_returnStr = z_returnStr + z_seperateStr + z_WhereClause.MyWhere;
				z_seperateStr = " AND " ;
			}


			
				// Neither this object's flags nor the criteria flags are reset, so repeated calls
				// return the same text until a property or Where changes.
				return z_returnStr;
		}
		
		
		/// <summary>
		/// Deletes have no SET list, so the separator starts at WHERE. Conditions follow the same
		/// column order, flags and quoting as Update's WHERE part.
		/// </summary>
		public string Delete()
		{
		
			string z_returnStr = "" ;
			string z_seperateStr      = " WHERE " ;
			
			// With no criteria flag set, nothing is appended, and the plain DELETE FROM
			// tbl_ResturantSetting removes every row of the table when executed.
			z_returnStr = "DELETE FROM tbl_ResturantSetting" ;
			
			if(z_WhereClause.z_bool.m_ResTFish)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTFish='" + z_WhereClause.ResTFish.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_T)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_T='" + z_WhereClause.Bank_T.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName1='" + SqlText(z_WhereClause.PrinterName1) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ID)
			{
				// Setting Where.ID = 3 and nothing else yields DELETE FROM tbl_ResturantSetting
				// WHERE ID='3'.
				z_returnStr = z_returnStr  + z_seperateStr +"ID='" + z_WhereClause.ID.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTReset)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTReset='" + z_WhereClause.ResTReset.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter1='" + z_WhereClause.PrintAfter1.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter2='" + z_WhereClause.PrintAfter2.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter3='" + z_WhereClause.PrintAfter3.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_IPrint3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IPrint3='" + z_WhereClause.IPrint3.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PService)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PService='" + z_WhereClause.PService.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName2='" + SqlText(z_WhereClause.PrinterName2) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ShowChair)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ShowChair='" + z_WhereClause.ShowChair.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintNum)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintNum='" + z_WhereClause.PrintNum.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Khord)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Khord='" + z_WhereClause.Khord.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Peyk)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Peyk='" + z_WhereClause.Peyk.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_M)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_M='" + z_WhereClause.Bank_M.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_IsEditTable)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IsEditTable='" + z_WhereClause.IsEditTable.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTDate)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTDate='" + SqlText(z_WhereClause.ResTDate) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_K)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_K='" + z_WhereClause.Bank_K.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName3='" + SqlText(z_WhereClause.PrinterName3) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTStartFish)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTStartFish='" + z_WhereClause.ResTStartFish.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			// The free-form condition from the criteria object is joined with AND like the column
			// criteria. For example, Where.ID = 3 plus MyWhere gives WHERE ID='3' AND followed by
			// that text unchanged.
			if(z_WhereClause.z_bool.MyWhere)
			{
				z_returnStr = z_returnStr + z_seperateStr + z_WhereClause.MyWhere;
				z_seperateStr = " AND " ;
			}

			// Only the statement text is returned; executing it is left to the caller.
			return z_returnStr;
		
		}
		
		/// <summary>
		/// Builds a SELECT of all columns whose WHERE text is assembled exactly as in Delete. For
		/// the same Where object, both statements therefore match the same rows.
		/// </summary>
		public string SearchSQL()
		{

			string z_returnStr = "" ;
			string z_seperateStr      = " WHERE " ;
			 
			// With no criterion set, this unfiltered SELECT is returned as is and covers the whole
			// table.
			z_returnStr = "SELECT * FROM tbl_ResturantSetting" ;
			 
			if(z_WhereClause.z_bool.m_ResTFish)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTFish='" + z_WhereClause.ResTFish.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_T)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_T='" + z_WhereClause.Bank_T.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName1='" + SqlText(z_WhereClause.PrinterName1) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ID)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ID='" + z_WhereClause.ID.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTReset)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTReset='" + z_WhereClause.ResTReset.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter1)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter1='" + z_WhereClause.PrintAfter1.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter2='" + z_WhereClause.PrintAfter2.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintAfter3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintAfter3='" + z_WhereClause.PrintAfter3.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_IPrint3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IPrint3='" + z_WhereClause.IPrint3.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PService)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PService='" + z_WhereClause.PService.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName2)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName2='" + SqlText(z_WhereClause.PrinterName2) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ShowChair)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ShowChair='" + z_WhereClause.ShowChair.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrintNum)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrintNum='" + z_WhereClause.PrintNum.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Khord)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Khord='" + z_WhereClause.Khord.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Peyk)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Peyk='" + z_WhereClause.Peyk.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_M)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_M='" + z_WhereClause.Bank_M.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_IsEditTable)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"IsEditTable='" + z_WhereClause.IsEditTable.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTDate)
			{
				// ResTDate is compared as quoted text, so a match needs the stored value in the
				// same format as the string given to Where.
				z_returnStr = z_returnStr  + z_seperateStr +"ResTDate='" + SqlText(z_WhereClause.ResTDate) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_Bank_K)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"Bank_K='" + z_WhereClause.Bank_K.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_PrinterName3)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"PrinterName3='" + SqlText(z_WhereClause.PrinterName3) + "'"  ;
				z_seperateStr = " AND " ;
			}
			if(z_WhereClause.z_bool.m_ResTStartFish)
			{
				z_returnStr = z_returnStr  + z_seperateStr +"ResTStartFish='" + z_WhereClause.ResTStartFish.ToString() + "'"  ;
				z_seperateStr = " AND " ;
			}
			// MyWhere is again the last condition, so any column criteria always come before the
			// free-form text.
			if(z_WhereClause.z_bool.MyWhere)
			{
				z_returnStr = z_returnStr + z_seperateStr + z_WhereClause.MyWhere;
				z_seperateStr = " AND " ;
			}
 
			// The result depends only on the criteria object, not on this object's own values or
			// flags, which SearchSQL never reads.
			return z_returnStr;
		}
		
		
		#endregion

     }
}
