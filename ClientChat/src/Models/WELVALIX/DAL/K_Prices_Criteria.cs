/*
 * Collects query criteria for K_Prices: each setter stores its value, raises a flag and appends a
 * condition to a running clause string, which WhereClause returns.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using ClientChat.Models.WELVALIX.DAL;

namespace ClientChat.Models.WELVALIX.DAL
{
	public class K_Prices_Criteria
	{
		private string m_Lname;
		private Int32 m_Id; // Id
		private Int32 m_Row; // Row
		/// <summary>
		/// Starts as a space and becomes AND after the first condition, so the returned clause
		/// begins with a space and has no WHERE keyword.
		/// </summary>
		private string z_sep = " ";//Separator

		private string z_MyWhere;
		private string _zWhereClause;
		public IsDirty_K_Prices_Criteria z_bool;
		public K_Prices_Criteria()
		{
		}

		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public string Lname
		{
			get{ return m_Lname;}
			set{
				z_bool.m_Lname=true;m_Lname=value;
				if (z_bool.m_Lname){
					// Appends on every set, so setting Lname twice leaves both conditions in the
					// clause text, while the getter and flag show only the last value.
					_zWhereClause = _zWhereClause + z_sep +  "Lname='"+SqlText(Lname)+"'";
					z_sep = " AND ";}
			}
		}

		public Int32 Id
		{
			get{ return m_Id;}
			set{
				z_bool.m_Id=true;m_Id=value;
				if (z_bool.m_Id){
					_zWhereClause = _zWhereClause + z_sep +  "Id='"+Id.ToString()+"'";
					z_sep = " AND ";}
			}
		}

		public Int32 Row
		{
			get{ return m_Row;}
			set{
				z_bool.m_Row=true;m_Row=value;
				if (z_bool.m_Row){
					_zWhereClause = _zWhereClause + z_sep +  "Row='"+Row.ToString()+"'";
					z_sep = " AND ";}
			}
		}


		public string MyWhere
		{
			get{ return z_MyWhere;}
			set{
				z_bool.MyWhere=true;z_MyWhere=value;
				if (z_bool.MyWhere){
					_zWhereClause = _zWhereClause + z_sep +  z_MyWhere;
					z_sep = " AND ";}
			}
		}

		public string WhereClause(){
			return(_zWhereClause);
		}

		public struct IsDirty_K_Prices_Criteria
		{
			public bool m_Lname;
			public bool m_Id;
			public bool m_Row;
			public bool MyWhere;
		}


	} //End of class K_Prices_Criteria
} //End of namespace
