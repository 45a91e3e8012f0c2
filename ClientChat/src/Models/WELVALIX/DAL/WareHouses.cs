/*
 * Builds SQL statement text for a WareHouses table from an entity object and a criteria object,
 * and never touches a database. Each setter on WareHouses stores its value and raises a matching
 * flag in z_bool, and Insert and Update write only the flagged columns, in a fixed column order.
 * The Where property holds a WareHouses_Criteria whose flags and values form the WHERE part of
 * Update, Delete and SearchSQL; these are joined with AND, and any raw MyWhere text comes last.
 * The criteria object also builds a WHERE string of its own, in the order its setters are called,
 * and returns it from WhereClause. Callers set properties first and then call a builder, which
 * only reads state.
 */
namespace ClientChat.Models.WELVALIX.DAL
{
    /// <summary>
    /// Holds one row's values plus change flags. The builders never clear the flags, so a reused
    /// instance repeats in later Insert or Update calls every column that was set earlier.
    /// </summary>
    public class WareHouses
    {
        #region "FIELD"

            /// <summary>
            /// Backing values. In this class each one is written only through its property setter,
            /// and that setter is what marks it in z_bool.
            /// </summary>
            private string m_Location ;
            private int m_Num ;
            private int m_WhRow ;
            private int m_Icon ;
            private int m_AccCode ;
            private int m_Id ;
            private int m_K_Price ;
            private int m_StandardWare ;
            private int m_ISDifrentPathSysAcc ;
            private int m_K_WareHouse ;
            private string m_Lname ;
            /// <summary>
            /// Criteria read by Update, Delete and SearchSQL. The constructor creates it empty, so
            /// those builders can read its flags without a null check.
            /// </summary>
            private WareHouses_Criteria z_WhereClause;
        #endregion

        public WareHouses()
        {
            z_WhereClause = new WareHouses_Criteria();
        }
        #region "PROPERTY"

            public string Location 
            { 
                get { return m_Location ; }
                // Any assignment raises the flag, even to a default value. Assigning Location =
                // null still puts Location into Insert and Update, written as '' because a null
                // string concatenates as empty.
                set { z_bool.m_Location = true ; m_Location = value ; }
            }
            public int Num 
            { 
                get { return m_Num ; }
                set { z_bool.m_Num = true ; m_Num = value ; }
            }
            public int WhRow 
            { 
                get { return m_WhRow ; }
                set { z_bool.m_WhRow = true ; m_WhRow = value ; }
            }
            public int Icon 
            { 
                get { return m_Icon ; }
                set { z_bool.m_Icon = true ; m_Icon = value ; }
            }
            public int AccCode 
            { 
                get { return m_AccCode ; }
                set { z_bool.m_AccCode = true ; m_AccCode = value ; }
            }
            public int Id 
            { 
                get { return m_Id ; }
                // Id is handled like every other column: once set, Insert writes it explicitly and
                // Update rewrites it in the SET list.
                set { z_bool.m_Id = true ; m_Id = value ; }
            }
            public int K_Price 
            { 
                get { return m_K_Price ; }
                set { z_bool.m_K_Price = true ; m_K_Price = value ; }
            }
            public int StandardWare 
            { 
                get { return m_StandardWare ; }
                set { z_bool.m_StandardWare = true ; m_StandardWare = value ; }
            }
            public int ISDifrentPathSysAcc 
            { 
                get { return m_ISDifrentPathSysAcc ; }
                set { z_bool.m_ISDifrentPathSysAcc = true ; m_ISDifrentPathSysAcc = value ; }
            }
            public int K_WareHouse 
            { 
                get { return m_K_WareHouse ; }
                set { z_bool.m_K_WareHouse = true ; m_K_WareHouse = value ; }
            }
            public string Lname 
            { 
                get { return m_Lname ; }
                set { z_bool.m_Lname = true ; m_Lname = value ; }
            }
            /// <summary>
            /// Replacing the criteria swaps all filters at once. Assigning null makes Update,
            /// Delete and SearchSQL throw, because they read z_WhereClause.z_bool directly.
            /// </summary>
            public WareHouses_Criteria Where 
            { 
                get { return z_WhereClause ; }
                set { z_WhereClause = value ; }
            }
        #endregion

        /// <summary>
        /// Makes two passes over the same flags, first for the column list and then for the values,
        /// so both lists keep the same order and length. Example: Location = "A'B" and Num = 5 give
        /// INSERT INTO WareHouses ( Location , Num) VALUES ('A''B' , '5').
        /// </summary>
        public string Insert()
        {
            // z_sep starts empty so the first chosen column gets no leading comma; each column
            // written switches it to " , ".
            string z_sep = "";
            string z_SQL = "INSERT INTO WareHouses ( ";

            if(z_bool.m_Location)
            {
                z_SQL += z_sep + "Location";
                z_sep = " , ";
            }
            if(z_bool.m_Num)
            {
                z_SQL += z_sep + "Num";
                z_sep = " , ";
            }
            if(z_bool.m_WhRow)
            {
                z_SQL += z_sep + "WhRow";
                z_sep = " , ";
            }
            if(z_bool.m_Icon)
            {
                z_SQL += z_sep + "Icon";
                z_sep = " , ";
            }
            if(z_bool.m_AccCode)
            {
                z_SQL += z_sep + "AccCode";
                z_sep = " , ";
            }
            if(z_bool.m_Id)
            {
                z_SQL += z_sep + "Id";
                z_sep = " , ";
            }
            if(z_bool.m_K_Price)
            {
                z_SQL += z_sep + "K_Price";
                z_sep = " , ";
            }
            if(z_bool.m_StandardWare)
            {
                z_SQL += z_sep + "StandardWare";
                z_sep = " , ";
            }
            if(z_bool.m_ISDifrentPathSysAcc)
            {
                z_SQL += z_sep + "ISDifrentPathSysAcc";
                z_sep = " , ";
            }
            if(z_bool.m_K_WareHouse)
            {
                z_SQL += z_sep + "K_WareHouse";
                z_sep = " , ";
            }
            if(z_bool.m_Lname)
            {
                z_SQL += z_sep + "Lname";
                z_sep = " , ";
            }
            z_SQL += ") VALUES (";

            // Reset before the values pass so the first value also gets no leading comma.
            z_sep = "";
            if(z_bool.m_Location)
            {
                // Text values go through EscapeSql, which doubles each single quote. Number values
                // are written with ToString and wrapped in quotes like text.
                z_SQL += z_sep + "'" + WareHouses_Criteria.EscapeSql(m_Location) + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Num)
            {
                z_SQL += z_sep + "'" + m_Num.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_WhRow)
            {
                z_SQL += z_sep + "'" + m_WhRow.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Icon)
            {
                z_SQL += z_sep + "'" + m_Icon.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_AccCode)
            {
                z_SQL += z_sep + "'" + m_AccCode.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Id)
            {
                z_SQL += z_sep + "'" + m_Id.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_K_Price)
            {
                z_SQL += z_sep + "'" + m_K_Price.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_StandardWare)
            {
                z_SQL += z_sep + "'" + m_StandardWare.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_ISDifrentPathSysAcc)
            {
                z_SQL += z_sep + "'" + m_ISDifrentPathSysAcc.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_K_WareHouse)
            {
                z_SQL += z_sep + "'" + m_K_WareHouse.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Lname)
            {
                z_SQL += z_sep + "'" + WareHouses_Criteria.EscapeSql(m_Lname) + "'";
                z_sep = " , ";
            }
            z_SQL+= ")";
            return z_SQL;
        }
        /// <summary>
        /// The SET part lists each flagged column of this object, and the WHERE part lists each
        /// flagged field of Where, then MyWhere. Example: Num = 3 and Where.Id = 7 give UPDATE
        /// WareHouses SET Num='3' WHERE Id='7'. With no criteria flag set, the statement ends after
        /// the SET list and has no WHERE clause.
        /// </summary>
        public string Update()
        {
            string z_sep = "";
            string z_SQL = "UPDATE WareHouses SET ";

            if(z_bool.m_Location)
            {
                z_SQL += z_sep + "Location='" + WareHouses_Criteria.EscapeSql(m_Location) + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Num)
            {
                z_SQL += z_sep + "Num='" + m_Num.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_WhRow)
            {
                z_SQL += z_sep + "WhRow='" + m_WhRow.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Icon)
            {
                z_SQL += z_sep + "Icon='" + m_Icon.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_AccCode)
            {
                z_SQL += z_sep + "AccCode='" + m_AccCode.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Id)
            {
                z_SQL += z_sep + "Id='" + m_Id.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_K_Price)
            {
                z_SQL += z_sep + "K_Price='" + m_K_Price.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_StandardWare)
            {
                z_SQL += z_sep + "StandardWare='" + m_StandardWare.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_ISDifrentPathSysAcc)
            {
                z_SQL += z_sep + "ISDifrentPathSysAcc='" + m_ISDifrentPathSysAcc.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_K_WareHouse)
            {
                z_SQL += z_sep + "K_WareHouse='" + m_K_WareHouse.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Lname)
            {
                z_SQL += z_sep + "Lname='" + WareHouses_Criteria.EscapeSql(m_Lname) + "'";
                z_sep = " , ";
            }
            // The separator becomes WHERE here, so the first criterion found opens the clause and
            // each later one is joined with AND.
            z_sep = " WHERE ";
            // Criteria values come from the properties of Where, not from its WhereClause string.
            // A criterion set twice therefore appears once, with its last value.
            if(z_WhereClause.z_bool.m_Location)
            {
                z_SQL += z_sep + "Location='" + WareHouses_Criteria.EscapeSql(z_WhereClause.Location)  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Num)
            {
                z_SQL += z_sep + "Num='" + z_WhereClause.Num.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_WhRow)
            {
                z_SQL += z_sep + "WhRow='" + z_WhereClause.WhRow.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Icon)
            {
                z_SQL += z_sep + "Icon='" + z_WhereClause.Icon.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode)
            {
                z_SQL += z_sep + "AccCode='" + z_WhereClause.AccCode.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Id)
            {
                z_SQL += z_sep + "Id='" + z_WhereClause.Id.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_Price)
            {
                z_SQL += z_sep + "K_Price='" + z_WhereClause.K_Price.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_StandardWare)
            {
                z_SQL += z_sep + "StandardWare='" + z_WhereClause.StandardWare.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_ISDifrentPathSysAcc)
            {
                z_SQL += z_sep + "ISDifrentPathSysAcc='" + z_WhereClause.ISDifrentPathSysAcc.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_WareHouse)
            {
                z_SQL += z_sep + "K_WareHouse='" + z_WhereClause.K_WareHouse.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Lname)
            {
                z_SQL += z_sep + "Lname='" + WareHouses_Criteria.EscapeSql(z_WhereClause.Lname)  + "'";
                z_sep = " AND ";
            }
            // MyWhere is appended as given, with no quoting or escaping, after all typed criteria.
            // It must already be valid SQL condition text.
            if(z_WhereClause.z_bool.MyWhere)
            {
                z_SQL += z_sep + z_WhereClause.MyWhere;
                z_sep = " AND ";
            }
            return z_SQL;
        }
        /// <summary>
        /// Starts with WHERE pending, so the keyword is added only when at least one criterion is
        /// flagged. With none, the result is DELETE FROM WareHouses, which applies to all rows.
        /// </summary>
        public string Delete()
        {
            string z_sep = " WHERE ";
            string z_SQL = "DELETE FROM WareHouses";
            if(z_WhereClause.z_bool.m_Location)
            {
                z_SQL += z_sep + "Location='" + WareHouses_Criteria.EscapeSql(z_WhereClause.Location)  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Num)
            {
                z_SQL += z_sep + "Num='" + z_WhereClause.Num.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_WhRow)
            {
                z_SQL += z_sep + "WhRow='" + z_WhereClause.WhRow.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Icon)
            {
                z_SQL += z_sep + "Icon='" + z_WhereClause.Icon.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode)
            {
                z_SQL += z_sep + "AccCode='" + z_WhereClause.AccCode.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Id)
            {
                z_SQL += z_sep + "Id='" + z_WhereClause.Id.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_Price)
            {
                z_SQL += z_sep + "K_Price='" + z_WhereClause.K_Price.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_StandardWare)
            {
                z_SQL += z_sep + "StandardWare='" + z_WhereClause.StandardWare.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_ISDifrentPathSysAcc)
            {
                z_SQL += z_sep + "ISDifrentPathSysAcc='" + z_WhereClause.ISDifrentPathSysAcc.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_WareHouse)
            {
                z_SQL += z_sep + "K_WareHouse='" + z_WhereClause.K_WareHouse.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Lname)
            {
                z_SQL += z_sep + "Lname='" + WareHouses_Criteria.EscapeSql(z_WhereClause.Lname)  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.MyWhere)
            {
                z_SQL += z_sep + z_WhereClause.MyWhere;
                z_sep = " AND ";
            }
            return z_SQL;
        }
        /// <summary>
        /// Follows the same criteria rules as Delete and selects every column; with no criteria it
        /// is a plain SELECT * FROM WareHouses. Example: Where.Lname = "x" and Where.K_Price = 2
        /// give SELECT * FROM WareHouses WHERE K_Price='2' AND Lname='x'. The fixed column order
        /// decides the sequence, not the order the fields were set.
        /// </summary>
        public string SearchSQL()
        {
            string z_sep = " WHERE ";
            string z_SQL = "SELECT * FROM WareHouses";
            if(z_WhereClause.z_bool.m_Location)
            {
                z_SQL += z_sep + "Location='" + WareHouses_Criteria.EscapeSql(z_WhereClause.Location)  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Num)
            {
                z_SQL += z_sep + "Num='" + z_WhereClause.Num.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_WhRow)
            {
                z_SQL += z_sep + "WhRow='" + z_WhereClause.WhRow.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Icon)
            {
                z_SQL += z_sep + "Icon='" + z_WhereClause.Icon.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_AccCode)
            {
                z_SQL += z_sep + "AccCode='" + z_WhereClause.AccCode.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Id)
            {
                z_SQL += z_sep + "Id='" + z_WhereClause.Id.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_Price)
            {
                z_SQL += z_sep + "K_Price='" + z_WhereClause.K_Price.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_StandardWare)
            {
                z_SQL += z_sep + "StandardWare='" + z_WhereClause.StandardWare.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_ISDifrentPathSysAcc)
            {
                z_SQL += z_sep + "ISDifrentPathSysAcc='" + z_WhereClause.ISDifrentPathSysAcc.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_WareHouse)
            {
                z_SQL += z_sep + "K_WareHouse='" + z_WhereClause.K_WareHouse.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Lname)
            {
                z_SQL += z_sep + "Lname='" + WareHouses_Criteria.EscapeSql(z_WhereClause.Lname)  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.MyWhere)
            {
                z_SQL += z_sep + z_WhereClause.MyWhere;
                z_sep = " AND ";
            }
            return z_SQL;
        }

        /// <summary>
        /// A public struct field, so callers can clear a single flag in place, such as z_bool.m_Num
        /// = false, to drop that column from Insert and Update. All flags start false.
        /// </summary>
        public IsDirty_WareHouses z_bool;
        /// <summary>
        /// One flag per column. There is no MyWhere flag here, because free text belongs only to
        /// the criteria.
        /// </summary>
        public struct IsDirty_WareHouses 
        {
            public bool m_Location ;
            public bool m_Num ;
            public bool m_WhRow ;
            public bool m_Icon ;
            public bool m_AccCode ;
            public bool m_Id ;
            public bool m_K_Price ;
            public bool m_StandardWare ;
            public bool m_ISDifrentPathSysAcc ;
            public bool m_K_WareHouse ;
            public bool m_Lname ;
        }
    }

    /// <summary>
    /// Holds filter values for the WHERE part of WareHouses statements. Each setter both flags its
    /// field for the WareHouses builders and appends a condition to _zWhereClause.
    /// </summary>
    public class WareHouses_Criteria
    {
        public WareHouses_Criteria()
        {
        }
        #region "FIELD"

            private string m_Location ;
            private int m_Num ;
            private int m_WhRow ;
            private int m_Icon ;
            private int m_AccCode ;
            private int m_Id ;
            private int m_K_Price ;
            private int m_StandardWare ;
            private int m_ISDifrentPathSysAcc ;
            private int m_K_WareHouse ;
            private string m_Lname ;
            private string z_MyWhere;
        #endregion

        /// <summary>
        /// Starts as a single space, so the first appended condition reads " Id='7'" and later ones
        /// are joined with " AND ". It is never reset.
        /// </summary>
        private string z_sep = " ";
        /// <summary>
        /// Accumulated condition text returned by WhereClause; it stays null until a setter runs.
        /// </summary>
        private string _zWhereClause;

        /// <summary>
        /// Doubles every single quote, so A'B becomes A''B inside a quoted SQL literal. Null passes
        /// through as null, which then concatenates as an empty literal ''. WareHouses also uses it
        /// through internal access.
        /// </summary>
        internal static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region "PROPERTY"

            public string Location 
            { 
                get { return m_Location ; }
                set { z_bool.m_Location = true ; m_Location = value ;
                    if (z_bool.m_Location)
                    {
                        // Each assignment appends a new condition. Setting Location to x and then
                        // y leaves Location='x' AND Location='y' in WhereClause, while the
                        // WareHouses builders use only y.
                        _zWhereClause = _zWhereClause + z_sep + "Location=" + "'" + EscapeSql(this.Location) + "'"; z_sep = " AND ";
                    }
                }
            }

            public int Num 
            { 
                get { return m_Num ; }
                set { z_bool.m_Num = true ; m_Num = value ;
                    if (z_bool.m_Num)
                    {
                        // Integer fields are quoted the same way as text fields, for example Num=5
                        // becomes Num='5'.
                        _zWhereClause = _zWhereClause + z_sep + "Num=" + "'" + this.Num.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int WhRow 
            { 
                get { return m_WhRow ; }
                set { z_bool.m_WhRow = true ; m_WhRow = value ;
                    if (z_bool.m_WhRow)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "WhRow=" + "'" + this.WhRow.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int Icon 
            { 
                get { return m_Icon ; }
                set { z_bool.m_Icon = true ; m_Icon = value ;
                    if (z_bool.m_Icon)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "Icon=" + "'" + this.Icon.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int AccCode 
            { 
                get { return m_AccCode ; }
                set { z_bool.m_AccCode = true ; m_AccCode = value ;
                    if (z_bool.m_AccCode)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "AccCode=" + "'" + this.AccCode.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int Id 
            { 
                get { return m_Id ; }
                set { z_bool.m_Id = true ; m_Id = value ;
                    if (z_bool.m_Id)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "Id=" + "'" + this.Id.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int K_Price 
            { 
                get { return m_K_Price ; }
                set { z_bool.m_K_Price = true ; m_K_Price = value ;
                    if (z_bool.m_K_Price)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "K_Price=" + "'" + this.K_Price.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int StandardWare 
            { 
                get { return m_StandardWare ; }
                set { z_bool.m_StandardWare = true ; m_StandardWare = value ;
                    if (z_bool.m_StandardWare)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "StandardWare=" + "'" + this.StandardWare.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int ISDifrentPathSysAcc 
            { 
                get { return m_ISDifrentPathSysAcc ; }
                set { z_bool.m_ISDifrentPathSysAcc = true ; m_ISDifrentPathSysAcc = value ;
                    if (z_bool.m_ISDifrentPathSysAcc)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "ISDifrentPathSysAcc=" + "'" + this.ISDifrentPathSysAcc.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int K_WareHouse 
            { 
                get { return m_K_WareHouse ; }
                set { z_bool.m_K_WareHouse = true ; m_K_WareHouse = value ;
                    if (z_bool.m_K_WareHouse)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "K_WareHouse=" + "'" + this.K_WareHouse.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public string Lname 
            { 
                get { return m_Lname ; }
                set { z_bool.m_Lname = true ; m_Lname = value ;
                    if (z_bool.m_Lname)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "Lname=" + "'" + EscapeSql(this.Lname) + "'"; z_sep = " AND ";
                    }
                }
            }

            public string MyWhere 
            { 
                get { return z_MyWhere ; }
                set { z_bool.MyWhere = true ; z_MyWhere = value ;
                    if (z_bool.MyWhere)
                    {
                        // MyWhere joins the running clause in call order, unquoted, like a typed
                        // field. Setting it again changes the value the builders use but adds a
                        // second copy here.
                        _zWhereClause = _zWhereClause + z_sep + z_MyWhere; z_sep = " AND ";
                    }
                }
            }
        #endregion

        /// <summary>
        /// Returns the conditions in the order their setters were called, with a leading space and
        /// no WHERE keyword, or null if none were set. Example: Id = 7 then Num = 3 give " Id='7'
        /// AND Num='3'".
        /// </summary>
        public string WhereClause()
        {
            return _zWhereClause;
        }
        /// <summary>
        /// Read by WareHouses.Update, Delete and SearchSQL to choose which fields go into their
        /// WHERE clause.
        /// </summary>
        public IsDirty_WareHouses_Criteria z_bool;
        public struct IsDirty_WareHouses_Criteria
        {

            public bool m_Location ;
            public bool m_Num ;
            public bool m_WhRow ;
            public bool m_Icon ;
            public bool m_AccCode ;
            public bool m_Id ;
            public bool m_K_Price ;
            public bool m_StandardWare ;
            public bool m_ISDifrentPathSysAcc ;
            public bool m_K_WareHouse ;
            public bool m_Lname ;
            public bool MyWhere ;
        }
    }
}
