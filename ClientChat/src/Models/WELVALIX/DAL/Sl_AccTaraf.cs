/*
 * Builds SQL statement text for the Sl_AccTaraf table from an in-memory row object; nothing here
 * opens a connection or runs a statement. Each property setter stores a value and raises a
 * matching flag in the public z_bool struct, and Insert and Update emit only flagged columns, in
 * one fixed order. Update, Delete and SearchSQL build a WHERE clause from the Sl_AccTaraf_Criteria
 * object held in z_WhereClause, check that object's own flags, and join conditions with AND. Text
 * values pass through SqlText before being wrapped in single quotes, and doubles are written with
 * the invariant culture.
 */
using System.Globalization;
namespace ClientChat.Models.WELVALIX.DAL
{
    #region Data Access Layer
    /// <summary>
    /// Class for accessing Sl_AccTaraf records.
    /// </summary>
    public class Sl_AccTaraf
    {
        #region Variable Declaration
		
        /// <summary>
        /// Backing fields for the column properties, each paired with a same-named bool in
        /// IsDirty_Sl_AccTaraf. They start at the type defaults, null for strings and 0 for
        /// numbers, and change only through the property setters, so the SQL builders read them
        /// directly without further checks.
        /// </summary>
        private string m_TELEGRAMID;
        private string m_Adress2;
        private int m_k_GeoLocationTaraf;
        /// <summary>
        /// AccCode and AccCode1 to AccCode5 are separate int columns, each with its own flag. They
        /// are declared out of numeric order, and every builder follows this declaration order, so
        /// AccCode4 appears in SQL before AccCode3.
        /// </summary>
        private int m_AccCode1;
        private string m_User_Name;
        /// <summary>
        /// Code is a double, so every builder formats it with CultureInfo.InvariantCulture. For
        /// example, 2.5 becomes '2.5' even when the current culture would write 2,5.
        /// </summary>
        private double m_Code;
        private int m_AccCode4;
        private int m_AccCode5;
        private string m_Fax;
        private int m_AccCode3;
        private string m_MobileNo;
        private string m_Tel2;
        private int m_IDAccDRS;
        private string m_FullDesc;
        private int m_AccCode2;
        private int m_User_ID;
        private int m_AccCode;
        /// <summary>
        /// Latitude and longitude are strings, not numbers, so they reach SQL as set, quoted and
        /// with apostrophes doubled. No numeric formatting or range check happens here.
        /// </summary>
        private string m_GeoLatitude;
        /// <summary>
        /// MaxAbility and Code are the only two double columns, and they are the only values
        /// formatted with the invariant culture.
        /// </summary>
        private double m_MaxAbility;
        private string m_Tel;
        private string m_Email;
        private string m_DpmsCode;
        private string m_Adress;
        /// <summary>
        /// Id is handled like every other column. It joins the INSERT column list or the UPDATE SET
        /// list only when its flag is raised.
        /// </summary>
        private int m_Id;
        private string m_GeoLongitude;
        private string m_PostCode;
        private string m_RegNo;
        /// <summary>
        /// The User_CreateDate and User_ModifyDate columns are plain strings. No date parsing or
        /// formatting takes place, so the assigned text goes into SQL as given.
        /// </summary>
        private string m_User_ModifyDate;
        private string m_Note;
        private string m_EconomyCode;
        private int m_IDGlContact;
        private int m_IDAccDRS3;
        private int m_IDAccDRS2;
        private int m_IDAccDRS1;
        private int m_K_SlTarafLeader;
        private int m_IDAccDRS5;
        private int m_IDAccDRS4;
        private string m_User_CreateDate;
        private string m_WebSite;

        /// <summary>
        /// Holds the criteria object that supplies WHERE conditions for Update, Delete and
        /// SearchSQL; Insert never reads it. The constructor creates it, and the Where property
        /// reads and replaces it.
        /// </summary>
        private Sl_AccTaraf_Criteria z_WhereClause;

        /// <summary>
        /// Holds one flag per column, named after the backing fields. As a struct its bools default
        /// to false, so a new object has no column marked and every column list starts empty.
        /// </summary>
        public struct IsDirty_Sl_AccTaraf
        {
            public bool m_TELEGRAMID;
            public bool m_Adress2;
            public bool m_k_GeoLocationTaraf;
            public bool m_AccCode1;
            public bool m_User_Name;
            public bool m_Code;
            public bool m_AccCode4;
            public bool m_AccCode5;
            public bool m_Fax;
            public bool m_AccCode3;
            public bool m_MobileNo;
            public bool m_Tel2;
            public bool m_IDAccDRS;
            public bool m_FullDesc;
            public bool m_AccCode2;
            public bool m_User_ID;
            public bool m_AccCode;
            public bool m_GeoLatitude;
            public bool m_MaxAbility;
            public bool m_Tel;
            public bool m_Email;
            public bool m_DpmsCode;
            public bool m_Adress;
            public bool m_Id;
            public bool m_GeoLongitude;
            public bool m_PostCode;
            public bool m_RegNo;
            public bool m_User_ModifyDate;
            public bool m_Note;
            public bool m_EconomyCode;
            public bool m_IDGlContact;
            public bool m_IDAccDRS3;
            public bool m_IDAccDRS2;
            public bool m_IDAccDRS1;
            public bool m_K_SlTarafLeader;
            public bool m_IDAccDRS5;
            public bool m_IDAccDRS4;
            public bool m_User_CreateDate;
            public bool m_WebSite;

        }
        /// <summary>
        /// A public field rather than a property, so callers can change single flags directly, for
        /// example setting z_bool.m_Fax to false to keep an already assigned Fax out of the next
        /// statement. Nothing in this class clears the flags, so after Insert a following Update on
        /// the same object puts every column Insert wrote into its SET list.
        /// </summary>
        public IsDirty_Sl_AccTaraf z_bool;

        #endregion
		
        #region Constructors

        /// <summary>
        /// Leaves all values and flags at their defaults and only prepares an empty criteria
        /// object.
        /// </summary>
        public Sl_AccTaraf()
        {
            // Update, Delete and SearchSQL read z_WhereClause.z_bool without a null check, so
            // creating the criteria here is what lets those methods run on a fresh object.
            z_WhereClause = new Sl_AccTaraf_Criteria();
        }
		
        #endregion
		
        #region Public Properties

        /// <summary>
        /// TELEGRAMID
        ///</summary>
        public string TELEGRAMID
        {
            get
            { 
                return m_TELEGRAMID; 
            }
            set
            {
                // The flag is raised on every assignment, even of the current value or of null. A
                // null string stays flagged: SqlText returns null, and string concatenation turns
                // null into nothing, so the statement carries the empty literal '' rather than SQL
                // NULL.
                z_bool.m_TELEGRAMID = true;
                m_TELEGRAMID = value;
            }
        }
        /// <summary>
        /// Adress2
        ///</summary>
        public string Adress2
        {
            get
            { 
                return m_Adress2; 
            }
            set
            {
                z_bool.m_Adress2 = true;
                m_Adress2 = value;
            }
        }
        /// <summary>
        /// k_GeoLocationTaraf
        ///</summary>
        public int k_GeoLocationTaraf
        {
            get
            { 
                return m_k_GeoLocationTaraf; 
            }
            set
            { 
                // Numeric setters flag the column too, so assigning 0 writes '0' into SQL, while a
                // column never assigned is left out entirely. A default 0 and an explicit 0
                // therefore produce different statements.
                z_bool.m_k_GeoLocationTaraf = true; 
                m_k_GeoLocationTaraf = value; 
            }
        }
        /// <summary>
        /// AccCode1
        ///</summary>
        public int AccCode1
        {
            get
            { 
                return m_AccCode1; 
            }
            set
            {
                z_bool.m_AccCode1 = true;
                m_AccCode1 = value;
            }
        }
        /// <summary>
        /// User_Name
        ///</summary>
        public string User_Name
        {
            get
            { 
                return m_User_Name; 
            }
            set
            {
                z_bool.m_User_Name = true;
                m_User_Name = value;
            }
        }
        /// <summary>
        /// Code
        ///</summary>
        public double Code
        {
            get
            { 
                return m_Code; 
            }
            set
            { 
                // Assigning Code only stores the double and flags it; the value becomes text only
                // when a statement is built.
                z_bool.m_Code = true; 
                m_Code = value; 
            }
        }
        /// <summary>
        /// AccCode4
        ///</summary>
        public int AccCode4
        {
            get
            { 
                return m_AccCode4; 
            }
            set
            { 
                z_bool.m_AccCode4 = true; 
                m_AccCode4 = value; 
            }
        }
        /// <summary>
        /// AccCode5
        ///</summary>
        public int AccCode5
        {
            get
            { 
                return m_AccCode5; 
            }
            set
            {
                z_bool.m_AccCode5 = true;
                m_AccCode5 = value;
            }
        }
        /// <summary>
        /// Fax
        ///</summary>
        public string Fax
        {
            get
            { 
                return m_Fax; 
            }
            set
            {
                z_bool.m_Fax = true;
                m_Fax = value;
            }
        }
        /// <summary>
        /// AccCode3
        ///</summary>
        public int AccCode3
        {
            get
            { 
                return m_AccCode3; 
            }
            set
            {
                z_bool.m_AccCode3 = true;
                m_AccCode3 = value;
            }
        }
        /// <summary>
        /// MobileNo
        ///</summary>
        public string MobileNo
        {
            get
            { 
                return m_MobileNo; 
            }
            set
            {
                z_bool.m_MobileNo = true;
                m_MobileNo = value;
            }
        }
        /// <summary>
        /// Tel2
        ///</summary>
        public string Tel2
        {
            get
            { 
                return m_Tel2; 
            }
            set
            {
                z_bool.m_Tel2 = true;
                m_Tel2 = value;
            }
        }
        /// <summary>
        /// IDAccDRS
        ///</summary>
        public int IDAccDRS
        {
            get
            { 
                return m_IDAccDRS; 
            }
            set
            { 
                z_bool.m_IDAccDRS = true; 
                m_IDAccDRS = value; 
            }
        }
        /// <summary>
        /// FullDesc
        ///</summary>
        public string FullDesc
        {
            get
            { 
                return m_FullDesc; 
            }
            set
            {
                z_bool.m_FullDesc = true;
                m_FullDesc = value;
            }
        }
        /// <summary>
        /// AccCode2
        ///</summary>
        public int AccCode2
        {
            get
            { 
                return m_AccCode2; 
            }
            set
            { 
                z_bool.m_AccCode2 = true; 
                m_AccCode2 = value; 
            }
        }
        /// <summary>
        /// User_ID
        ///</summary>
        public int User_ID
        {
            get
            { 
                return m_User_ID; 
            }
            set
            {
                z_bool.m_User_ID = true;
                m_User_ID = value;
            }
        }
        /// <summary>
        /// AccCode
        ///</summary>
        public int AccCode
        {
            get
            { 
                return m_AccCode; 
            }
            set
            { 
                z_bool.m_AccCode = true; 
                m_AccCode = value; 
            }
        }
        /// <summary>
        /// GeoLatitude
        ///</summary>
        public string GeoLatitude
        {
            get
            { 
                return m_GeoLatitude; 
            }
            set
            {
                z_bool.m_GeoLatitude = true;
                m_GeoLatitude = value;
            }
        }
        /// <summary>
        /// MaxAbility
        ///</summary>
        public double MaxAbility
        {
            get
            { 
                return m_MaxAbility; 
            }
            set
            { 
                z_bool.m_MaxAbility = true; 
                m_MaxAbility = value; 
            }
        }
        /// <summary>
        /// Tel
        ///</summary>
        public string Tel
        {
            get
            { 
                return m_Tel; 
            }
            set
            {
                z_bool.m_Tel = true;
                m_Tel = value;
            }
        }
        /// <summary>
        /// Email
        ///</summary>
        public string Email
        {
            get
            { 
                return m_Email; 
            }
            set
            { 
                z_bool.m_Email = true; 
                m_Email = value; 
            }
        }
        /// <summary>
        /// DpmsCode
        ///</summary>
        public string DpmsCode
        {
            get
            { 
                return m_DpmsCode; 
            }
            set
            {
                z_bool.m_DpmsCode = true;
                m_DpmsCode = value;
            }
        }
        /// <summary>
        /// Adress
        ///</summary>
        public string Adress
        {
            get
            { 
                return m_Adress; 
            }
            set
            {
                z_bool.m_Adress = true;
                m_Adress = value;
            }
        }
        /// <summary>
        /// Id
        ///</summary>
        public int Id
        {
            get
            { 
                return m_Id; 
            }
            set
            { 
                // Setting Id marks it for both Insert and Update. In Update the SET part uses this
                // value and the WHERE part uses the criteria's Id, independently, so SET Id='9'
                // WHERE Id='7' would change that row's Id from 7 to 9.
                z_bool.m_Id = true; 
                m_Id = value; 
            }
        }
        /// <summary>
        /// GeoLongitude
        ///</summary>
        public string GeoLongitude
        {
            get
            { 
                return m_GeoLongitude; 
            }
            set
            {
                z_bool.m_GeoLongitude = true;
                m_GeoLongitude = value;
            }
        }
        /// <summary>
        /// PostCode
        ///</summary>
        public string PostCode
        {
            get
            { 
                return m_PostCode; 
            }
            set
            {
                z_bool.m_PostCode = true;
                m_PostCode = value;
            }
        }
        /// <summary>
        /// RegNo
        ///</summary>
        public string RegNo
        {
            get
            { 
                return m_RegNo; 
            }
            set
            {
                z_bool.m_RegNo = true;
                m_RegNo = value;
            }
        }
        /// <summary>
        /// User_ModifyDate
        ///</summary>
        public string User_ModifyDate
        {
            get
            { 
                return m_User_ModifyDate; 
            }
            set
            {
                z_bool.m_User_ModifyDate = true;
                m_User_ModifyDate = value;
            }
        }
        /// <summary>
        /// Note
        ///</summary>
        public string Note
        {
            get
            { 
                return m_Note; 
            }
            set
            {
                z_bool.m_Note = true;
                m_Note = value;
            }
        }
        /// <summary>
        /// EconomyCode
        ///</summary>
        public string EconomyCode
        {
            get
            { 
                return m_EconomyCode; 
            }
            set
            {
                z_bool.m_EconomyCode = true;
                m_EconomyCode = value;
            }
        }
        /// <summary>
        /// IDGlContact
        ///</summary>
        public int IDGlContact
        {
            get
            { 
                return m_IDGlContact; 
            }
            set
            { 
                z_bool.m_IDGlContact = true; 
                m_IDGlContact = value; 
            }
        }
        /// <summary>
        /// IDAccDRS3
        ///</summary>
        public int IDAccDRS3
        {
            get
            { 
                return m_IDAccDRS3; 
            }
            set
            { 
                z_bool.m_IDAccDRS3 = true; 
                m_IDAccDRS3 = value; 
            }
        }
        /// <summary>
        /// IDAccDRS2
        ///</summary>
        public int IDAccDRS2
        {
            get
            { 
                return m_IDAccDRS2; 
            }
            set
            { 
                z_bool.m_IDAccDRS2 = true; 
                m_IDAccDRS2 = value; 
            }
        }
        /// <summary>
        /// IDAccDRS1
        ///</summary>
        public int IDAccDRS1
        {
            get
            { 
                return m_IDAccDRS1; 
            }
            set
            { 
                z_bool.m_IDAccDRS1 = true; 
                m_IDAccDRS1 = value; 
            }
        }
        /// <summary>
        /// K_SlTarafLeader
        ///</summary>
        public int K_SlTarafLeader
        {
            get
            { 
                return m_K_SlTarafLeader; 
            }
            set
            { 
                z_bool.m_K_SlTarafLeader = true; 
                m_K_SlTarafLeader = value; 
            }
        }
        /// <summary>
        /// IDAccDRS5
        ///</summary>
        public int IDAccDRS5
        {
            get
            { 
                return m_IDAccDRS5; 
            }
            set
            { 
                z_bool.m_IDAccDRS5 = true; 
                m_IDAccDRS5 = value; 
            }
        }
        /// <summary>
        /// IDAccDRS4
        ///</summary>
        public int IDAccDRS4
        {
            get
            { 
                return m_IDAccDRS4; 
            }
            set
            { 
                z_bool.m_IDAccDRS4 = true; 
                m_IDAccDRS4 = value; 
            }
        }
        /// <summary>
        /// User_CreateDate
        ///</summary>
        public string User_CreateDate
        {
            get
            { 
                return m_User_CreateDate; 
            }
            set
            {
                z_bool.m_User_CreateDate = true;
                m_User_CreateDate = value;
            }
        }
        /// <summary>
        /// WebSite
        ///</summary>
        public string WebSite
        {
            get
            { 
                return m_WebSite; 
            }
            set
            {
                z_bool.m_WebSite = true;
                m_WebSite = value;
            }
        }
        
         
         
        /// <summary>
        /// Where Clause
        ///</summary>
        public Sl_AccTaraf_Criteria Where
        {
            get
            { 
                // Update, Delete and SearchSQL all use whatever criteria object this field holds
                // at the moment they run.
                return z_WhereClause; 
            }
            set
            { 
                // Null is accepted here, but Update, Delete and SearchSQL dereference
                // z_WhereClause at their first condition check and would then throw
                // NullReferenceException. Assigning a new criteria object replaces every condition
                // set on the previous one.
                z_WhereClause = value;
            }
        }

        #endregion
        
        #region Insert, Update, Delete methods.

        /// <summary>
        /// Doubles single quotes so a text value stays inside its SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            // A null value passes through as null. Only the apostrophe is rewritten: O'Brien
            // becomes O''Brien, which the quotes added by the callers turn into the literal
            // 'O''Brien'. Every other character is left unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// InsertSQL
        /// </summary>
        public string Insert()
        {
            // strSQL is the separator placed before the next item. It is empty for the first
            // flagged column and a comma afterwards, so the list never begins with a comma and
            // needs no trimming.
            string strSQL = "";
            // The column list and the VALUES list below are built by two separate passes over the
            // same flags in the same order. A column added to one pass must be added at the same
            // position in the other, or names and values will pair up wrongly.
            string endsql = "INSERT INTO Sl_AccTaraf ( ";
            // Each block appends a column name only when its flag is true. Columns never assigned
            // are omitted from the INSERT, so the table supplies whatever it uses for omitted
            // columns.
            if( z_bool.m_TELEGRAMID)
            {
                endsql += strSQL + "TELEGRAMID";
                strSQL = " , "; 
            }
            // The order of these checks follows the order of the backing field declarations, which
            // is also the order used by Update, Delete and SearchSQL.
            if( z_bool.m_Adress2)
            {
                endsql += strSQL + "Adress2";
                strSQL = " , "; 
            }
            if( z_bool.m_k_GeoLocationTaraf)
            {
                endsql += strSQL + "k_GeoLocationTaraf";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode1)
            {
                endsql += strSQL + "AccCode1";
                strSQL = " , "; 
            }
            if( z_bool.m_User_Name)
            {
                endsql += strSQL + "User_Name";
                strSQL = " , "; 
            }
            if( z_bool.m_Code)
            {
                endsql += strSQL + "Code";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode4)
            {
                endsql += strSQL + "AccCode4";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode5)
            {
                endsql += strSQL + "AccCode5";
                strSQL = " , "; 
            }
            if( z_bool.m_Fax)
            {
                endsql += strSQL + "Fax";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode3)
            {
                endsql += strSQL + "AccCode3";
                strSQL = " , "; 
            }
            if( z_bool.m_MobileNo)
            {
                endsql += strSQL + "MobileNo";
                strSQL = " , "; 
            }
            if( z_bool.m_Tel2)
            {
                endsql += strSQL + "Tel2";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS)
            {
                endsql += strSQL + "IDAccDRS";
                strSQL = " , "; 
            }
            if( z_bool.m_FullDesc)
            {
                endsql += strSQL + "FullDesc";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode2)
            {
                endsql += strSQL + "AccCode2";
                strSQL = " , "; 
            }
            // User_ID and the two User date columns are emitted like any other flagged column.
            // Nothing in this class fills them in, so they appear only if the caller assigned
            // them.
            if( z_bool.m_User_ID)
            {
                endsql += strSQL + "User_ID";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode)
            {
                endsql += strSQL + "AccCode";
                strSQL = " , "; 
            }
            if( z_bool.m_GeoLatitude)
            {
                endsql += strSQL + "GeoLatitude";
                strSQL = " , "; 
            }
            if( z_bool.m_MaxAbility)
            {
                endsql += strSQL + "MaxAbility";
                strSQL = " , "; 
            }
            if( z_bool.m_Tel)
            {
                endsql += strSQL + "Tel";
                strSQL = " , "; 
            }
            if( z_bool.m_Email)
            {
                endsql += strSQL + "Email";
                strSQL = " , "; 
            }
            if( z_bool.m_DpmsCode)
            {
                endsql += strSQL + "DpmsCode";
                strSQL = " , "; 
            }
            if( z_bool.m_Adress)
            {
                endsql += strSQL + "Adress";
                strSQL = " , "; 
            }
            // An Id assigned by the caller is written as a quoted number, for example '7', like
            // every other integer column.
            if( z_bool.m_Id)
            {
                endsql += strSQL + "Id";
                strSQL = " , "; 
            }
            if( z_bool.m_GeoLongitude)
            {
                endsql += strSQL + "GeoLongitude";
                strSQL = " , "; 
            }
            if( z_bool.m_PostCode)
            {
                endsql += strSQL + "PostCode";
                strSQL = " , "; 
            }
            if( z_bool.m_RegNo)
            {
                endsql += strSQL + "RegNo";
                strSQL = " , "; 
            }
            if( z_bool.m_User_ModifyDate)
            {
                endsql += strSQL + "User_ModifyDate";
                strSQL = " , "; 
            }
            if( z_bool.m_Note)
            {
                endsql += strSQL + "Note";
                strSQL = " , "; 
            }
            if( z_bool.m_EconomyCode)
            {
                endsql += strSQL + "EconomyCode";
                strSQL = " , "; 
            }
            if( z_bool.m_IDGlContact)
            {
                endsql += strSQL + "IDGlContact";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS3)
            {
                endsql += strSQL + "IDAccDRS3";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS2)
            {
                endsql += strSQL + "IDAccDRS2";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS1)
            {
                endsql += strSQL + "IDAccDRS1";
                strSQL = " , "; 
            }
            if( z_bool.m_K_SlTarafLeader)
            {
                endsql += strSQL + "K_SlTarafLeader";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS5)
            {
                endsql += strSQL + "IDAccDRS5";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS4)
            {
                endsql += strSQL + "IDAccDRS4";
                strSQL = " , "; 
            }
            if( z_bool.m_User_CreateDate)
            {
                endsql += strSQL + "User_CreateDate";
                strSQL = " , "; 
            }
            if( z_bool.m_WebSite)
            {
                endsql += strSQL + "WebSite";
                strSQL = " , "; 
            }
            // If no flag is set, nothing was appended above. The result is then INSERT INTO
            // Sl_AccTaraf ( ) VALUES (), with both lists empty.
            endsql  += ") VALUES (";
            // The separator must be reset here. Otherwise the first value would start with the
            // comma left over from the column pass, and the VALUES list would not line up with the
            // column list.
            strSQL = "" ;
            if( z_bool.m_TELEGRAMID)
            {
                // Text values go through SqlText and are then wrapped in single quotes. For
                // example, a TELEGRAMID of a'b is written as 'a''b'.
                endsql += strSQL + "'" + SqlText(m_TELEGRAMID) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Adress2)
            {
                endsql += strSQL + "'" + SqlText(m_Adress2) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_k_GeoLocationTaraf)
            {
                // Integers are quoted as well, so 42 becomes '42'. Every value in this list is a
                // string literal, and any conversion to the column's type is left to the database.
                endsql += strSQL + "'" + m_k_GeoLocationTaraf.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode1)
            {
                endsql += strSQL + "'" + m_AccCode1.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_User_Name)
            {
                endsql += strSQL + "'" + SqlText(m_User_Name) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Code)
            {
                // InvariantCulture fixes the decimal separator as a dot, so 1234.5 is written
                // '1234.5' under any current culture. Very large or very small values come out in
                // exponent form, such as '1E+20'.
                endsql += strSQL + "'" + m_Code.ToString(CultureInfo.InvariantCulture) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode4)
            {
                endsql += strSQL + "'" + m_AccCode4.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode5)
            {
                endsql += strSQL + "'" + m_AccCode5.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Fax)
            {
                endsql += strSQL + "'" + SqlText(m_Fax) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode3)
            {
                endsql += strSQL + "'" + m_AccCode3.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_MobileNo)
            {
                endsql += strSQL + "'" + SqlText(m_MobileNo) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Tel2)
            {
                endsql += strSQL + "'" + SqlText(m_Tel2) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS)
            {
                endsql += strSQL + "'" + m_IDAccDRS.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_FullDesc)
            {
                endsql += strSQL + "'" + SqlText(m_FullDesc) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode2)
            {
                endsql += strSQL + "'" + m_AccCode2.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_User_ID)
            {
                endsql += strSQL + "'" + m_User_ID.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode)
            {
                endsql += strSQL + "'" + m_AccCode.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_GeoLatitude)
            {
                // Coordinates are written as the stored text, so a latitude assigned as 35.7 is
                // sent as '35.7'. Its decimal separator is whatever the caller put in the string,
                // because no numeric formatting applies.
                endsql += strSQL + "'" + SqlText(m_GeoLatitude) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_MaxAbility)
            {
                // Uses the same invariant formatting as Code, so a MaxAbility of 0.75 becomes
                // '0.75'.
                endsql += strSQL + "'" + m_MaxAbility.ToString(CultureInfo.InvariantCulture) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Tel)
            {
                endsql += strSQL + "'" + SqlText(m_Tel) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Email)
            {
                endsql += strSQL + "'" + SqlText(m_Email) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_DpmsCode)
            {
                endsql += strSQL + "'" + SqlText(m_DpmsCode) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Adress)
            {
                endsql += strSQL + "'" + SqlText(m_Adress) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Id)
            {
                endsql += strSQL + "'" + m_Id.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_GeoLongitude)
            {
                endsql += strSQL + "'" + SqlText(m_GeoLongitude) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_PostCode)
            {
                endsql += strSQL + "'" + SqlText(m_PostCode) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_RegNo)
            {
                endsql += strSQL + "'" + SqlText(m_RegNo) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_User_ModifyDate)
            {
                // Dates are written as the stored text inside quotes, in whatever format the
                // caller assigned; nothing here checks or converts them.
                endsql += strSQL + "'" + SqlText(m_User_ModifyDate) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_Note)
            {
                endsql += strSQL + "'" + SqlText(m_Note) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_EconomyCode)
            {
                endsql += strSQL + "'" + SqlText(m_EconomyCode) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_IDGlContact)
            {
                endsql += strSQL + "'" + m_IDGlContact.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS3)
            {
                endsql += strSQL + "'" + m_IDAccDRS3.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS2)
            {
                endsql += strSQL + "'" + m_IDAccDRS2.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS1)
            {
                endsql += strSQL + "'" + m_IDAccDRS1.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_K_SlTarafLeader)
            {
                endsql += strSQL + "'" + m_K_SlTarafLeader.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS5)
            {
                endsql += strSQL + "'" + m_IDAccDRS5.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS4)
            {
                endsql += strSQL + "'" + m_IDAccDRS4.ToString() + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_User_CreateDate)
            {
                endsql += strSQL + "'" + SqlText(m_User_CreateDate) + "'";
                strSQL = " , "; 
            }
            if( z_bool.m_WebSite)
            {
                endsql += strSQL + "'" + SqlText(m_WebSite) + "'";
                strSQL = " , "; 
            }
            // Worked example: with only TELEGRAMID set to a and Code set to 2.5, the result is
            // INSERT INTO Sl_AccTaraf ( TELEGRAMID , Code) VALUES ('a' , '2.5').
            endsql += ")";
            // Only the text is returned. This class does not execute it, and the flags stay raised
            // afterwards.
            return endsql;
        }
		
        /// <summary>
        /// UpdateSQL
        /// </summary>
        public string Update()
        {
            // Uses the same separator technique as Insert, but each item is a name='value' pair
            // instead of two separate lists.
            string strSQL = "";
            // The SET part lists only the flagged columns of this object. With none flagged it
            // stays empty, and the text reads UPDATE Sl_AccTaraf SET followed directly by the
            // WHERE part.
            string endsql = "UPDATE Sl_AccTaraf SET ";
            if( z_bool.m_TELEGRAMID)
            {
                // Each SET value is escaped and quoted exactly as in Insert, so a given value
                // produces the same literal in both statements.
                endsql += strSQL + "TELEGRAMID='" + SqlText(m_TELEGRAMID)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Adress2)
            {
                endsql += strSQL + "Adress2='" + SqlText(m_Adress2)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_k_GeoLocationTaraf)
            {
                endsql += strSQL + "k_GeoLocationTaraf='" + m_k_GeoLocationTaraf.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode1)
            {
                endsql += strSQL + "AccCode1='" + m_AccCode1.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_User_Name)
            {
                endsql += strSQL + "User_Name='" + SqlText(m_User_Name)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Code)
            {
                // Code uses the invariant culture here too, so the text reads Code='2.5'
                // regardless of the current culture.
                endsql += strSQL + "Code='" + m_Code.ToString(CultureInfo.InvariantCulture)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode4)
            {
                endsql += strSQL + "AccCode4='" + m_AccCode4.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode5)
            {
                endsql += strSQL + "AccCode5='" + m_AccCode5.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Fax)
            {
                endsql += strSQL + "Fax='" + SqlText(m_Fax)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode3)
            {
                endsql += strSQL + "AccCode3='" + m_AccCode3.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_MobileNo)
            {
                endsql += strSQL + "MobileNo='" + SqlText(m_MobileNo)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Tel2)
            {
                endsql += strSQL + "Tel2='" + SqlText(m_Tel2)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS)
            {
                endsql += strSQL + "IDAccDRS='" + m_IDAccDRS.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_FullDesc)
            {
                endsql += strSQL + "FullDesc='" + SqlText(m_FullDesc)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode2)
            {
                endsql += strSQL + "AccCode2='" + m_AccCode2.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_User_ID)
            {
                endsql += strSQL + "User_ID='" + m_User_ID.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_AccCode)
            {
                endsql += strSQL + "AccCode='" + m_AccCode.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_GeoLatitude)
            {
                endsql += strSQL + "GeoLatitude='" + SqlText(m_GeoLatitude)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_MaxAbility)
            {
                endsql += strSQL + "MaxAbility='" + m_MaxAbility.ToString(CultureInfo.InvariantCulture)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Tel)
            {
                endsql += strSQL + "Tel='" + SqlText(m_Tel)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Email)
            {
                endsql += strSQL + "Email='" + SqlText(m_Email)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_DpmsCode)
            {
                endsql += strSQL + "DpmsCode='" + SqlText(m_DpmsCode)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Adress)
            {
                endsql += strSQL + "Adress='" + SqlText(m_Adress)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Id)
            {
                // The Id in the SET list comes from this object's own Id, not from any Id
                // condition in the criteria.
                endsql += strSQL + "Id='" + m_Id.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_GeoLongitude)
            {
                endsql += strSQL + "GeoLongitude='" + SqlText(m_GeoLongitude)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_PostCode)
            {
                endsql += strSQL + "PostCode='" + SqlText(m_PostCode)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_RegNo)
            {
                endsql += strSQL + "RegNo='" + SqlText(m_RegNo)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_User_ModifyDate)
            {
                endsql += strSQL + "User_ModifyDate='" + SqlText(m_User_ModifyDate)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_Note)
            {
                endsql += strSQL + "Note='" + SqlText(m_Note)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_EconomyCode)
            {
                endsql += strSQL + "EconomyCode='" + SqlText(m_EconomyCode)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_IDGlContact)
            {
                endsql += strSQL + "IDGlContact='" + m_IDGlContact.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS3)
            {
                endsql += strSQL + "IDAccDRS3='" + m_IDAccDRS3.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS2)
            {
                endsql += strSQL + "IDAccDRS2='" + m_IDAccDRS2.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS1)
            {
                endsql += strSQL + "IDAccDRS1='" + m_IDAccDRS1.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_K_SlTarafLeader)
            {
                endsql += strSQL + "K_SlTarafLeader='" + m_K_SlTarafLeader.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_IDAccDRS5)
            {
                endsql += strSQL + "IDAccDRS5='" + m_IDAccDRS5.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if(z_bool.m_IDAccDRS4)
            {
                endsql += strSQL + "IDAccDRS4='" + m_IDAccDRS4.ToString()+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_User_CreateDate)
            {
                endsql += strSQL + "User_CreateDate='" + SqlText(m_User_CreateDate)+ "'" ;
                strSQL = " , "; 
            }
            if( z_bool.m_WebSite)
            {
                endsql += strSQL + "WebSite='" + SqlText(m_WebSite)+ "'" ;
                strSQL = " , "; 
            }
            // The separator switches to WHERE here: the first criterion is prefixed with WHERE and
            // each later one with AND. If no criterion and no MyWhere is flagged, nothing follows
            // the SET list, and the statement has no condition, so it applies to every row of the
            // table.
            strSQL = " WHERE ";
            // Conditions come only from the criteria object, never from this object's own values.
            // Each condition is emitted only when the criteria's flag for that column is true,
            // whatever the value.
            if(z_WhereClause.z_bool.m_TELEGRAMID)
            {
                // Text criteria are escaped with SqlText, just like the SET values.
                endsql += strSQL +  "TELEGRAMID='" + SqlText(z_WhereClause.TELEGRAMID) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_Adress2)
            {
                endsql += strSQL +  "Adress2='" + SqlText(z_WhereClause.Adress2) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_k_GeoLocationTaraf)
            {
                // Integer criteria are concatenated directly. String concatenation calls ToString
                // on the int, which gives the same text as the explicit ToString in the SET part,
                // for example k_GeoLocationTaraf='3'.
                endsql += strSQL +  "k_GeoLocationTaraf='" + z_WhereClause.k_GeoLocationTaraf + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode1)
            {
                endsql += strSQL +  "AccCode1='" + z_WhereClause.AccCode1 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_User_Name)
            {
                endsql += strSQL +  "User_Name='" + SqlText(z_WhereClause.User_Name) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_Code)
            {
                // Double criteria use the invariant culture, matching the SET formatting, so the
                // condition reads Code='2.5' under any culture.
                endsql += strSQL +  "Code='" + z_WhereClause.Code.ToString(CultureInfo.InvariantCulture) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode4)
            {
                endsql += strSQL +  "AccCode4='" + z_WhereClause.AccCode4 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode5)
            {
                endsql += strSQL +  "AccCode5='" + z_WhereClause.AccCode5 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_Fax)
            {
                endsql += strSQL +  "Fax='" + SqlText(z_WhereClause.Fax) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode3)
            {
                endsql += strSQL +  "AccCode3='" + z_WhereClause.AccCode3 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_MobileNo)
            {
                endsql += strSQL +  "MobileNo='" + SqlText(z_WhereClause.MobileNo) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_Tel2)
            {
                endsql += strSQL +  "Tel2='" + SqlText(z_WhereClause.Tel2) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDAccDRS)
            {
                endsql += strSQL +  "IDAccDRS='" + z_WhereClause.IDAccDRS + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_FullDesc)
            {
                endsql += strSQL +  "FullDesc='" + SqlText(z_WhereClause.FullDesc) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode2)
            {
                endsql += strSQL +  "AccCode2='" + z_WhereClause.AccCode2 + "'";
                strSQL = " AND ";
            }
            // Conditions are always combined with AND, in field order rather than the order they
            // were set. For example, flagging Id 7 and then User_ID 3 gives WHERE User_ID='3' AND
            // Id='7'.
            if(z_WhereClause.z_bool.m_User_ID)
            {
                endsql += strSQL +  "User_ID='" + z_WhereClause.User_ID + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode)
            {
                endsql += strSQL +  "AccCode='" + z_WhereClause.AccCode + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_GeoLatitude)
            {
                endsql += strSQL +  "GeoLatitude='" + SqlText(z_WhereClause.GeoLatitude) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_MaxAbility)
            {
                endsql += strSQL +  "MaxAbility='" + z_WhereClause.MaxAbility.ToString(CultureInfo.InvariantCulture) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_Tel)
            {
                endsql += strSQL +  "Tel='" + SqlText(z_WhereClause.Tel) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_Email)
            {
                endsql += strSQL +  "Email='" + SqlText(z_WhereClause.Email) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_DpmsCode)
            {
                endsql += strSQL +  "DpmsCode='" + SqlText(z_WhereClause.DpmsCode) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_Adress)
            {
                endsql += strSQL +  "Adress='" + SqlText(z_WhereClause.Adress) + "'";
                strSQL = " AND ";
            }
            // Worked example: with Tel set to 123 on this object and Id 7 flagged in the criteria,
            // the result is UPDATE Sl_AccTaraf SET Tel='123' WHERE Id='7'.
            if(z_WhereClause.z_bool.m_Id)
            {
                endsql += strSQL +  "Id='" + z_WhereClause.Id + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_GeoLongitude)
            {
                endsql += strSQL +  "GeoLongitude='" + SqlText(z_WhereClause.GeoLongitude) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_PostCode)
            {
                endsql += strSQL +  "PostCode='" + SqlText(z_WhereClause.PostCode) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_RegNo)
            {
                endsql += strSQL +  "RegNo='" + SqlText(z_WhereClause.RegNo) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_User_ModifyDate)
            {
                endsql += strSQL +  "User_ModifyDate='" + SqlText(z_WhereClause.User_ModifyDate) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_Note)
            {
                endsql += strSQL +  "Note='" + SqlText(z_WhereClause.Note) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_EconomyCode)
            {
                endsql += strSQL +  "EconomyCode='" + SqlText(z_WhereClause.EconomyCode) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDGlContact)
            {
                endsql += strSQL +  "IDGlContact='" + z_WhereClause.IDGlContact + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDAccDRS3)
            {
                endsql += strSQL +  "IDAccDRS3='" + z_WhereClause.IDAccDRS3 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDAccDRS2)
            {
                endsql += strSQL +  "IDAccDRS2='" + z_WhereClause.IDAccDRS2 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDAccDRS1)
            {
                endsql += strSQL +  "IDAccDRS1='" + z_WhereClause.IDAccDRS1 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_SlTarafLeader)
            {
                endsql += strSQL +  "K_SlTarafLeader='" + z_WhereClause.K_SlTarafLeader + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDAccDRS5)
            {
                endsql += strSQL +  "IDAccDRS5='" + z_WhereClause.IDAccDRS5 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDAccDRS4)
            {
                endsql += strSQL +  "IDAccDRS4='" + z_WhereClause.IDAccDRS4 + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_User_CreateDate)
            {
                endsql += strSQL +  "User_CreateDate='" + SqlText(z_WhereClause.User_CreateDate) + "'";
                strSQL = " AND ";
            }
            if(z_WhereClause.z_bool.m_WebSite)
            {
                endsql += strSQL +  "WebSite='" + SqlText(z_WhereClause.WebSite) + "'";
                strSQL = " AND ";
            }
			
            // MyWhere has its own flag on the criteria. When that flag is set, the MyWhere text
            // joins the clause with WHERE or AND, depending on whether any column condition came
            // before it.
            if ( z_WhereClause.z_bool.MyWhere)
            {
                // The MyWhere text is appended verbatim, with no SqlText call and no quoting, so
                // it must already be a complete SQL condition. It is the only path here for
                // anything other than column='value' joined by AND, such as ranges or OR.
                endsql += strSQL + z_WhereClause.MyWhere;
                strSQL = " AND ";
            }
            // The returned text ends with the last condition; no semicolon or trailing separator
            // is added.
            return endsql ;
        }
		
        /// <summary>
        /// DeleteSQL
        /// </summary>
        public string Delete()
        {
            // The separator starts as WHERE, because Delete has no SET part. Each flagged
            // criterion then follows the same WHERE-then-AND pattern as Update.
            string strSQL = " WHERE ";
            // If no criterion and no MyWhere is flagged, the result is just DELETE FROM
            // Sl_AccTaraf, which removes every row. Callers that mean to remove specific rows must
            // raise at least one criteria flag first.
            string endsql = "DELETE FROM Sl_AccTaraf" ;
            // Delete reads only the criteria; values and flags set on this object itself have no
            // effect on this statement.
            if ( z_WhereClause.z_bool.m_TELEGRAMID)
            {
                endsql += strSQL + "TELEGRAMID='" + SqlText(z_WhereClause.TELEGRAMID) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Adress2)
            {
                endsql += strSQL + "Adress2='" + SqlText(z_WhereClause.Adress2) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_k_GeoLocationTaraf)
            {
                endsql += strSQL + "k_GeoLocationTaraf='" + z_WhereClause.k_GeoLocationTaraf + "'" ;
                strSQL = " AND ";
            }  
            // Worked example: flagging AccCode1 as 5 and Fax as 0'1 in the criteria gives DELETE
            // FROM Sl_AccTaraf WHERE AccCode1='5' AND Fax='0''1'.
            if ( z_WhereClause.z_bool.m_AccCode1)
            {
                endsql += strSQL + "AccCode1='" + z_WhereClause.AccCode1 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_User_Name)
            {
                endsql += strSQL + "User_Name='" + SqlText(z_WhereClause.User_Name) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Code)
            {
                // Code criteria use the invariant culture here as well, so the same double yields
                // the same text in Update, Delete and SearchSQL.
                endsql += strSQL + "Code='" + z_WhereClause.Code.ToString(CultureInfo.InvariantCulture) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode4)
            {
                endsql += strSQL + "AccCode4='" + z_WhereClause.AccCode4 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode5)
            {
                endsql += strSQL + "AccCode5='" + z_WhereClause.AccCode5 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Fax)
            {
                endsql += strSQL + "Fax='" + SqlText(z_WhereClause.Fax) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode3)
            {
                endsql += strSQL + "AccCode3='" + z_WhereClause.AccCode3 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_MobileNo)
            {
                endsql += strSQL + "MobileNo='" + SqlText(z_WhereClause.MobileNo) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Tel2)
            {
                endsql += strSQL + "Tel2='" + SqlText(z_WhereClause.Tel2) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS)
            {
                endsql += strSQL + "IDAccDRS='" + z_WhereClause.IDAccDRS + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_FullDesc)
            {
                endsql += strSQL + "FullDesc='" + SqlText(z_WhereClause.FullDesc) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode2)
            {
                endsql += strSQL + "AccCode2='" + z_WhereClause.AccCode2 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_User_ID)
            {
                endsql += strSQL + "User_ID='" + z_WhereClause.User_ID + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode)
            {
                endsql += strSQL + "AccCode='" + z_WhereClause.AccCode + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_GeoLatitude)
            {
                endsql += strSQL + "GeoLatitude='" + SqlText(z_WhereClause.GeoLatitude) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_MaxAbility)
            {
                endsql += strSQL + "MaxAbility='" + z_WhereClause.MaxAbility.ToString(CultureInfo.InvariantCulture) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Tel)
            {
                endsql += strSQL + "Tel='" + SqlText(z_WhereClause.Tel) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Email)
            {
                endsql += strSQL + "Email='" + SqlText(z_WhereClause.Email) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_DpmsCode)
            {
                endsql += strSQL + "DpmsCode='" + SqlText(z_WhereClause.DpmsCode) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Adress)
            {
                endsql += strSQL + "Adress='" + SqlText(z_WhereClause.Adress) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Id)
            {
                endsql += strSQL + "Id='" + z_WhereClause.Id + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_GeoLongitude)
            {
                endsql += strSQL + "GeoLongitude='" + SqlText(z_WhereClause.GeoLongitude) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_PostCode)
            {
                endsql += strSQL + "PostCode='" + SqlText(z_WhereClause.PostCode) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_RegNo)
            {
                endsql += strSQL + "RegNo='" + SqlText(z_WhereClause.RegNo) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_User_ModifyDate)
            {
                endsql += strSQL + "User_ModifyDate='" + SqlText(z_WhereClause.User_ModifyDate) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Note)
            {
                endsql += strSQL + "Note='" + SqlText(z_WhereClause.Note) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_EconomyCode)
            {
                endsql += strSQL + "EconomyCode='" + SqlText(z_WhereClause.EconomyCode) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDGlContact)
            {
                endsql += strSQL + "IDGlContact='" + z_WhereClause.IDGlContact + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS3)
            {
                endsql += strSQL + "IDAccDRS3='" + z_WhereClause.IDAccDRS3 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS2)
            {
                endsql += strSQL + "IDAccDRS2='" + z_WhereClause.IDAccDRS2 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS1)
            {
                endsql += strSQL + "IDAccDRS1='" + z_WhereClause.IDAccDRS1 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_K_SlTarafLeader)
            {
                endsql += strSQL + "K_SlTarafLeader='" + z_WhereClause.K_SlTarafLeader + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS5)
            {
                endsql += strSQL + "IDAccDRS5='" + z_WhereClause.IDAccDRS5 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS4)
            {
                endsql += strSQL + "IDAccDRS4='" + z_WhereClause.IDAccDRS4 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_User_CreateDate)
            {
                endsql += strSQL + "User_CreateDate='" + SqlText(z_WhereClause.User_CreateDate) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_WebSite)
            {
                endsql += strSQL + "WebSite='" + SqlText(z_WhereClause.WebSite) + "'" ;
                strSQL = " AND ";
            }
			
            // MyWhere always comes last, after every column condition, and is appended unchanged.
            // With only MyWhere flagged, the text is DELETE FROM Sl_AccTaraf WHERE followed by the
            // MyWhere text.
            if ( z_WhereClause.z_bool.MyWhere)
            {
                endsql += strSQL + z_WhereClause.MyWhere;
                strSQL = " AND ";
            }
            return endsql ;
        }

        #endregion   //Insert, Update, Delete methods.
		
        #region Select Method
        /// <summary>
        /// Builds a SELECT of all columns, filtered by the criteria in the same way and the same
        /// order as Delete. Like Delete, it ignores this object's own values and flags.
        /// </summary>
        public string SearchSQL()
        {
            // The first emitted condition gets WHERE and each later one gets AND, so conditions
            // can be added or removed without breaking the clause.
            string strSQL = " WHERE ";
            // If no criterion is flagged, the result is SELECT * FROM Sl_AccTaraf, which returns
            // the whole table.
            string endsql = "SELECT * FROM Sl_AccTaraf" ;
            // Every column check is an exact equality on a quoted literal. There is no LIKE or
            // range matching except through MyWhere.
            if ( z_WhereClause.z_bool.m_TELEGRAMID)
            {
                endsql += strSQL + "TELEGRAMID='" + SqlText(z_WhereClause.TELEGRAMID) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Adress2)
            {
                endsql += strSQL + "Adress2='" + SqlText(z_WhereClause.Adress2) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_k_GeoLocationTaraf)
            {
                endsql += strSQL + "k_GeoLocationTaraf='" + z_WhereClause.k_GeoLocationTaraf + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode1)
            {
                endsql += strSQL + "AccCode1='" + z_WhereClause.AccCode1 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_User_Name)
            {
                endsql += strSQL + "User_Name='" + SqlText(z_WhereClause.User_Name) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Code)
            {
                endsql += strSQL + "Code='" + z_WhereClause.Code.ToString(CultureInfo.InvariantCulture) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode4)
            {
                endsql += strSQL + "AccCode4='" + z_WhereClause.AccCode4 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode5)
            {
                endsql += strSQL + "AccCode5='" + z_WhereClause.AccCode5 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Fax)
            {
                endsql += strSQL + "Fax='" + SqlText(z_WhereClause.Fax) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode3)
            {
                endsql += strSQL + "AccCode3='" + z_WhereClause.AccCode3 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_MobileNo)
            {
                endsql += strSQL + "MobileNo='" + SqlText(z_WhereClause.MobileNo) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Tel2)
            {
                endsql += strSQL + "Tel2='" + SqlText(z_WhereClause.Tel2) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS)
            {
                endsql += strSQL + "IDAccDRS='" + z_WhereClause.IDAccDRS + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_FullDesc)
            {
                endsql += strSQL + "FullDesc='" + SqlText(z_WhereClause.FullDesc) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode2)
            {
                endsql += strSQL + "AccCode2='" + z_WhereClause.AccCode2 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_User_ID)
            {
                endsql += strSQL + "User_ID='" + z_WhereClause.User_ID + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_AccCode)
            {
                endsql += strSQL + "AccCode='" + z_WhereClause.AccCode + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_GeoLatitude)
            {
                endsql += strSQL + "GeoLatitude='" + SqlText(z_WhereClause.GeoLatitude) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_MaxAbility)
            {
                // MaxAbility criteria use invariant formatting, so 0.5 gives MaxAbility='0.5'.
                endsql += strSQL + "MaxAbility='" + z_WhereClause.MaxAbility.ToString(CultureInfo.InvariantCulture) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Tel)
            {
                endsql += strSQL + "Tel='" + SqlText(z_WhereClause.Tel) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Email)
            {
                endsql += strSQL + "Email='" + SqlText(z_WhereClause.Email) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_DpmsCode)
            {
                endsql += strSQL + "DpmsCode='" + SqlText(z_WhereClause.DpmsCode) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Adress)
            {
                endsql += strSQL + "Adress='" + SqlText(z_WhereClause.Adress) + "'" ;
                strSQL = " AND ";
            }  
            // Worked example: with only Id 7 flagged in the criteria, the result is SELECT * FROM
            // Sl_AccTaraf WHERE Id='7'.
            if ( z_WhereClause.z_bool.m_Id)
            {
                endsql += strSQL + "Id='" + z_WhereClause.Id + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_GeoLongitude)
            {
                endsql += strSQL + "GeoLongitude='" + SqlText(z_WhereClause.GeoLongitude) + "'" ;
                strSQL = " AND ";
            } 
            if ( z_WhereClause.z_bool.m_PostCode)
            {
                endsql += strSQL + "PostCode='" + SqlText(z_WhereClause.PostCode) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_RegNo)
            {
                endsql += strSQL + "RegNo='" + SqlText(z_WhereClause.RegNo) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_User_ModifyDate)
            {
                endsql += strSQL + "User_ModifyDate='" + SqlText(z_WhereClause.User_ModifyDate) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_Note)
            {
                endsql += strSQL + "Note='" + SqlText(z_WhereClause.Note) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_EconomyCode)
            {
                endsql += strSQL + "EconomyCode='" + SqlText(z_WhereClause.EconomyCode) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDGlContact)
            {
                endsql += strSQL + "IDGlContact='" + z_WhereClause.IDGlContact + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS3)
            {
                endsql += strSQL + "IDAccDRS3='" + z_WhereClause.IDAccDRS3 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS2)
            {
                endsql += strSQL + "IDAccDRS2='" + z_WhereClause.IDAccDRS2 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS1)
            {
                endsql += strSQL + "IDAccDRS1='" + z_WhereClause.IDAccDRS1 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_K_SlTarafLeader)
            {
                endsql += strSQL + "K_SlTarafLeader='" + z_WhereClause.K_SlTarafLeader + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS5)
            {
                endsql += strSQL + "IDAccDRS5='" + z_WhereClause.IDAccDRS5 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_IDAccDRS4)
            {
                endsql += strSQL + "IDAccDRS4='" + z_WhereClause.IDAccDRS4 + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_User_CreateDate)
            {
                endsql += strSQL + "User_CreateDate='" + SqlText(z_WhereClause.User_CreateDate) + "'" ;
                strSQL = " AND ";
            }  
            if ( z_WhereClause.z_bool.m_WebSite)
            {
                endsql += strSQL + "WebSite='" + SqlText(z_WhereClause.WebSite) + "'" ;
                strSQL = " AND ";
            }
            // MyWhere is added after the column conditions, joined with AND if any came before it
            // and with WHERE otherwise.
            if ( z_WhereClause.z_bool.MyWhere)
            {
                endsql += strSQL + z_WhereClause.MyWhere;
                strSQL = " AND ";
            }
            // Returns only the query text; this class does not execute it or read any rows.
            return endsql ;
        }
        #endregion //Select Method
    }
    #endregion //Data Access Layer
}
