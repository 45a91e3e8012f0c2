/*
 * Accumulates filter values for tbl_User. Each setter sets the matching z_bool flag, stores the
 * value, and appends a column='value' test to a running WHERE string. tbl_User builds its
 * statements from the flags and stored values. WhereClause() exposes the running string, which
 * keeps every assignment, repeats included.
 */
namespace ClientChat.Models.Solrirex.DAL
{
	public class tbl_User_Criteria
	{
		
		/// <summary>
		/// A single space before the first condition and " AND " after it. All setters share this
		/// field, so conditions join in assignment order, unlike tbl_User, which uses column order.
		/// </summary>
		private string z_sep = " ";
		public struct IsDirty_tbl_User_Criteria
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
			public bool MyWhere;
		}
		
		public tbl_User_Criteria()
		{
		}
		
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
				// Always true right after the flag is set, so each assignment appends. Setting
				// Cash_K to 1 and then 2 gives " Cash_K='1' AND Cash_K='2'" in the string, while
				// the stored value is 2.
				if (z_bool.m_Cash_K == true)
				{
					_zWhereClause += z_sep + "Cash_K='" + Cash_K.ToString() + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_LName == true)
				{
					_zWhereClause += z_sep + "LName='" + SqlText(LName) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_LName;
			}
		}
		
		
		
		private double m_Disc;
		public double Disc
		{
			set
			{ 
				z_bool.m_Disc = true;
				m_Disc = value;
				if (z_bool.m_Disc == true)
				{
					// Disc's text comes from double.ToString() under the current culture, the same
					// as in tbl_User.
					_zWhereClause += z_sep + "Disc='" + Disc.ToString() + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_Cash_T == true)
				{
					_zWhereClause += z_sep + "Cash_T='" + Cash_T.ToString() + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_UName == true)
				{
					_zWhereClause += z_sep + "UName='" + SqlText(UName) + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_Cash_M == true)
				{
					_zWhereClause += z_sep + "Cash_M='" + Cash_M.ToString() + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_Password == true)
				{
					_zWhereClause += z_sep + "Password='" + SqlText(Password) + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_Tel == true)
				{
					_zWhereClause += z_sep + "Tel='" + SqlText(Tel) + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_Address == true)
				{
					_zWhereClause += z_sep + "Address='" + SqlText(Address) + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_ID == true)
				{
					_zWhereClause += z_sep + "ID='" + ID.ToString() + "'";
					z_sep = " AND ";
				}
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
				if (z_bool.m_FName == true)
				{
					_zWhereClause += z_sep + "FName='" + SqlText(FName) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_FName;
			}
		}
		
		
		private string z_MyWhere;
		public string MyWhere
		{
			set
			{ 
				z_bool.MyWhere = true;
				z_MyWhere = value;
				if (z_bool.MyWhere == true)
				{
					// Raw condition text, added without escaping or quoting.
					_zWhereClause += z_sep + z_MyWhere;
					z_sep = " AND ";
				}
			}
			get
			{
				return z_MyWhere;
			}
		}
		
		public IsDirty_tbl_User_Criteria z_bool;
		
		/// <summary>
		/// Has no initializer, so WhereClause() returns null until some property is assigned. The
		/// first append then treats null as empty, giving for example " ID='3'".
		/// </summary>
		private string _zWhereClause;
		public string WhereClause()
		{ 
			return _zWhereClause;
		}
	}
}
