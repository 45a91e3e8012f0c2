using System;
using System.Data.SqlClient;

namespace ClientChat.Models.WELVALIX.DAL
{
    /// <summary>
    /// Holds the filter values for K_SlBusinssMan. Each setter does two things: it raises a flag in
    /// z_bool, which the statement builders read, and it appends a condition to a private running
    /// text that WhereClause() returns.
    /// </summary>
    public class K_SlBusinssMan_Criteria
    {
        // Instance Variables
        string m_Adress;
        string m_Tel2;
        string m_Lname;
        int m_IDAccDRS1;
        string m_Code;
        int m_id;
        string m_Tel;
        string m_Email;
        int m_IDAccDRS3;
        int m_IDAccDRS2;
        int m_IDAccDRS;
        int m_K_Reward;
        int m_IDAccDRS5;
        int m_IDAccDRS4;
        string m_Adress2;
        string m_Fax;

        // Custom variable :

        string z_MyWhere;

        /// <summary>
        /// Starts null and stays null until a setter runs, so WhereClause() returns null for a
        /// criteria object nothing was assigned to.
        /// </summary>
        private string 		_zWhereClause ;
        public K_SlBusinssMan_Criteria()
        {}

		// Doubles single quotes so a text value stays inside its SQL literal
		static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

        		// --------------------------------------------------------
		// Name: Adress
		// Why:  To expose the Adress field.
		// --------------------------------------------------------
		public string Adress
		{
			get  { return m_Adress; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_Adress = true; 
				m_Adress = value; 

			        // The flag was set just above, so this branch runs on every assignment.
			        // Setting Adress twice appends two conditions to the running text, while the
			        // builders in K_SlBusinssMan use only the latest value.
			        if (z_bool.m_Adress) 
			        {
				   // The getter is read after the field is stored, so the new value is the one
				   // that goes into the text. Example: on a fresh object, Adress = "a'b" appends "
				   // Adress='a''b'", with the leading space coming from the initial z_sep.
				   _zWhereClause = _zWhereClause + z_sep + "Adress='" + SqlText(Adress) + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: Tel2
		// Why:  To expose the Tel2 field.
		// --------------------------------------------------------
		public string Tel2
		{
			get  { return m_Tel2; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_Tel2 = true; 
				m_Tel2 = value; 

			        if (z_bool.m_Tel2) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "Tel2='" + SqlText(Tel2) + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: Lname
		// Why:  To expose the Lname field.
		// --------------------------------------------------------
		public string Lname
		{
			get  { return m_Lname; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_Lname = true; 
				m_Lname = value; 

			        if (z_bool.m_Lname) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "Lname='" + SqlText(Lname) + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: IDAccDRS1
		// Why:  To expose the IDAccDRS1 field.
		// --------------------------------------------------------
		public int IDAccDRS1
		{
			get  { return m_IDAccDRS1; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_IDAccDRS1 = true; 
				m_IDAccDRS1 = value; 

			        if (z_bool.m_IDAccDRS1) 
			        {
				   // Ints are quoted like text. Example: IDAccDRS1 = 3 appends IDAccDRS1='3'.
				   _zWhereClause = _zWhereClause + z_sep + "IDAccDRS1='" + IDAccDRS1.ToString() + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: Code
		// Why:  To expose the Code field.
		// --------------------------------------------------------
		public string Code
		{
			get  { return m_Code; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_Code = true; 
				m_Code = value; 

			        if (z_bool.m_Code) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "Code='" + SqlText(Code) + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: id
		// Why:  To expose the id field.
		// --------------------------------------------------------
		public int id
		{
			get  { return m_id; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_id = true; 
				m_id = value; 

			        if (z_bool.m_id) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "id='" + id.ToString() + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: Tel
		// Why:  To expose the Tel field.
		// --------------------------------------------------------
		public string Tel
		{
			get  { return m_Tel; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_Tel = true; 
				m_Tel = value; 

			        if (z_bool.m_Tel) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "Tel='" + SqlText(Tel) + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: Email
		// Why:  To expose the Email field.
		// --------------------------------------------------------
		public string Email
		{
			get  { return m_Email; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_Email = true; 
				m_Email = value; 

			        if (z_bool.m_Email) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "Email='" + SqlText(Email) + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: IDAccDRS3
		// Why:  To expose the IDAccDRS3 field.
		// --------------------------------------------------------
		public int IDAccDRS3
		{
			get  { return m_IDAccDRS3; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_IDAccDRS3 = true; 
				m_IDAccDRS3 = value; 

			        if (z_bool.m_IDAccDRS3) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "IDAccDRS3='" + IDAccDRS3.ToString() + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: IDAccDRS2
		// Why:  To expose the IDAccDRS2 field.
		// --------------------------------------------------------
		public int IDAccDRS2
		{
			get  { return m_IDAccDRS2; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_IDAccDRS2 = true; 
				m_IDAccDRS2 = value; 

			        if (z_bool.m_IDAccDRS2) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "IDAccDRS2='" + IDAccDRS2.ToString() + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: IDAccDRS
		// Why:  To expose the IDAccDRS field.
		// --------------------------------------------------------
		public int IDAccDRS
		{
			get  { return m_IDAccDRS; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_IDAccDRS = true; 
				m_IDAccDRS = value; 

			        if (z_bool.m_IDAccDRS) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "IDAccDRS='" + IDAccDRS.ToString() + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: K_Reward
		// Why:  To expose the K_Reward field.
		// --------------------------------------------------------
		public int K_Reward
		{
			get  { return m_K_Reward; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_K_Reward = true; 
				m_K_Reward = value; 

			        if (z_bool.m_K_Reward) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "K_Reward='" + K_Reward.ToString() + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: IDAccDRS5
		// Why:  To expose the IDAccDRS5 field.
		// --------------------------------------------------------
		public int IDAccDRS5
		{
			get  { return m_IDAccDRS5; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_IDAccDRS5 = true; 
				m_IDAccDRS5 = value; 

			        if (z_bool.m_IDAccDRS5) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "IDAccDRS5='" + IDAccDRS5.ToString() + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: IDAccDRS4
		// Why:  To expose the IDAccDRS4 field.
		// --------------------------------------------------------
		public int IDAccDRS4
		{
			get  { return m_IDAccDRS4; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_IDAccDRS4 = true; 
				m_IDAccDRS4 = value; 

			        if (z_bool.m_IDAccDRS4) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "IDAccDRS4='" + IDAccDRS4.ToString() + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: Adress2
		// Why:  To expose the Adress2 field.
		// --------------------------------------------------------
		public string Adress2
		{
			get  { return m_Adress2; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_Adress2 = true; 
				m_Adress2 = value; 

			        if (z_bool.m_Adress2) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "Adress2='" + SqlText(Adress2) + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}
		// --------------------------------------------------------
		// Name: Fax
		// Why:  To expose the Fax field.
		// --------------------------------------------------------
		public string Fax
		{
			get  { return m_Fax; }
			set  

			{ 
				// note : bool flag set to change
				z_bool.m_Fax = true; 
				m_Fax = value; 

			        if (z_bool.m_Fax) 
			        {
				   _zWhereClause = _zWhereClause + z_sep + "Fax='" + SqlText(Fax) + "'" ; 
				   z_sep = " AND " ;
			        }

			}
		}

		public string MyWhere
		{
			get  
			{return z_MyWhere;}		
			// Sets the MyWhere flag that K_SlBusinssMan reads. The value is stored and appended
			// here as given, without SqlText, so it must be a complete SQL condition.
			set  
			{ 
				// note : bool flag set to change
				z_bool.MyWhere = true; 
				z_MyWhere = value; 
				if (z_bool.MyWhere) 
				{
				  _zWhereClause = _zWhereClause + z_sep + z_MyWhere; 
				  z_sep = " AND " ;
				}
			}
		}

		/// <summary>
		/// Returns the conditions in assignment order, joined by AND, with a leading space and no
		/// WHERE keyword. Returns null when nothing was assigned.
		/// </summary>
		public string WhereClause() { return _zWhereClause; }

	            /// <summary>
	            /// One flag per property plus MyWhere. Only the setters raise them and nothing here
	            /// lowers them. K_SlBusinssMan reads them to choose its WHERE conditions.
	            /// </summary>
	            public struct IsDirty_K_SlBusinssMan_Criteria
	            {
	                  public bool m_Adress ;
	                  public bool m_Tel2 ;
	                  public bool m_Lname ;
	                  public bool m_IDAccDRS1 ;
	                  public bool m_Code ;
	                  public bool m_id ;
	                  public bool m_Tel ;
	                  public bool m_Email ;
	                  public bool m_IDAccDRS3 ;
	                  public bool m_IDAccDRS2 ;
	                  public bool m_IDAccDRS ;
	                  public bool m_K_Reward ;
	                  public bool m_IDAccDRS5 ;
	                  public bool m_IDAccDRS4 ;
	                  public bool m_Adress2 ;
	                  public bool m_Fax ;
	                  public bool MyWhere;
	             };

	             /// <summary>
	             /// Starts as a single space so the first condition gets no AND. After any setter
	             /// runs it is " AND " for the rest of the object's life.
	             /// </summary>
	             private String z_sep = " " ;
	             /// <summary>
	             /// A public field so K_SlBusinssMan can read and test the flags directly.
	             /// </summary>
	             public IsDirty_K_SlBusinssMan_Criteria  z_bool;

	}

} // ClientChat.Models.WELVALIX.DAL
