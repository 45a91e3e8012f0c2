/*
 * Holds filter values for tbl_ResturantSetting rows, and each property assignment appends a
 * column='value' condition to a WHERE fragment that WhereClause() returns. Each setter also raises
 * a flag in the public z_bool struct, so other code can tell which fields were given. Conditions
 * appear in assignment order, joined by AND. Text values have single quotes doubled, and every
 * value is wrapped in quotes.
 */
using System;

namespace ClientChat.Models.Solrirex.DAL
{
	public class tbl_ResturantSetting_Criteria
	{
	  private int m_ResTFish;
	  private int m_Bank_T;
	  private string m_PrinterName1;
	  private int m_ID;
	  private bool m_ResTReset;
	  private bool m_PrintAfter1;
	  private bool m_PrintAfter2;
	  private bool m_PrintAfter3;
	  private bool m_IPrint3;
	  private double m_PService;
	  private string m_PrinterName2;
	  private bool m_ShowChair;
	  private int m_PrintNum;
	  private bool m_Khord;
	  private int m_Peyk;
	  private int m_Bank_M;
	  private bool m_IsEditTable;
	  private string m_ResTDate;
	  private int m_Bank_K;
	  private string m_PrinterName3;
	  private int m_ResTStartFish;
	  /// <summary>
	  /// Raw SQL condition from MyWhere, appended unquoted.
	  /// </summary>
	  private string z_MyWhere;
	  /// <summary>
	  /// Null until the first setter runs and only ever grows, so a new filter needs a new
	  /// instance.
	  /// </summary>
	  private string _zWhereClause;
	  /// <summary>
	  /// A space before the first condition, then " AND " for each later one.
	  /// </summary>
	  private string z_sep = " ";

	  /// <summary>
	  /// Flags are set by the setters and never cleared here; a flag marks a field as given even
	  /// when its value is 0, false or null.
	  /// </summary>
	  public struct IsDirty_tbl_ResturantSetting_Criteria
	  {
	      public bool m_ResTFish;
	      public bool m_Bank_T;
	      public bool m_PrinterName1;
	      public bool m_ID;
	      public bool m_ResTReset;
	      public bool m_PrintAfter1;
	      public bool m_PrintAfter2;
	      public bool m_PrintAfter3;
	      public bool m_IPrint3;
	      public bool m_PService;
	      public bool m_PrinterName2;
	      public bool m_ShowChair;
	      public bool m_PrintNum;
	      public bool m_Khord;
	      public bool m_Peyk;
	      public bool m_Bank_M;
	      public bool m_IsEditTable;
	      public bool m_ResTDate;
	      public bool m_Bank_K;
	      public bool m_PrinterName3;
	      public bool m_ResTStartFish;
	      public bool MyWhere;
	  }
	  /// <summary>
	  /// A public field, so callers can read or clear flags in place; clearing one does not remove
	  /// text already appended to the clause.
	  /// </summary>
	  public IsDirty_tbl_ResturantSetting_Criteria z_bool;
	  public tbl_ResturantSetting_Criteria() { }

	  /// <summary>
	  /// Doubles single quotes, e.g. HP'1 becomes HP''1. Null stays null and concatenates as empty,
	  /// giving PrinterName1=''.
	  /// </summary>
	  private static string Quote(string value)
	  {
	      return value == null ? null : value.Replace("'", "''");
	  }

	  public int ResTFish
	  {
	      set
	      {
	           z_bool.m_ResTFish = true;
	           m_ResTFish = value;
	           // The flag was set on the line above, so each assignment appends; assigning twice
	           // leaves two ResTFish conditions in the clause.
	           if(z_bool.m_ResTFish) {_zWhereClause=_zWhereClause+z_sep+"ResTFish='"+ResTFish.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_ResTFish;}
	  }

	  public int Bank_T
	  {
	      set
	      {
	           z_bool.m_Bank_T = true;
	           m_Bank_T = value;
	           // Integers are quoted like text, e.g. 12 gives Bank_T='12'.
	           if(z_bool.m_Bank_T) {_zWhereClause=_zWhereClause+z_sep+"Bank_T='"+Bank_T.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_Bank_T;}
	  }

	  public string PrinterName1
	  {
	      set
	      {
	           z_bool.m_PrinterName1 = true;
	           m_PrinterName1 = value;
	           if(z_bool.m_PrinterName1) {_zWhereClause=_zWhereClause+z_sep+"PrinterName1='"+Quote(PrinterName1)+"'"; z_sep=" AND ";}
	      }
	      get { return m_PrinterName1;}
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

	  public bool ResTReset
	  {
	      set
	      {
	           z_bool.m_ResTReset = true;
	           m_ResTReset = value;
	           // Written as True or False, e.g. ResTReset='True'.
	           if(z_bool.m_ResTReset) {_zWhereClause=_zWhereClause+z_sep+"ResTReset='"+ResTReset.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_ResTReset;}
	  }

	  public bool PrintAfter1
	  {
	      set
	      {
	           z_bool.m_PrintAfter1 = true;
	           m_PrintAfter1 = value;
	           if(z_bool.m_PrintAfter1) {_zWhereClause=_zWhereClause+z_sep+"PrintAfter1='"+PrintAfter1.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_PrintAfter1;}
	  }

	  public bool PrintAfter2
	  {
	      set
	      {
	           z_bool.m_PrintAfter2 = true;
	           m_PrintAfter2 = value;
	           if(z_bool.m_PrintAfter2) {_zWhereClause=_zWhereClause+z_sep+"PrintAfter2='"+PrintAfter2.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_PrintAfter2;}
	  }

	  public bool PrintAfter3
	  {
	      set
	      {
	           z_bool.m_PrintAfter3 = true;
	           m_PrintAfter3 = value;
	           if(z_bool.m_PrintAfter3) {_zWhereClause=_zWhereClause+z_sep+"PrintAfter3='"+PrintAfter3.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_PrintAfter3;}
	  }

	  public bool IPrint3
	  {
	      set
	      {
	           z_bool.m_IPrint3 = true;
	           m_IPrint3 = value;
	           if(z_bool.m_IPrint3) {_zWhereClause=_zWhereClause+z_sep+"IPrint3='"+IPrint3.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_IPrint3;}
	  }

	  public double PService
	  {
	      set
	      {
	           z_bool.m_PService = true;
	           m_PService = value;
	           // The double is written with its default ToString(), e.g. 10 gives PService='10'.
	           if(z_bool.m_PService) {_zWhereClause=_zWhereClause+z_sep+"PService='"+PService.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_PService;}
	  }

	  public string PrinterName2
	  {
	      set
	      {
	           z_bool.m_PrinterName2 = true;
	           m_PrinterName2 = value;
	           if(z_bool.m_PrinterName2) {_zWhereClause=_zWhereClause+z_sep+"PrinterName2='"+Quote(PrinterName2)+"'"; z_sep=" AND ";}
	      }
	      get { return m_PrinterName2;}
	  }

	  public bool ShowChair
	  {
	      set
	      {
	           z_bool.m_ShowChair = true;
	           m_ShowChair = value;
	           if(z_bool.m_ShowChair) {_zWhereClause=_zWhereClause+z_sep+"ShowChair='"+ShowChair.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_ShowChair;}
	  }

	  public int PrintNum
	  {
	      set
	      {
	           z_bool.m_PrintNum = true;
	           m_PrintNum = value;
	           if(z_bool.m_PrintNum) {_zWhereClause=_zWhereClause+z_sep+"PrintNum='"+PrintNum.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_PrintNum;}
	  }

	  public bool Khord
	  {
	      set
	      {
	           z_bool.m_Khord = true;
	           m_Khord = value;
	           if(z_bool.m_Khord) {_zWhereClause=_zWhereClause+z_sep+"Khord='"+Khord.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_Khord;}
	  }

	  public int Peyk
	  {
	      set
	      {
	           z_bool.m_Peyk = true;
	           m_Peyk = value;
	           if(z_bool.m_Peyk) {_zWhereClause=_zWhereClause+z_sep+"Peyk='"+Peyk.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_Peyk;}
	  }

	  public int Bank_M
	  {
	      set
	      {
	           z_bool.m_Bank_M = true;
	           m_Bank_M = value;
	           if(z_bool.m_Bank_M) {_zWhereClause=_zWhereClause+z_sep+"Bank_M='"+Bank_M.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_Bank_M;}
	  }

	  public bool IsEditTable
	  {
	      set
	      {
	           z_bool.m_IsEditTable = true;
	           m_IsEditTable = value;
	           if(z_bool.m_IsEditTable) {_zWhereClause=_zWhereClause+z_sep+"IsEditTable='"+IsEditTable.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_IsEditTable;}
	  }

	  public string ResTDate
	  {
	      set
	      {
	           z_bool.m_ResTDate = true;
	           m_ResTDate = value;
	           // Kept and compared as text, quoted and escaped like the other strings.
	           if(z_bool.m_ResTDate) {_zWhereClause=_zWhereClause+z_sep+"ResTDate='"+Quote(ResTDate)+"'"; z_sep=" AND ";}
	      }
	      get { return m_ResTDate;}
	  }

	  public int Bank_K
	  {
	      set
	      {
	           z_bool.m_Bank_K = true;
	           m_Bank_K = value;
	           if(z_bool.m_Bank_K) {_zWhereClause=_zWhereClause+z_sep+"Bank_K='"+Bank_K.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_Bank_K;}
	  }

	  public string PrinterName3
	  {
	      set
	      {
	           z_bool.m_PrinterName3 = true;
	           m_PrinterName3 = value;
	           if(z_bool.m_PrinterName3) {_zWhereClause=_zWhereClause+z_sep+"PrinterName3='"+Quote(PrinterName3)+"'"; z_sep=" AND ";}
	      }
	      get { return m_PrinterName3;}
	  }

	  public int ResTStartFish
	  {
	      set
	      {
	           z_bool.m_ResTStartFish = true;
	           m_ResTStartFish = value;
	           if(z_bool.m_ResTStartFish) {_zWhereClause=_zWhereClause+z_sep+"ResTStartFish='"+ResTStartFish.ToString()+"'"; z_sep=" AND ";}
	      }
	      get { return m_ResTStartFish;}
	  }

	  public string MyWhere
	  {
	      set
	      {
	           z_bool.MyWhere = true;
	           z_MyWhere = value;
	           // Appended verbatim in call order, so it can sit between field conditions, e.g.
	           // Peyk = 1, MyWhere = "Bank_K > 0", ID = 3 gives " Peyk='1' AND Bank_K > 0 AND
	           // ID='3'".
	           if(z_bool.MyWhere) {_zWhereClause=_zWhereClause+z_sep+z_MyWhere; z_sep=" AND ";}
	      }
	      get { return z_MyWhere;}
	  }

	  /// <summary>
	  /// Returns the built fragment with its leading space, or null when no setter has run; the
	  /// WHERE keyword is not part of it.
	  /// </summary>
	  public string WhereClause()
	  {
	      return _zWhereClause;
	  }
	}
}
