/*
 * Builds SQL text for the tbl_MaxCheck table in the same way as the history row class. Property
 * setters store values and raise flags in z_bool, Insert and Update write only flagged columns,
 * and the Where criteria object supplies flagged conditions for Update, Delete and SearchSQL.
 * Values of every type are written as quoted literals; the double is formatted with the invariant
 * culture and the bool as its .NET text. The methods only return strings, and flags stay raised
 * for the life of the instance.
 */
using System;
using System.Globalization;
using System.Data.SQLite;
using ClientChat.Models.Solrirex.DAL;
namespace ClientChat.Models.Solrirex.DAL
{
 public class tbl_MaxCheck
 {
/// <summary>
/// One flag per column, false until the matching setter runs. A flag set with the value 0 or false
/// still writes that column.
/// </summary>
public struct IsDirty_tbl_MaxCheck
{
public bool m_TafsiliCode;
public bool m_MaxFactNum;
public bool m_PriceKind;
public bool m_Dealer_M;
public bool m_DealerPercent;
public bool m_NOTCalcVAT;
public bool m_MaxCheck;
public bool m_Comment;
public bool m_MoeenCode;
public bool m_Dealer_K;
public bool m_KolCode;
public bool m_Dealer_T;
}
#region Variables
	private int m_TafsiliCode;
	private int m_MaxFactNum;
	private int m_PriceKind;
	private int m_Dealer_M;
	private int m_DealerPercent;
	/// <summary>
	/// Written by bool.ToString, so the SQL literal is 'True' or 'False' rather than 1 or 0.
	/// </summary>
	private bool m_NOTCalcVAT;
	/// <summary>
	/// The only floating-point column. Insert and Update format it with the invariant culture so
	/// the decimal mark is always a dot, e.g. 1234.5 becomes '1234.5' even where the current
	/// culture uses a comma.
	/// </summary>
	private double m_MaxCheck;
	private string m_Comment;
    private int m_MoeenCode;
    private int m_Dealer_K;
    private int m_KolCode;
    private int m_Dealer_T;
#endregion
#region Global Variables
	/// <summary>
	/// Condition object for Update, Delete and SearchSQL, created in the constructor so it can be
	/// read at once. This class reads its z_bool flags, its column properties and MyWhere.
	/// </summary>
	tbl_MaxCheck_Criteria z_WhereClause;
	/// <summary>
	/// Public, so callers may clear a flag to leave a column out of the next Insert or Update.
	/// </summary>
	public IsDirty_tbl_MaxCheck z_bool;
#endregion
#region Methods
	public tbl_MaxCheck()
	{
		z_WhereClause = new tbl_MaxCheck_Criteria();
	}

	/// <summary>
	/// Doubles single quotes in text so it stays inside its literal. Null gives an empty literal
	/// once concatenated.
	/// </summary>
	private static string EscapeSql(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}
#endregion
#region Properties
	/// <summary>
	/// Each setter marks its column dirty and then stores the value; the rest of the properties
	/// repeat this.
	/// </summary>
	public int TafsiliCode
	{
		get { return m_TafsiliCode; }
		set
		{
			z_bool.m_TafsiliCode = true;
			m_TafsiliCode = value;
		} 
	}
	public int MaxFactNum
	{
		get { return m_MaxFactNum; }
		set
		{
			z_bool.m_MaxFactNum = true;
			m_MaxFactNum = value;
		} 
	}
	public int PriceKind
	{
		get { return m_PriceKind; }
		set
		{
			z_bool.m_PriceKind = true;
			m_PriceKind = value;
		} 
	}
	public int Dealer_M
	{
		get { return m_Dealer_M; }
		set
		{
			z_bool.m_Dealer_M = true;
			m_Dealer_M = value;
		} 
	}
	public int DealerPercent
	{
		get { return m_DealerPercent; }
		set
		{
			z_bool.m_DealerPercent = true;
			m_DealerPercent = value;
		} 
	}
	public bool NOTCalcVAT
	{
		get { return m_NOTCalcVAT; }
		set
		{
			z_bool.m_NOTCalcVAT = true;
			m_NOTCalcVAT = value;
		} 
	}
	public double MaxCheck
	{
		get { return m_MaxCheck; }
		set
		{
			z_bool.m_MaxCheck = true;
			m_MaxCheck = value;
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
	public int MoeenCode
	{
		get { return m_MoeenCode; }
		set
		{
			z_bool.m_MoeenCode = true;
			m_MoeenCode = value;
		}
	}
	public int Dealer_K
	{
		get { return m_Dealer_K; }
		set
		{
			z_bool.m_Dealer_K = true;
			m_Dealer_K = value;
		}
	}
	public int KolCode
	{
		get { return m_KolCode; }
		set
		{
			z_bool.m_KolCode = true;
			m_KolCode = value;
		}
	}
	public int Dealer_T
	{
		get { return m_Dealer_T; }
		set
		{
			z_bool.m_Dealer_T = true;
			m_Dealer_T = value;
		}
	}
	/// <summary>
	/// Swapping in a new criteria object changes the WHERE of every later Update, Delete or
	/// SearchSQL call, and a null one makes them throw.
	/// </summary>
	public tbl_MaxCheck_Criteria Where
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
	/// Two passes over the same flags in the same order keep columns and values aligned, e.g.
	/// TafsiliCode=12, MaxCheck=2.5 and NOTCalcVAT=true give INSERT INTO tbl_MaxCheck ( TafsiliCode
	/// , NOTCalcVAT , MaxCheck) VALUES ('12' , 'True' , '2.5'). Adding a column means adding it to
	/// both passes at the same position.
	/// </summary>
	public  string Insert()
	{
		string zSep; zSep = "";
		string zSql = "INSERT INTO tbl_MaxCheck ( ";

		if (z_bool.m_TafsiliCode) { zSql = zSql + zSep + "TafsiliCode"; zSep = " , ";};
		if (z_bool.m_MaxFactNum) { zSql = zSql + zSep + "MaxFactNum"; zSep = " , ";};
		if (z_bool.m_PriceKind) { zSql = zSql + zSep + "PriceKind"; zSep = " , ";};
		if (z_bool.m_Dealer_M) { zSql = zSql + zSep + "Dealer_M"; zSep = " , ";};
		if (z_bool.m_DealerPercent) { zSql = zSql + zSep + "DealerPercent"; zSep = " , ";};
		if (z_bool.m_NOTCalcVAT) { zSql = zSql + zSep + "NOTCalcVAT"; zSep = " , ";};
		if (z_bool.m_MaxCheck) { zSql = zSql + zSep + "MaxCheck"; zSep = " , ";};
		if (z_bool.m_Comment) { zSql = zSql + zSep + "Comment"; zSep = " , ";};
		if (z_bool.m_MoeenCode) { zSql = zSql + zSep + "MoeenCode"; zSep = " , ";};
		if (z_bool.m_Dealer_K) { zSql = zSql + zSep + "Dealer_K"; zSep = " , ";};
		if (z_bool.m_KolCode) { zSql = zSql + zSep + "KolCode"; zSep = " , ";};
		if (z_bool.m_Dealer_T) { zSql = zSql + zSep + "Dealer_T"; zSep = " , ";};
		// If no flag is set, both lists are empty and the result is INSERT INTO tbl_MaxCheck ( )
		// VALUES ().
		zSql = zSql + ") VALUES (";

		// Reset so the first value has no leading comma.
		zSep = "";
		if (z_bool.m_TafsiliCode) { zSql = zSql + zSep + "'" + m_TafsiliCode.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_MaxFactNum) { zSql = zSql + zSep + "'" + m_MaxFactNum.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_PriceKind) { zSql = zSql + zSep + "'" + m_PriceKind.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_Dealer_M) { zSql = zSql + zSep + "'" + m_Dealer_M.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_DealerPercent) { zSql = zSql + zSep + "'" + m_DealerPercent.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_NOTCalcVAT) { zSql = zSql + zSep + "'" + m_NOTCalcVAT.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_MaxCheck) { zSql = zSql + zSep + "'" + m_MaxCheck.ToString(CultureInfo.InvariantCulture) + "'"; zSep = " , ";};
		if (z_bool.m_Comment) { zSql = zSql + zSep + "'" + EscapeSql(m_Comment) + "'"; zSep = " , ";};
		if (z_bool.m_MoeenCode) { zSql = zSql + zSep + "'" + m_MoeenCode.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_Dealer_K) { zSql = zSql + zSep + "'" + m_Dealer_K.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_KolCode) { zSql = zSql + zSep + "'" + m_KolCode.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_Dealer_T) { zSql = zSql + zSep + "'" + m_Dealer_T.ToString() + "'"; zSep = " , ";};
		zSql = zSql + ")";
		return zSql;
	}

	/// <summary>
	/// SET lists the flagged columns of this row joined by commas, and the WHERE part lists flagged
	/// criteria joined by AND, then MyWhere. Without any criteria flag no WHERE is added, so the
	/// update reaches every row of tbl_MaxCheck.
	/// </summary>
	public string Update()
	{
		string zSep; zSep = "";
		string zSql = "UPDATE tbl_MaxCheck SET ";

		if (z_bool.m_TafsiliCode) { zSql = zSql + zSep + "TafsiliCode='" + m_TafsiliCode.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_MaxFactNum) { zSql = zSql + zSep + "MaxFactNum='" + m_MaxFactNum.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_PriceKind) { zSql = zSql + zSep + "PriceKind='" + m_PriceKind.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_Dealer_M) { zSql = zSql + zSep + "Dealer_M='" + m_Dealer_M.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_DealerPercent) { zSql = zSql + zSep + "DealerPercent='" + m_DealerPercent.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_NOTCalcVAT) { zSql = zSql + zSep + "NOTCalcVAT='" + m_NOTCalcVAT.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_MaxCheck) { zSql = zSql + zSep + "MaxCheck='" + m_MaxCheck.ToString(CultureInfo.InvariantCulture) + "'"; zSep = " , ";};
		if (z_bool.m_Comment) { zSql = zSql + zSep + "Comment='" + EscapeSql(m_Comment) + "'"; zSep = " , ";};
		if (z_bool.m_MoeenCode) { zSql = zSql + zSep + "MoeenCode='" + m_MoeenCode.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_Dealer_K) { zSql = zSql + zSep + "Dealer_K='" + m_Dealer_K.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_KolCode) { zSql = zSql + zSep + "KolCode='" + m_KolCode.ToString() + "'"; zSep = " , ";};
		if (z_bool.m_Dealer_T) { zSql = zSql + zSep + "Dealer_T='" + m_Dealer_T.ToString() + "'"; zSep = " , ";};
		// From here the separator opens the WHERE clause for the first condition and joins the
		// rest with AND.
		zSep = " WHERE ";
		if (z_WhereClause.z_bool.m_TafsiliCode) { zSql = zSql + zSep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_MaxFactNum) { zSql = zSql + zSep + "MaxFactNum='" + z_WhereClause.MaxFactNum.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_PriceKind) { zSql = zSql + zSep + "PriceKind='" + z_WhereClause.PriceKind.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_M) { zSql = zSql + zSep + "Dealer_M='" + z_WhereClause.Dealer_M.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_DealerPercent) { zSql = zSql + zSep + "DealerPercent='" + z_WhereClause.DealerPercent.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_NOTCalcVAT) { zSql = zSql + zSep + "NOTCalcVAT='" + z_WhereClause.NOTCalcVAT.ToString() + "'"; zSep = " AND ";};
		// The criteria value goes through Convert.ToString with the invariant culture, the same
		// decimal format the SET part uses for MaxCheck.
		if (z_WhereClause.z_bool.m_MaxCheck) { zSql = zSql + zSep + "MaxCheck='" + Convert.ToString(z_WhereClause.MaxCheck, CultureInfo.InvariantCulture) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Comment) { zSql = zSql + zSep + "Comment='" + EscapeSql(z_WhereClause.Comment) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_MoeenCode) { zSql = zSql + zSep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_K) { zSql = zSql + zSep + "Dealer_K='" + z_WhereClause.Dealer_K.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_KolCode) { zSql = zSql + zSep + "KolCode='" + z_WhereClause.KolCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_T) { zSql = zSql + zSep + "Dealer_T='" + z_WhereClause.Dealer_T.ToString() + "'"; zSep = " AND ";};
		// MyWhere is added last and unescaped, so it must be a complete SQL condition.
		if (z_WhereClause.z_bool.MyWhere) { zSql = zSql + zSep + z_WhereClause.MyWhere; zSep = " AND ";};
		return zSql;
	}

	/// <summary>
	/// Conditions are built as in Update. With none set the result is DELETE FROM tbl_MaxCheck,
	/// which removes every row.
	/// </summary>
	public string Delete()
	{
		string zSep = " WHERE ";
		string zSql = "DELETE FROM tbl_MaxCheck";

		if (z_WhereClause.z_bool.m_TafsiliCode) { zSql = zSql + zSep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_MaxFactNum) { zSql = zSql + zSep + "MaxFactNum='" + z_WhereClause.MaxFactNum.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_PriceKind) { zSql = zSql + zSep + "PriceKind='" + z_WhereClause.PriceKind.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_M) { zSql = zSql + zSep + "Dealer_M='" + z_WhereClause.Dealer_M.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_DealerPercent) { zSql = zSql + zSep + "DealerPercent='" + z_WhereClause.DealerPercent.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_NOTCalcVAT) { zSql = zSql + zSep + "NOTCalcVAT='" + z_WhereClause.NOTCalcVAT.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_MaxCheck) { zSql = zSql + zSep + "MaxCheck='" + Convert.ToString(z_WhereClause.MaxCheck, CultureInfo.InvariantCulture) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Comment) { zSql = zSql + zSep + "Comment='" + EscapeSql(z_WhereClause.Comment) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_MoeenCode) { zSql = zSql + zSep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_K) { zSql = zSql + zSep + "Dealer_K='" + z_WhereClause.Dealer_K.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_KolCode) { zSql = zSql + zSep + "KolCode='" + z_WhereClause.KolCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_T) { zSql = zSql + zSep + "Dealer_T='" + z_WhereClause.Dealer_T.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.MyWhere) { zSql = zSql + zSep + z_WhereClause.MyWhere; zSep = " AND ";};
		return zSql;
	}

	/// <summary>
	/// Uses the same conditions as Delete after SELECT *. For example, with the criteria flags for
	/// KolCode and MyWhere raised, KolCode 3 and MyWhere MaxCheck &gt; 0 give SELECT * FROM
	/// tbl_MaxCheck WHERE KolCode='3' AND MaxCheck &gt; 0.
	/// </summary>
	public string SearchSQL()
	{
		string zSep = " WHERE ";
		string zSql = "SELECT * FROM tbl_MaxCheck";

		if (z_WhereClause.z_bool.m_TafsiliCode) { zSql = zSql + zSep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_MaxFactNum) { zSql = zSql + zSep + "MaxFactNum='" + z_WhereClause.MaxFactNum.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_PriceKind) { zSql = zSql + zSep + "PriceKind='" + z_WhereClause.PriceKind.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_M) { zSql = zSql + zSep + "Dealer_M='" + z_WhereClause.Dealer_M.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_DealerPercent) { zSql = zSql + zSep + "DealerPercent='" + z_WhereClause.DealerPercent.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_NOTCalcVAT) { zSql = zSql + zSep + "NOTCalcVAT='" + z_WhereClause.NOTCalcVAT.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_MaxCheck) { zSql = zSql + zSep + "MaxCheck='" + Convert.ToString(z_WhereClause.MaxCheck, CultureInfo.InvariantCulture) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Comment) { zSql = zSql + zSep + "Comment='" + EscapeSql(z_WhereClause.Comment) + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_MoeenCode) { zSql = zSql + zSep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_K) { zSql = zSql + zSep + "Dealer_K='" + z_WhereClause.Dealer_K.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_KolCode) { zSql = zSql + zSep + "KolCode='" + z_WhereClause.KolCode.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.m_Dealer_T) { zSql = zSql + zSep + "Dealer_T='" + z_WhereClause.Dealer_T.ToString() + "'"; zSep = " AND ";};
		if (z_WhereClause.z_bool.MyWhere) { zSql = zSql + zSep + z_WhereClause.MyWhere; zSep = " AND ";};
		return zSql;
	}
#endregion
 }
}
