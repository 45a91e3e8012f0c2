/*
 * Builds INSERT, UPDATE, DELETE and SELECT statements for tbl_GoodsGroup as plain strings and
 * returns them without running them. Setting a property stores its value and raises its flag in
 * z_bool, and only flagged columns enter the INSERT lists or the UPDATE SET list. Row selection
 * comes from the tbl_GoodsGroup_Criteria held in Where. Each method reads that object's flags and
 * property values, not its WhereClause() text, and writes conditions in a fixed column order
 * followed by MyWhere.
 */
namespace ClientChat.Models.Solrirex.DAL
{
	public class tbl_GoodsGroup 
	{
        private string m_CPrinter; private bool m_IsService; private string m_CName; private int m_Code;

		public struct IsDirty_tbl_GoodsGroup
		{
            public bool m_CPrinter; public bool m_IsService; public bool m_CName; public bool m_Code;
		}

		/// <summary>
		/// Creates an empty criteria object so the statement builders can read Where.z_bool without
		/// a null check. Assigning null to Where makes Update, Delete and SearchSQL throw a
		/// NullReferenceException.
		/// </summary>
		public tbl_GoodsGroup()
		{
			z_WhereClause = new tbl_GoodsGroup_Criteria();
		}
		public string CPrinter
		{
			get{ return m_CPrinter; }
			set{ 
				z_bool.m_CPrinter = true;
				m_CPrinter = value;
			}
		}
		public bool IsService
		{
			get{ return m_IsService; }
			set{ 
				z_bool.m_IsService = true;
				m_IsService = value;
			}
		}
		public string CName
		{
			get{ return m_CName; }
			set{ 
				z_bool.m_CName = true;
				m_CName = value;
			}
		}
		public int Code
		{
			get{ return m_Code; }
			set{ 
				z_bool.m_Code = true;
				m_Code = value;
			}
		}

		/// <summary>
		/// Insert and Update include only flagged columns, so a Code that was never assigned is
		/// left out instead of being written as 0.
		/// </summary>
		public IsDirty_tbl_GoodsGroup z_bool;

		tbl_GoodsGroup_Criteria z_WhereClause;
		public tbl_GoodsGroup_Criteria Where
		{
			get{ return z_WhereClause; }
			set{ z_WhereClause = value; }
		}

		private static string EscapeLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// The column list and the value list use the same flag checks in the same order, which
		/// keeps each value aligned with its column. With only CName = "X" and Code = 7 set, the
		/// result is INSERT INTO tbl_GoodsGroup ( CName , Code) VALUES ('X' , '7').
		/// </summary>
		public string Insert()
		{
			string z_sep = "";
			string z_sql = "INSERT INTO tbl_GoodsGroup ( ";
			if (z_bool.m_CPrinter) { z_sql = z_sql + z_sep + "CPrinter";z_sep = " , ";}
			if (z_bool.m_IsService) { z_sql = z_sql + z_sep + "IsService";z_sep = " , ";}
			if (z_bool.m_CName) { z_sql = z_sql + z_sep + "CName";z_sep = " , ";}
			if (z_bool.m_Code) { z_sql = z_sql + z_sep + "Code";z_sep = " , ";}
			z_sql = z_sql + ") VALUES (";
			// Reset so that the first value gets no leading comma.
			z_sep = "";
			if (z_bool.m_CPrinter) { z_sql = z_sql + z_sep + "'" + EscapeLiteral(m_CPrinter) + "'";z_sep = " , ";}
			if (z_bool.m_IsService) { z_sql = z_sql + z_sep + "'" + m_IsService + "'";z_sep = " , ";}
			if (z_bool.m_CName) { z_sql = z_sql + z_sep + "'" + EscapeLiteral(m_CName) + "'";z_sep = " , ";}
			if (z_bool.m_Code) { z_sql = z_sql + z_sep + "'" + m_Code + "'";z_sep = " , ";}
			z_sql = z_sql + ")";
			return z_sql;
		}
		public string Update()
		{
			string z_sep = "";
			string z_sql = "UPDATE tbl_GoodsGroup SET ";
			if (z_bool.m_CPrinter) { z_sql = z_sql + z_sep + "CPrinter='" + EscapeLiteral(m_CPrinter) +"'";z_sep = " , ";}
			if (z_bool.m_IsService) { z_sql = z_sql + z_sep + "IsService='" + m_IsService +"'";z_sep = " , ";}
			if (z_bool.m_CName) { z_sql = z_sql + z_sep + "CName='" + EscapeLiteral(m_CName) +"'";z_sep = " , ";}
			if (z_bool.m_Code) { z_sql = z_sql + z_sep + "Code='" + m_Code +"'";z_sep = " , ";}
			// The first flagged criterion opens the clause with WHERE. If no criterion is flagged,
			// no WHERE is written and the statement covers every row.
			z_sep=" WHERE ";
			if (z_WhereClause.z_bool.m_CPrinter){ z_sql=z_sql + z_sep + "CPrinter='" + EscapeLiteral(z_WhereClause.CPrinter) + "'";z_sep=" AND ";}
			if (z_WhereClause.z_bool.m_IsService){ z_sql=z_sql + z_sep + "IsService='" + z_WhereClause.IsService + "'";z_sep=" AND ";}
			if (z_WhereClause.z_bool.m_CName){ z_sql=z_sql + z_sep + "CName='" + EscapeLiteral(z_WhereClause.CName) + "'";z_sep=" AND ";}
			if (z_WhereClause.z_bool.m_Code){ z_sql=z_sql + z_sep + "Code='" + z_WhereClause.Code + "'";z_sep=" AND ";}
			if (z_WhereClause.z_bool.MyWhere) { z_sql = z_sql + z_sep + z_WhereClause.MyWhere;z_sep = " AND ";}
			return z_sql;
		}
		public string Delete()
		{
			string z_sep = " WHERE ";
			string z_sql = "DELETE FROM tbl_GoodsGroup";
            if (z_WhereClause.z_bool.m_CPrinter) { z_sql = z_sql + z_sep + "CPrinter='" + EscapeLiteral(z_WhereClause.CPrinter) + "'"; z_sep = " AND "; }
            if (z_WhereClause.z_bool.m_IsService) { z_sql = z_sql + z_sep + "IsService='" + z_WhereClause.IsService + "'"; z_sep = " AND "; }
            if (z_WhereClause.z_bool.m_CName) { z_sql = z_sql + z_sep + "CName='" + EscapeLiteral(z_WhereClause.CName) + "'"; z_sep = " AND "; }
            if (z_WhereClause.z_bool.m_Code) { z_sql = z_sql + z_sep + "Code='" + z_WhereClause.Code + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.MyWhere) { z_sql = z_sql + z_sep + z_WhereClause.MyWhere;z_sep = " AND ";}
			return z_sql;
		}
		/// <summary>
		/// A criterion assigned twice contributes only its last value here, because the flag and
		/// the current value are read. WhereClause() would keep both terms.
		/// </summary>
		public string SearchSQL()
		{
			string z_sep = " WHERE ";
			string z_sql = "SELECT * FROM tbl_GoodsGroup";
            if (z_WhereClause.z_bool.m_CPrinter) { z_sql = z_sql + z_sep + "CPrinter='" + EscapeLiteral(z_WhereClause.CPrinter) + "'"; z_sep = " AND "; }
            if (z_WhereClause.z_bool.m_IsService) { z_sql = z_sql + z_sep + "IsService='" + z_WhereClause.IsService + "'"; z_sep = " AND "; }
            if (z_WhereClause.z_bool.m_CName) { z_sql = z_sql + z_sep + "CName='" + EscapeLiteral(z_WhereClause.CName) + "'"; z_sep = " AND "; }
            if (z_WhereClause.z_bool.m_Code) { z_sql = z_sql + z_sep + "Code='" + z_WhereClause.Code + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.MyWhere) { z_sql = z_sql + z_sep + z_WhereClause.MyWhere;z_sep = " AND ";}
			return z_sql;
		}
	}
}
