/*
 * Accumulates a SQL WHERE fragment for a max-check record as properties are assigned. Each setter
 * raises its flag in z_bool and appends a Column='value' term to a private string, joined by AND
 * in assignment order, and WhereClause() returns that text. The flags are public, so callers can
 * read which columns were set. Numbers are quoted like text, the double uses invariant formatting
 * and text has its single quotes doubled.
 */
using System.Globalization;
namespace ClientChat.Models.Solrirex.DAL
{
public class tbl_MaxCheck_Criteria{
/// <summary>
/// Nothing is set here, so every flag starts false and the clause text starts null.
/// </summary>
public tbl_MaxCheck_Criteria() {
}


/// <summary>
/// A single space precedes the first term; every setter then switches it to " AND " for the terms
/// that follow.
/// </summary>
private string z_sep = " ";
private int m_TafsiliCode;
public int TafsiliCode{
  get {
    return m_TafsiliCode;
  }

  set {
    z_bool.m_TafsiliCode = true;
    this.m_TafsiliCode = value;
            // Always true, since the flag was just raised; each assignment appends, so setting
            // TafsiliCode twice yields two TafsiliCode terms.
            if (z_bool.m_TafsiliCode)
            {
                // Example: TafsiliCode = 12 as the first assignment appends " TafsiliCode='12'".
                _zWhereClause = _zWhereClause + z_sep + "TafsiliCode='" + this.TafsiliCode.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private int m_MaxFactNum;
public int MaxFactNum{
  get {
    return m_MaxFactNum;
  }

  set {
    z_bool.m_MaxFactNum = true;
    this.m_MaxFactNum = value;
            if (z_bool.m_MaxFactNum)
            {
                _zWhereClause = _zWhereClause + z_sep + "MaxFactNum='" + MaxFactNum.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private int m_PriceKind;
public int PriceKind{
  get {
    return m_PriceKind;
  }

  set {
    z_bool.m_PriceKind = true;
    this.m_PriceKind = value;
            if (z_bool.m_PriceKind)
            {
                _zWhereClause = _zWhereClause + z_sep + "PriceKind='" + PriceKind.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private int m_Dealer_M;
public int Dealer_M{
  get {
    return m_Dealer_M;
  }

  set {
    z_bool.m_Dealer_M = true;
    this.m_Dealer_M = value;
            if (z_bool.m_Dealer_M)
            {
                _zWhereClause = _zWhereClause + z_sep + "Dealer_M='" + Dealer_M.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private int m_DealerPercent;
public int DealerPercent{
  get {
    return m_DealerPercent;
  }

  set {
    z_bool.m_DealerPercent = true;
    this.m_DealerPercent = value;
            if (z_bool.m_DealerPercent)
            {
                _zWhereClause = _zWhereClause + z_sep + "DealerPercent='" + DealerPercent.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private bool m_NOTCalcVAT;
public bool NOTCalcVAT{
  get {
    return m_NOTCalcVAT;
  }

  set {
    z_bool.m_NOTCalcVAT = true;
    this.m_NOTCalcVAT = value;
            if (z_bool.m_NOTCalcVAT)
            {
                // bool.ToString() gives True or False, so the term reads NOTCalcVAT='True' or
                // NOTCalcVAT='False'.
                _zWhereClause = _zWhereClause + z_sep + "NOTCalcVAT='" + NOTCalcVAT.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private double m_MaxCheck;
public double MaxCheck{
  get {
    return m_MaxCheck;
  }

  set {
    z_bool.m_MaxCheck = true;
    this.m_MaxCheck = value;
            if (z_bool.m_MaxCheck)
            {
                // InvariantCulture keeps '.' as the decimal separator whatever the thread culture,
                // so 12.5 becomes MaxCheck='12.5'.
                _zWhereClause = _zWhereClause + z_sep + "MaxCheck='" + this.MaxCheck.ToString(CultureInfo.InvariantCulture) + "'";
                z_sep = " AND ";
            }
  }

}

private string m_Comment;
public string Comment{
  get {
    return m_Comment;
  }

  set {
    z_bool.m_Comment = true;
    this.m_Comment = value;
            if (z_bool.m_Comment)
            {
                // Quotes are doubled by SqlText; a null Comment writes Comment=''.
                _zWhereClause = _zWhereClause + z_sep + "Comment='" + SqlText(Comment) + "'";
                z_sep = " AND ";
            }
  }

}

private int m_MoeenCode;
public int MoeenCode{
  get {
    return m_MoeenCode;
  }

  set {
    z_bool.m_MoeenCode = true;
    this.m_MoeenCode = value;
            if (z_bool.m_MoeenCode)
            {
                _zWhereClause = _zWhereClause + z_sep + "MoeenCode='" + this.MoeenCode.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private int m_Dealer_K;
public int Dealer_K{
  get {
    return m_Dealer_K;
  }

  set {
    z_bool.m_Dealer_K = true;
    this.m_Dealer_K = value;
            if (z_bool.m_Dealer_K)
            {
                _zWhereClause = _zWhereClause + z_sep + "Dealer_K='" + Dealer_K.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private int m_KolCode;
public int KolCode{
  get {
    return m_KolCode;
  }

  set {
    z_bool.m_KolCode = true;
    this.m_KolCode = value;
            if (z_bool.m_KolCode)
            {
                _zWhereClause = _zWhereClause + z_sep + "KolCode='" + this.KolCode.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private int m_Dealer_T;
public int Dealer_T{
  get {
    return m_Dealer_T;
  }

  set {
    z_bool.m_Dealer_T = true;
    this.m_Dealer_T = value;
            if (z_bool.m_Dealer_T)
            {
                _zWhereClause = _zWhereClause + z_sep + "Dealer_T='" + Dealer_T.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private string z_MyWhere;
public string MyWhere{
  get {
    return z_MyWhere;
  }

  set {
    z_bool.MyWhere = true;
    this.z_MyWhere = value;
            if (z_bool.MyWhere)
            {
                // Appended as raw SQL, unquoted, at the position of its assignment among the other
                // terms.
                _zWhereClause = _zWhereClause + z_sep + z_MyWhere;
                z_sep = " AND ";
            }
  }

}

  /// <summary>
  /// Null until the first setter runs, so WhereClause() returns null for an untouched instance.
  /// Example: KolCode = 1 then MaxCheck = 2.5 gives " KolCode='1' AND MaxCheck='2.5'".
  /// </summary>
  private string _zWhereClause;
  public string WhereClause(){
    return _zWhereClause;
  }

  /// <summary>
  /// Doubles single quotes, e.g. a'b becomes a''b; null stays null.
  /// </summary>
  private static string SqlText(string value){
    return value == null ? null : value.Replace("'", "''");
  }

  /// <summary>
  /// One flag per property plus MyWhere; a flag stays true once raised.
  /// </summary>
  public IsDirty_tbl_MaxCheck_Criteria z_bool;
  public struct IsDirty_tbl_MaxCheck_Criteria{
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
    public bool MyWhere;
  }

}

}
