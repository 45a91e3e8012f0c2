/*
 * Builds SQL text for restaurant comment records with two columns, CName and Tag. Assigning either
 * property on tbl_RestComment raises a flag in z_bool, and Insert and Update write only flagged
 * columns. Update, Delete and SearchSQL add WHERE terms from the tbl_RestComment_Criteria in
 * Where, using its flags and latest values plus any raw MyWhere text. The criteria class
 * separately accumulates a clause string in assignment order.
 */
namespace ClientChat.Models.Solrirex.DAL
{
public class tbl_RestComment{
public tbl_RestComment() {
  // Starting with an empty criteria object lets the statement methods read Where.z_bool without a
  // null check.
  z_WhereClause = new tbl_RestComment_Criteria();
}


private string m_CName;
public string CName{
  get {
    return m_CName;
  }

  set {
    z_bool.m_CName = true;
    // The flag is never cleared, so a CName once assigned stays in every later Insert or Update.
    this.m_CName = value;
  }

}

private int m_Tag;
public int Tag{
  get {
    return m_Tag;
  }

  set {
    z_bool.m_Tag = true;
    this.m_Tag = value;
  }

}

private tbl_RestComment_Criteria z_WhereClause;
public tbl_RestComment_Criteria Where{
  get {
    return z_WhereClause;
  }

  set {
    z_WhereClause = value;
  }

}

/// <summary>
/// Example: CName = "No salt", Tag = 4 gives INSERT INTO tbl_RestComment ( CName , Tag) VALUES ('No
/// salt' , '4'); with neither set it gives INSERT INTO tbl_RestComment ( ) VALUES ().
/// </summary>
public string Insert() {
  string z_sep = "";
  string sqlClient = "INSERT INTO tbl_RestComment ( ";
    if( z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName";
      z_sep = " , ";
    }
    if( z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "Tag";
      z_sep = " , ";
    }
  sqlClient = sqlClient + ") VALUES (";
  z_sep = "";
    if( z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "'" + SqlText(m_CName) + "'";
      z_sep = " , ";
    }
    if( z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "'" + m_Tag.ToString() + "'";
      z_sep = " , ";
    }
  sqlClient = sqlClient + ")";
  return sqlClient;
}

public string Update() {
  string z_sep = "";
  string sqlClient = "UPDATE tbl_RestComment SET ";
    if( z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName='" + SqlText(m_CName) +"'";
      z_sep = " , ";
    }
    if( z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "Tag='" + m_Tag.ToString() +"'";
      z_sep = " , ";
    }
  // WHERE is used once, before the first matching filter, and AND joins the rest; with no criteria
  // flag set no WHERE is written.
  z_sep = " WHERE ";
    if( z_WhereClause.z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName='" + SqlText(z_WhereClause.CName) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "Tag='" + z_WhereClause.Tag.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.MyWhere ) {
      // MyWhere is appended verbatim after the column terms.
      sqlClient = sqlClient + z_sep + z_WhereClause.MyWhere;
      z_sep = " AND ";
    }
  return sqlClient;
}

public string Delete() {
  string z_sep = "";
  string sqlClient = "";
  z_sep = " WHERE ";
  // Example: Where.Tag = 4 gives DELETE FROM tbl_RestComment WHERE Tag='4'; with no filter flag
  // set the statement has no WHERE.
  sqlClient = sqlClient + "DELETE FROM tbl_RestComment";
    if( z_WhereClause.z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName='" + SqlText(z_WhereClause.CName) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "Tag='" + z_WhereClause.Tag.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.MyWhere ) {
      sqlClient = sqlClient + z_sep + z_WhereClause.MyWhere;
      z_sep = " AND ";
    }
  return sqlClient;
}
/// <summary>
/// Doubles single quotes, e.g. chef's becomes chef''s; null stays null and is written as ''.
/// </summary>
private static string SqlText(string value) {
  return value == null ? null : value.Replace("'", "''");
}

/// <summary>
/// Public, so callers can raise or clear flags directly to pick the written columns.
/// </summary>
public IsDirty_tbl_RestComment z_bool;
public struct IsDirty_tbl_RestComment{
  public bool m_CName;
  public bool m_Tag;
}


public string SearchSQL() {
  string z_sep = "";
  string sqlClient = "";
  z_sep = " WHERE ";
  sqlClient = sqlClient + "SELECT * FROM tbl_RestComment";
    if( z_WhereClause.z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName='" + SqlText(z_WhereClause.CName) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "Tag='" + z_WhereClause.Tag.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.MyWhere ) {
      sqlClient = sqlClient + z_sep + z_WhereClause.MyWhere;
      z_sep = " AND ";
    }
  return sqlClient;
}
}


public class tbl_RestComment_Criteria{

/// <summary>
/// A leading single space for the first term, then " AND " once any setter runs.
/// </summary>
private string z_sep = " ";
private string m_CName;
public string CName{
  get {
    return m_CName;
  }

  set {
    z_bool.m_CName = true;
    this.m_CName = value;
            // Always true after the preceding assignment, so every set appends; setting CName
            // twice adds two CName terms.
            if (z_bool.m_CName)
            {
                _zWhereClause = _zWhereClause + z_sep + "CName='" + SqlText(CName) + "'";
                z_sep = " AND ";
            }
  }

}

private int m_Tag;
public int Tag{
  get {
    return m_Tag;
  }

  set {
    z_bool.m_Tag = true;
    this.m_Tag = value;
            if (z_bool.m_Tag)
            {
                _zWhereClause = _zWhereClause + z_sep + "Tag='" + Tag.ToString() + "'";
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
                // Raw text, unquoted, placed at the point of assignment; a null value adds only
                // the separator.
                _zWhereClause = _zWhereClause + z_sep + z_MyWhere;
                z_sep = " AND ";
            }
  }

}

  /// <summary>
  /// Null until a setter runs. Example: Tag = 4 then CName = "x" gives " Tag='4' AND CName='x'".
  /// </summary>
  private string _zWhereClause;
  public string WhereClause(){
    return _zWhereClause;
  }

  private static string SqlText(string value){
    return value == null ? null : value.Replace("'", "''");
  }

  public IsDirty_tbl_RestComment_Criteria z_bool;
  public struct IsDirty_tbl_RestComment_Criteria{
    public bool m_CName;
    public bool m_Tag;
    public bool MyWhere;
  }

}

}
