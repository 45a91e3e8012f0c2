/*
 * Builds a SQL WHERE condition step by step for the Sl_AccTaraf columns. Each property setter
 * stores its value, marks a flag in z_bool and appends a Column='value' test to _zWhereClause. The
 * first test gets a single space in front and every later one gets " AND ", because each setter
 * switches z_sep to " AND " after appending. String values pass through EscapeSql, doubles are
 * written with the invariant culture, ints with ToString(), and MyWhere appends caller text as
 * given. WhereClause() returns the accumulated text, so all setters must run before it is read,
 * and nothing ever removes or resets a test.
 */
using System;
using System.Globalization;

namespace ClientChat.Models.WELVALIX.DAL
{
	/// <summary>
	/// Instances are single-use: the clause only grows, so reusing one object for a second query
	/// carries all earlier tests along. Assigning the same property twice appends two tests. For
	/// example, AccCode = 1 then AccCode = 2 yields " AccCode='1' AND AccCode='2'", which no row
	/// can satisfy, while the getter reports only 2.
	/// </summary>
	public class Sl_AccTaraf_Criteria
	{
		/// <summary>
		/// Backing fields hold the last value assigned through each property. Unset ones keep their
		/// defaults (null, 0 or 0.0), and the getters return them with no sign of whether they were
		/// ever set.
		/// </summary>
		private string m_TELEGRAMID;
		private string m_Adress2;
		private int m_k_GeoLocationTaraf;
		private int m_AccCode1;
		private string m_User_Name;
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
		private string m_GeoLatitude;
		private double m_MaxAbility;
		private string m_Tel;
		private string m_Email;
		private string m_DpmsCode;
		private string m_Adress;
		private int m_Id;
		private string m_GeoLongitude;
		private string m_PostCode;
		private string m_RegNo;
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
		/// Raw fragment last given to MyWhere, kept for its getter; the clause already holds its
		/// own copy of the text.
		/// </summary>
		private string z_MyWhere;
		/// <summary>
		/// Accumulated condition text. It starts null and is only ever appended to, which works
		/// because C# string concatenation treats the null as empty.
		/// </summary>
		private string _zWhereClause;
		/// <summary>
		/// Separator placed before the next test: one space for the first, then " AND " for all
		/// that follow.
		/// </summary>
		private string z_sep = " ";		

		/// <summary>
		/// Leaves every field at its default, so WhereClause() returns null until some property is
		/// set.
		/// </summary>
		public Sl_AccTaraf_Criteria()
		{
		}
		/// <summary>
		/// One flag per property, named after its backing field (MyWhere has no prefix). Setters
		/// only ever set flags to true, and none clears them.
		/// </summary>
		public struct IsDirty_Sl_AccTaraf_Criteria
		{
		public bool  m_TELEGRAMID;
		
		public bool  m_Adress2;
		
		public bool  m_k_GeoLocationTaraf;
		
		public bool  m_AccCode1;
		
		public bool  m_User_Name;
		
		public bool  m_Code;
		
		public bool  m_AccCode4;
		
		public bool  m_AccCode5;
		
		public bool  m_Fax;
		
		public bool  m_AccCode3;
		
		public bool  m_MobileNo;
		
		public bool  m_Tel2;
		
		public bool  m_IDAccDRS;
		
		public bool  m_FullDesc;
		
		public bool  m_AccCode2;
		
		public bool  m_User_ID;
		
		public bool  m_AccCode;
		
		public bool  m_GeoLatitude;
		
		public bool  m_MaxAbility;
		
		public bool  m_Tel;
		
		public bool  m_Email;
		
		public bool  m_DpmsCode;
		
		public bool  m_Adress;
		
		public bool  m_Id;
		
		public bool  m_GeoLongitude;
		
		public bool  m_PostCode;
		
		public bool  m_RegNo;
		
		public bool  m_User_ModifyDate;
		
		public bool  m_Note;
		
		public bool  m_EconomyCode;
		
		public bool  m_IDGlContact;
		
		public bool  m_IDAccDRS3;
		
		public bool  m_IDAccDRS2;
		
		public bool  m_IDAccDRS1;
		
		public bool  m_K_SlTarafLeader;
		
		public bool  m_IDAccDRS5;
		
		public bool  m_IDAccDRS4;
		
		public bool  m_User_CreateDate;
		
		public bool  m_WebSite;
		
		public bool  MyWhere;
		
		}
		/// <summary>
		/// Public so callers can see which properties were assigned. Clearing a flag here has no
		/// effect on text already appended to the clause.
		/// </summary>
		public IsDirty_Sl_AccTaraf_Criteria z_bool;
		
		/// <summary>
		/// Doubles each single quote so a value stays inside its quoted literal: 12'3 becomes
		/// 12''3. A null value stays null, and concatenation turns it into an empty literal. So
		/// setting a string property to null adds Column='' rather than an IS NULL test.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		
		public string TELEGRAMID
		{ get {
			return m_TELEGRAMID;
		}
			set {
			// The flag is set before the check below, so the check always holds and every
			// assignment appends a test.
			z_bool.m_TELEGRAMID = true;
		     m_TELEGRAMID = value;
		     if (z_bool.m_TELEGRAMID) 
		     {	_zWhereClause = _zWhereClause + z_sep + "TELEGRAMID='" + EscapeSql(TELEGRAMID) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string Adress2
		{ get {
			return m_Adress2;
		}
			set {
			z_bool.m_Adress2 = true;
		     m_Adress2 = value;
		     if (z_bool.m_Adress2) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Adress2='" + EscapeSql(Adress2) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int k_GeoLocationTaraf
		{ get {
			return m_k_GeoLocationTaraf;
		}
			set {
			z_bool.m_k_GeoLocationTaraf = true;
		     m_k_GeoLocationTaraf = value;
		     if (z_bool.m_k_GeoLocationTaraf) 
		     {	_zWhereClause = _zWhereClause + z_sep + "k_GeoLocationTaraf='" + k_GeoLocationTaraf.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int AccCode1
		{ get {
			return m_AccCode1;
		}
			set {
			z_bool.m_AccCode1 = true;
		     m_AccCode1 = value;
		     if (z_bool.m_AccCode1) 
		     {	_zWhereClause = _zWhereClause + z_sep + "AccCode1='" + AccCode1.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string User_Name
		{ get {
			return m_User_Name;
		}
			set {
			z_bool.m_User_Name = true;
		     m_User_Name = value;
		     if (z_bool.m_User_Name) 
		     {	_zWhereClause = _zWhereClause + z_sep + "User_Name='" + EscapeSql(User_Name) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public double Code
		{ get {
			return m_Code;
		}
			set {
			z_bool.m_Code = true;
		     m_Code = value;
		     if (z_bool.m_Code) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Code='" + Code.ToString(CultureInfo.InvariantCulture) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int AccCode4
		{ get {
			return m_AccCode4;
		}
			set {
			z_bool.m_AccCode4 = true;
		     m_AccCode4 = value;
		     if (z_bool.m_AccCode4) 
		     {	_zWhereClause = _zWhereClause + z_sep + "AccCode4='" + AccCode4.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int AccCode5
		{ get {
			return m_AccCode5;
		}
			set {
			z_bool.m_AccCode5 = true;
		     m_AccCode5 = value;
		     if (z_bool.m_AccCode5) 
		     {	_zWhereClause = _zWhereClause + z_sep + "AccCode5='" + AccCode5.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string Fax
		{ get {
			return m_Fax;
		}
			set {
			z_bool.m_Fax = true;
		     m_Fax = value;
		     if (z_bool.m_Fax) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Fax='" + EscapeSql(Fax) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int AccCode3
		{ get {
			return m_AccCode3;
		}
			set {
			z_bool.m_AccCode3 = true;
		     m_AccCode3 = value;
		     if (z_bool.m_AccCode3) 
		     {	_zWhereClause = _zWhereClause + z_sep + "AccCode3='" + AccCode3.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string MobileNo
		{ get {
			return m_MobileNo;
		}
			set {
			z_bool.m_MobileNo = true;
		     m_MobileNo = value;
		     if (z_bool.m_MobileNo) 
		     {	_zWhereClause = _zWhereClause + z_sep + "MobileNo='" + EscapeSql(MobileNo) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string Tel2
		{ get {
			return m_Tel2;
		}
			set {
			z_bool.m_Tel2 = true;
		     m_Tel2 = value;
		     if (z_bool.m_Tel2) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Tel2='" + EscapeSql(Tel2) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int IDAccDRS
		{ get {
			return m_IDAccDRS;
		}
			set {
			z_bool.m_IDAccDRS = true;
		     m_IDAccDRS = value;
		     if (z_bool.m_IDAccDRS) 
		     {	_zWhereClause = _zWhereClause + z_sep + "IDAccDRS='" + IDAccDRS.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string FullDesc
		{ get {
			return m_FullDesc;
		}
			set {
			z_bool.m_FullDesc = true;
		     m_FullDesc = value;
		     if (z_bool.m_FullDesc) 
		     {	_zWhereClause = _zWhereClause + z_sep + "FullDesc='" + EscapeSql(FullDesc) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int AccCode2
		{ get {
			return m_AccCode2;
		}
			set {
			z_bool.m_AccCode2 = true;
		     m_AccCode2 = value;
		     if (z_bool.m_AccCode2) 
		     {	_zWhereClause = _zWhereClause + z_sep + "AccCode2='" + AccCode2.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int User_ID
		{ get {
			return m_User_ID;
		}
			set {
			z_bool.m_User_ID = true;
		     m_User_ID = value;
		     if (z_bool.m_User_ID) 
		     {	_zWhereClause = _zWhereClause + z_sep + "User_ID='" + User_ID.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int AccCode
		{ get {
			return m_AccCode;
		}
			set {
			z_bool.m_AccCode = true;
		     m_AccCode = value;
		     if (z_bool.m_AccCode) 
		     {	_zWhereClause = _zWhereClause + z_sep + "AccCode='" + AccCode.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string GeoLatitude
		{ get {
			return m_GeoLatitude;
		}
			set {
			z_bool.m_GeoLatitude = true;
		     m_GeoLatitude = value;
		     if (z_bool.m_GeoLatitude) 
		     {	_zWhereClause = _zWhereClause + z_sep + "GeoLatitude='" + EscapeSql(GeoLatitude) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public double MaxAbility
		{ get {
			return m_MaxAbility;
		}
			set {
			z_bool.m_MaxAbility = true;
		     m_MaxAbility = value;
		     if (z_bool.m_MaxAbility) 
		     {	_zWhereClause = _zWhereClause + z_sep + "MaxAbility='" + MaxAbility.ToString(CultureInfo.InvariantCulture) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string Tel
		{ get {
			return m_Tel;
		}
			set {
			z_bool.m_Tel = true;
		     m_Tel = value;
		     if (z_bool.m_Tel) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Tel='" + EscapeSql(Tel) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string Email
		{ get {
			return m_Email;
		}
			set {
			z_bool.m_Email = true;
		     m_Email = value;
		     if (z_bool.m_Email) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Email='" + EscapeSql(Email) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string DpmsCode
		{ get {
			return m_DpmsCode;
		}
			set {
			z_bool.m_DpmsCode = true;
		     m_DpmsCode = value;
		     if (z_bool.m_DpmsCode) 
		     {	_zWhereClause = _zWhereClause + z_sep + "DpmsCode='" + EscapeSql(DpmsCode) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string Adress
		{ get {
			return m_Adress;
		}
			set {
			z_bool.m_Adress = true;
		     m_Adress = value;
		     if (z_bool.m_Adress) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Adress='" + EscapeSql(Adress) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int Id
		{ get {
			return m_Id;
		}
			set {
			z_bool.m_Id = true;
		     m_Id = value;
		     if (z_bool.m_Id) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Id='" + Id.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string GeoLongitude
		{ get {
			return m_GeoLongitude;
		}
			set {
			z_bool.m_GeoLongitude = true;
		     m_GeoLongitude = value;
		     if (z_bool.m_GeoLongitude) 
		     {	_zWhereClause = _zWhereClause + z_sep + "GeoLongitude='" + EscapeSql(GeoLongitude) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string PostCode
		{ get {
			return m_PostCode;
		}
			set {
			z_bool.m_PostCode = true;
		     m_PostCode = value;
		     if (z_bool.m_PostCode) 
		     {	_zWhereClause = _zWhereClause + z_sep + "PostCode='" + EscapeSql(PostCode) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string RegNo
		{ get {
			return m_RegNo;
		}
			set {
			z_bool.m_RegNo = true;
		     m_RegNo = value;
		     if (z_bool.m_RegNo) 
		     {	_zWhereClause = _zWhereClause + z_sep + "RegNo='" + EscapeSql(RegNo) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string User_ModifyDate
		{ get {
			return m_User_ModifyDate;
		}
			set {
			z_bool.m_User_ModifyDate = true;
		     m_User_ModifyDate = value;
		     if (z_bool.m_User_ModifyDate) 
		     {	_zWhereClause = _zWhereClause + z_sep + "User_ModifyDate='" + EscapeSql(User_ModifyDate) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string Note
		{ get {
			return m_Note;
		}
			set {
			z_bool.m_Note = true;
		     m_Note = value;
		     if (z_bool.m_Note) 
		     {	_zWhereClause = _zWhereClause + z_sep + "Note='" + EscapeSql(Note) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string EconomyCode
		{ get {
			return m_EconomyCode;
		}
			set {
			z_bool.m_EconomyCode = true;
		     m_EconomyCode = value;
		     if (z_bool.m_EconomyCode) 
		     {	_zWhereClause = _zWhereClause + z_sep + "EconomyCode='" + EscapeSql(EconomyCode) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int IDGlContact
		{ get {
			return m_IDGlContact;
		}
			set {
			z_bool.m_IDGlContact = true;
		     m_IDGlContact = value;
		     if (z_bool.m_IDGlContact) 
		     {	_zWhereClause = _zWhereClause + z_sep + "IDGlContact='" + IDGlContact.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int IDAccDRS3
		{ get {
			return m_IDAccDRS3;
		}
			set {
			z_bool.m_IDAccDRS3 = true;
		     m_IDAccDRS3 = value;
		     if (z_bool.m_IDAccDRS3) 
		     {	_zWhereClause = _zWhereClause + z_sep + "IDAccDRS3='" + IDAccDRS3.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int IDAccDRS2
		{ get {
			return m_IDAccDRS2;
		}
			set {
			z_bool.m_IDAccDRS2 = true;
		     m_IDAccDRS2 = value;
		     if (z_bool.m_IDAccDRS2) 
		     {	_zWhereClause = _zWhereClause + z_sep + "IDAccDRS2='" + IDAccDRS2.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int IDAccDRS1
		{ get {
			return m_IDAccDRS1;
		}
			set {
			z_bool.m_IDAccDRS1 = true;
		     m_IDAccDRS1 = value;
		     if (z_bool.m_IDAccDRS1) 
		     {	_zWhereClause = _zWhereClause + z_sep + "IDAccDRS1='" + IDAccDRS1.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int K_SlTarafLeader
		{ get {
			return m_K_SlTarafLeader;
		}
			set {
			z_bool.m_K_SlTarafLeader = true;
		     m_K_SlTarafLeader = value;
		     if (z_bool.m_K_SlTarafLeader) 
		     {	_zWhereClause = _zWhereClause + z_sep + "K_SlTarafLeader='" + K_SlTarafLeader.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int IDAccDRS5
		{ get {
			return m_IDAccDRS5;
		}
			set {
			z_bool.m_IDAccDRS5 = true;
		     m_IDAccDRS5 = value;
		     if (z_bool.m_IDAccDRS5) 
		     {	_zWhereClause = _zWhereClause + z_sep + "IDAccDRS5='" + IDAccDRS5.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public int IDAccDRS4
		{ get {
			return m_IDAccDRS4;
		}
			set {
			z_bool.m_IDAccDRS4 = true;
		     m_IDAccDRS4 = value;
		     if (z_bool.m_IDAccDRS4) 
		     {	_zWhereClause = _zWhereClause + z_sep + "IDAccDRS4='" + IDAccDRS4.ToString() + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string User_CreateDate
		{ get {
			return m_User_CreateDate;
		}
			set {
			z_bool.m_User_CreateDate = true;
		     m_User_CreateDate = value;
		     if (z_bool.m_User_CreateDate) 
		     {	_zWhereClause = _zWhereClause + z_sep + "User_CreateDate='" + EscapeSql(User_CreateDate) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string WebSite
		{ get {
			return m_WebSite;
		}
			set {
			z_bool.m_WebSite = true;
		     m_WebSite = value;
		     if (z_bool.m_WebSite) 
		     {	_zWhereClause = _zWhereClause + z_sep + "WebSite='" + EscapeSql(WebSite) + "'";
		         	z_sep = " AND ";}
		}
		} 
		
		public string MyWhere
		{ get {
			return z_MyWhere;
		}
			set {
			// MyWhere takes part in the same separator chain, so its fragment is joined with AND
			// to any tests set before or after it.
			z_bool.MyWhere = true;
		     z_MyWhere = value;
		     if (z_bool.MyWhere) 
		     {	_zWhereClause = _zWhereClause + z_sep + z_MyWhere;
		         	z_sep = " AND ";}	}
		} //End Property for Sl_AccTaraf

		/// <summary>
		/// Returns the text built so far: null if nothing was set, otherwise a string that begins
		/// with a space and has no WHERE keyword, so the caller supplies that. Reading it resets
		/// nothing, and later assignments keep extending the same string.
		/// </summary>
		public string WhereClause()
		{
			return _zWhereClause;
		}
		
	}
}
