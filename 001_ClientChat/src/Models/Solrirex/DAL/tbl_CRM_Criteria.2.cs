using System;
using System.Data.SqlClient;
 


	namespace ClientChat.Models.Solrirex.DAL{
	public class tbl_CRM_Criteria
	{
		private int	m_TafsiliCode;
		private string	m_Comment;
		private string	m_Post;
		private int	m_MoeenCode;
		private string	m_CTime;
		private bool	m_bAlarm;
		private string	m_CUser;
		private int	m_KolCode;
		private string	m_CDate;
		private int	m_ID;
		private string z_sep = " " ;
		public IsDirty_tbl_CRM_Criteria z_bool;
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
			public  bool MyWhere;
		}
		public tbl_CRM_Criteria()
		{}
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		public int TafsiliCode
		{

			get{return m_TafsiliCode;}
			set
			{
				z_bool.m_TafsiliCode=true;
				m_TafsiliCode = value;
				if (z_bool.m_TafsiliCode)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "TafsiliCode='"+this.TafsiliCode.ToString()  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public string Comment
		{

			get{ return m_Comment;}
			set
			{
				z_bool.m_Comment=true;
				m_Comment = value;
				if (z_bool.m_Comment)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "Comment='"+EscapeSql(Comment)  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public string Post
		{

			get{ return m_Post;}
			set
			{
				z_bool.m_Post=true;
				m_Post = value;
				if (z_bool.m_Post)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "Post='"+EscapeSql(Post)  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public int MoeenCode
		{

			get{return m_MoeenCode;}
			set
			{
				z_bool.m_MoeenCode=true;
				m_MoeenCode = value;
				if (z_bool.m_MoeenCode)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "MoeenCode='"+this.MoeenCode.ToString()  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public string CTime
		{

			get{ return m_CTime;}
			set
			{
				z_bool.m_CTime=true;
				m_CTime = value;
				if (z_bool.m_CTime)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "CTime='"+EscapeSql(CTime)  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public bool bAlarm
		{

			get{return m_bAlarm;}
			set
			{
				z_bool.m_bAlarm=true;
				m_bAlarm = value;
				if (z_bool.m_bAlarm)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "bAlarm='"+bAlarm.ToString()  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public string CUser
		{

			get{ return m_CUser;}
			set
			{
				z_bool.m_CUser=true;
				m_CUser = value;
				if (z_bool.m_CUser)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "CUser='"+EscapeSql(CUser)  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public int KolCode
		{

			get{return m_KolCode;}
			set
			{
				z_bool.m_KolCode=true;
				m_KolCode = value;
				if (z_bool.m_KolCode)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "KolCode='"+this.KolCode.ToString()  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public string CDate
		{

			get{ return m_CDate;}
			set
			{
				z_bool.m_CDate=true;
				m_CDate = value;
				if (z_bool.m_CDate)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "CDate='"+EscapeSql(CDate)  +"'" ;
					z_sep = " AND " ;
				}
			}
		}	
		public int ID
		{

			get{return m_ID;}
			set
			{
				z_bool.m_ID=true;
				m_ID = value;
				if (z_bool.m_ID)
				{
					 _zWhereClause = _zWhereClause  + z_sep + "ID='"+ID.ToString()  +"'" ;
					z_sep = " AND " ;
				}
			}
		}

		private string z_MyWhere;
		public string MyWhere 
		{
				get{ return z_MyWhere ;}
					
					set
			{
				z_bool.MyWhere=true ;
				z_MyWhere = value ;
				if (z_bool.MyWhere)
				{
					 _zWhereClause = _zWhereClause  + z_sep +z_MyWhere;					
					z_sep = " AND " ;				
				}
			}


		}	
		private string _zWhereClause ;
		public string WhereClause()
		{
			return _zWhereClause ;
		}

	}
	}
