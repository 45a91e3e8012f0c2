/*
 * Holds the row filter that tbl_GoodsGroup reads for UPDATE, DELETE and SELECT. Each setter
 * records its value and its flag in z_bool, and it also appends a Column='value' term to
 * _zWhereClause, joined by AND, which WhereClause() returns. CPrinter and CName are escaped by
 * doubling single quotes, while MyWhere is appended as given.
 */
namespace ClientChat.Models.Solrirex.DAL
{
	public class tbl_GoodsGroup_Criteria 
	{
        private string m_CPrinter; private bool m_IsService; private string m_CName; private int m_Code;

		public struct IsDirty_tbl_GoodsGroup_Criteria
		{
            public bool m_CPrinter; public bool m_IsService; public bool m_CName; public bool m_Code; public bool MyWhere;
		}

        public tbl_GoodsGroup_Criteria()
        {
        }
		public string CPrinter
		{
			get{ return m_CPrinter; }
			set{ 
				z_bool.m_CPrinter = true;
				m_CPrinter = value;
				if (z_bool.m_CPrinter)
				{
					// CPrinter = "a'b" appends CPrinter='a''b'. Repeated assignments add repeated
					// terms here, but tbl_GoodsGroup uses only the last value.
					_zWhereClause += z_sep + "CPrinter='" + EscapeLiteral(CPrinter) + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool IsService
		{
			get{ return m_IsService; }
			set{ 
				z_bool.m_IsService = true;
				m_IsService = value;
				if (z_bool.m_IsService)
				{
					_zWhereClause += z_sep + "IsService='" + IsService.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public string CName
		{
			get{ return m_CName; }
			set{ 
				z_bool.m_CName = true;
				m_CName = value;
				if (z_bool.m_CName)
				{
					_zWhereClause += z_sep + "CName='" + EscapeLiteral(CName) + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int Code
		{
			get{ return m_Code; }
			set{ 
				z_bool.m_Code = true;
				m_Code = value;
				if (z_bool.m_Code)
				{
					_zWhereClause += z_sep + "Code='" + Code.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public string MyWhere
		{
			get{ return z_MyWhere; }
			set{ 
				z_bool.MyWhere = true;
				z_MyWhere = value;
				if (z_bool.MyWhere)
				{
					_zWhereClause += z_sep + z_MyWhere; 
					z_sep = " AND ";
				}
			}
		}
        private string z_MyWhere; 
		/// <summary>
		/// Puts a single space before the first term and AND before each later one.
		/// </summary>
		private string z_sep = " ";

		public IsDirty_tbl_GoodsGroup_Criteria z_bool;

		private static string EscapeLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		private string _zWhereClause;
		public string WhereClause()
		{
			return _zWhereClause;
		}
    }
}
