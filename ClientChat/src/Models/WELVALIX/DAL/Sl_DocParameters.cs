/*
 * Builds SQL command text for the Sl_DocParameters table from in-memory values, without executing
 * anything. Sl_DocParameters holds column values and records in its z_bool flags which ones were
 * assigned, and Insert and Update emit only those columns. The Where property holds a
 * Sl_DocParameters_Criteria whose flags and values decide the WHERE conditions of Update, Delete
 * and SearchSQL. The criteria class also builds its own condition string as its properties are
 * set, which WhereClause returns. The statement builders here do not use that string; they read
 * the criteria's flags and current values.
 */
using System.Data.Common;
using System.Globalization;
using System.Data.SqlClient;
namespace ClientChat.Models.WELVALIX.DAL
{
    public class Sl_DocParameters
    {
        #region Members
        /// <summary>
        /// One flag per column. A flag turns true the first time the matching property is set, and
        /// no method here resets it, so a column assigned its default value, such as IdParameter =
        /// 0, is still written.
        /// </summary>
        public struct IsDirty_Sl_DocParameters
        {
            public bool m_IdParameter;
            public bool m_Num;
            public bool m_PParam;
            public bool m_Iddoc;
        }
        private int m_IdParameter;
        private double m_Num;
        private double m_PParam;
        private int m_Iddoc;
        /// <summary>
        /// Created in the constructor so Update, Delete and SearchSQL can read its flags directly.
        /// Replacing it with null through Where makes those methods throw NullReferenceException.
        /// </summary>
        private Sl_DocParameters_Criteria z_WhereClause;
        /// <summary>
        /// Public, so callers can read or change which columns count as assigned. Because this is a
        /// field and not a property, writes such as z_bool.m_Num = true change this instance's
        /// flags in place.
        /// </summary>
        public IsDirty_Sl_DocParameters z_bool;
        #endregion //Members
        #region Constructors
        public Sl_DocParameters()
        {
            z_WhereClause = new Sl_DocParameters_Criteria();
        }
        #endregion //Constructors
        #region Public Properties
        public int IdParameter
        {
             get { return m_IdParameter; }
             // Every setter flags its column before storing the value, even when the new value
             // equals the old one.
             set { z_bool.m_IdParameter= true; m_IdParameter = value;}
        }

        public double Num
        {
             get { return m_Num; }
             set { z_bool.m_Num= true; m_Num = value;}
        }

        public double PParam
        {
             get { return m_PParam; }
             set { z_bool.m_PParam= true; m_PParam = value;}
        }

        public int Iddoc
        {
             get { return m_Iddoc; }
             set { z_bool.m_Iddoc= true; m_Iddoc = value;}
        }

        public Sl_DocParameters_Criteria Where
        {
             get { return z_WhereClause; }
             set { z_WhereClause = value; }
        }
        #endregion //Public Properties
        #region Public Methods
        /// <summary>
        /// Builds the column list and the value list in two passes over the same flags in the same
        /// order, so the nth column lines up with the nth value. The separator starts empty and
        /// becomes a comma after the first included column. Example: with only Num = 2.5 and Iddoc
        /// = 7 set, the result is INSERT INTO Sl_DocParameters ( Num , Iddoc) VALUES ('2.5' , '7').
        /// </summary>
        public string Insert()
        {
          string sep="";
          string sqlInsertClause = "INSERT INTO Sl_DocParameters ( ";
          if(z_bool.m_IdParameter ) {sqlInsertClause += sep + "IdParameter"; sep = " , "; }
          if(z_bool.m_Num ) {sqlInsertClause += sep + "Num"; sep = " , "; }
          if(z_bool.m_PParam ) {sqlInsertClause += sep + "PParam"; sep = " , "; }
          if(z_bool.m_Iddoc ) {sqlInsertClause += sep + "Iddoc"; sep = " , "; }
          sqlInsertClause +=  ") VALUES (";
          // Reset so the value list does not start with a comma left over from the column list.
          sep="";
          // Every value, numeric or not, is wrapped in single quotes and left to the database to
          // convert.
          if(z_bool.m_IdParameter ) {sqlInsertClause += sep + "'" + m_IdParameter.ToString() + "'"; sep = " , "; }
          // The invariant culture keeps '.' as the decimal separator whatever the thread culture
          // is, so 2.5 is written '2.5' and not '2,5'.
          if(z_bool.m_Num ) {sqlInsertClause += sep + "'" + m_Num.ToString(CultureInfo.InvariantCulture) + "'"; sep = " , "; }
          if(z_bool.m_PParam ) {sqlInsertClause += sep + "'" + m_PParam.ToString(CultureInfo.InvariantCulture) + "'"; sep = " , "; }
          if(z_bool.m_Iddoc ) {sqlInsertClause += sep + "'" + m_Iddoc.ToString() + "'"; sep = " , "; }
          sqlInsertClause +=  ")";
            return sqlInsertClause;
        }
        /// <summary>
        /// Emits SET assignments for the dirty columns, then appends one equality per flagged
        /// criteria column, followed by the MyWhere text unchanged. Conditions come in a fixed
        /// column order, not in assignment order, and each uses the criterion's latest value, so
        /// assigning Where.IdParameter twice still yields one condition here. Example: PParam = 1
        /// and Where.Iddoc = 4 give UPDATE Sl_DocParameters SET PParam='1' WHERE Iddoc='4'. When no
        /// criteria flag is set, no WHERE is added.
        /// </summary>
        public string Update()
        {
          string sep="";
          string sqlUpdateClause = "UPDATE Sl_DocParameters SET ";
          if(z_bool.m_IdParameter ) {sqlUpdateClause += sep + "IdParameter='" + m_IdParameter.ToString() + "'"; sep = " , "; }
          if(z_bool.m_Num ) {sqlUpdateClause += sep + "Num='" + m_Num.ToString(CultureInfo.InvariantCulture) + "'"; sep = " , "; }
          if(z_bool.m_PParam ) {sqlUpdateClause += sep + "PParam='" + m_PParam.ToString(CultureInfo.InvariantCulture) + "'"; sep = " , "; }
          if(z_bool.m_Iddoc ) {sqlUpdateClause += sep + "Iddoc='" + m_Iddoc.ToString() + "'"; sep = " , "; }
          // The SET list is finished. The first criterion present gets the WHERE keyword and each
          // later one gets AND.
          sep = " WHERE ";
          if(z_WhereClause.z_bool.m_IdParameter ) {sqlUpdateClause += sep + "IdParameter='" + z_WhereClause.IdParameter.ToString() + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_Num ) {sqlUpdateClause += sep + "Num='" + z_WhereClause.Num.ToString(CultureInfo.InvariantCulture) + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_PParam ) {sqlUpdateClause += sep + "PParam='" + z_WhereClause.PParam.ToString(CultureInfo.InvariantCulture) + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_Iddoc ) {sqlUpdateClause += sep + "Iddoc='" + z_WhereClause.Iddoc.ToString() + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.MyWhere ) {sqlUpdateClause += sep + z_WhereClause.MyWhere;  sep = " AND ";}
          return sqlUpdateClause;
        }

        /// <summary>
        /// The separator starts as WHERE because there is no SET list. With no criteria flags set,
        /// the result is a bare DELETE FROM Sl_DocParameters that covers every row.
        /// </summary>
        public string Delete()
        {
          string sep=" WHERE ";
          string sqlDeleteClause = "DELETE FROM Sl_DocParameters";
          if(z_WhereClause.z_bool.m_IdParameter ) {sqlDeleteClause += sep + "IdParameter='" + z_WhereClause.IdParameter.ToString() + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_Num ) {sqlDeleteClause += sep + "Num='" + z_WhereClause.Num.ToString(CultureInfo.InvariantCulture) + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_PParam ) {sqlDeleteClause += sep + "PParam='" + z_WhereClause.PParam.ToString(CultureInfo.InvariantCulture) + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_Iddoc ) {sqlDeleteClause += sep + "Iddoc='" + z_WhereClause.Iddoc.ToString() + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.MyWhere ) { sqlDeleteClause += sep + z_WhereClause.MyWhere;  sep = " AND ";}
          return sqlDeleteClause;
        }
        /// <summary>
        /// Builds the same WHERE part as Delete, after SELECT *. For example, Where.IdParameter = 9
        /// alone gives SELECT * FROM Sl_DocParameters WHERE IdParameter='9'.
        /// </summary>
        public string SearchSQL()
        {
          string sep=" WHERE ";
          string sqlSelectClause = "SELECT * FROM Sl_DocParameters";
          if(z_WhereClause.z_bool.m_IdParameter ) {sqlSelectClause += sep + "IdParameter='" + z_WhereClause.IdParameter.ToString() + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_Num ) {sqlSelectClause += sep + "Num='" + z_WhereClause.Num.ToString(CultureInfo.InvariantCulture) + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_PParam ) {sqlSelectClause += sep + "PParam='" + z_WhereClause.PParam.ToString(CultureInfo.InvariantCulture) + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.m_Iddoc ) {sqlSelectClause += sep + "Iddoc='" + z_WhereClause.Iddoc.ToString() + "'"; sep = " AND "; }
          if(z_WhereClause.z_bool.MyWhere ) { sqlSelectClause += sep + z_WhereClause.MyWhere;  sep = " AND ";}
          return sqlSelectClause;
        }

        #endregion //Public Methods
    }
    /// <summary>
    /// Holds filter values for Sl_DocParameters statements. Each setter both flags its column and
    /// appends a condition to a running clause string.
    /// </summary>
    public class Sl_DocParameters_Criteria
    {
        #region Local Criteria
        public struct IsDirty_Sl_DocParameters_Criteria
        {
            public bool m_IdParameter;
            public bool m_Num;
            public bool m_PParam;
            public bool m_Iddoc;
            public bool MyWhere;
        }
        #endregion //Local Criteria
        #region Private Members
        private int m_IdParameter;
        private double m_Num;
        private double m_PParam;
        private int m_Iddoc;
        #endregion //Private Members
        #region Custom
        private string z_MyWhere;
        private string _zWhereClause;
        /// <summary>
        /// Sl_DocParameters reads these flags, not the clause string, to decide which conditions to
        /// emit.
        /// </summary>
        public IsDirty_Sl_DocParameters_Criteria z_bool;
        /// <summary>
        /// Starts as one space, so the first appended condition has a leading space. After the
        /// first assignment it becomes AND for good.
        /// </summary>
        private string z_sep = " ";
        #endregion //Custom
        #region Public Properties
        public int IdParameter
        {
             get { return m_IdParameter; }
             set { z_bool.m_IdParameter= true; m_IdParameter = value;
                   // The check always passes, because the flag was set just before it. A condition
                   // is appended on every assignment, so setting IdParameter to 3 and then 4
                   // leaves the text IdParameter='3' AND IdParameter='4' behind a leading space.
                   if(z_bool.m_IdParameter) { _zWhereClause += z_sep + "IdParameter='" + IdParameter.ToString() + "'"; z_sep = " AND "; } }
        }

        public double Num
        {
             get { return m_Num; }
             set { z_bool.m_Num= true; m_Num = value;
                   if(z_bool.m_Num) { _zWhereClause += z_sep + "Num='" + Num.ToString(CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }

        public double PParam
        {
             get { return m_PParam; }
             set { z_bool.m_PParam= true; m_PParam = value;
                   if(z_bool.m_PParam) { _zWhereClause += z_sep + "PParam='" + PParam.ToString(CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }

        public int Iddoc
        {
             get { return m_Iddoc; }
             set { z_bool.m_Iddoc= true; m_Iddoc = value;
                   if(z_bool.m_Iddoc) { _zWhereClause += z_sep + "Iddoc='" + Iddoc.ToString() + "'"; z_sep = " AND "; } }
        }

        public string MyWhere
        {
             get { return z_MyWhere; }
             set { z_bool.MyWhere= true; z_MyWhere = value;
                   // MyWhere is appended exactly as given, with no quoting or escaping, and is
                   // joined to earlier conditions with AND in assignment order.
                   if(z_bool.MyWhere) { _zWhereClause += z_sep + z_MyWhere; z_sep = " AND "; } }
        }

        #endregion //Public Properties
        #region Where Clause
        /// <summary>
        /// Returns the accumulated text, or null when no property has been set, since the field
        /// starts null and concatenation treats null as empty.
        /// </summary>
        public string WhereClause() { return _zWhereClause; }
        #endregion //Where Clause
    }
}
