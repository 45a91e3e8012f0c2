using System;
using System.Data.SqlClient;


namespace ClientChat.Models.WELVALIX.DAL
{
    /// <summary>
    /// Builds INSERT, UPDATE, DELETE and SELECT text for table K_SlBusinssMan and returns it as a
    /// string; nothing here opens a connection or runs a statement. Each property maps to the
    /// column of the same name. Only properties whose setter has run take part in Insert and in the
    /// SET list of Update.
    /// </summary>
    public class K_SlBusinssMan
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
        /// <summary>
        /// Supplies the WHERE part of Update, Delete and SearchSQL. The constructor gives every
        /// instance its own criteria object, so Where is never null unless a caller assigns null to
        /// it.
        /// </summary>
        K_SlBusinssMan_Criteria z_WhereClause;

        // Construtor
        public K_SlBusinssMan()
        {   
			// INITIALISE INSTANCE VARIABLES FOR THIS OBJECT
			z_WhereClause = new WELVALIX.DAL.K_SlBusinssMan_Criteria();	// Initialise the Where clause

        } // WELVALIX.DAL.K_SlBusinssMan

		// Doubles single quotes so a text value stays inside its SQL literal
		static string SqlText(string value)
		{
			// Example: a'b becomes a''b, so the server reads one quote inside the literal instead
			// of the end of it. Null stays null, and C# string concatenation treats null as empty,
			// so a null value is written as '' rather than SQL NULL.
			return value == null ? null : value.Replace("'", "''");
		}

        		// --------------------------------------------------------
		// Name: Adress
		// Why:  To expose the Adress field.
		// --------------------------------------------------------
		public string Adress
		{
			get  { return m_Adress; }
			// The flag is raised on every assignment, including null, 0 or the value already held.
			// Nothing in this class lowers it again, so once set the column appears in every later
			// Insert or Update built by this instance.
			set	
			{ 
				// note : bool flag set to change
				z_bool.m_Adress = true; 
				m_Adress = value; 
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
			}
		}
		// --------------------------------------------------------
		// Name: IDAccDRS1
		// Why:  To expose the IDAccDRS1 field.
		// --------------------------------------------------------
		public int IDAccDRS1
		{
			get  { return m_IDAccDRS1; }
			// For int properties the flag is the only thing that tells an assigned 0 from the
			// default 0 of a field that was never set.
			set	
			{ 
				// note : bool flag set to change
				z_bool.m_IDAccDRS1 = true; 
				m_IDAccDRS1 = value; 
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
			}
		}



		      // CRITERIA Property
		      public K_SlBusinssMan_Criteria Where
		      {
		            get
			          {
			                return z_WhereClause;
			          }
		            // Replacing the criteria object also replaces all its flags. A null here makes
		            // Update, Delete and SearchSQL throw NullReferenceException when they read
		            // z_bool from it.
		            set
			          {
			                z_WhereClause =  value;
			          }
		      }

		      /// <summary>
		      /// One flag per property, all false until a setter runs. The flag, not the value,
		      /// decides whether a column is written. Assigning the private field directly would
		      /// bypass the flag and leave the column out.
		      /// </summary>
		      public struct IsDirty_K_SlBusinssMan
		      {
			public bool m_Adress;
			public bool m_Tel2;
			public bool m_Lname;
			public bool m_IDAccDRS1;
			public bool m_Code;
			public bool m_id;
			public bool m_Tel;
			public bool m_Email;
			public bool m_IDAccDRS3;
			public bool m_IDAccDRS2;
			public bool m_IDAccDRS;
			public bool m_K_Reward;
			public bool m_IDAccDRS5;
			public bool m_IDAccDRS4;
			public bool m_Adress2;
			public bool m_Fax;
		      };

	              /// <summary>
	              /// A public field rather than a property, so z_bool.m_Adress = false changes this
	              /// instance's own flags. Through a property the caller would only change a copy
	              /// of the struct.
	              /// </summary>
	              public IsDirty_K_SlBusinssMan  z_bool;

        // Insert a record
		// -------------------------------------------------------
		// Name: Insert
		// -------------------------------------------------------
		public	string Insert ()
		{
			// z_sep is empty before the first column written and " , " after it, so the list never
			// starts with a comma.
			string z_sep = "" ;
			string sqlInsert = "INSERT INTO K_SlBusinssMan ( " ;

		// This column list and the value list below test the same flags in the same order.
		// Changing one without the other puts values under the wrong columns.
		if (z_bool.m_Adress)		// PROPERTY "Adress" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "Adress" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Tel2)		// PROPERTY "Tel2" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "Tel2" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Lname)		// PROPERTY "Lname" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "Lname" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS1)		// PROPERTY "IDAccDRS1" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "IDAccDRS1" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Code)		// PROPERTY "Code" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "Code" ;
			z_sep = " , " ;
		}

		if (z_bool.m_id)		// PROPERTY "id" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "id" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Tel)		// PROPERTY "Tel" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "Tel" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Email)		// PROPERTY "Email" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "Email" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS3)		// PROPERTY "IDAccDRS3" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "IDAccDRS3" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS2)		// PROPERTY "IDAccDRS2" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "IDAccDRS2" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS)		// PROPERTY "IDAccDRS" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "IDAccDRS" ;
			z_sep = " , " ;
		}

		if (z_bool.m_K_Reward)		// PROPERTY "K_Reward" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "K_Reward" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS5)		// PROPERTY "IDAccDRS5" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "IDAccDRS5" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS4)		// PROPERTY "IDAccDRS4" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "IDAccDRS4" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Adress2)		// PROPERTY "Adress2" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "Adress2" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Fax)		// PROPERTY "Fax" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "Fax" ;
			z_sep = " , " ;
		}

			// The separator is reset so the VALUES list also starts without a comma. With no flag
			// set, both lists are empty and the text is "INSERT INTO K_SlBusinssMan ( ) VALUES
			// ()".
			sqlInsert = sqlInsert + ") VALUES (" ;
			z_sep = "" ;

		if (z_bool.m_Adress)		// PROPERTY "Adress" (string) (BOOL FLAG STATUS)
		{
			// Text values go through SqlText before being quoted. Int values below are quoted as
			// well, written as their ToString() text, and are not escaped.
			sqlInsert = sqlInsert + z_sep + "'" + SqlText(m_Adress) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Tel2)		// PROPERTY "Tel2" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + SqlText(m_Tel2) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Lname)		// PROPERTY "Lname" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + SqlText(m_Lname) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS1)		// PROPERTY "IDAccDRS1" (int) (BOOL FLAG STATUS)
		{
			// Example: IDAccDRS1 = 7 adds '7' to the list, in the same position as IDAccDRS1 in
			// the column list.
			sqlInsert = sqlInsert + z_sep + "'" + m_IDAccDRS1.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Code)		// PROPERTY "Code" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + SqlText(m_Code) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_id)		// PROPERTY "id" (int) (BOOL FLAG STATUS)
		{
			// id is handled like any other column. It is inserted only when its setter ran, with
			// whatever value it holds.
			sqlInsert = sqlInsert + z_sep + "'" + m_id.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Tel)		// PROPERTY "Tel" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + SqlText(m_Tel) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Email)		// PROPERTY "Email" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + SqlText(m_Email) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS3)		// PROPERTY "IDAccDRS3" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + m_IDAccDRS3.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS2)		// PROPERTY "IDAccDRS2" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + m_IDAccDRS2.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS)		// PROPERTY "IDAccDRS" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + m_IDAccDRS.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_K_Reward)		// PROPERTY "K_Reward" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + m_K_Reward.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS5)		// PROPERTY "IDAccDRS5" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + m_IDAccDRS5.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS4)		// PROPERTY "IDAccDRS4" (int) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + m_IDAccDRS4.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Adress2)		// PROPERTY "Adress2" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + SqlText(m_Adress2) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Fax)		// PROPERTY "Fax" (string) (BOOL FLAG STATUS)
		{
			sqlInsert = sqlInsert + z_sep + "'" + SqlText(m_Fax) + "'" ;
			z_sep = " , " ;
		}

			sqlInsert = sqlInsert + ")" ;

			return sqlInsert ;
		}


        // Update does an update to the currrent object

		// -------------------------------------------------------
		// Name: Update
		// -------------------------------------------------------
		public	string Update ()
		{
			// The SET list follows the same flag rule and column order as Insert. Each item is
			// written as column='value'.
			string z_sep = "" ;
			string sqlupdt = "UPDATE K_SlBusinssMan SET " ;

		if (z_bool.m_Adress)		// PROPERTY "Adress" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Adress='" + SqlText(m_Adress) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Tel2)		// PROPERTY "Tel2" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Tel2='" + SqlText(m_Tel2) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Lname)		// PROPERTY "Lname" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Lname='" + SqlText(m_Lname) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS1)		// PROPERTY "IDAccDRS1" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS1='" + m_IDAccDRS1.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Code)		// PROPERTY "Code" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Code='" + SqlText(m_Code) + "'" ;
			z_sep = " , " ;
		}

		// If id was assigned on this object, Update also writes the id column, separately from any
		// id condition in the criteria.
		if (z_bool.m_id)		// PROPERTY "id" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "id='" + m_id.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Tel)		// PROPERTY "Tel" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Tel='" + SqlText(m_Tel) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Email)		// PROPERTY "Email" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Email='" + SqlText(m_Email) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS3)		// PROPERTY "IDAccDRS3" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS3='" + m_IDAccDRS3.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS2)		// PROPERTY "IDAccDRS2" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS2='" + m_IDAccDRS2.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS)		// PROPERTY "IDAccDRS" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS='" + m_IDAccDRS.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_K_Reward)		// PROPERTY "K_Reward" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "K_Reward='" + m_K_Reward.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS5)		// PROPERTY "IDAccDRS5" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS5='" + m_IDAccDRS5.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_IDAccDRS4)		// PROPERTY "IDAccDRS4" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS4='" + m_IDAccDRS4.ToString() + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Adress2)		// PROPERTY "Adress2" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Adress2='" + SqlText(m_Adress2) + "'" ;
			z_sep = " , " ;
		}

		if (z_bool.m_Fax)		// PROPERTY "Fax" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Fax='" + SqlText(m_Fax) + "'" ;
			z_sep = " , " ;
		}

			// The separator becomes " WHERE " whether or not any SET item was written. With no
			// property flag set, the text reads "UPDATE K_SlBusinssMan SET  WHERE ...".
			z_sep = " WHERE " ;

		// Conditions come from the criteria object's own flags. They are joined with AND in this
		// fixed column order, not in the order the criteria setters ran. Each value is read here,
		// so the last value assigned to a criteria property is the one used. With no criteria flag
		// and no MyWhere, no WHERE is written and the statement covers every row.
		if (z_WhereClause.z_bool.m_Adress)		// PROPERTY "Adress" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Adress='" + SqlText(z_WhereClause.Adress) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Tel2)		// PROPERTY "Tel2" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Tel2='" + SqlText(z_WhereClause.Tel2) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Lname)		// PROPERTY "Lname" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Lname='" + SqlText(z_WhereClause.Lname) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS1)		// PROPERTY "IDAccDRS1" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS1='" + z_WhereClause.IDAccDRS1.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Code)		// PROPERTY "Code" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Code='" + SqlText(z_WhereClause.Code) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_id)		// PROPERTY "id" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "id='" + z_WhereClause.id.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Tel)		// PROPERTY "Tel" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Tel='" + SqlText(z_WhereClause.Tel) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Email)		// PROPERTY "Email" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Email='" + SqlText(z_WhereClause.Email) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS3)		// PROPERTY "IDAccDRS3" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS3='" + z_WhereClause.IDAccDRS3.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS2)		// PROPERTY "IDAccDRS2" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS2='" + z_WhereClause.IDAccDRS2.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS)		// PROPERTY "IDAccDRS" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS='" + z_WhereClause.IDAccDRS.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_K_Reward)		// PROPERTY "K_Reward" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "K_Reward='" + z_WhereClause.K_Reward.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS5)		// PROPERTY "IDAccDRS5" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS5='" + z_WhereClause.IDAccDRS5.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS4)		// PROPERTY "IDAccDRS4" (int) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "IDAccDRS4='" + z_WhereClause.IDAccDRS4.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Adress2)		// PROPERTY "Adress2" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Adress2='" + SqlText(z_WhereClause.Adress2) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Fax)		// PROPERTY "Fax" (string) (BOOL FLAG STATUS)
		{
			sqlupdt = sqlupdt + z_sep + "Fax='" + SqlText(z_WhereClause.Fax) + "'" ;
			z_sep = " AND " ;
		}


		// MyWhere is appended exactly as given, without SqlText or quotes, after the column
		// conditions and joined by AND. The caller must supply a complete SQL condition. Example:
		// Code = "A1" and MyWhere = "K_Reward > 5" give " WHERE Code='A1' AND K_Reward > 5".
		if (z_WhereClause.z_bool.MyWhere )	// bool is true 
		{ 
			sqlupdt = sqlupdt + z_sep + z_WhereClause.MyWhere; 
			z_sep = " AND " ;
		}

			return sqlupdt ;
		}


        // Delete does an Delete to the currrent object

		// -------------------------------------------------------
		// Name: Delete
		// -------------------------------------------------------
		public	string Delete ()
		{
			// Starting at " WHERE " lets the first condition open the clause. If no criteria flag
			// is set, the result is "DELETE FROM K_SlBusinssMan" with no WHERE, which applies to
			// every row.
			string z_sep = " WHERE " ;
			string sqldel = "DELETE FROM K_SlBusinssMan" ;


		if (z_WhereClause.z_bool.m_Adress)		// PROPERTY "Adress" (string) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "Adress='" + SqlText(z_WhereClause.Adress) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Tel2)		// PROPERTY "Tel2" (string) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "Tel2='" + SqlText(z_WhereClause.Tel2) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Lname)		// PROPERTY "Lname" (string) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "Lname='" + SqlText(z_WhereClause.Lname) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS1)		// PROPERTY "IDAccDRS1" (int) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "IDAccDRS1='" + z_WhereClause.IDAccDRS1.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Code)		// PROPERTY "Code" (string) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "Code='" + SqlText(z_WhereClause.Code) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_id)		// PROPERTY "id" (int) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "id='" + z_WhereClause.id.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Tel)		// PROPERTY "Tel" (string) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "Tel='" + SqlText(z_WhereClause.Tel) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Email)		// PROPERTY "Email" (string) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "Email='" + SqlText(z_WhereClause.Email) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS3)		// PROPERTY "IDAccDRS3" (int) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "IDAccDRS3='" + z_WhereClause.IDAccDRS3.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS2)		// PROPERTY "IDAccDRS2" (int) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "IDAccDRS2='" + z_WhereClause.IDAccDRS2.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS)		// PROPERTY "IDAccDRS" (int) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "IDAccDRS='" + z_WhereClause.IDAccDRS.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_K_Reward)		// PROPERTY "K_Reward" (int) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "K_Reward='" + z_WhereClause.K_Reward.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS5)		// PROPERTY "IDAccDRS5" (int) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "IDAccDRS5='" + z_WhereClause.IDAccDRS5.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS4)		// PROPERTY "IDAccDRS4" (int) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "IDAccDRS4='" + z_WhereClause.IDAccDRS4.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Adress2)		// PROPERTY "Adress2" (string) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "Adress2='" + SqlText(z_WhereClause.Adress2) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Fax)		// PROPERTY "Fax" (string) (BOOL FLAG STATUS)
		{
			sqldel = sqldel + z_sep + "Fax='" + SqlText(z_WhereClause.Fax) + "'" ;
			z_sep = " AND " ;
		}


		// Same raw append as in Update. MyWhere alone is enough to give Delete a WHERE clause.
		if (z_WhereClause.z_bool.MyWhere )	// bool is true 
		{ 
			sqldel = sqldel + z_sep + z_WhereClause.MyWhere; 
			z_sep = " AND " ;
		}

			return sqldel ;
		}


        // SearchSQL 

		// -------------------------------------------------------
		// Name: SearchSQL
		// -------------------------------------------------------
		public string SearchSQL()
		{
			// Same WHERE rules as Delete. With no criteria it returns "SELECT * FROM
			// K_SlBusinssMan", and every column comes back.
			string z_sep = " WHERE " ;
			string sqlSelect = "SELECT * FROM K_SlBusinssMan" ;

		if (z_WhereClause.z_bool.m_Adress)		// PROPERTY "Adress" (string) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "Adress='" + SqlText(z_WhereClause.Adress) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Tel2)		// PROPERTY "Tel2" (string) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "Tel2='" + SqlText(z_WhereClause.Tel2) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Lname)		// PROPERTY "Lname" (string) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "Lname='" + SqlText(z_WhereClause.Lname) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS1)		// PROPERTY "IDAccDRS1" (int) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "IDAccDRS1='" + z_WhereClause.IDAccDRS1.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Code)		// PROPERTY "Code" (string) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "Code='" + SqlText(z_WhereClause.Code) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_id)		// PROPERTY "id" (int) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "id='" + z_WhereClause.id.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Tel)		// PROPERTY "Tel" (string) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "Tel='" + SqlText(z_WhereClause.Tel) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Email)		// PROPERTY "Email" (string) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "Email='" + SqlText(z_WhereClause.Email) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS3)		// PROPERTY "IDAccDRS3" (int) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "IDAccDRS3='" + z_WhereClause.IDAccDRS3.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS2)		// PROPERTY "IDAccDRS2" (int) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "IDAccDRS2='" + z_WhereClause.IDAccDRS2.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS)		// PROPERTY "IDAccDRS" (int) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "IDAccDRS='" + z_WhereClause.IDAccDRS.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_K_Reward)		// PROPERTY "K_Reward" (int) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "K_Reward='" + z_WhereClause.K_Reward.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS5)		// PROPERTY "IDAccDRS5" (int) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "IDAccDRS5='" + z_WhereClause.IDAccDRS5.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_IDAccDRS4)		// PROPERTY "IDAccDRS4" (int) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "IDAccDRS4='" + z_WhereClause.IDAccDRS4.ToString() + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Adress2)		// PROPERTY "Adress2" (string) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "Adress2='" + SqlText(z_WhereClause.Adress2) + "'" ;
			z_sep = " AND " ;
		}

		if (z_WhereClause.z_bool.m_Fax)		// PROPERTY "Fax" (string) (BOOL FLAG STATUS)
		{
			sqlSelect = sqlSelect + z_sep + "Fax='" + SqlText(z_WhereClause.Fax) + "'" ;
			z_sep = " AND " ;
		}


		if (z_WhereClause.z_bool.MyWhere )	// bool is true 
		{ 
			sqlSelect = sqlSelect + z_sep + z_WhereClause.MyWhere; 
			z_sep = " AND " ;
		}

			return sqlSelect ;
		}


} // WELVALIX.DAL.K_SlBusinssMan 

} // ClientChat.Models.WELVALIX.DAL
