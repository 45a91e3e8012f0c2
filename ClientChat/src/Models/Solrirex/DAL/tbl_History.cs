/*
 * Builds SQL text for the tbl_History table from an in-memory row. Each property setter stores a
 * value and raises its flag in z_bool, and Insert and Update write only the flagged columns. Row
 * conditions come from the tbl_History_Criteria held in Where: its z_bool flags and property
 * values drive the WHERE part of Update, Delete and SearchSQL. No method runs the SQL; each
 * returns a string for a caller to execute. Flags are never cleared here, so one instance keeps
 * writing every column set since it was created.
 */
using System;
using System.Data.SQLite;
using ClientChat.Models.Solrirex.DAL;
namespace ClientChat.Models.Solrirex.DAL
{
 public class tbl_History
 {
/// <summary>
/// One flag per column, all false by default. A flag turns true when its property is set, even to 0
/// or null, and is how Insert and Update tell a set column from an untouched one.
/// </summary>
public struct IsDirty_tbl_History
{
public bool m_FactTitle;
public bool m_HTime;
public bool m_HDate;
public bool m_UserID;
public bool m_Comment;
public bool m_FactNum;
public bool m_ID;
public bool m_OperID;
public bool m_DocNum;
}
#region Variables
	private int m_FactTitle;
	private string m_HTime;
	private string m_HDate;
	private int m_UserID;
	private string m_Comment;
	private int m_FactNum;
	private int m_ID;
	private int m_OperID;
	private int m_DocNum;
#endregion
#region Global Variables
	/// <summary>
	/// Criteria for the WHERE part of Update, Delete and SearchSQL. It is created empty in the
	/// constructor so those methods can read its flags at once. Replacing it with null through
	/// Where makes them throw.
	/// </summary>
	tbl_History_Criteria z_WhereClause;
	/// <summary>
	/// Public, so callers can read or reset which columns count as set. Clearing a flag drops that
	/// column from Insert and Update without changing the stored value.
	/// </summary>
	public IsDirty_tbl_History z_bool;
#endregion
#region Methods
	public tbl_History()
	{
		z_WhereClause = new tbl_History_Criteria();
	}

	/// <summary>
	/// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. O'Neil
	/// becomes O''Neil. Null passes through, and concatenating null yields an empty literal ''.
	/// </summary>
	private static string EscapeSql(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}
#endregion
#region Properties
	/// <summary>
	/// Each setter marks its column dirty before storing the value; the setters below follow the
	/// same pattern.
	/// </summary>
	public int FactTitle
	{
		get { return m_FactTitle; }
		set
		{
			z_bool.m_FactTitle = true;
			m_FactTitle = value;
		} 
	}
	public string HTime
	{
		get { return m_HTime; }
		set
		{
			z_bool.m_HTime = true;
			m_HTime = value;
		} 
	}
	public string HDate
	{
		get { return m_HDate; }
		set
		{
			z_bool.m_HDate = true;
			m_HDate = value;
		} 
	}
	public int UserID
	{
		get { return m_UserID; }
		set
		{
			z_bool.m_UserID = true;
			m_UserID = value;
		} 
	}
	public string Comment
	{
		get { return m_Comment; }
		set
		{
			z_bool.m_Comment = true;
			m_Comment = value;
		} 
	}
	public int FactNum
	{
		get { return m_FactNum; }
		set
		{
			z_bool.m_FactNum = true;
			m_FactNum = value;
		} 
	}
	public int ID
	{
		get { return m_ID; }
		set
		{
			z_bool.m_ID = true;
			m_ID = value;
		} 
	}
	public int OperID
	{
		get { return m_OperID; }
		set
		{
			z_bool.m_OperID = true;
			m_OperID = value;
		} 
	}
	public int DocNum
	{
		get { return m_DocNum; }
		set
		{
			z_bool.m_DocNum = true;
			m_DocNum = value;
		} 
	}
	public tbl_History_Criteria Where
	{
		get { return z_WhereClause; }
		set
		{
			z_WhereClause = value;
		}
	}
#endregion
#region " SQL Methods "
	/// <summary>
	/// Emits the column list and the value list from the same flags in the same order, so the nth
	/// column lines up with the nth value. Every value is quoted, numbers included, e.g. UserID=5
	/// and Comment=hi give INSERT INTO tbl_History ( UserID , Comment) VALUES ('5' , 'hi').
	/// Criteria are not used.
	/// </summary>
	public  string Insert()
	{
		string zSep; zSep = "";
		string zSql = "INSERT INTO tbl_History ( ";

		if (z_bool.m_FactTitle) { zSql = zSql + zSep + "FactTitle"; zSep = " , ";};
		if (z_bool.m_HTime) { zSql = zSql + zSep + "HTime"; zSep = " , ";};
		if (z_bool.m_HDate) { zSql = zSql + zSep + "HDate"; zSep = " , ";};
		if (z_bool.m_UserID) { zSql = zSql + zSep + "UserID"; zSep = " , ";};
		if (z_bool.m_Comment) { zSql = zSql + zSep + "Comment"; zSep = " , ";};
		if (z_bool.m_FactNum) { zSql = zSql + zSep + "FactNum"; zSep = " , ";};
		if (z_bool.m_ID) { zSql = zSql + zSep + "ID"; zSep = " , ";};
		if (z_bool.m_OperID) { zSql = zSql + zSep + "OperID"; zSep = " , ";};
		if (z_bool.m_DocNum) { zSql = zSql + zSep + "DocNum"; zSep = " , ";};
		zSql = zSql + ") VALUES (";

		// The separator is reset so the value list starts without a leading comma.
		zSep = "";
		if (z_bool.m_FactTitle) { zSql = zSql + zSep + "'" + m_FactTitle.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_HTime) { zSql = zSql + zSep + "'" + EscapeSql(m_HTime) + "'"; zSep = " , ";};
		if (z_bool.m_HDate) { zSql = zSql + zSep + "'" + EscapeSql(m_HDate) + "'"; zSep = " , ";};
		if (z_bool.m_UserID) { zSql = zSql + zSep + "'" + m_UserID.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_Comment) { zSql = zSql + zSep + "'" + EscapeSql(m_Comment) + "'"; zSep = " , ";};
		if (z_bool.m_FactNum) { zSql = zSql + zSep + "'" + m_FactNum.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_ID) { zSql = zSql + zSep + "'" + m_ID.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_OperID) { zSql = zSql + zSep + "'" + m_OperID.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_DocNum) { zSql = zSql + zSep + "'" + m_DocNum.ToString() + "'"; zSep = " , ";};
		zSql = zSql + ")";
		return zSql;
	}

	/// <summary>
	/// SET lists the flagged columns of this row, and WHERE lists the flagged columns of Where
	/// joined by AND, then MyWhere. With no criteria flag set, no WHERE is added and the statement
	/// covers every row.
	/// </summary>
	public string Update()
	{
		string zSep; zSep = "";
		string zSql = "UPDATE tbl_History SET ";

		if (z_bool.m_FactTitle) { zSql = zSql + zSep + "FactTitle='" + m_FactTitle.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_HTime) { zSql = zSql + zSep + "HTime='" + EscapeSql(m_HTime) + "'"; zSep = " , ";};
		if (z_bool.m_HDate) { zSql = zSql + zSep + "HDate='" + EscapeSql(m_HDate) + "'"; zSep = " , ";};
		if (z_bool.m_UserID) { zSql = zSql + zSep + "UserID='" + m_UserID.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_Comment) { zSql = zSql + zSep + "Comment='" + EscapeSql(m_Comment) + "'"; zSep = " , ";};
		if (z_bool.m_FactNum) { zSql = zSql + zSep + "FactNum='" + m_FactNum.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_ID) { zSql = zSql + zSep + "ID='" + m_ID.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_OperID) { zSql = zSql + zSep + "OperID='" + m_OperID.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_DocNum) { zSql = zSql + zSep + "DocNum='" + m_DocNum.ToString() + "'"; zSep = " , ";};
		// Switching the separator here makes the first condition open the WHERE clause and later
		// ones join with AND.
		zSep = " WHERE ";
		if (z_WhereClause.z_bool.m_FactTitle) { zSql = zSql + zSep + "FactTitle='" + z_WhereClause.FactTitle.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_HTime) { zSql = zSql + zSep + "HTime='" + EscapeSql(z_WhereClause.HTime) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_HDate) { zSql = zSql + zSep + "HDate='" + EscapeSql(z_WhereClause.HDate) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_UserID) { zSql = zSql + zSep + "UserID='" + z_WhereClause.UserID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Comment) { zSql = zSql + zSep + "Comment='" + EscapeSql(z_WhereClause.Comment) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_FactNum) { zSql = zSql + zSep + "FactNum='" + z_WhereClause.FactNum.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_ID) { zSql = zSql + zSep + "ID='" + z_WhereClause.ID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_OperID) { zSql = zSql + zSep + "OperID='" + z_WhereClause.OperID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_DocNum) { zSql = zSql + zSep + "DocNum='" + z_WhereClause.DocNum.ToString() + "'"; zSep = " AND ";};
		// MyWhere is appended verbatim and unescaped, so it must already be a valid SQL condition.
		if (z_WhereClause.z_bool.MyWhere) { zSql = zSql + zSep + z_WhereClause.MyWhere; zSep = " AND ";};
		return zSql;
	}

	/// <summary>
	/// Builds the same WHERE as Update. With no criteria set it returns DELETE FROM tbl_History,
	/// which matches every row.
	/// </summary>
	public string Delete()
	{
		string zSep = " WHERE ";
		string zSql = "DELETE FROM tbl_History";

		if (z_WhereClause.z_bool.m_FactTitle) { zSql = zSql + zSep + "FactTitle='" + z_WhereClause.FactTitle.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_HTime) { zSql = zSql + zSep + "HTime='" + EscapeSql(z_WhereClause.HTime) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_HDate) { zSql = zSql + zSep + "HDate='" + EscapeSql(z_WhereClause.HDate) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_UserID) { zSql = zSql + zSep + "UserID='" + z_WhereClause.UserID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Comment) { zSql = zSql + zSep + "Comment='" + EscapeSql(z_WhereClause.Comment) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_FactNum) { zSql = zSql + zSep + "FactNum='" + z_WhereClause.FactNum.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_ID) { zSql = zSql + zSep + "ID='" + z_WhereClause.ID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_OperID) { zSql = zSql + zSep + "OperID='" + z_WhereClause.OperID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_DocNum) { zSql = zSql + zSep + "DocNum='" + z_WhereClause.DocNum.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.MyWhere) { zSql = zSql + zSep + z_WhereClause.MyWhere; zSep = " AND ";};
		return zSql;
	}

	/// <summary>
	/// Returns SELECT * with the same criteria, e.g. Where.UserID=5 and Where.ID=7 give SELECT *
	/// FROM tbl_History WHERE UserID='5' AND ID='7'.
	/// </summary>
	public string SearchSQL()
	{
		string zSep = " WHERE ";
		string zSql = "SELECT * FROM tbl_History";

		if (z_WhereClause.z_bool.m_FactTitle) { zSql = zSql + zSep + "FactTitle='" + z_WhereClause.FactTitle.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_HTime) { zSql = zSql + zSep + "HTime='" + EscapeSql(z_WhereClause.HTime) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_HDate) { zSql = zSql + zSep + "HDate='" + EscapeSql(z_WhereClause.HDate) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_UserID) { zSql = zSql + zSep + "UserID='" + z_WhereClause.UserID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Comment) { zSql = zSql + zSep + "Comment='" + EscapeSql(z_WhereClause.Comment) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_FactNum) { zSql = zSql + zSep + "FactNum='" + z_WhereClause.FactNum.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_ID) { zSql = zSql + zSep + "ID='" + z_WhereClause.ID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_OperID) { zSql = zSql + zSep + "OperID='" + z_WhereClause.OperID.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_DocNum) { zSql = zSql + zSep + "DocNum='" + z_WhereClause.DocNum.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.MyWhere) { zSql = zSql + zSep + z_WhereClause.MyWhere; zSep = " AND ";};
		return zSql;
	}
#endregion
 }
}
