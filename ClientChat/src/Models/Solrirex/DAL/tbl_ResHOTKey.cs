/*
 * Builds SQL text for hot-key button records. Assigning a property on tbl_ResHOTKey raises a
 * matching flag in z_bool, and Insert and Update write only flagged columns, in the fixed order
 * BtnLabel, GoodsCode, imgIndex, Tag. Update, Delete and SearchSQL take their WHERE terms from the
 * tbl_ResHOTKey_Criteria in Where, reading its flags and current values. The criteria class also
 * builds its own clause string as setters run, which the entity's methods do not use.
 */
namespace ClientChat.Models.Solrirex.DAL
{
public class tbl_ResHOTKey{
public tbl_ResHOTKey() {
  // A fresh criteria object means Where is never null unless a caller assigns null, which would
  // make Update, Delete and SearchSQL throw NullReferenceException.
  z_WhereClause = new tbl_ResHOTKey_Criteria();
}


private string m_BtnLabel;
public string BtnLabel{
  get {
    return m_BtnLabel;
  }

  set {
    z_bool.m_BtnLabel = true;
    this.m_BtnLabel = value;
  }

}

private long m_GoodsCode;
public long GoodsCode{
  get {
    return m_GoodsCode;
  }

  set {
    z_bool.m_GoodsCode = true;
    // Only raises the flag; nothing clears it, so GoodsCode stays in later statements from this
    // instance even if set back to 0.
    this.m_GoodsCode = value;
  }

}

private int m_imgIndex;
public int imgIndex{
  get {
    return m_imgIndex;
  }

  set {
    z_bool.m_imgIndex = true;
    this.m_imgIndex = value;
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

private tbl_ResHOTKey_Criteria z_WhereClause;
public tbl_ResHOTKey_Criteria Where{
  get {
    return z_WhereClause;
  }

  set {
    z_WhereClause = value;
  }

}

/// <summary>
/// Column names and values are written in two passes over the same flags so their positions match.
/// Example: BtnLabel = "Tea", GoodsCode = 1001 gives INSERT INTO tbl_ResHOTKey ( BtnLabel ,
/// GoodsCode) VALUES ('Tea' , '1001').
/// </summary>
public string Insert() {
  string z_sep = "";
  string sqlClient = "INSERT INTO tbl_ResHOTKey ( ";
    if( z_bool.m_BtnLabel ) {
      sqlClient = sqlClient + z_sep +  "BtnLabel";
      z_sep = " , ";
    }
    if( z_bool.m_GoodsCode ) {
      sqlClient = sqlClient + z_sep +  "GoodsCode";
      z_sep = " , ";
    }
    if( z_bool.m_imgIndex ) {
      sqlClient = sqlClient + z_sep +  "imgIndex";
      z_sep = " , ";
    }
    if( z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "Tag";
      z_sep = " , ";
    }
  sqlClient = sqlClient + ") VALUES (";
  z_sep = "";
    if( z_bool.m_BtnLabel ) {
      // SqlText doubles single quotes; a null label becomes null, which concatenation treats as
      // empty, giving ''.
      sqlClient = sqlClient + z_sep +  "'" + SqlText(m_BtnLabel) + "'";
      z_sep = " , ";
    }
    if( z_bool.m_GoodsCode ) {
      // The long and both ints are quoted like text, formatted by their default ToString().
      sqlClient = sqlClient + z_sep +  "'" + m_GoodsCode.ToString() + "'";
      z_sep = " , ";
    }
    if( z_bool.m_imgIndex ) {
      sqlClient = sqlClient + z_sep +  "'" + m_imgIndex.ToString() + "'";
      z_sep = " , ";
    }
    if( z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "'" + m_Tag.ToString() + "'";
      z_sep = " , ";
    }
  sqlClient = sqlClient + ")";
  return sqlClient;
}

/// <summary>
/// Example: Tag = 3 with Where.GoodsCode = 1001 gives UPDATE tbl_ResHOTKey SET Tag='3' WHERE
/// GoodsCode='1001'. With no SET flag the result is UPDATE tbl_ResHOTKey SET followed directly by
/// any WHERE text.
/// </summary>
public string Update() {
  string z_sep = "";
  string sqlClient = "UPDATE tbl_ResHOTKey SET ";
    if( z_bool.m_BtnLabel ) {
      sqlClient = sqlClient + z_sep +  "BtnLabel='" + SqlText(m_BtnLabel) +"'";
      z_sep = " , ";
    }
    if( z_bool.m_GoodsCode ) {
      sqlClient = sqlClient + z_sep +  "GoodsCode='" + m_GoodsCode.ToString() +"'";
      z_sep = " , ";
    }
    if( z_bool.m_imgIndex ) {
      sqlClient = sqlClient + z_sep +  "imgIndex='" + m_imgIndex.ToString() +"'";
      z_sep = " , ";
    }
    if( z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "Tag='" + m_Tag.ToString() +"'";
      z_sep = " , ";
    }
  // The separator becomes WHERE for the first filter and AND after it; if no criteria flag is set,
  // no WHERE is added at all.
  z_sep = " WHERE ";
    if( z_WhereClause.z_bool.m_BtnLabel ) {
      // Uses the criteria's latest BtnLabel value, so repeated assignments on the criteria yield
      // one term here.
      sqlClient = sqlClient + z_sep +  "BtnLabel='" + SqlText(z_WhereClause.BtnLabel) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_GoodsCode ) {
      sqlClient = sqlClient + z_sep +  "GoodsCode='" + z_WhereClause.GoodsCode.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_imgIndex ) {
      sqlClient = sqlClient + z_sep +  "imgIndex='" + z_WhereClause.imgIndex.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Tag ) {
      sqlClient = sqlClient + z_sep +  "Tag='" + z_WhereClause.Tag.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.MyWhere ) {
      // MyWhere is appended verbatim after the column terms, with no quoting.
      sqlClient = sqlClient + z_sep + z_WhereClause.MyWhere;
      z_sep = " AND ";
    }
  return sqlClient;
}

/// <summary>
/// Uses the same filter logic as Update; with no criteria flag set the result is DELETE FROM
/// tbl_ResHOTKey with no WHERE.
/// </summary>
public string Delete() {
  string z_sep = "";
  string sqlClient = "";
  z_sep = " WHERE ";
  sqlClient = sqlClient + "DELETE FROM tbl_ResHOTKey";
    if( z_WhereClause.z_bool.m_BtnLabel ) {
      sqlClient = sqlClient + z_sep +  "BtnLabel='" + SqlText(z_WhereClause.BtnLabel) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_GoodsCode ) {
      sqlClient = sqlClient + z_sep +  "GoodsCode='" + z_WhereClause.GoodsCode.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_imgIndex ) {
      sqlClient = sqlClient + z_sep +  "imgIndex='" + z_WhereClause.imgIndex.ToString() +"'";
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
/// Doubles each single quote, e.g. Bob's becomes Bob''s; null passes through.
/// </summary>
private static string SqlText(string value) {
  return value == null ? null : value.Replace("'", "''");
}

/// <summary>
/// Public and mutable, so callers can raise or clear flags directly to choose which columns the
/// statements include.
/// </summary>
public IsDirty_tbl_ResHOTKey z_bool;
public struct IsDirty_tbl_ResHOTKey{
  public bool m_BtnLabel;
  public bool m_GoodsCode;
  public bool m_imgIndex;
  public bool m_Tag;
}


/// <summary>
/// Terms follow declaration order whatever the assignment order: Where.Tag = 2 then Where.BtnLabel
/// = "A" gives SELECT * FROM tbl_ResHOTKey WHERE BtnLabel='A' AND Tag='2'.
/// </summary>
public string SearchSQL() {
  string z_sep = "";
  string sqlClient = "";
  z_sep = " WHERE ";
  sqlClient = sqlClient + "SELECT * FROM tbl_ResHOTKey";
    if( z_WhereClause.z_bool.m_BtnLabel ) {
      sqlClient = sqlClient + z_sep +  "BtnLabel='" + SqlText(z_WhereClause.BtnLabel) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_GoodsCode ) {
      sqlClient = sqlClient + z_sep +  "GoodsCode='" + z_WhereClause.GoodsCode.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_imgIndex ) {
      sqlClient = sqlClient + z_sep +  "imgIndex='" + z_WhereClause.imgIndex.ToString() +"'";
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


public class tbl_ResHOTKey_Criteria{

/// <summary>
/// Precedes the first term as a single space, then switches to " AND " once any setter has run.
/// </summary>
private string z_sep = " ";
private string m_BtnLabel;
public string BtnLabel{
  get {
    return m_BtnLabel;
  }

  set {
    z_bool.m_BtnLabel = true;
    this.m_BtnLabel = value;
            // Always true after the line above, so each assignment appends a term; setting
            // BtnLabel twice leaves two BtnLabel terms in the text.
            if (z_bool.m_BtnLabel)
            {
                _zWhereClause = _zWhereClause + z_sep + "BtnLabel='" + SqlText(BtnLabel) + "'";
                z_sep = " AND ";
            }
  }

}

private long m_GoodsCode;
public long GoodsCode{
  get {
    return m_GoodsCode;
  }

  set {
    z_bool.m_GoodsCode = true;
    this.m_GoodsCode = value;
            if (z_bool.m_GoodsCode)
            {
                // Example: GoodsCode = 1001 as the first assignment appends " GoodsCode='1001'".
                _zWhereClause = _zWhereClause + z_sep + "GoodsCode='" + GoodsCode.ToString() + "'";
                z_sep = " AND ";
            }
  }

}

private int m_imgIndex;
public int imgIndex{
  get {
    return m_imgIndex;
  }

  set {
    z_bool.m_imgIndex = true;
    this.m_imgIndex = value;
            if (z_bool.m_imgIndex)
            {
                _zWhereClause = _zWhereClause + z_sep + "imgIndex='" + imgIndex.ToString() + "'";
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
                // The raw text goes in at the point of assignment, between column terms; a null
                // value adds only the separator.
                _zWhereClause = _zWhereClause + z_sep + z_MyWhere;
                z_sep = " AND ";
            }
  }

}

  /// <summary>
  /// Null until a setter runs. Example: Tag = 2 then BtnLabel = "A" gives " Tag='2' AND
  /// BtnLabel='A'", in assignment order.
  /// </summary>
  private string _zWhereClause;
  public string WhereClause(){
    return _zWhereClause;
  }

  private static string SqlText(string value){
    return value == null ? null : value.Replace("'", "''");
  }

  /// <summary>
  /// Read by tbl_ResHOTKey to decide which filters to emit; every flag starts false.
  /// </summary>
  public IsDirty_tbl_ResHOTKey_Criteria z_bool;
  public struct IsDirty_tbl_ResHOTKey_Criteria{
    public bool m_BtnLabel;
    public bool m_GoodsCode;
    public bool m_imgIndex;
    public bool m_Tag;
    public bool MyWhere;
  }

}

}
