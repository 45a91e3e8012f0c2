/*
 * Holds one row's worth of tbl_CRM column values and turns them into SQL text for insert, update,
 * delete and select statements. Each property setter records a flag in z_bool, and Insert and
 * Update write only the flagged columns, in the column order fixed by the code. Update, Delete and
 * SearchSQL build their WHERE from the tbl_CRM_Criteria held in Where, reading its flags and
 * current property values and then its MyWhere text. The criteria's own WhereClause() string is
 * not read here. Nothing here runs the statements; they are only returned as strings.
 */
namespace ClientChat.Models.Solrirex.DAL
{
	public class tbl_CRM
	{
		
		
		/// <summary>
		/// One flag per column. The matching setter sets it to true, and this class never clears
		/// it, so a column stays in later Insert and Update output once assigned, even when the
		/// value assigned is a default such as 0.
		/// </summary>
		public struct IsDirty_tbl_CRM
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
		}
		
		
		/// <summary>
		/// Starts with an empty criteria object so Update, Delete and SearchSQL can read Where
		/// flags without a null check. While no criteria flag is set, they emit no WHERE at all.
		/// </summary>
		public tbl_CRM()
		{
			z_WhereClause = new tbl_CRM_Criteria();
		}
		
		/// <summary>
		/// Doubles each single quote so the value stays inside its quoted literal: it's becomes
		/// it''s. Null comes back as null, and because concatenating null in C# adds nothing, a
		/// null value ends up as '' in the statement rather than SQL NULL.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		
		
		
		private int m_TafsiliCode;
		/// <summary>
		/// As with every property here, the setter marks the column dirty before storing the value.
		/// The order in which properties are assigned has no effect on column order in the
		/// generated SQL.
		/// </summary>
		public int TafsiliCode
		{
			set
			{
				z_bool.m_TafsiliCode = true;
				m_TafsiliCode = value;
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
			}
			get
			{
				return m_ID;
			}
		}
		
		
		/// <summary>
		/// Replacing this object changes the filter used by Update, Delete and SearchSQL. Setting
		/// it to null makes those three throw NullReferenceException when they read its flags.
		/// </summary>
		public tbl_CRM_Criteria Where { set { z_WhereClause = value; } get { return z_WhereClause; } }
		
		private tbl_CRM_Criteria z_WhereClause = null;
		
		
		
		/// <summary>
		/// A public mutable struct field, so callers can change individual flags in place, for
		/// example clearing m_ID to keep an assigned ID out of Insert and Update.
		/// </summary>
		public IsDirty_tbl_CRM z_bool;
		
		
		/// <summary>
		/// Makes two passes over the same flags in the same order, so the nth column always pairs
		/// with the nth value. Every value is quoted, numbers included: TafsiliCode 12 and Comment
		/// "hi" give INSERT INTO tbl_CRM ( TafsiliCode , Comment) VALUES ('12' , 'hi').
		/// </summary>
		public string Insert()
		{
			// z_sep is empty before the first emitted item and " , " after it, so no leading or
			// trailing comma appears whichever flags are set.
			string z_sep = "";
			string sqlstmt = "INSERT INTO tbl_CRM ( ";
			
			
			if (z_bool.m_TafsiliCode)
			{
				sqlstmt += z_sep + "TafsiliCode";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Comment)
			{
				sqlstmt += z_sep + "Comment";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Post)
			{
				sqlstmt += z_sep + "Post";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_MoeenCode)
			{
				sqlstmt += z_sep + "MoeenCode";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CTime)
			{
				sqlstmt += z_sep + "CTime";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_bAlarm)
			{
				sqlstmt += z_sep + "bAlarm";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CUser)
			{
				sqlstmt += z_sep + "CUser";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_KolCode)
			{
				sqlstmt += z_sep + "KolCode";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CDate)
			{
				sqlstmt += z_sep + "CDate";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID";
				z_sep = " , ";
			}
			
			sqlstmt += ") VALUES (";
			// Reset so the value list also starts without a comma.
			z_sep = "";
			
			
			if (z_bool.m_TafsiliCode)
			{
				// Integers are written as quoted text, e.g. '12', not as bare numbers.
				sqlstmt += z_sep + "'" + m_TafsiliCode.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Comment)
			{
				sqlstmt += z_sep + "'" + SqlText(m_Comment) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Post)
			{
				sqlstmt += z_sep + "'" + SqlText(m_Post) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_MoeenCode)
			{
				sqlstmt += z_sep + "'" + m_MoeenCode.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CTime)
			{
				sqlstmt += z_sep + "'" + SqlText(m_CTime) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_bAlarm)
			{
				sqlstmt += z_sep + "'" + m_bAlarm.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CUser)
			{
				sqlstmt += z_sep + "'" + SqlText(m_CUser) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_KolCode)
			{
				sqlstmt += z_sep + "'" + m_KolCode.ToString() + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CDate)
			{
				sqlstmt += z_sep + "'" + SqlText(m_CDate) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_ID)
			{
				sqlstmt += z_sep + "'" + m_ID.ToString() + "'";
				z_sep = " , ";
			}
			
			sqlstmt += ")";
			return sqlstmt;
		}
		
		/// <summary>
		/// SET lists this object's dirty columns, and WHERE lists the flagged columns of Where,
		/// then MyWhere, joined with AND. Setting Comment to "it's" here and Where.ID to 7 gives
		/// UPDATE tbl_CRM SET Comment='it''s' WHERE ID='7'. A dirty ID on the entity goes into SET,
		/// so setting ID here and on Where are separate actions.
		/// </summary>
		public string Update()
		{
			
			string z_sep = "";
			string sqlstmt = "UPDATE tbl_CRM SET ";
			
			
			if (z_bool.m_TafsiliCode)
			{
				sqlstmt += z_sep + "TafsiliCode='" + m_TafsiliCode.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Comment)
			{
				sqlstmt += z_sep + "Comment='" + SqlText(m_Comment) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_Post)
			{
				sqlstmt += z_sep + "Post='" + SqlText(m_Post) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_MoeenCode)
			{
				sqlstmt += z_sep + "MoeenCode='" + m_MoeenCode.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CTime)
			{
				sqlstmt += z_sep + "CTime='" + SqlText(m_CTime) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_bAlarm)
			{
				sqlstmt += z_sep + "bAlarm='" + m_bAlarm.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CUser)
			{
				sqlstmt += z_sep + "CUser='" + SqlText(m_CUser) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_KolCode)
			{
				sqlstmt += z_sep + "KolCode='" + m_KolCode.ToString()  + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_CDate)
			{
				sqlstmt += z_sep + "CDate='" + SqlText(m_CDate) + "'";
				z_sep = " , ";
			}
			
			
			if (z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID='" + m_ID.ToString()  + "'";
				z_sep = " , ";
			}
			
			// Switching the separator to " WHERE " makes the first filter open the clause. If no
			// criteria flag is set, nothing more is appended and the statement ends after the SET
			// list.
			z_sep = " WHERE ";
				
			// Values are read from the criteria's current properties, so if a criteria property
			// was assigned twice only the last value appears here.
			if (z_WhereClause.z_bool.m_TafsiliCode)
			{
				sqlstmt += z_sep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Comment)
			{
				sqlstmt += z_sep + "Comment='" + SqlText(z_WhereClause.Comment) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Post)
			{
				sqlstmt += z_sep + "Post='" + SqlText(z_WhereClause.Post) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_MoeenCode)
			{
				sqlstmt += z_sep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CTime)
			{
				sqlstmt += z_sep + "CTime='" + SqlText(z_WhereClause.CTime) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_bAlarm)
			{
				sqlstmt += z_sep + "bAlarm='" + z_WhereClause.bAlarm.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CUser)
			{
				sqlstmt += z_sep + "CUser='" + SqlText(z_WhereClause.CUser) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_KolCode)
			{
				sqlstmt += z_sep + "KolCode='" + z_WhereClause.KolCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CDate)
			{
				sqlstmt += z_sep + "CDate='" + SqlText(z_WhereClause.CDate) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID='" + z_WhereClause.ID.ToString()  + "'";
				z_sep = " AND ";
			}
			
			// MyWhere is appended as given, with no quoting or escaping, after all column filters.
			// It has to be a complete SQL condition on its own, such as "bAlarm > 0".
			if (z_WhereClause.z_bool.MyWhere)
			{
				sqlstmt += z_sep + z_WhereClause.MyWhere;
				z_sep = " AND ";
			}
			
			return sqlstmt;
		}
		
		
		/// <summary>
		/// Builds WHERE the same way as Update, starting directly from " WHERE ". With no criteria
		/// flags set, the result is DELETE FROM tbl_CRM, which in SQL removes every row.
		/// </summary>
		public string Delete()
		{
			string z_sep = " WHERE ";
			string sqlstmt = "DELETE FROM tbl_CRM";
				
			if (z_WhereClause.z_bool.m_TafsiliCode)
			{
				sqlstmt += z_sep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Comment)
			{
				sqlstmt += z_sep + "Comment='" + SqlText(z_WhereClause.Comment) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Post)
			{
				sqlstmt += z_sep + "Post='" + SqlText(z_WhereClause.Post) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_MoeenCode)
			{
				sqlstmt += z_sep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CTime)
			{
				sqlstmt += z_sep + "CTime='" + SqlText(z_WhereClause.CTime) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_bAlarm)
			{
				sqlstmt += z_sep + "bAlarm='" + z_WhereClause.bAlarm.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CUser)
			{
				sqlstmt += z_sep + "CUser='" + SqlText(z_WhereClause.CUser) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_KolCode)
			{
				sqlstmt += z_sep + "KolCode='" + z_WhereClause.KolCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CDate)
			{
				sqlstmt += z_sep + "CDate='" + SqlText(z_WhereClause.CDate) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID='" + z_WhereClause.ID.ToString()  + "'";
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
		/// With Where.KolCode = 3 and Where.bAlarm = 1 set in that order, this yields SELECT * FROM
		/// tbl_CRM WHERE bAlarm='1' AND KolCode='3'. Filter order follows the code, not the order
		/// the criteria were set.
		/// </summary>
		public string SearchSQL()
		{
			string z_sep = " WHERE ";
			string sqlstmt = "SELECT * FROM tbl_CRM";
				
			if (z_WhereClause.z_bool.m_TafsiliCode)
			{
				sqlstmt += z_sep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Comment)
			{
				sqlstmt += z_sep + "Comment='" + SqlText(z_WhereClause.Comment) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_Post)
			{
				sqlstmt += z_sep + "Post='" + SqlText(z_WhereClause.Post) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_MoeenCode)
			{
				sqlstmt += z_sep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CTime)
			{
				sqlstmt += z_sep + "CTime='" + SqlText(z_WhereClause.CTime) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_bAlarm)
			{
				sqlstmt += z_sep + "bAlarm='" + z_WhereClause.bAlarm.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CUser)
			{
				sqlstmt += z_sep + "CUser='" + SqlText(z_WhereClause.CUser) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_KolCode)
			{
				sqlstmt += z_sep + "KolCode='" + z_WhereClause.KolCode.ToString()  + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_CDate)
			{
				sqlstmt += z_sep + "CDate='" + SqlText(z_WhereClause.CDate) + "'";
				z_sep = " AND ";
			}
			
			
			if (z_WhereClause.z_bool.m_ID)
			{
				sqlstmt += z_sep + "ID='" + z_WhereClause.ID.ToString()  + "'";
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
