/*
 * Collects filter conditions on Sl_Doc columns and turns them into the body of a WHERE clause.
 * Each property setter stores the value, raises its flag in the public z_bool struct, and appends
 * a column='value' condition to a running string, joined by AND in the order the properties are
 * assigned. String values go through SqlText, which doubles single quotes. Doubles use invariant
 * formatting, ints use plain ToString, and MyWhere is appended unchanged. WhereClause returns the
 * built text, while the flags and current values stay readable for code that builds its own
 * conditions from them.
 */
using System.Data.Common;
using System.Globalization;
using System.Data.SqlClient;
namespace ClientChat.Models.WELVALIX.DAL
{
    /// <summary>
    /// Nothing here executes SQL or clears state. The accumulated clause is private and never
    /// reset, so a different filter needs a new instance.
    /// </summary>
    public class Sl_Doc_Criteria
    {
        #region Criteria
        /// <summary>
        /// One flag per filterable column, plus MyWhere. A flag only records that its property was
        /// assigned at least once, not the value, so assigning 0 or null still counts as set.
        /// </summary>
        public struct IsDirty_Sl_Doc_Criteria
        {
            public bool m_PassDate;
            public bool m_UserDate_PriceIO;
            public bool m_slNoExactPrice;
            public bool m_UserDate_Create;
            public bool m_UserName_Create;
            public bool m_IDDealDoc;
            public bool m_ID;
            public bool m_PriceIO;
            public bool m_UserTime_Closed;
            public bool m_K_DefaultPrice;
            public bool m_UserDate_Closed;
            public bool m_Note_Fix;
            public bool m_UserId;
            public bool m_UserDate_Fix;
            public bool m_UserName_PriceIO;
            public bool m_K_Doc;
            public bool m_AccTaraf;
            public bool m_UserTime_Fix;
            public bool m_UserName_Closed;
            public bool m_UserId_Create;
            public bool m_UserID_Fix;
            public bool m_Is_Close;
            public bool m_IsSanad;
            public bool m_NODoc;
            public bool m_ISSendSms;
            public bool m_UserDate;
            public bool m_linkid;
            public bool m_UserName_Fix;
            public bool m_K_SlGrpDoc;
            public bool m_Fl_Date;
            public bool m_InUse;
            public bool m_Is_fix;
            public bool m_Notedoc;
            public bool m_virtualno;
            public bool m_K_SlAgent;
            public bool m_UserID_Closed;
            public bool m_InUse_UserName;
            public bool m_K_SlBusinssMan;
            public bool m_SlPrice;
            public bool m_UserTime;
            public bool m_UserID_PriceIO;
            public bool m_FlagIs_CrtDskt;
            public bool m_K_DocUserDefine;
            public bool m_K_UnitDocCreator;
            public bool m_UserName;
            public bool MyWhere;
        }
        #endregion //Criteria
        #region Private Members
        /// <summary>
        /// Date and time columns such as PassDate, UserDate and UserTime are held as strings. They
        /// are quoted as text without any parsing or reformatting, so the caller's string is what
        /// the database compares.
        /// </summary>
        private string m_PassDate;
        private string m_UserDate_PriceIO;
        private double m_slNoExactPrice;
        private string m_UserDate_Create;
        private string m_UserName_Create;
        private int m_IDDealDoc;
        /// <summary>
        /// ID is held as a double, unlike the int key columns, so it goes through the invariant
        /// double formatting.
        /// </summary>
        private double m_ID;
        private double m_PriceIO;
        private string m_UserTime_Closed;
        private int m_K_DefaultPrice;
        private string m_UserDate_Closed;
        private string m_Note_Fix;
        private int m_UserId;
        private string m_UserDate_Fix;
        private string m_UserName_PriceIO;
        private int m_K_Doc;
        private int m_AccTaraf;
        private string m_UserTime_Fix;
        private string m_UserName_Closed;
        private int m_UserId_Create;
        private int m_UserID_Fix;
        private int m_Is_Close;
        private int m_IsSanad;
        private int m_NODoc;
        private int m_ISSendSms;
        private string m_UserDate;
        private int m_linkid;
        private string m_UserName_Fix;
        private int m_K_SlGrpDoc;
        private string m_Fl_Date;
        private int m_InUse;
        private int m_Is_fix;
        private string m_Notedoc;
        private string m_virtualno;
        private int m_K_SlAgent;
        private int m_UserID_Closed;
        private string m_InUse_UserName;
        private int m_K_SlBusinssMan;
        private double m_SlPrice;
        private string m_UserTime;
        private int m_UserID_PriceIO;
        private int m_FlagIs_CrtDskt;
        private int m_K_DocUserDefine;
        private int m_K_UnitDocCreator;
        private string m_UserName;
        #endregion //Private Members
        #region Custom
        /// <summary>
        /// Kept separately from the clause so callers can read back the raw MyWhere text they
        /// supplied.
        /// </summary>
        private string z_MyWhere;
        /// <summary>
        /// Starts null. The first setter concatenates onto it, and C# treats null as an empty
        /// string in concatenation, so it needs no initial value.
        /// </summary>
        private string _zWhereClause;
        /// <summary>
        /// Public, so outside code can inspect which columns were assigned. Setting a flag here
        /// directly does not add a condition to the clause.
        /// </summary>
        public IsDirty_Sl_Doc_Criteria z_bool;
        /// <summary>
        /// A single space before the first condition, then AND between conditions. Once changed, it
        /// never goes back to a space.
        /// </summary>
        private string z_sep = " ";
        #endregion //Custom
        #region Public Properties
        /// <summary>
        /// The if always passes, because the flag was set just before it. A null PassDate yields
        /// PassDate='' because SqlText returns null and concatenation renders it as nothing.
        /// </summary>
        public string PassDate
        {
             get { return m_PassDate; }
             set { z_bool.m_PassDate= true; m_PassDate = value;
                   if(z_bool.m_PassDate) { _zWhereClause += z_sep + "PassDate='" + SqlText(PassDate) + "'"; z_sep = " AND "; } }
        }

        public string UserDate_PriceIO
        {
             get { return m_UserDate_PriceIO; }
             set { z_bool.m_UserDate_PriceIO= true; m_UserDate_PriceIO = value;
                   if(z_bool.m_UserDate_PriceIO) { _zWhereClause += z_sep + "UserDate_PriceIO='" + SqlText(UserDate_PriceIO) + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// Doubles use the invariant culture, so 12.5 appears as slNoExactPrice='12.5' even where
        /// the current culture would write 12,5.
        /// </summary>
        public double slNoExactPrice
        {
             get { return m_slNoExactPrice; }
             set { z_bool.m_slNoExactPrice= true; m_slNoExactPrice = value;
                   if(z_bool.m_slNoExactPrice) { _zWhereClause += z_sep + "slNoExactPrice='" + slNoExactPrice.ToString(CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }

        public string UserDate_Create
        {
             get { return m_UserDate_Create; }
             set { z_bool.m_UserDate_Create= true; m_UserDate_Create = value;
                   if(z_bool.m_UserDate_Create) { _zWhereClause += z_sep + "UserDate_Create='" + SqlText(UserDate_Create) + "'"; z_sep = " AND "; } }
        }

        public string UserName_Create
        {
             get { return m_UserName_Create; }
             set { z_bool.m_UserName_Create= true; m_UserName_Create = value;
                   if(z_bool.m_UserName_Create) { _zWhereClause += z_sep + "UserName_Create='" + SqlText(UserName_Create) + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// Ints are formatted with ToString and no explicit culture, and are quoted like every
        /// other value, e.g. IDDealDoc='42'.
        /// </summary>
        public int IDDealDoc
        {
             get { return m_IDDealDoc; }
             set { z_bool.m_IDDealDoc= true; m_IDDealDoc = value;
                   if(z_bool.m_IDDealDoc) { _zWhereClause += z_sep + "IDDealDoc='" + IDDealDoc.ToString() + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// ID uses default double formatting, so a whole value such as 15.0 appears as ID='15',
        /// with no decimal part.
        /// </summary>
        public double ID
        {
             get { return m_ID; }
             set { z_bool.m_ID= true; m_ID = value;
                   if(z_bool.m_ID) { _zWhereClause += z_sep + "ID='" + ID.ToString(CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }

        public double PriceIO
        {
             get { return m_PriceIO; }
             set { z_bool.m_PriceIO= true; m_PriceIO = value;
                   if(z_bool.m_PriceIO) { _zWhereClause += z_sep + "PriceIO='" + PriceIO.ToString(CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }

        public string UserTime_Closed
        {
             get { return m_UserTime_Closed; }
             set { z_bool.m_UserTime_Closed= true; m_UserTime_Closed = value;
                   if(z_bool.m_UserTime_Closed) { _zWhereClause += z_sep + "UserTime_Closed='" + SqlText(UserTime_Closed) + "'"; z_sep = " AND "; } }
        }

        public int K_DefaultPrice
        {
             get { return m_K_DefaultPrice; }
             set { z_bool.m_K_DefaultPrice= true; m_K_DefaultPrice = value;
                   if(z_bool.m_K_DefaultPrice) { _zWhereClause += z_sep + "K_DefaultPrice='" + K_DefaultPrice.ToString() + "'"; z_sep = " AND "; } }
        }

        public string UserDate_Closed
        {
             get { return m_UserDate_Closed; }
             set { z_bool.m_UserDate_Closed= true; m_UserDate_Closed = value;
                   if(z_bool.m_UserDate_Closed) { _zWhereClause += z_sep + "UserDate_Closed='" + SqlText(UserDate_Closed) + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// Free-text values are escaped by SqlText. Note_Fix = it's done appends Note_Fix='it''s
        /// done', and the doubled quote keeps the value inside one SQL string literal.
        /// </summary>
        public string Note_Fix
        {
             get { return m_Note_Fix; }
             set { z_bool.m_Note_Fix= true; m_Note_Fix = value;
                   if(z_bool.m_Note_Fix) { _zWhereClause += z_sep + "Note_Fix='" + SqlText(Note_Fix) + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// Conditions appear in assignment order. Setting UserId = 5 and then Is_Close = 1 gives
        /// UserId='5' AND Is_Close='1' after a leading space.
        /// </summary>
        public int UserId
        {
             get { return m_UserId; }
             set { z_bool.m_UserId= true; m_UserId = value;
                   if(z_bool.m_UserId) { _zWhereClause += z_sep + "UserId='" + UserId.ToString() + "'"; z_sep = " AND "; } }
        }

        public string UserDate_Fix
        {
             get { return m_UserDate_Fix; }
             set { z_bool.m_UserDate_Fix= true; m_UserDate_Fix = value;
                   if(z_bool.m_UserDate_Fix) { _zWhereClause += z_sep + "UserDate_Fix='" + SqlText(UserDate_Fix) + "'"; z_sep = " AND "; } }
        }

        public string UserName_PriceIO
        {
             get { return m_UserName_PriceIO; }
             set { z_bool.m_UserName_PriceIO= true; m_UserName_PriceIO = value;
                   if(z_bool.m_UserName_PriceIO) { _zWhereClause += z_sep + "UserName_PriceIO='" + SqlText(UserName_PriceIO) + "'"; z_sep = " AND "; } }
        }

        public int K_Doc
        {
             get { return m_K_Doc; }
             set { z_bool.m_K_Doc= true; m_K_Doc = value;
                   if(z_bool.m_K_Doc) { _zWhereClause += z_sep + "K_Doc='" + K_Doc.ToString() + "'"; z_sep = " AND "; } }
        }

        public int AccTaraf
        {
             get { return m_AccTaraf; }
             set { z_bool.m_AccTaraf= true; m_AccTaraf = value;
                   if(z_bool.m_AccTaraf) { _zWhereClause += z_sep + "AccTaraf='" + AccTaraf.ToString() + "'"; z_sep = " AND "; } }
        }

        public string UserTime_Fix
        {
             get { return m_UserTime_Fix; }
             set { z_bool.m_UserTime_Fix= true; m_UserTime_Fix = value;
                   if(z_bool.m_UserTime_Fix) { _zWhereClause += z_sep + "UserTime_Fix='" + SqlText(UserTime_Fix) + "'"; z_sep = " AND "; } }
        }

        public string UserName_Closed
        {
             get { return m_UserName_Closed; }
             set { z_bool.m_UserName_Closed= true; m_UserName_Closed = value;
                   if(z_bool.m_UserName_Closed) { _zWhereClause += z_sep + "UserName_Closed='" + SqlText(UserName_Closed) + "'"; z_sep = " AND "; } }
        }

        public int UserId_Create
        {
             get { return m_UserId_Create; }
             set { z_bool.m_UserId_Create= true; m_UserId_Create = value;
                   if(z_bool.m_UserId_Create) { _zWhereClause += z_sep + "UserId_Create='" + UserId_Create.ToString() + "'"; z_sep = " AND "; } }
        }

        public int UserID_Fix
        {
             get { return m_UserID_Fix; }
             set { z_bool.m_UserID_Fix= true; m_UserID_Fix = value;
                   if(z_bool.m_UserID_Fix) { _zWhereClause += z_sep + "UserID_Fix='" + UserID_Fix.ToString() + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// Flag-like ints such as Is_Close are compared as quoted numbers, e.g. Is_Close='1'. No
        /// range check limits them to 0 or 1.
        /// </summary>
        public int Is_Close
        {
             get { return m_Is_Close; }
             set { z_bool.m_Is_Close= true; m_Is_Close = value;
                   if(z_bool.m_Is_Close) { _zWhereClause += z_sep + "Is_Close='" + Is_Close.ToString() + "'"; z_sep = " AND "; } }
        }

        public int IsSanad
        {
             get { return m_IsSanad; }
             set { z_bool.m_IsSanad= true; m_IsSanad = value;
                   if(z_bool.m_IsSanad) { _zWhereClause += z_sep + "IsSanad='" + IsSanad.ToString() + "'"; z_sep = " AND "; } }
        }

        public int NODoc
        {
             get { return m_NODoc; }
             set { z_bool.m_NODoc= true; m_NODoc = value;
                   if(z_bool.m_NODoc) { _zWhereClause += z_sep + "NODoc='" + NODoc.ToString() + "'"; z_sep = " AND "; } }
        }

        public int ISSendSms
        {
             get { return m_ISSendSms; }
             set { z_bool.m_ISSendSms= true; m_ISSendSms = value;
                   if(z_bool.m_ISSendSms) { _zWhereClause += z_sep + "ISSendSms='" + ISSendSms.ToString() + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// Reassigning a property appends another condition instead of replacing the first.
        /// UserDate set twice to different values produces two ANDed equalities on the same column,
        /// and WhereClause returns both.
        /// </summary>
        public string UserDate
        {
             get { return m_UserDate; }
             set { z_bool.m_UserDate= true; m_UserDate = value;
                   if(z_bool.m_UserDate) { _zWhereClause += z_sep + "UserDate='" + SqlText(UserDate) + "'"; z_sep = " AND "; } }
        }

        public int linkid
        {
             get { return m_linkid; }
             set { z_bool.m_linkid= true; m_linkid = value;
                   if(z_bool.m_linkid) { _zWhereClause += z_sep + "linkid='" + linkid.ToString() + "'"; z_sep = " AND "; } }
        }

        public string UserName_Fix
        {
             get { return m_UserName_Fix; }
             set { z_bool.m_UserName_Fix= true; m_UserName_Fix = value;
                   if(z_bool.m_UserName_Fix) { _zWhereClause += z_sep + "UserName_Fix='" + SqlText(UserName_Fix) + "'"; z_sep = " AND "; } }
        }

        public int K_SlGrpDoc
        {
             get { return m_K_SlGrpDoc; }
             set { z_bool.m_K_SlGrpDoc= true; m_K_SlGrpDoc = value;
                   if(z_bool.m_K_SlGrpDoc) { _zWhereClause += z_sep + "K_SlGrpDoc='" + K_SlGrpDoc.ToString() + "'"; z_sep = " AND "; } }
        }

        public string Fl_Date
        {
             get { return m_Fl_Date; }
             set { z_bool.m_Fl_Date= true; m_Fl_Date = value;
                   if(z_bool.m_Fl_Date) { _zWhereClause += z_sep + "Fl_Date='" + SqlText(Fl_Date) + "'"; z_sep = " AND "; } }
        }

        public int InUse
        {
             get { return m_InUse; }
             set { z_bool.m_InUse= true; m_InUse = value;
                   if(z_bool.m_InUse) { _zWhereClause += z_sep + "InUse='" + InUse.ToString() + "'"; z_sep = " AND "; } }
        }

        public int Is_fix
        {
             get { return m_Is_fix; }
             set { z_bool.m_Is_fix= true; m_Is_fix = value;
                   if(z_bool.m_Is_fix) { _zWhereClause += z_sep + "Is_fix='" + Is_fix.ToString() + "'"; z_sep = " AND "; } }
        }

        public string Notedoc
        {
             get { return m_Notedoc; }
             set { z_bool.m_Notedoc= true; m_Notedoc = value;
                   if(z_bool.m_Notedoc) { _zWhereClause += z_sep + "Notedoc='" + SqlText(Notedoc) + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// virtualno is a string column here, so it is escaped and quoted like the other text
        /// values, not formatted as a number.
        /// </summary>
        public string virtualno
        {
             get { return m_virtualno; }
             set { z_bool.m_virtualno= true; m_virtualno = value;
                   if(z_bool.m_virtualno) { _zWhereClause += z_sep + "virtualno='" + SqlText(virtualno) + "'"; z_sep = " AND "; } }
        }

        public int K_SlAgent
        {
             get { return m_K_SlAgent; }
             set { z_bool.m_K_SlAgent= true; m_K_SlAgent = value;
                   if(z_bool.m_K_SlAgent) { _zWhereClause += z_sep + "K_SlAgent='" + K_SlAgent.ToString() + "'"; z_sep = " AND "; } }
        }

        public int UserID_Closed
        {
             get { return m_UserID_Closed; }
             set { z_bool.m_UserID_Closed= true; m_UserID_Closed = value;
                   if(z_bool.m_UserID_Closed) { _zWhereClause += z_sep + "UserID_Closed='" + UserID_Closed.ToString() + "'"; z_sep = " AND "; } }
        }

        public string InUse_UserName
        {
             get { return m_InUse_UserName; }
             set { z_bool.m_InUse_UserName= true; m_InUse_UserName = value;
                   if(z_bool.m_InUse_UserName) { _zWhereClause += z_sep + "InUse_UserName='" + SqlText(InUse_UserName) + "'"; z_sep = " AND "; } }
        }

        public int K_SlBusinssMan
        {
             get { return m_K_SlBusinssMan; }
             set { z_bool.m_K_SlBusinssMan= true; m_K_SlBusinssMan = value;
                   if(z_bool.m_K_SlBusinssMan) { _zWhereClause += z_sep + "K_SlBusinssMan='" + K_SlBusinssMan.ToString() + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// SlPrice uses the same invariant formatting as the other doubles, so fractional prices
        /// keep '.' as the separator.
        /// </summary>
        public double SlPrice
        {
             get { return m_SlPrice; }
             set { z_bool.m_SlPrice= true; m_SlPrice = value;
                   if(z_bool.m_SlPrice) { _zWhereClause += z_sep + "SlPrice='" + SlPrice.ToString(CultureInfo.InvariantCulture) + "'"; z_sep = " AND "; } }
        }

        public string UserTime
        {
             get { return m_UserTime; }
             set { z_bool.m_UserTime= true; m_UserTime = value;
                   if(z_bool.m_UserTime) { _zWhereClause += z_sep + "UserTime='" + SqlText(UserTime) + "'"; z_sep = " AND "; } }
        }

        public int UserID_PriceIO
        {
             get { return m_UserID_PriceIO; }
             set { z_bool.m_UserID_PriceIO= true; m_UserID_PriceIO = value;
                   if(z_bool.m_UserID_PriceIO) { _zWhereClause += z_sep + "UserID_PriceIO='" + UserID_PriceIO.ToString() + "'"; z_sep = " AND "; } }
        }

        public int FlagIs_CrtDskt
        {
             get { return m_FlagIs_CrtDskt; }
             set { z_bool.m_FlagIs_CrtDskt= true; m_FlagIs_CrtDskt = value;
                   if(z_bool.m_FlagIs_CrtDskt) { _zWhereClause += z_sep + "FlagIs_CrtDskt='" + FlagIs_CrtDskt.ToString() + "'"; z_sep = " AND "; } }
        }

        public int K_DocUserDefine
        {
             get { return m_K_DocUserDefine; }
             set { z_bool.m_K_DocUserDefine= true; m_K_DocUserDefine = value;
                   if(z_bool.m_K_DocUserDefine) { _zWhereClause += z_sep + "K_DocUserDefine='" + K_DocUserDefine.ToString() + "'"; z_sep = " AND "; } }
        }

        public int K_UnitDocCreator
        {
             get { return m_K_UnitDocCreator; }
             set { z_bool.m_K_UnitDocCreator= true; m_K_UnitDocCreator = value;
                   if(z_bool.m_K_UnitDocCreator) { _zWhereClause += z_sep + "K_UnitDocCreator='" + K_UnitDocCreator.ToString() + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// Like every other property, its condition lands wherever its assignment falls in the
        /// sequence, not where it is declared.
        /// </summary>
        public string UserName
        {
             get { return m_UserName; }
             set { z_bool.m_UserName= true; m_UserName = value;
                   if(z_bool.m_UserName) { _zWhereClause += z_sep + "UserName='" + SqlText(UserName) + "'"; z_sep = " AND "; } }
        }

        /// <summary>
        /// MyWhere is added verbatim, with no SqlText call and no quoting, so it has to be a
        /// complete SQL condition such as linkid &gt; 0. It is ANDed with the column conditions in
        /// assignment order.
        /// </summary>
        public string MyWhere
        {
             get { return z_MyWhere; }
             set { z_bool.MyWhere= true; z_MyWhere = value;
                   if(z_bool.MyWhere) { _zWhereClause += z_sep + z_MyWhere; z_sep = " AND "; } }
        }

        #endregion //Public Properties
        #region Where Clause
        /// <summary>
        /// Returns the conditions without the WHERE keyword, or null if nothing was assigned. For
        /// example, after K_Doc = 2 and MyWhere = linkid &gt; 0 it returns K_Doc='2' AND linkid
        /// &gt; 0 preceded by a space.
        /// </summary>
        public string WhereClause() { return _zWhereClause; }
        /// <summary>
        /// Doubles every single quote so the value stays one SQL string literal, e.g. it's becomes
        /// it''s. Null comes back as null, which the calling concatenation renders as an empty
        /// string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion //Where Clause
    }
}
