/*
 * Carries tbl_User column values and emits INSERT, UPDATE, DELETE and SELECT text for that table.
 * Setting a property flags its column in z_bool, and Insert and Update include only flagged
 * columns, always in the code's column order. Update, Delete and SearchSQL take their WHERE from
 * the tbl_User_Criteria in Where, reading its flags and current values and then its MyWhere text.
 * The strings are returned, not executed here.
 */
namespace ClientChat.Models.Solrirex.DAL
{
	public class tbl_User
	{
		
		
		/// <summary>
		/// Per-column dirty flags. The setters only ever set them to true, so once assigned, a
		/// column stays in every later Insert and Update from this instance unless a caller clears
		/// the flag through the public z_bool field.
		/// </summary>
		public struct IsDirty_tbl_User
		{
			public bool m_Cash_K;
			public bool m_LName;
			public bool m_Disc;
			public bool m_Cash_T;
			public bool m_UName;
			public bool m_Cash_M;
			public bool m_Password;
			public bool m_Tel;
			public bool m_Address;
			public bool m_ID;
			public bool m_FName;
		}
		
		
		/// <summary>
		/// An empty criteria object means no WHERE is emitted until some Where property is
		/// assigned.
		/// </summary>
		public tbl_User()
		{
			z_WhereClause = new tbl_User_Criteria();
		}
		
		/// <summary>
		/// Same escaping as the other entities: doubling single quotes keeps the value inside its
		/// literal, so a'b becomes a''b. Null becomes an empty literal '' because null adds nothing
		/// when concatenated.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		
		
		
		private int m_Cash_K;
		public int Cash_K
		{
			set
			{
				z_bool.m_Cash_K = true;
				m_Cash_K = value;
			}
			get
			{
				return m_Cash_K;
			}
		}
		
		
		
		private string m_LName;
		public string LName
		{
			set
			{
				z_bool.m_LName = true;
				m_LName = value;
			}
			get
			{
				return m_LName;
			}
		}
		
		
		
		/// <summary>
		/// Unlike the int cash columns, this is a double. Its text comes from double.ToString(),
		/// which follows the current culture, so the decimal separator in the generated SQL depends
		/// on the running thread's culture.
		/// </summary>
		private double m_Disc;
		public double Disc
		{
			set
			{
				z_bool.m_Disc = true;
				m_Disc = value;
			}
			get
			{
				return m_Disc;
			}
		}
		
		
		
		private int m_Cash_T;
		public int Cash_T
		{
			set
			{
				z_bool.m_Cash_T = true;
				m_Cash_T = value;
			}
			get
			{
				return m_Cash_T;
			}
		}
		
		
		
		private string m_UName;
		public string UName
		{
			set
			{
				z_bool.m_UName = true;
				m_UName = value;
			}
			get
			{
				return m_UName;
			}
		}
		
		
		
		private int m_Cash_M;
		public int Cash_M
		{
			set
			{
				z_bool.m_Cash_M = true;
				m_Cash_M = value;
			}
			get
			{
				return m_Cash_M;
			}
		}
		
		
		
		private string m_Password;
		public string Password
		{
			set
			{
				z_bool.m_Password = true;
				m_Password = value;
			}
			get
			{
				return m_Password;
			}
		}
		
		
		
		private string m_Tel;
		public string Tel
		{
			set
			{
				z_bool.m_Tel = true;
				m_Tel = value;
			}
			get
			{
				return m_Tel;
			}
		}
		
		
		
		private string m_Address;
		public string Address
		{
			set
			{
				z_bool.m_Address = true;
				m_Address = value;
			}
			get
			{
				return m_Address;
			}
		}
		
		
		
		private int m_ID;
		public int ID
		{
			set
			{
				z_bool.m_ID = true;
				m_ID = value;
			}
			get
			{
				return m_ID;
			}
		}
		
		
		
		private string m_FName;
		public string FName
		{
			set
			{
				z_bool.m_FName = true;
				m_FName = value;
			}
			get
			{
				return m_FName;
			}
		}
		
		
		/// <summary>
		/// Replacing this object changes the filter for Update, Delete and SearchSQL. A null value
		/// makes them throw NullReferenceException on the first flag read.
		/// </summary>
		public tbl_User_Criteria Where { set { z_WhereClause = value; } get { return z_WhereClause; } }
		
		private tbl_User_Criteria z_WhereClause = null;
		
		
		
		public IsDirty_tbl_User z_bool;
		
		
		/// <summary>
		/// Two passes over the same flags, columns first and values second, keep names and values
		/// aligned. With UName = "u1" and Cash_K = 100, the result is INSERT INTO tbl_User ( Cash_K
		/// , UName) VALUES ('100' , 'u1'), ordered by the code rather than by assignment.
		/// </summary>
		public string Insert()
		{
			string z_sep = "";
			string sqlstmt = "INSERT INTO tbl_User ( ";
			
			
			if (z_bool.m_Cash_K)
			{
				sqlstmt += z_sep + "Cash_K";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_LName)
			{
				sqlstmt += z_sep + "LName";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Disc)
			{
				sqlstmt += z_sep + "Disc";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Cash_T)
			{
				sqlstmt += z_sep + "Cash_T";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_UName)
			{
				sqlstmt += z_sep + "UName";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Cash_M)
			{
				sqlstmt += z_sep + "Cash_M";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Password)
			{
				sqlstmt += z_sep + "Password";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Tel)
			{
				sqlstmt += z_sep + "Tel";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Address)
			{
				sqlstmt += z_sep + "Address";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_FName)
			{
				sqlstmt += z_sep + "FName";
				z_sep = " , ";
			}
			
			// Closes the column list and resets z_sep so the first value has no leading comma.
			sqlstmt += ") VALUES (";
			z_sep = "";
			
			
			if (z_bool.m_Cash_K)
			{
				sqlstmt += z_sep + "'" + m_Cash_K.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_LName)
			{
				sqlstmt += z_sep + "'" + SqlText(m_LName) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Disc)
			{
				// Disc is quoted like the integers. 2.5 is written as '2.5' under a culture that
				// uses a point and as '2,5' under one that uses a comma.
				sqlstmt += z_sep + "'" + m_Disc.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Cash_T)
			{
				sqlstmt += z_sep + "'" + m_Cash_T.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_UName)
			{
				sqlstmt += z_sep + "'" + SqlText(m_UName) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Cash_M)
			{
				sqlstmt += z_sep + "'" + m_Cash_M.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Password)
			{
				sqlstmt += z_sep + "'" + SqlText(m_Password) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Tel)
			{
				sqlstmt += z_sep + "'" + SqlText(m_Tel) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Address)
			{
				sqlstmt += z_sep + "'" + SqlText(m_Address) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_ID)
			{
				sqlstmt += z_sep + "'" + m_ID.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_FName)
			{
				sqlstmt += z_sep + "'" + SqlText(m_FName) + "'";
				z_sep = " , ";
			}
			
			sqlstmt += ")";
			return sqlstmt;
		}
		
		/// <summary>
		/// Builds SET from this object's flags and WHERE from Where's flags, then MyWhere. With Tel
		/// = "123" here and Where.UName = "u1", the result is UPDATE tbl_User SET Tel='123' WHERE
		/// UName='u1'.
		/// </summary>
		public string Update()
		{
			
			string z_sep = "";
			string sqlstmt = "UPDATE tbl_User SET ";
			
			
			if (z_bool.m_Cash_K)
			{
				sqlstmt += z_sep + "Cash_K='" + m_Cash_K.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_LName)
			{
				sqlstmt += z_sep + "LName='" + SqlText(m_LName) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Disc)
			{
				sqlstmt += z_sep + "Disc='" + m_Disc.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Cash_T)
			{
				sqlstmt += z_sep + "Cash_T='" + m_Cash_T.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_UName)
			{
				sqlstmt += z_sep + "UName='" + SqlText(m_UName) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Cash_M)
			{
				sqlstmt += z_sep + "Cash_M='" + m_Cash_M.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Password)
			{
				sqlstmt += z_sep + "Password='" + SqlText(m_Password) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Tel)
			{
				sqlstmt += z_sep + "Tel='" + SqlText(m_Tel) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Address)
			{
				sqlstmt += z_sep + "Address='" + SqlText(m_Address) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID='" + m_ID.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_FName)
			{
				sqlstmt += z_sep + "FName='" + SqlText(m_FName) + "'";
				z_sep = " , ";
			}
			
			// From here the first criteria test is prefixed with WHERE and the rest with AND. With
			// no criteria flags set, the statement carries no WHERE.
			z_sep = " WHERE ";
				
			// Criteria values are read through their getters, so only the last value assigned to
			// each criteria property is used, even though the criteria's WhereClause() text keeps
			// earlier ones.
			if (z_WhereClause.z_bool.m_Cash_K)
			{
				sqlstmt += z_sep + "Cash_K='" + z_WhereClause.Cash_K.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_LName)
			{
				sqlstmt += z_sep + "LName='" + SqlText(z_WhereClause.LName) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Disc)
			{
				sqlstmt += z_sep + "Disc='" + z_WhereClause.Disc.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Cash_T)
			{
				sqlstmt += z_sep + "Cash_T='" + z_WhereClause.Cash_T.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_UName)
			{
				sqlstmt += z_sep + "UName='" + SqlText(z_WhereClause.UName) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Cash_M)
			{
				sqlstmt += z_sep + "Cash_M='" + z_WhereClause.Cash_M.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Password)
			{
				sqlstmt += z_sep + "Password='" + SqlText(z_WhereClause.Password) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Tel)
			{
				sqlstmt += z_sep + "Tel='" + SqlText(z_WhereClause.Tel) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Address)
			{
				sqlstmt += z_sep + "Address='" + SqlText(z_WhereClause.Address) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID='" + z_WhereClause.ID.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_FName)
			{
				sqlstmt += z_sep + "FName='" + SqlText(z_WhereClause.FName) + "'";
				z_sep = " AND ";
			}
			
			// MyWhere goes in unescaped and last, so it must be a complete condition on its own.
			if (z_WhereClause.z_bool.MyWhere)
			{
				sqlstmt += z_sep + z_WhereClause.MyWhere;
				z_sep = " AND ";
			}
			
			return sqlstmt;
		}
		
		
		/// <summary>
		/// Shares Update's WHERE logic. With an empty criteria object it returns plain DELETE FROM
		/// tbl_User, which in SQL deletes all rows.
		/// </summary>
		public string Delete()
		{
			string z_sep = " WHERE ";
			string sqlstmt = "DELETE FROM tbl_User";
				
			if (z_WhereClause.z_bool.m_Cash_K)
			{
				sqlstmt += z_sep + "Cash_K='" + z_WhereClause.Cash_K.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_LName)
			{
				sqlstmt += z_sep + "LName='" + SqlText(z_WhereClause.LName) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Disc)
			{
				sqlstmt += z_sep + "Disc='" + z_WhereClause.Disc.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Cash_T)
			{
				sqlstmt += z_sep + "Cash_T='" + z_WhereClause.Cash_T.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_UName)
			{
				sqlstmt += z_sep + "UName='" + SqlText(z_WhereClause.UName) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Cash_M)
			{
				sqlstmt += z_sep + "Cash_M='" + z_WhereClause.Cash_M.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Password)
			{
				sqlstmt += z_sep + "Password='" + SqlText(z_WhereClause.Password) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Tel)
			{
				sqlstmt += z_sep + "Tel='" + SqlText(z_WhereClause.Tel) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Address)
			{
				sqlstmt += z_sep + "Address='" + SqlText(z_WhereClause.Address) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID='" + z_WhereClause.ID.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_FName)
			{
				sqlstmt += z_sep + "FName='" + SqlText(z_WhereClause.FName) + "'";
				z_sep = " AND ";
			}
			
			if (z_WhereClause.z_bool.MyWhere)
			{
				sqlstmt += z_sep + z_WhereClause.MyWhere;
				z_sep = " AND ";
			}
			
			return sqlstmt;
		}
		
		/// <summary>
		/// With Where.ID = 4 and Where.MyWhere = "Cash_T &gt; 0", this returns SELECT * FROM
		/// tbl_User WHERE ID='4' AND Cash_T &gt; 0.
		/// </summary>
		public string SearchSQL()
		{
			string z_sep = " WHERE ";
			string sqlstmt = "SELECT * FROM tbl_User";
				
			if (z_WhereClause.z_bool.m_Cash_K)
			{
				sqlstmt += z_sep + "Cash_K='" + z_WhereClause.Cash_K.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_LName)
			{
				sqlstmt += z_sep + "LName='" + SqlText(z_WhereClause.LName) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Disc)
			{
				sqlstmt += z_sep + "Disc='" + z_WhereClause.Disc.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Cash_T)
			{
				sqlstmt += z_sep + "Cash_T='" + z_WhereClause.Cash_T.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_UName)
			{
				sqlstmt += z_sep + "UName='" + SqlText(z_WhereClause.UName) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Cash_M)
			{
				sqlstmt += z_sep + "Cash_M='" + z_WhereClause.Cash_M.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Password)
			{
				sqlstmt += z_sep + "Password='" + SqlText(z_WhereClause.Password) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Tel)
			{
				sqlstmt += z_sep + "Tel='" + SqlText(z_WhereClause.Tel) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Address)
			{
				sqlstmt += z_sep + "Address='" + SqlText(z_WhereClause.Address) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID='" + z_WhereClause.ID.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_FName)
			{
				sqlstmt += z_sep + "FName='" + SqlText(z_WhereClause.FName) + "'";
				z_sep = " AND ";
			}
			
			if (z_WhereClause.z_bool.MyWhere)
			{
				sqlstmt += z_sep + z_WhereClause.MyWhere;
				z_sep = " AND ";
			}
			
			return sqlstmt;
		}
	}
}
