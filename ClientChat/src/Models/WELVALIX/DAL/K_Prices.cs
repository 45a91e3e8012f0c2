/*
 * Builds SQL statement text for the K_Prices table from field values and never runs a query. Each
 * setter marks its field in z_bool, and Insert and Update write only the marked fields. Update,
 * Delete and SearchSQL build their conditions from the Where criteria object's flags and current
 * values, not from its accumulated clause text.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using ClientChat.Models.WELVALIX.DAL;

namespace ClientChat.Models.WELVALIX.DAL
{
	public class K_Prices
	{
		private string m_Lname;
		private Int32 m_Id; // Id
		private Int32 m_Row; // Row
		private K_Prices_Criteria z_WhereClause ;
		/// <summary>
		/// A struct, so every flag starts false; a field counts as set once its setter runs, even
		/// with a default value such as 0.
		/// </summary>
		public IsDirty_K_Prices z_bool;
		public K_Prices()
		{
			// Created here so the statement builders can read Where's flags without first
			// assigning a criteria object.
			z_WhereClause = new K_Prices_Criteria();
		}

		public string Lname
		{
			get{ return m_Lname;}
			set{z_bool.m_Lname=true; m_Lname=value;}
		}

		public Int32 Id
		{
			get{ return m_Id;}
			set{z_bool.m_Id=true; m_Id=value;}
		}

		public Int32 Row
		{
			get{ return m_Row;}
			set{z_bool.m_Row=true; m_Row=value;}
		}

		public K_Prices_Criteria Where
		{
			get{ return z_WhereClause;}
			set{z_WhereClause = value;}
		}

		/// <summary>
		/// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. it's becomes
		/// it''s; null stays null and concatenates as empty text.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Lists the marked columns, then their values; both passes check the same flags in the
		/// same order so columns and values line up. With Lname "A" and Row 3 set: INSERT INTO
		/// K_Prices ( Lname , Row) VALUES ('A' , '3').
		/// </summary>
		public string Insert()
		{
			string z_sep = "";
			string z_sql = "INSERT INTO K_Prices ( ";
			if (z_bool.m_Lname){
				z_sql = z_sql + z_sep +"Lname";
				z_sep = " , ";}
			if (z_bool.m_Id){
				z_sql = z_sql + z_sep +"Id";
				z_sep = " , ";}
			if (z_bool.m_Row){
				z_sql = z_sql + z_sep +"Row";
				z_sep = " , ";}
			z_sql = z_sql + ") VALUES (";
			z_sep = "";
			if (z_bool.m_Lname){
				z_sql = z_sql + z_sep +"'"+SqlText(m_Lname)+"'";
				z_sep = " , ";
			}
			if (z_bool.m_Id){
				z_sql = z_sql + z_sep +"'"+m_Id.ToString()+"'";
				z_sep = " , ";
			}
			if (z_bool.m_Row){
				z_sql = z_sql + z_sep +"'"+m_Row.ToString()+"'";
				z_sep = " , ";
			}
			z_sql = z_sql + ")";
			return z_sql;
		}

		public string Update()
		{
			string z_sep = "";
			string z_sql = "UPDATE K_Prices SET ";
			if (z_bool.m_Lname){
				z_sql = z_sql + z_sep +"Lname='"+SqlText(m_Lname)+"'";
				z_sep = " , ";
			}
			if (z_bool.m_Id){
				z_sql = z_sql + z_sep +"Id='"+m_Id.ToString()+"'";
				z_sep = " , ";
			}
			if (z_bool.m_Row){
				z_sql = z_sql + z_sep +"Row='"+m_Row.ToString()+"'";
				z_sep = " , ";
			}
			// Uses WHERE before the first condition and AND after it; with no condition set, the
			// statement has no WHERE clause and covers every row.
			z_sep = " WHERE ";
			if (z_WhereClause.z_bool.m_Lname){
				z_sql = z_sql + z_sep +"Lname='"+SqlText(z_WhereClause.Lname)+"'";
				z_sep = " AND ";}
			if (z_WhereClause.z_bool.m_Id){
				z_sql = z_sql + z_sep +"Id='"+z_WhereClause.Id.ToString()+"'";
				z_sep = " AND ";}
			if (z_WhereClause.z_bool.m_Row){
				z_sql = z_sql + z_sep +"Row='"+z_WhereClause.Row.ToString()+"'";
				z_sep = " AND ";}
			// MyWhere text is appended as given, after the field conditions.
			if (z_WhereClause.z_bool.MyWhere){
				z_sql = z_sql + z_sep +z_WhereClause.MyWhere;
				z_sep = " AND ";}
			return z_sql;
		}

		public string Delete()
		{
			string z_sep = " WHERE ";
			string z_sql = "DELETE FROM K_Prices";
			if (z_WhereClause.z_bool.m_Lname){
				z_sql = z_sql + z_sep +"Lname='"+SqlText(z_WhereClause.Lname)+"'";
				z_sep = " AND ";}
			if (z_WhereClause.z_bool.m_Id){
				z_sql = z_sql + z_sep +"Id='"+z_WhereClause.Id.ToString()+"'";
				z_sep = " AND ";}
			if (z_WhereClause.z_bool.m_Row){
				z_sql = z_sql + z_sep +"Row='"+z_WhereClause.Row.ToString()+"'";
				z_sep = " AND ";}
			if (z_WhereClause.z_bool.MyWhere){
				z_sql = z_sql + z_sep +z_WhereClause.MyWhere;
				z_sep = " AND ";}
			return z_sql;
		}

		/// <summary>
		/// With Where.Id 5 and Where.Row 2 set, this returns SELECT * FROM K_Prices WHERE Id='5'
		/// AND Row='2'.
		/// </summary>
		public string SearchSQL()
		{
			string z_sep = " WHERE ";
			string sql = "SELECT * FROM K_Prices";
			if (z_WhereClause.z_bool.m_Lname){
				sql = sql + z_sep +"Lname='"+SqlText(z_WhereClause.Lname)+"'";
				z_sep = " AND ";}
			if (z_WhereClause.z_bool.m_Id){
				sql = sql + z_sep +"Id='"+z_WhereClause.Id.ToString()+"'";
				z_sep = " AND ";}
			if (z_WhereClause.z_bool.m_Row){
				sql = sql + z_sep +"Row='"+z_WhereClause.Row.ToString()+"'";
				z_sep = " AND ";}
			if (z_WhereClause.z_bool.MyWhere){
				sql = sql + z_sep +z_WhereClause.MyWhere;
				z_sep = " AND ";}
			return sql;
		}


		public struct IsDirty_K_Prices
		{
			public bool m_Lname;
			public bool m_Id;
			public bool m_Row;
		}


	} //End of class K_Prices
} //End of namespace
