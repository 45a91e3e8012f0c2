/*
 * Builds SQL statement text for a restaurant-table record. Setting a property on
 * tbL_ResturantTable raises a flag in its z_bool struct, and Insert, Update, Delete and SearchSQL
 * emit only the flagged columns, in declaration order. Filters come from the criteria object held
 * in Where, whose own flags choose the WHERE terms; the caller runs the returned string. The
 * criteria class also keeps its own running WHERE text in assignment order, which the entity's
 * methods do not read.
 */
namespace ClientChat.Models.Solrirex.DAL
{
public class tbL_ResturantTable{
public tbL_ResturantTable() {
  // Every instance starts with an empty criteria object, so Update, Delete and SearchSQL can read
  // Where.z_bool directly; assigning null to Where later makes them throw NullReferenceException.
  z_WhereClause = new tbL_ResturantTable_Criteria();
}


private string m_CName;
public string CName{
  get {
    return m_CName;
  }

  set {
    // Setters only raise the flag and never clear it, so once a column is assigned it stays in
    // every later Insert or Update from this instance, even if it is set back to its default.
    z_bool.m_CName = true;
    this.m_CName = value;
  }

}

private int m_Code;
public int Code{
  get {
    return m_Code;
  }

  set {
    z_bool.m_Code = true;
    this.m_Code = value;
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
  }

}

private tbL_ResturantTable_Criteria z_WhereClause;
public tbL_ResturantTable_Criteria Where{
  get {
    return z_WhereClause;
  }

  set {
    z_WhereClause = value;
  }

}

/// <summary>
/// Two passes over the same flags keep the column list and the value list aligned. Example: CName =
/// "O'Hara", Code = 7 gives INSERT INTO tbL_ResturantTable ( CName , Code) VALUES ('O''Hara' ,
/// '7'); with no flag set the result is INSERT INTO tbL_ResturantTable ( ) VALUES ().
/// </summary>
public string Insert() {
  string z_sep = "";
  string sqlClient = "INSERT INTO tbL_ResturantTable ( ";
    if( z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName";
      z_sep = " , ";
    }
    if( z_bool.m_Code ) {
      sqlClient = sqlClient + z_sep +  "Code";
      z_sep = " , ";
    }
    if( z_bool.m_Comment ) {
      sqlClient = sqlClient + z_sep +  "Comment";
      z_sep = " , ";
    }
  sqlClient = sqlClient + ") VALUES (";
  z_sep = "";
    if( z_bool.m_CName ) {
      // A null CName makes SqlText return null, and string concatenation treats null as empty, so
      // the value is written as ''.
      sqlClient = sqlClient + z_sep +  "'" + SqlText(m_CName) + "'";
      z_sep = " , ";
    }
    if( z_bool.m_Code ) {
      sqlClient = sqlClient + z_sep +  "'" + m_Code.ToString() + "'";
      z_sep = " , ";
    }
    if( z_bool.m_Comment ) {
      sqlClient = sqlClient + z_sep +  "'" + SqlText(m_Comment) + "'";
      z_sep = " , ";
    }
  sqlClient = sqlClient + ")";
  return sqlClient;
}

public string Update() {
  string z_sep = "";
  string sqlClient = "UPDATE tbL_ResturantTable SET ";
    if( z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName='" + SqlText(m_CName) +"'";
      z_sep = " , ";
    }
    if( z_bool.m_Code ) {
      sqlClient = sqlClient + z_sep +  "Code='" + m_Code.ToString() +"'";
      z_sep = " , ";
    }
    if( z_bool.m_Comment ) {
      sqlClient = sqlClient + z_sep +  "Comment='" + SqlText(m_Comment) +"'";
      z_sep = " , ";
    }
  // Reusing z_sep gives the first matched filter the WHERE keyword and later ones AND; if no
  // criteria flag is set, no WHERE is added and the UPDATE carries no filter.
  z_sep = " WHERE ";
    if( z_WhereClause.z_bool.m_CName ) {
      // Reads the criteria's current property value, so a column assigned several times on the
      // criteria yields one term with its last value, unlike the criteria's own WhereClause()
      // text.
      sqlClient = sqlClient + z_sep +  "CName='" + SqlText(z_WhereClause.CName) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Code ) {
      sqlClient = sqlClient + z_sep +  "Code='" + z_WhereClause.Code.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Comment ) {
      sqlClient = sqlClient + z_sep +  "Comment='" + SqlText(z_WhereClause.Comment) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.MyWhere ) {
      // MyWhere is appended verbatim, after all column terms, with no quoting.
      sqlClient = sqlClient + z_sep + z_WhereClause.MyWhere;
      z_sep = " AND ";
    }
  return sqlClient;
}

public string Delete() {
  string z_sep = "";
  string sqlClient = "";
  // Same filter rules as Update: terms come from Where, and with no flag set the statement is
  // DELETE FROM tbL_ResturantTable alone.
  z_sep = " WHERE ";
  sqlClient = sqlClient + "DELETE FROM tbL_ResturantTable";
    if( z_WhereClause.z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName='" + SqlText(z_WhereClause.CName) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Code ) {
      sqlClient = sqlClient + z_sep +  "Code='" + z_WhereClause.Code.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Comment ) {
      sqlClient = sqlClient + z_sep +  "Comment='" + SqlText(z_WhereClause.Comment) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.MyWhere ) {
      sqlClient = sqlClient + z_sep + z_WhereClause.MyWhere;
      z_sep = " AND ";
    }
  return sqlClient;
}
/// <summary>
/// Doubles each single quote so text stays inside its quoted literal, e.g. a'b becomes a''b; null
/// passes through as null.
/// </summary>
private static string SqlText(string value) {
  return value == null ? null : value.Replace("'", "''");
}

/// <summary>
/// Public and mutable, so callers can raise or clear flags directly to include or leave out columns
/// without touching the values.
/// </summary>
public IsDirty_tbL_ResturantTable z_bool;
public struct IsDirty_tbL_ResturantTable{
  public bool m_CName;
  public bool m_Code;
  public bool m_Comment;
}


/// <summary>
/// Example: Where.Code = 5 then Where.CName = "x" gives SELECT * FROM tbL_ResturantTable WHERE
/// CName='x' AND Code='5', in declaration order rather than assignment order.
/// </summary>
public string SearchSQL() {
  string z_sep = "";
  string sqlClient = "";
  z_sep = " WHERE ";
  sqlClient = sqlClient + "SELECT * FROM tbL_ResturantTable";
    if( z_WhereClause.z_bool.m_CName ) {
      sqlClient = sqlClient + z_sep +  "CName='" + SqlText(z_WhereClause.CName) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Code ) {
      sqlClient = sqlClient + z_sep +  "Code='" + z_WhereClause.Code.ToString() +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.m_Comment ) {
      sqlClient = sqlClient + z_sep +  "Comment='" + SqlText(z_WhereClause.Comment) +"'";
      z_sep = " AND ";
    }
    if( z_WhereClause.z_bool.MyWhere ) {
      sqlClient = sqlClient + z_sep + z_WhereClause.MyWhere;
      z_sep = " AND ";
    }
  return sqlClient;
}
}


public class tbL_ResturantTable_Criteria{

/// <summary>
/// Starts as a single space so the first term is preceded by a space; after any setter runs it is "
/// AND " for all later terms.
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
            // The flag was raised two lines above, so this branch runs on every assignment;
            // assigning the same property twice appends two terms.
            if (z_bool.m_CName)
            {
                _zWhereClause = _zWhereClause + z_sep + "CName='" + SqlText(CName) + "'";
                z_sep = " AND ";
            }
  }

}

private int m_Code;
public int Code{
  get {
    return m_Code;
  }

  set {
    z_bool.m_Code = true;
    this.m_Code = value;
            if (z_bool.m_Code)
            {
                _zWhereClause = _zWhereClause + z_sep + "Code='" + Code.ToString() + "'";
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
                _zWhereClause = _zWhereClause + z_sep + "Comment='" + SqlText(Comment) + "'";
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
                // The text is joined as given with no quoting; a null value adds only the
                // separator.
                _zWhereClause = _zWhereClause + z_sep + z_MyWhere;
                z_sep = " AND ";
            }
  }

}

  /// <summary>
  /// Null until a setter runs, so WhereClause() returns null for an untouched instance. Example:
  /// Code = 5 then CName = "a'b" gives " Code='5' AND CName='a''b'".
  /// </summary>
  private string _zWhereClause;
  public string WhereClause(){
    return _zWhereClause;
  }

  private static string SqlText(string value){
    return value == null ? null : value.Replace("'", "''");
  }

  /// <summary>
  /// Read by tbL_ResturantTable to decide which filter terms to emit; every flag starts false.
  /// </summary>
  public IsDirty_tbL_ResturantTable_Criteria z_bool;
  public struct IsDirty_tbL_ResturantTable_Criteria{
    public bool m_CName;
    public bool m_Code;
    public bool m_Comment;
    public bool MyWhere;
  }

}

}
