/*
 * Collects filter values for tbl_CRM. Each assignment stores the value, sets its flag in z_bool,
 * and appends an equality test to a running WHERE text. tbl_CRM reads only the flags and stored
 * values, while WhereClause() returns the running text, so the two can differ when a property is
 * assigned more than once.
 */
namespace ClientChat.Models.Solrirex.DAL
{
	public class tbl_CRM_Criteria
	{
		
		/// <summary>
		/// Starts as a single space, so the first appended condition reads " TafsiliCode='5'", and
		/// later ones are joined with " AND " in assignment order.
		/// </summary>
		private string z_sep = " ";
		public struct IsDirty_tbl_CRM_Criteria
		{
			public bool m_TafsiliCode;
			public bool m_Comment;
			public bool m_Post;
			public bool m_MoeenCode;
			public bool m_CTime;
			public bool m_bAlarm;
			public bool m_CUser;
			public bool m_KolCode;
			public bool m_CDate;
			public bool m_ID;
			public bool MyWhere;
		}
		
		public tbl_CRM_Criteria()
		{
		}
		
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		
		
		
		private int m_TafsiliCode;
		public int TafsiliCode
		{
			set
			{ 
				z_bool.m_TafsiliCode = true;
				m_TafsiliCode = value;
				// The flag was set just above, so this test is always true and every assignment
				// appends a condition. Setting TafsiliCode to 5 and then 6 leaves "
				// TafsiliCode='5' AND TafsiliCode='6'" in the text, while the flag and stored
				// value reflect only 6.
				if (z_bool.m_TafsiliCode == true)
				{
					_zWhereClause += z_sep + "TafsiliCode='" + TafsiliCode.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_TafsiliCode;
			}
		}
		
		
		
		private string m_Comment;
		public string Comment
		{
			set
			{ 
				z_bool.m_Comment = true;
				m_Comment = value;
				if (z_bool.m_Comment == true)
				{
					// String values pass through SqlText, so quotes are doubled, and a null value
					// adds Comment='' to the text.
					_zWhereClause += z_sep + "Comment='" + SqlText(Comment) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Comment;
			}
		}
		
		
		
		private string m_Post;
		public string Post
		{
			set
			{ 
				z_bool.m_Post = true;
				m_Post = value;
				if (z_bool.m_Post == true)
				{
					_zWhereClause += z_sep + "Post='" + SqlText(Post) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Post;
			}
		}
		
		
		
		private int m_MoeenCode;
		public int MoeenCode
		{
			set
			{ 
				z_bool.m_MoeenCode = true;
				m_MoeenCode = value;
				if (z_bool.m_MoeenCode == true)
				{
					_zWhereClause += z_sep + "MoeenCode='" + MoeenCode.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_MoeenCode;
			}
		}
		
		
		
		private string m_CTime;
		public string CTime
		{
			set
			{ 
				z_bool.m_CTime = true;
				m_CTime = value;
				if (z_bool.m_CTime == true)
				{
					_zWhereClause += z_sep + "CTime='" + SqlText(CTime) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_CTime;
			}
		}
		
		
		
		private int m_bAlarm;
		public int bAlarm
		{
			set
			{ 
				z_bool.m_bAlarm = true;
				m_bAlarm = value;
				if (z_bool.m_bAlarm == true)
				{
					_zWhereClause += z_sep + "bAlarm='" + bAlarm.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_bAlarm;
			}
		}
		
		
		
		private string m_CUser;
		public string CUser
		{
			set
			{ 
				z_bool.m_CUser = true;
				m_CUser = value;
				if (z_bool.m_CUser == true)
				{
					_zWhereClause += z_sep + "CUser='" + SqlText(CUser) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_CUser;
			}
		}
		
		
		
		private int m_KolCode;
		public int KolCode
		{
			set
			{ 
				z_bool.m_KolCode = true;
				m_KolCode = value;
				if (z_bool.m_KolCode == true)
				{
					_zWhereClause += z_sep + "KolCode='" + KolCode.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_KolCode;
			}
		}
		
		
		
		private string m_CDate;
		public string CDate
		{
			set
			{ 
				z_bool.m_CDate = true;
				m_CDate = value;
				if (z_bool.m_CDate == true)
				{
					_zWhereClause += z_sep + "CDate='" + SqlText(CDate) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_CDate;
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
		
		
		private string z_MyWhere;
		public string MyWhere
		{
			set
			{ 
				z_bool.MyWhere = true;
				z_MyWhere = value;
				if (z_bool.MyWhere == true)
				{
					// Appended exactly as given, without quoting, so it must already be a full
					// condition. It joins the column tests with AND like any other entry.
					_zWhereClause += z_sep + z_MyWhere;
					z_sep = " AND ";
				}
			}
			get
			{
				return z_MyWhere;
			}
		}
		
		public IsDirty_tbl_CRM_Criteria z_bool;
		
		/// <summary>
		/// Starts empty, so WhereClause() returns "" until some property is assigned.
		/// </summary>
		private string _zWhereClause="";
		public string WhereClause()
		{ 
			return _zWhereClause;
		}
	}
}
