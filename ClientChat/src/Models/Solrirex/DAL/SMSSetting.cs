/*
 * Builds SQL statement text for the tbl_SMSSetting table; it does not run the statements.
 * tbl_SMSSetting_Criteria holds filter values and a flag for each field, and its setters also
 * build their own WHERE fragment as properties are assigned. tbl_SMSSetting holds one row's values
 * with matching flags and produces INSERT, UPDATE, DELETE and SELECT strings. Only fields whose
 * setters were called take part in a statement, so callers set the wanted properties and fill
 * Where before calling a generator. Text values have their single quotes doubled, and every value
 * is wrapped in single quotes, numbers and booleans included.
 */
using System;

namespace ClientChat.Models.Solrirex.DAL
{
	/// <summary>
	/// Filter for tbl_SMSSetting rows with two readers: tbl_SMSSetting reads its flags and values
	/// to build WHERE clauses, and WhereClause() returns the fragment the setters built in call
	/// order.
	/// </summary>
	public class tbl_SMSSetting_Criteria
	{
	  private string m_UserNameSMS;
	  private string m_PasswordSMS;
	  private int m_iOprator;
	  private bool m_bSendSMS_Fac;
	  private string m_FacMSG;
	  private string m_BeforMSG;
	  private int m_NumberPrintGhest;
	  private int m_ID;
	  private string m_AfterMSG;
	  /// <summary>
	  /// Raw condition text from MyWhere, concatenated without quoting.
	  /// </summary>
	  private string z_MyWhere;
	  /// <summary>
	  /// Starts as null and only ever grows; nothing in the class resets it, so a new filter needs
	  /// a new instance.
	  /// </summary>
	  private string _zWhereClause;
	  /// <summary>
	  /// Separator put before the next appended condition: a single space before the first one,
	  /// then " AND " for each later one.
	  /// </summary>
	  private string z_sep = " ";

	  /// <summary>
	  /// One flag per filterable field, set true by the matching setter. tbl_SMSSetting tests these
	  /// flags, not the values, so a zero, false or null value still filters once its flag is set.
	  /// </summary>
	  public struct IsDirty_tbl_SMSSetting_Criteria
	  {
	      public bool m_UserNameSMS;
	      public bool m_PasswordSMS;
	      public bool m_iOprator;
	      public bool m_bSendSMS_Fac;
	      public bool m_FacMSG;
	      public bool m_BeforMSG;
	      public bool m_NumberPrintGhest;
	      public bool m_ID;
	      public bool m_AfterMSG;
	      public bool MyWhere;
	  }
	  /// <summary>
	  /// A public field rather than a property, so a caller can clear a flag in place
	  /// (criteria.z_bool.m_ID = false) to drop that condition from tbl_SMSSetting's statements;
	  /// the text already appended to WhereClause() stays.
	  /// </summary>
	  public IsDirty_tbl_SMSSetting_Criteria z_bool;
	  public tbl_SMSSetting_Criteria() { }

	  /// <summary>
	  /// Doubles single quotes so a value fits inside a quoted SQL literal, e.g. O'Neil becomes
	  /// O''Neil. Null is returned as null, which concatenates as nothing, so a null value yields
	  /// UserNameSMS=''.
	  /// </summary>
	  private static string Quote(string value)
	  {
	      return value == null ? null : value.Replace("'", "''");
	  }

	  public string UserNameSMS
	  {
	      set
	      {
	           // The flag is set just before the test below, so every assignment appends a
	           // condition; assigning twice adds two conditions for the same column to
	           // WhereClause().
	           z_bool.m_UserNameSMS = true;
	           m_UserNameSMS = value;
	           if(z_bool.m_UserNameSMS) {_zWhereClause=_zWhereClause+z_sep+"UserNameSMS='"+Quote(UserNameSMS)+"'"; z_sep=" AND ";}
	      }
	      get { return m_UserNameSMS;}
	  }

	  public string PasswordSMS
	  {
	      set
	      {
	           z_bool.m_PasswordSMS = true;
	           m_PasswordSMS = value;
	           if(z_bool.m_PasswordSMS) {_zWhereClause=_zWhereClause+z_sep+"PasswordSMS='"+Quote(PasswordSMS)+"'"; z_sep=" AND ";}
	      }
	      get { return m_PasswordSMS;}
	  }

	  public int iOprator
	  {
	      set
	      {
	           z_bool.m_iOprator = true;
	           m_iOprator = value;
	           // Numbers are quoted too, e.g. 3 becomes iOprator='3'.
	           if(z_bool.m_iOprator) {_zWhereClause=_zWhereClause+z_sep+"iOprator='"+iOprator.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_iOprator;}
	  }

	  public bool bSendSMS_Fac
	  {
	      set
	      {
	           z_bool.m_bSendSMS_Fac = true;
	           m_bSendSMS_Fac = value;
	           // bool.ToString() gives True or False, so true becomes bSendSMS_Fac='True'.
	           if(z_bool.m_bSendSMS_Fac) {_zWhereClause=_zWhereClause+z_sep+"bSendSMS_Fac='"+bSendSMS_Fac.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_bSendSMS_Fac;}
	  }

	  public string FacMSG
	  {
	      set
	      {
	           z_bool.m_FacMSG = true;
	           m_FacMSG = value;
	           if(z_bool.m_FacMSG) {_zWhereClause=_zWhereClause+z_sep+"FacMSG='"+Quote(FacMSG)+"'"; z_sep=" AND ";}
	      }
	      get { return m_FacMSG;}
	  }

	  public string BeforMSG
	  {
	      set
	      {
	           z_bool.m_BeforMSG = true;
	           m_BeforMSG = value;
	           if(z_bool.m_BeforMSG) {_zWhereClause=_zWhereClause+z_sep+"BeforMSG='"+Quote(BeforMSG)+"'"; z_sep=" AND ";}
	      }
	      get { return m_BeforMSG;}
	  }

	  public int NumberPrintGhest
	  {
	      set
	      {
	           z_bool.m_NumberPrintGhest = true;
	           m_NumberPrintGhest = value;
	           if(z_bool.m_NumberPrintGhest) {_zWhereClause=_zWhereClause+z_sep+"NumberPrintGhest='"+NumberPrintGhest.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_NumberPrintGhest;}
	  }

	  public int ID
	  {
	      set
	      {
	           z_bool.m_ID = true;
	           m_ID = value;
	           if(z_bool.m_ID) {_zWhereClause=_zWhereClause+z_sep+"ID='"+ID.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_ID;}
	  }

	  public string AfterMSG
	  {
	      set
	      {
	           z_bool.m_AfterMSG = true;
	           m_AfterMSG = value;
	           if(z_bool.m_AfterMSG) {_zWhereClause=_zWhereClause+z_sep+"AfterMSG='"+Quote(AfterMSG)+"'"; z_sep=" AND ";}
	      }
	      get { return m_AfterMSG;}
	  }

	  public string MyWhere
	  {
	      set
	      {
	           z_bool.MyWhere = true;
	           z_MyWhere = value;
	           // Appended verbatim and joined with AND in call order, e.g. ID = 5 then MyWhere =
	           // "FacMSG IS NULL" gives " ID='5' AND FacMSG IS NULL".
	           if(z_bool.MyWhere) {_zWhereClause=_zWhereClause+z_sep+z_MyWhere; z_sep=" AND ";}
	      }
	      get { return z_MyWhere;}
	  }

	  /// <summary>
	  /// Returns the setters' text in assignment order with a leading space, or null if no setter
	  /// ran; e.g. ID = 2 then UserNameSMS = "a'b" gives " ID='2' AND UserNameSMS='a''b'". The
	  /// WHERE keyword is not included.
	  /// </summary>
	  public string WhereClause()
	  {
	      return _zWhereClause;
	  }
	}

	/// <summary>
	/// Holds one row's values and their flags. Each generator includes only flagged columns, in a
	/// fixed column order that does not depend on the order the setters ran.
	/// </summary>
	public class tbl_SMSSetting
	{
	  private string m_UserNameSMS;
	  private string m_PasswordSMS;
	  private int m_iOprator;
	  private bool m_bSendSMS_Fac;
	  private string m_FacMSG;
	  private string m_BeforMSG;
	  private int m_NumberPrintGhest;
	  private int m_ID;
	  private string m_AfterMSG;
	  /// <summary>
	  /// Criteria read by Update, Delete and SearchSQL; the constructor creates an empty one, so it
	  /// is non-null unless Where is assigned null.
	  /// </summary>
	  private tbl_SMSSetting_Criteria z_WhereClause;

	  public struct IsDirty_tbl_SMSSetting
	  {
	      public bool m_UserNameSMS;
	      public bool m_PasswordSMS;
	      public bool m_iOprator;
	      public bool m_bSendSMS_Fac;
	      public bool m_FacMSG;
	      public bool m_BeforMSG;
	      public bool m_NumberPrintGhest;
	      public bool m_ID;
	      public bool m_AfterMSG;
	  }
	  /// <summary>
	  /// Set by the setters and never cleared by this class, so a column stays in Insert and Update
	  /// output for the object's lifetime.
	  /// </summary>
	  public IsDirty_tbl_SMSSetting z_bool;
	  public tbl_SMSSetting()
	  {
	      z_WhereClause = new tbl_SMSSetting_Criteria();
	  }

	  private static string Quote(string value)
	  {
	      return value == null ? null : value.Replace("'", "''");
	  }

	  public string UserNameSMS
	  {
	      set
	      {
	           // Only stores the value and the flag; quoting happens when a statement is built, so
	           // that uses the latest value.
	           z_bool.m_UserNameSMS = true;
	           m_UserNameSMS = value;
	      }
	      get { return m_UserNameSMS;}
	  }

	  public string PasswordSMS
	  {
	      set
	      {
	           z_bool.m_PasswordSMS = true;
	           m_PasswordSMS = value;
	      }
	      get { return m_PasswordSMS;}
	  }

	  public int iOprator
	  {
	      set
	      {
	           z_bool.m_iOprator = true;
	           m_iOprator = value;
	      }
	      get { return m_iOprator;}
	  }

	  public bool bSendSMS_Fac
	  {
	      set
	      {
	           z_bool.m_bSendSMS_Fac = true;
	           m_bSendSMS_Fac = value;
	      }
	      get { return m_bSendSMS_Fac;}
	  }

	  public string FacMSG
	  {
	      set
	      {
	           z_bool.m_FacMSG = true;
	           m_FacMSG = value;
	      }
	      get { return m_FacMSG;}
	  }

	  public string BeforMSG
	  {
	      set
	      {
	           z_bool.m_BeforMSG = true;
	           m_BeforMSG = value;
	      }
	      get { return m_BeforMSG;}
	  }

	  public int NumberPrintGhest
	  {
	      set
	      {
	           z_bool.m_NumberPrintGhest = true;
	           m_NumberPrintGhest = value;
	      }
	      get { return m_NumberPrintGhest;}
	  }

	  public int ID
	  {
	      set
	      {
	           z_bool.m_ID = true;
	           m_ID = value;
	      }
	      get { return m_ID;}
	  }

	  public string AfterMSG
	  {
	      set
	      {
	           z_bool.m_AfterMSG = true;
	           m_AfterMSG = value;
	      }
	      get { return m_AfterMSG;}
	  }


	  /// <summary>
	  /// Assigning a new criteria object changes the filter used by later Update, Delete and
	  /// SearchSQL calls.
	  /// </summary>
	  public tbl_SMSSetting_Criteria Where
	  {
	       set { z_WhereClause = value; }
	       get { return z_WhereClause; }
	  }



	  /// <summary>
	  /// Builds the column list and the value list in two passes over the same flags in the same
	  /// order, so the Nth column pairs with the Nth value. With only ID = 7 and bSendSMS_Fac =
	  /// true set, it returns INSERT INTO tbl_SMSSetting ( bSendSMS_Fac , ID) VALUES ('True' ,
	  /// '7'). With no flag set, both lists are empty.
	  /// </summary>
	  public string Insert()
	  {
	      string sep = "";
	      String sql="INSERT INTO tbl_SMSSetting ( ";

	      if(z_bool.m_UserNameSMS){sql=sql+sep+"UserNameSMS"; sep=" , ";}
	      if(z_bool.m_PasswordSMS){sql=sql+sep+"PasswordSMS"; sep=" , ";}
	      if(z_bool.m_iOprator){sql=sql+sep+"iOprator"; sep=" , ";}
	      if(z_bool.m_bSendSMS_Fac){sql=sql+sep+"bSendSMS_Fac"; sep=" , ";}
	      if(z_bool.m_FacMSG){sql=sql+sep+"FacMSG"; sep=" , ";}
	      if(z_bool.m_BeforMSG){sql=sql+sep+"BeforMSG"; sep=" , ";}
	      if(z_bool.m_NumberPrintGhest){sql=sql+sep+"NumberPrintGhest"; sep=" , ";}
	      if(z_bool.m_ID){sql=sql+sep+"ID"; sep=" , ";}
	      if(z_bool.m_AfterMSG){sql=sql+sep+"AfterMSG"; sep=" , ";}


	      sql+=") VALUES (";

	      // Reset so the first value gets no leading comma.
	      sep="";
	      if(z_bool.m_UserNameSMS){sql=sql+sep+"'"+Quote(m_UserNameSMS)+"'"; sep=" , ";}
	      if(z_bool.m_PasswordSMS){sql=sql+sep+"'"+Quote(m_PasswordSMS)+"'"; sep=" , ";}
	      if(z_bool.m_iOprator){sql=sql+sep+"'"+m_iOprator.ToString()+"'"; sep=" , ";}
	      if(z_bool.m_bSendSMS_Fac){sql=sql+sep+"'"+m_bSendSMS_Fac.ToString()+"'"; sep=" , ";}
	      if(z_bool.m_FacMSG){sql=sql+sep+"'"+Quote(m_FacMSG)+"'"; sep=" , ";}
	      if(z_bool.m_BeforMSG){sql=sql+sep+"'"+Quote(m_BeforMSG)+"'"; sep=" , ";}
	      if(z_bool.m_NumberPrintGhest){sql=sql+sep+"'"+m_NumberPrintGhest.ToString()+"'"; sep=" , ";}
	      if(z_bool.m_ID){sql=sql+sep+"'"+m_ID.ToString()+"'"; sep=" , ";}
	      if(z_bool.m_AfterMSG){sql=sql+sep+"'"+Quote(m_AfterMSG)+"'"; sep=" , ";}

	      sql+=")";
	      return sql;
	  }

	  /// <summary>
	  /// The SET list has each flagged column of this object. The WHERE part is rebuilt from the
	  /// criteria's flags and current values, not from WhereClause(), so a criteria field assigned
	  /// twice gives one condition with its last value.
	  /// </summary>
	  public string Update()
	  {
	      string sep="";
	      string sql="UPDATE tbl_SMSSetting SET ";

	      if(z_bool.m_UserNameSMS){sql=sql+sep+"UserNameSMS='"+Quote(m_UserNameSMS)+"'"; sep=" , ";}
	      if(z_bool.m_PasswordSMS){sql=sql+sep+"PasswordSMS='"+Quote(m_PasswordSMS)+"'"; sep=" , ";}
	      if(z_bool.m_iOprator){sql=sql+sep+"iOprator='"+m_iOprator.ToString()+"'"; sep=" , ";}
	      if(z_bool.m_bSendSMS_Fac){sql=sql+sep+"bSendSMS_Fac='"+m_bSendSMS_Fac.ToString()+"'"; sep=" , ";}
	      if(z_bool.m_FacMSG){sql=sql+sep+"FacMSG='"+Quote(m_FacMSG)+"'"; sep=" , ";}
	      if(z_bool.m_BeforMSG){sql=sql+sep+"BeforMSG='"+Quote(m_BeforMSG)+"'"; sep=" , ";}
	      if(z_bool.m_NumberPrintGhest){sql=sql+sep+"NumberPrintGhest='"+m_NumberPrintGhest.ToString()+"'"; sep=" , ";}
	      if(z_bool.m_ID){sql=sql+sep+"ID='"+m_ID.ToString()+"'"; sep=" , ";}
	      if(z_bool.m_AfterMSG){sql=sql+sep+"AfterMSG='"+Quote(m_AfterMSG)+"'"; sep=" , ";}

	      // The first criteria condition gets WHERE and later ones get AND; if the criteria has no
	      // flag set, no WHERE is added and the statement covers every row.
	      sep=" WHERE ";
	      if(z_WhereClause.z_bool.m_UserNameSMS){sql=sql+sep+"UserNameSMS='"+Quote(z_WhereClause.UserNameSMS)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_PasswordSMS){sql=sql+sep+"PasswordSMS='"+Quote(z_WhereClause.PasswordSMS)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_iOprator){sql=sql+sep+"iOprator='"+z_WhereClause.iOprator.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_bSendSMS_Fac){sql=sql+sep+"bSendSMS_Fac='"+z_WhereClause.bSendSMS_Fac.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_FacMSG){sql=sql+sep+"FacMSG='"+Quote(z_WhereClause.FacMSG)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_BeforMSG){sql=sql+sep+"BeforMSG='"+Quote(z_WhereClause.BeforMSG)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_NumberPrintGhest){sql=sql+sep+"NumberPrintGhest='"+z_WhereClause.NumberPrintGhest.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_ID){sql=sql+sep+"ID='"+z_WhereClause.ID.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_AfterMSG){sql=sql+sep+"AfterMSG='"+Quote(z_WhereClause.AfterMSG)+"'"; sep=" AND ";}
	      // MyWhere text always comes last, after all field conditions.
	      if(z_WhereClause.z_bool.MyWhere){sql=sql+sep+z_WhereClause.MyWhere; sep=" AND ";}


	      return sql;
	  }

	  /// <summary>
	  /// Uses the same criteria-to-WHERE rules as Update, e.g. criteria ID = 4 gives DELETE FROM
	  /// tbl_SMSSetting WHERE ID='4'.
	  /// </summary>
	  public string Delete()
	  {
	      string sep=" WHERE ";
	      string sql="DELETE FROM tbl_SMSSetting";

	      if(z_WhereClause.z_bool.m_UserNameSMS){sql=sql+sep+"UserNameSMS='"+Quote(z_WhereClause.UserNameSMS)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_PasswordSMS){sql=sql+sep+"PasswordSMS='"+Quote(z_WhereClause.PasswordSMS)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_iOprator){sql=sql+sep+"iOprator='"+z_WhereClause.iOprator.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_bSendSMS_Fac){sql=sql+sep+"bSendSMS_Fac='"+z_WhereClause.bSendSMS_Fac.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_FacMSG){sql=sql+sep+"FacMSG='"+Quote(z_WhereClause.FacMSG)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_BeforMSG){sql=sql+sep+"BeforMSG='"+Quote(z_WhereClause.BeforMSG)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_NumberPrintGhest){sql=sql+sep+"NumberPrintGhest='"+z_WhereClause.NumberPrintGhest.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_ID){sql=sql+sep+"ID='"+z_WhereClause.ID.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_AfterMSG){sql=sql+sep+"AfterMSG='"+Quote(z_WhereClause.AfterMSG)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.MyWhere){sql=sql+sep+z_WhereClause.MyWhere; sep=" AND ";}


	      return sql;
	  }

	  /// <summary>
	  /// Selects all columns; with criteria UserNameSMS = "x" and MyWhere = "iOprator &gt; 1" it
	  /// returns SELECT * FROM tbl_SMSSetting WHERE UserNameSMS='x' AND iOprator &gt; 1.
	  /// </summary>
	  public string SearchSQL()
	  {
	      string sep=" WHERE ";
	      string sql="SELECT * FROM tbl_SMSSetting";

	      if(z_WhereClause.z_bool.m_UserNameSMS){sql=sql+sep+"UserNameSMS='"+Quote(z_WhereClause.UserNameSMS)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_PasswordSMS){sql=sql+sep+"PasswordSMS='"+Quote(z_WhereClause.PasswordSMS)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_iOprator){sql=sql+sep+"iOprator='"+z_WhereClause.iOprator.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_bSendSMS_Fac){sql=sql+sep+"bSendSMS_Fac='"+z_WhereClause.bSendSMS_Fac.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_FacMSG){sql=sql+sep+"FacMSG='"+Quote(z_WhereClause.FacMSG)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_BeforMSG){sql=sql+sep+"BeforMSG='"+Quote(z_WhereClause.BeforMSG)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_NumberPrintGhest){sql=sql+sep+"NumberPrintGhest='"+z_WhereClause.NumberPrintGhest.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_ID){sql=sql+sep+"ID='"+z_WhereClause.ID.ToString()+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.m_AfterMSG){sql=sql+sep+"AfterMSG='"+Quote(z_WhereClause.AfterMSG)+"'"; sep=" AND ";}
	      if(z_WhereClause.z_bool.MyWhere){sql=sql+sep+z_WhereClause.MyWhere; sep=" AND ";}


	      return sql;
	  }
	}
}
