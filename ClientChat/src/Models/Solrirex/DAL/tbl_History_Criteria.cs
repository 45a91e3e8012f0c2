/*
 * Holds filter values for tbl_History rows. Each setter stores a value, raises its flag in z_bool
 * and appends a column='value' condition to a running clause string. tbl_History reads the flags
 * and values to build its own WHERE, while WhereClause() returns the accumulated string.
 */
using System;
using System.Data.SQLite;
using ClientChat.Models.Solrirex.DAL;
namespace ClientChat.Models.Solrirex.DAL
{
 public class tbl_History_Criteria
 {
/// <summary>
/// Adds MyWhere to the column flags so a raw condition can be combined with the typed ones.
/// </summary>
public struct IsDirty_tbl_History_Criteria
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
public bool MyWhere;
}
#region Local Variables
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
	private string z_MyWhere;
	/// <summary>
	/// Starts as a single space and becomes AND after the first condition, so the first appended
	/// condition has no AND before it.
	/// </summary>
	private string z_sep = " ";
	/// <summary>
	/// Starts null, and the first append turns it into text because null concatenates as empty.
	/// Setting a property twice appends twice, e.g. UserID=5 then UserID=6 gives UserID='5' AND
	/// UserID='6', while the getter and tbl_History see only 6.
	/// </summary>
	private  string _zWhereClause;
	public IsDirty_tbl_History_Criteria z_bool;
#endregion
#region Methods
	private static string EscapeSql(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}
#endregion
#region Properties
	public int FactTitle
	{
		get { return m_FactTitle; }
		set
		{
			z_bool.m_FactTitle = true;
			m_FactTitle = value;
			if (z_bool.m_FactTitle == true)	{ _zWhereClause = _zWhereClause + z_sep + "FactTitle='" + FactTitle.ToString() + "'"; z_sep = " AND "; }
		} 
	}
	public string HTime
	{
		get { return m_HTime; }
		set
		{
			z_bool.m_HTime = true;
			m_HTime = value;
			if (z_bool.m_HTime == true)	{ _zWhereClause = _zWhereClause + z_sep + "HTime='" + EscapeSql(HTime) + "'"; z_sep = " AND "; }
		} 
	}
	public string HDate
	{
		get { return m_HDate; }
		set
		{
			z_bool.m_HDate = true;
			m_HDate = value;
			if (z_bool.m_HDate == true)	{ _zWhereClause = _zWhereClause + z_sep + "HDate='" + EscapeSql(HDate) + "'"; z_sep = " AND "; }
		} 
	}
	public int UserID
	{
		get { return m_UserID; }
		set
		{
			z_bool.m_UserID = true;
			m_UserID = value;
			if (z_bool.m_UserID == true)	{ _zWhereClause = _zWhereClause + z_sep + "UserID='" + UserID.ToString() + "'"; z_sep = " AND "; }
		} 
	}
	public string Comment
	{
		get { return m_Comment; }
		set
		{
			z_bool.m_Comment = true;
			m_Comment = value;
			if (z_bool.m_Comment == true)	{ _zWhereClause = _zWhereClause + z_sep + "Comment='" + EscapeSql(Comment) + "'"; z_sep = " AND "; }
		} 
	}
	public int FactNum
	{
		get { return m_FactNum; }
		set
		{
			z_bool.m_FactNum = true;
			m_FactNum = value;
			if (z_bool.m_FactNum == true)	{ _zWhereClause = _zWhereClause + z_sep + "FactNum='" + FactNum.ToString() + "'"; z_sep = " AND "; }
		} 
	}
	public int ID
	{
		get { return m_ID; }
		set
		{
			z_bool.m_ID = true;
			m_ID = value;
			if (z_bool.m_ID == true)	{ _zWhereClause = _zWhereClause + z_sep + "ID='" + ID.ToString() + "'"; z_sep = " AND "; }
		} 
	}
	public int OperID
	{
		get { return m_OperID; }
		set
		{
			z_bool.m_OperID = true;
			m_OperID = value;
			if (z_bool.m_OperID == true)	{ _zWhereClause = _zWhereClause + z_sep + "OperID='" + OperID.ToString() + "'"; z_sep = " AND "; }
		} 
	}
	public int DocNum
	{
		get { return m_DocNum; }
		set
		{
			z_bool.m_DocNum = true;
			m_DocNum = value;
			if (z_bool.m_DocNum == true)	{ _zWhereClause = _zWhereClause + z_sep + "DocNum='" + DocNum.ToString() + "'"; z_sep = " AND "; }
		} 
	}
	public string MyWhere
	{
		get { return z_MyWhere; }
		set
		{
			z_bool.MyWhere = true;
			z_MyWhere = value;
			// The raw condition is appended as given, without escaping.
			if (z_bool.MyWhere == true)	{ _zWhereClause = _zWhereClause + z_sep + z_MyWhere; z_sep = " AND "; }
		} 
	}
	/// <summary>
	/// Returns null until some property has been set. Otherwise it returns the conditions in the
	/// order they were set, with a leading space.
	/// </summary>
	public string WhereClause()
	{
		return _zWhereClause;
	}
#endregion
 }
}
