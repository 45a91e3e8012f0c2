/*
 * Builds SQL text for the K_DocUserDefine table from an object whose property setters record which
 * columns were assigned. Each setter stores the value and raises a matching flag in z_bool, and
 * Insert and Update emit only flagged columns, always in the same fixed column order. Row filters
 * live in a separate K_DocUserDefine_Criteria object reached through Where. Update, Delete and
 * SearchSQL read that object's flags and values, add them after WHERE joined by AND, and then add
 * any raw MyWhere text. String values pass through Quote, every value including integers is
 * written inside single quotes, and the methods only return the text without running it.
 */
using System;

namespace ClientChat.Models.WELVALIX.DAL
{
    /// <summary>
    /// Holds one row's values plus per-column assignment flags that decide which columns appear in
    /// the generated statements.
    /// </summary>
    public class K_DocUserDefine
    {
        public K_DocUserDefine()
        {
            // Creating the criteria here lets Update, Delete and SearchSQL read its flags without
            // a null check; with nothing set on it they add no WHERE condition at all.
            z_WhereClause = new K_DocUserDefine_Criteria();      
        }		
        /// <summary>
        /// One flag per column, set to true by the matching property setter; these classes never
        /// set a flag back to false, so a reused instance keeps emitting every column it was ever
        /// given, even after it is set back to zero or null.
        /// </summary>
        public struct IsDirty_K_DocUserDefine
        {
            public  bool m_lname;
            public  bool m_IDAccDRS1;
            public  bool m_Id;
            public  bool m_IDAccDRS3;
            public  bool m_IDAccDRS2;
            public  bool m_IDAccDRS;
            public  bool m_Row;
            public  bool m_IDAccDRS5;
            public  bool m_IDAccDRS4;
        }
        	   
        /// <summary>
        /// Backing values; an unassigned int stays 0 and an unassigned lname stays null, but only
        /// flagged columns reach the SQL.
        /// </summary>
        private string  m_lname;
        private int  m_IDAccDRS1;
        private int  m_Id;
        private int  m_IDAccDRS3;
        private int  m_IDAccDRS2;
        private int  m_IDAccDRS;
        private int  m_Row;
        private int  m_IDAccDRS5;
        private int  m_IDAccDRS4;
        private K_DocUserDefine_Criteria z_WhereClause;
        /// <summary>
        /// Public, so callers can also set or clear flags directly; Insert and Update treat a true
        /// flag as include this column, whatever value is stored.
        /// </summary>
        public IsDirty_K_DocUserDefine z_bool;
        
    		 
		///<summary>
        /// تحریر متن 
		///Nullable:False
		///DefaultValue:
		///Key:False
		///Identity:False    
		///</summary>		
        public  string lname
        {
			get
			{
				return this.m_lname;
			}
			
			set 
			{
				// The flag is raised on every assignment, so assigning null or the same value as
				// before still puts lname into Insert and Update.
				this.z_bool.m_lname = true;
				this.m_lname = value;
			}
        }
        	   
		 
		///<summary>
        /// حساب تفصیلی 1 - حسابداری
		///Nullable:False
		///DefaultValue:
		///Key:False
		///Identity:False    
		///</summary>		
        public  int IDAccDRS1
        {
			get
			{
				return this.m_IDAccDRS1;
			}
			
			set 
			{
				this.z_bool.m_IDAccDRS1 = true;
				this.m_IDAccDRS1 = value;
			}
        }
        	   
		 
		///<summary>
        /// شماره ردیف 
		///Nullable:False
		///DefaultValue:
		///Key:True
		///Identity:True    
		///</summary>		
        public  int Id
        {
			get
			{
				return this.m_Id;
			}
			
			set 
			{
				// Id is flagged like any other column, so once assigned it is written into both
				// the INSERT column list and the UPDATE SET list.
				this.z_bool.m_Id = true;
				this.m_Id = value;
			}
        }
        	   
		 
		///<summary>
        /// حساب تفصیلی 3 - حسابداری
		///Nullable:False
		///DefaultValue:
		///Key:False
		///Identity:False    
		///</summary>		
        public  int IDAccDRS3
        {
			get
			{
				return this.m_IDAccDRS3;
			}
			
			set 
			{
				this.z_bool.m_IDAccDRS3 = true;
				this.m_IDAccDRS3 = value;
			}
        }
        	   
		 
		///<summary>
        /// حساب تفصیلی 2 - حسابداری
		///Nullable:False
		///DefaultValue:
		///Key:False
		///Identity:False    
		///</summary>		
        public  int IDAccDRS2
        {
			get
			{
				return this.m_IDAccDRS2;
			}
			
			set 
			{
				this.z_bool.m_IDAccDRS2 = true;
				this.m_IDAccDRS2 = value;
			}
        }
        	   
		 
		///<summary>
        /// حساب تفصیلی - حسابداری
		///Nullable:False
		///DefaultValue:
		///Key:False
		///Identity:False    
		///</summary>		
        public  int IDAccDRS
        {
			get
			{
				return this.m_IDAccDRS;
			}
			
			set 
			{
				this.z_bool.m_IDAccDRS = true;
				this.m_IDAccDRS = value;
			}
        }
        	   
		 
		///<summary>
        /// ردیف
		///Nullable:False
		///DefaultValue:
		///Key:False
		///Identity:False    
		///</summary>		
        public  int Row
        {
			get
			{
				return this.m_Row;
			}
			
			set 
			{
				this.z_bool.m_Row = true;
				this.m_Row = value;
			}
        }
        	   
		 
		///<summary>
        /// حساب تفصیلی 5 - حسابداری
		///Nullable:False
		///DefaultValue:
		///Key:False
		///Identity:False    
		///</summary>		
        public  int IDAccDRS5
        {
			get
			{
				return this.m_IDAccDRS5;
			}
			
			set 
			{
				this.z_bool.m_IDAccDRS5 = true;
				this.m_IDAccDRS5 = value;
			}
        }
        	   
		 
		///<summary>
        /// حساب تفصیلی 4 - حسابداری
		///Nullable:False
		///DefaultValue:
		///Key:False
		///Identity:False    
		///</summary>		
        public  int IDAccDRS4
        {
			get
			{
				return this.m_IDAccDRS4;
			}
			
			set 
			{
				this.z_bool.m_IDAccDRS4 = true;
				this.m_IDAccDRS4 = value;
			}
        }
        


        /// <summary>
        /// Replacing the criteria object swaps the whole filter; assigning null makes Update,
        /// Delete and SearchSQL throw NullReferenceException when they read its flags.
        /// </summary>
        public K_DocUserDefine_Criteria Where
        {
			get { return this.z_WhereClause; }
            set { this.z_WhereClause = value; }
        }
		
		
		/// <summary>
		/// Builds the column list and then the value list in two passes over the same flags in the
		/// same order, so the nth name matches the nth value; after setting lname to it's and Row
		/// to 3 the result is INSERT INTO K_DocUserDefine ( lname , Row) VALUES ('it''s' , '3').
		/// </summary>
		public string Insert()
		{
			// sep is empty before the first emitted item and ' , ' after it, which keeps commas
			// only between items.
			string sep = "";
			string sqlInsert = "INSERT INTO K_DocUserDefine ( ";
			if (this.z_bool.m_lname)
			{
				sqlInsert += sep + "lname";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS1)
			{
				sqlInsert += sep + "IDAccDRS1";
				sep = " , ";
			}
			if (this.z_bool.m_Id)
			{
				sqlInsert += sep + "Id";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS3)
			{
				sqlInsert += sep + "IDAccDRS3";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS2)
			{
				sqlInsert += sep + "IDAccDRS2";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS)
			{
				sqlInsert += sep + "IDAccDRS";
				sep = " , ";
			}
			if (this.z_bool.m_Row)
			{
				sqlInsert += sep + "Row";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS5)
			{
				sqlInsert += sep + "IDAccDRS5";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS4)
			{
				sqlInsert += sep + "IDAccDRS4";
				sep = " , ";
			}
			sqlInsert += ") VALUES (";
			// Resetting sep makes the value list start without a leading comma.
			sep = "";
			if (this.z_bool.m_lname)
			{
				// A null lname stays null after Quote and concatenates as nothing, so the value
				// written is ''.
				sqlInsert += sep + "'" + K_DocUserDefine_Criteria.Quote(this.m_lname) + "'";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS1)
			{
				// Integers are turned into text and wrapped in quotes like strings, so 5 becomes
				// '5' and -7 becomes '-7'.
				sqlInsert += sep + "'" + this.m_IDAccDRS1.ToString() + "'";
				sep = " , ";
			}
			if (this.z_bool.m_Id)
			{
				sqlInsert += sep + "'" + this.m_Id.ToString() + "'";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS3)
			{
				sqlInsert += sep + "'" + this.m_IDAccDRS3.ToString() + "'";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS2)
			{
				sqlInsert += sep + "'" + this.m_IDAccDRS2.ToString() + "'";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS)
			{
				sqlInsert += sep + "'" + this.m_IDAccDRS.ToString() + "'";
				sep = " , ";
			}
			if (this.z_bool.m_Row)
			{
				sqlInsert += sep + "'" + this.m_Row.ToString() + "'";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS5)
			{
				sqlInsert += sep + "'" + this.m_IDAccDRS5.ToString() + "'";
				sep = " , ";
			}
			if (this.z_bool.m_IDAccDRS4)
			{
				sqlInsert += sep + "'" + this.m_IDAccDRS4.ToString() + "'";
				sep = " , ";
			}
			sqlInsert += ")";
			return sqlInsert;	
 

		}
		
		/// <summary>
		/// The SET part comes from this object's flags and the WHERE part from the criteria
		/// object's flags, and the two are independent, so a column can appear in both; Row set to
		/// 4 here and Id set to 9 on Where gives UPDATE K_DocUserDefine SET Row='4' WHERE Id='9'.
		/// </summary>
		public string Update()
		{
			string sep = "";
			
			
			string sqlUpdate = "UPDATE K_DocUserDefine SET ";
			
				if (this.z_bool.m_lname)
				{
					sqlUpdate += (sep + "lname='" + K_DocUserDefine_Criteria.Quote(this.m_lname) + "'");
					sep = " , ";
				}
			
				if (this.z_bool.m_IDAccDRS1)
				{
					sqlUpdate += (sep + "IDAccDRS1='" + this.m_IDAccDRS1.ToString() + "'");
					sep = " , ";
				}
			
				if (this.z_bool.m_Id)
				{
					sqlUpdate += (sep + "Id='" + this.m_Id.ToString() + "'");
					sep = " , ";
				}
			
				if (this.z_bool.m_IDAccDRS3)
				{
					sqlUpdate += (sep + "IDAccDRS3='" + this.m_IDAccDRS3.ToString() + "'");
					sep = " , ";
				}
			
				if (this.z_bool.m_IDAccDRS2)
				{
					sqlUpdate += (sep + "IDAccDRS2='" + this.m_IDAccDRS2.ToString() + "'");
					sep = " , ";
				}
			
				if (this.z_bool.m_IDAccDRS)
				{
					sqlUpdate += (sep + "IDAccDRS='" + this.m_IDAccDRS.ToString() + "'");
					sep = " , ";
				}
			
				if (this.z_bool.m_Row)
				{
					sqlUpdate += (sep + "Row='" + this.m_Row.ToString() + "'");
					sep = " , ";
				}
			
				if (this.z_bool.m_IDAccDRS5)
				{
					sqlUpdate += (sep + "IDAccDRS5='" + this.m_IDAccDRS5.ToString() + "'");
					sep = " , ";
				}
			
				if (this.z_bool.m_IDAccDRS4)
				{
					sqlUpdate += (sep + "IDAccDRS4='" + this.m_IDAccDRS4.ToString() + "'");
					sep = " , ";
				}
			
			
			// sep switches to ' WHERE ' so the first condition brings the keyword; if no criteria
			// flag is set the keyword is never written and the statement has no WHERE clause.
			sep = " WHERE ";
			
				// Conditions are rebuilt from the criteria fields in fixed column order, not taken
				// from the criteria's accumulated WhereClause() text, so the order of assignments
				// on Where does not matter here.
				if (this.z_WhereClause.z_bool.m_lname)
				{
					sqlUpdate += (sep + "lname='" + K_DocUserDefine_Criteria.Quote(this.z_WhereClause.lname) + "'");
					sep = " AND ";
				}
			
				if (this.z_WhereClause.z_bool.m_IDAccDRS1)
				{
					sqlUpdate += (sep + "IDAccDRS1='" + this.z_WhereClause.IDAccDRS1.ToString() + "'");
					sep = " AND ";
				}
			
				if (this.z_WhereClause.z_bool.m_Id)
				{
					sqlUpdate += (sep + "Id='" + this.z_WhereClause.Id.ToString() + "'");
					sep = " AND ";
				}
			
				if (this.z_WhereClause.z_bool.m_IDAccDRS3)
				{
					sqlUpdate += (sep + "IDAccDRS3='" + this.z_WhereClause.IDAccDRS3.ToString() + "'");
					sep = " AND ";
				}
			
				if (this.z_WhereClause.z_bool.m_IDAccDRS2)
				{
					sqlUpdate += (sep + "IDAccDRS2='" + this.z_WhereClause.IDAccDRS2.ToString() + "'");
					sep = " AND ";
				}
			
				if (this.z_WhereClause.z_bool.m_IDAccDRS)
				{
					sqlUpdate += (sep + "IDAccDRS='" + this.z_WhereClause.IDAccDRS.ToString() + "'");
					sep = " AND ";
				}
			
				if (this.z_WhereClause.z_bool.m_Row)
				{
					sqlUpdate += (sep + "Row='" + this.z_WhereClause.Row.ToString() + "'");
					sep = " AND ";
				}
			
				if (this.z_WhereClause.z_bool.m_IDAccDRS5)
				{
					sqlUpdate += (sep + "IDAccDRS5='" + this.z_WhereClause.IDAccDRS5.ToString() + "'");
					sep = " AND ";
				}
			
				if (this.z_WhereClause.z_bool.m_IDAccDRS4)
				{
					sqlUpdate += (sep + "IDAccDRS4='" + this.z_WhereClause.IDAccDRS4.ToString() + "'");
					sep = " AND ";
				}
			
			// MyWhere text is added as is, without Quote, after the column conditions, joined by
			// AND when a condition came before it.
			if (this.z_WhereClause.z_bool.MyWhere)
            {
                sqlUpdate += (sep + this.z_WhereClause.MyWhere);
                sep = " AND ";
            } 
			
			return sqlUpdate;		
		}
		
        /// <summary>
        /// Builds its filter the same way as the WHERE part of Update; with no criteria flag set
        /// the returned text is just DELETE FROM K_DocUserDefine.
        /// </summary>
        public string Delete()
		{
			string sep = " WHERE ";
			string sqlDelete = "DELETE FROM K_DocUserDefine";
			if (this.z_WhereClause.z_bool.m_lname)
			{
				sqlDelete += sep + "lname='" + K_DocUserDefine_Criteria.Quote(this.z_WhereClause.lname)  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS1)
			{
				sqlDelete += sep + "IDAccDRS1='" + this.z_WhereClause.IDAccDRS1.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_Id)
			{
				sqlDelete += sep + "Id='" + this.z_WhereClause.Id.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS3)
			{
				sqlDelete += sep + "IDAccDRS3='" + this.z_WhereClause.IDAccDRS3.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS2)
			{
				sqlDelete += sep + "IDAccDRS2='" + this.z_WhereClause.IDAccDRS2.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS)
			{
				sqlDelete += sep + "IDAccDRS='" + this.z_WhereClause.IDAccDRS.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_Row)
			{
				sqlDelete += sep + "Row='" + this.z_WhereClause.Row.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS5)
			{
				sqlDelete += sep + "IDAccDRS5='" + this.z_WhereClause.IDAccDRS5.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS4)
			{
				sqlDelete += sep + "IDAccDRS4='" + this.z_WhereClause.IDAccDRS4.ToString()  + "'"; 
				sep = " AND ";
			} 
            if (this.z_WhereClause.z_bool.MyWhere)
            {
                sqlDelete += (sep + this.z_WhereClause.MyWhere);
                sep = " AND ";
            } 
			return sqlDelete;		
		}
		
        /// <summary>
		/// SQL Search Generator
		/// </summary>
        public string SearchSQL()
		{
			// Filter built as in Delete; Where.lname set to a and Where.Row set to 2 give SELECT *
			// FROM K_DocUserDefine WHERE lname='a' AND Row='2'.
			string sep = " WHERE ";
			string sqlSearch = "SELECT * FROM K_DocUserDefine";
			if (this.z_WhereClause.z_bool.m_lname)
			{
				sqlSearch += sep + "lname='" + K_DocUserDefine_Criteria.Quote(this.z_WhereClause.lname)  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS1)
			{
				sqlSearch += sep + "IDAccDRS1='" + this.z_WhereClause.IDAccDRS1.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_Id)
			{
				sqlSearch += sep + "Id='" + this.z_WhereClause.Id.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS3)
			{
				sqlSearch += sep + "IDAccDRS3='" + this.z_WhereClause.IDAccDRS3.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS2)
			{
				sqlSearch += sep + "IDAccDRS2='" + this.z_WhereClause.IDAccDRS2.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS)
			{
				sqlSearch += sep + "IDAccDRS='" + this.z_WhereClause.IDAccDRS.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_Row)
			{
				sqlSearch += sep + "Row='" + this.z_WhereClause.Row.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS5)
			{
				sqlSearch += sep + "IDAccDRS5='" + this.z_WhereClause.IDAccDRS5.ToString()  + "'"; 
				sep = " AND ";
			} 
			if (this.z_WhereClause.z_bool.m_IDAccDRS4)
			{
				sqlSearch += sep + "IDAccDRS4='" + this.z_WhereClause.IDAccDRS4.ToString()  + "'"; 
				sep = " AND ";
			} 
            if (this.z_WhereClause.z_bool.MyWhere)
            {
                sqlSearch += (sep + this.z_WhereClause.MyWhere);
                sep = " AND ";
            } 
			return sqlSearch;		
		}
        
     }
    /// <summary>
    /// Criteria Class for Table K_DocUserDefine
    /// </summary>
    public class K_DocUserDefine_Criteria
    {
        /// <summary>
        /// Separator for the accumulated _zWhereClause: a single space before the first condition
        /// and ' AND ' after it, so setting Id to 3 and then Row to 2 leaves the text " Id='3' AND
        /// Row='2'" with its leading space.
        /// </summary>
        private string z_sep = " ";
        /// <summary>
        /// Flags read by K_DocUserDefine's Update, Delete and SearchSQL to choose which conditions
        /// to emit; each setter turns its flag on and nothing here turns it off.
        /// </summary>
        public IsDirty_K_DocUserDefine_Criteria z_bool;
        public K_DocUserDefine_Criteria()
        {
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each single quote, so it's
        /// becomes it''s; null is returned as null.
        /// </summary>
        internal static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
	
        /// <summary>
        /// One flag per column, plus MyWhere for the raw extra condition text.
        /// </summary>
        public struct IsDirty_K_DocUserDefine_Criteria
        {
            public bool m_lname;
            public bool m_IDAccDRS1;
            public bool m_Id;
            public bool m_IDAccDRS3;
            public bool m_IDAccDRS2;
            public bool m_IDAccDRS;
            public bool m_Row;
            public bool m_IDAccDRS5;
            public bool m_IDAccDRS4;
            public bool MyWhere;
        }

        private string  m_lname ;
        /// <summary>
        /// تحریر متن 
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public string lname
        {
            get { return this.m_lname; } 
            set 
            { 
                // Every assignment adds another condition to _zWhereClause, so setting lname to a
                // and then b leaves both lname='a' AND lname='b' there, while the flag-based SQL
                // of K_DocUserDefine uses only the last value.
                this.z_bool.m_lname = true; 
                this.m_lname = value;
                if (z_bool.m_lname)
                {
                    this._zWhereClause += z_sep + "lname='" + Quote(this.lname) + "'";
                    z_sep = " AND ";
                }
            }
        }

        private int  m_IDAccDRS1 ;
        /// <summary>
        /// حساب تفصیلی 1 - حسابداری
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public int IDAccDRS1
        {
            get { return this.m_IDAccDRS1; } 
            set 
            { 
                this.z_bool.m_IDAccDRS1 = true; 
                this.m_IDAccDRS1 = value;
                if (z_bool.m_IDAccDRS1)
                {
                    this._zWhereClause += z_sep + "IDAccDRS1='" + this.IDAccDRS1.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }

        private int  m_Id ;
        /// <summary>
        /// شماره ردیف 
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public int Id
        {
            get { return this.m_Id; } 
            set 
            { 
                this.z_bool.m_Id = true; 
                this.m_Id = value;
                if (z_bool.m_Id)
                {
                    // Integers are quoted here too, in the same form K_DocUserDefine emits.
                    this._zWhereClause += z_sep + "Id='" + this.Id.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }

        private int  m_IDAccDRS3 ;
        /// <summary>
        /// حساب تفصیلی 3 - حسابداری
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public int IDAccDRS3
        {
            get { return this.m_IDAccDRS3; } 
            set 
            { 
                this.z_bool.m_IDAccDRS3 = true; 
                this.m_IDAccDRS3 = value;
                if (z_bool.m_IDAccDRS3)
                {
                    this._zWhereClause += z_sep + "IDAccDRS3='" + this.IDAccDRS3.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }

        private int  m_IDAccDRS2 ;
        /// <summary>
        /// حساب تفصیلی 2 - حسابداری
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public int IDAccDRS2
        {
            get { return this.m_IDAccDRS2; } 
            set 
            { 
                this.z_bool.m_IDAccDRS2 = true; 
                this.m_IDAccDRS2 = value;
                if (z_bool.m_IDAccDRS2)
                {
                    this._zWhereClause += z_sep + "IDAccDRS2='" + this.IDAccDRS2.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }

        private int  m_IDAccDRS ;
        /// <summary>
        /// حساب تفصیلی - حسابداری
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public int IDAccDRS
        {
            get { return this.m_IDAccDRS; } 
            set 
            { 
                this.z_bool.m_IDAccDRS = true; 
                this.m_IDAccDRS = value;
                if (z_bool.m_IDAccDRS)
                {
                    this._zWhereClause += z_sep + "IDAccDRS='" + this.IDAccDRS.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }

        private int  m_Row ;
        /// <summary>
        /// ردیف
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public int Row
        {
            get { return this.m_Row; } 
            set 
            { 
                this.z_bool.m_Row = true; 
                this.m_Row = value;
                if (z_bool.m_Row)
                {
                    this._zWhereClause += z_sep + "Row='" + this.Row.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }

        private int  m_IDAccDRS5 ;
        /// <summary>
        /// حساب تفصیلی 5 - حسابداری
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public int IDAccDRS5
        {
            get { return this.m_IDAccDRS5; } 
            set 
            { 
                this.z_bool.m_IDAccDRS5 = true; 
                this.m_IDAccDRS5 = value;
                if (z_bool.m_IDAccDRS5)
                {
                    this._zWhereClause += z_sep + "IDAccDRS5='" + this.IDAccDRS5.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }

        private int  m_IDAccDRS4 ;
        /// <summary>
        /// حساب تفصیلی 4 - حسابداری
        ///Nullable:False
        ///DefaultValue:
        ///</summary>
        public int IDAccDRS4
        {
            get { return this.m_IDAccDRS4; } 
            set 
            { 
                this.z_bool.m_IDAccDRS4 = true; 
                this.m_IDAccDRS4 = value;
                if (z_bool.m_IDAccDRS4)
                {
                    this._zWhereClause += z_sep + "IDAccDRS4='" + this.IDAccDRS4.ToString() + "'";
                    z_sep = " AND ";
                }
            }
        }


        /// <summary>
        /// Free SQL condition text that K_DocUserDefine adds after the column conditions.
        /// </summary>
        private string  z_MyWhere ;
        /// <summary>
        /// شرط جستجو
        /// </summary>
        public string MyWhere
        {
            get { return this.z_MyWhere; } 
            set 
            { 
                this.z_bool.MyWhere = true; 
                this.z_MyWhere = value;
                if (z_bool.MyWhere)
                {
                    // Added without Quote, so the text must already be a complete SQL condition.
                    this._zWhereClause += z_sep + this.z_MyWhere;
                    z_sep = " AND ";
                }
            }
        }
		
		
        /// <summary>
        /// Method Returns The Where Clause
        /// </summary>
		public string WhereClause()
		{
            // Returns the conditions in the order the setters were called, starting with a space
            // and without the WHERE keyword; before any setter runs it returns null.
            return this._zWhereClause;
		}

	    /// <summary>
	    /// Starts as null; string concatenation treats null as empty, so the first += yields only
	    /// the new condition.
	    /// </summary>
	    private string _zWhereClause;
    }
}
