/*
 * Builds SQL text for a WarePrices table using the same pattern as the warehouse builders. Setters
 * flag fields in z_bool, and Insert, Update, Delete and SearchSQL turn the flagged fields into
 * statement text. Price is the only floating-point column and is always formatted with the
 * invariant culture, so its decimal separator is a dot whatever the thread culture.
 * WarePrices_Criteria supplies the WHERE part and also keeps its own condition string in call
 * order. There are no text columns, so nothing is escaped; only MyWhere carries raw text.
 */
namespace ClientChat.Models.WELVALIX.DAL
{
    /// <summary>
    /// Holds one price row's values and change flags. A property must be set before Insert or
    /// Update will include its column.
    /// </summary>
    public class WarePrices
    {
        #region "FIELD"

            private int m_IDAgent ;
            private double m_Price ;
            private int m_Ware ;
            private int m_IDBMan ;
            private int m_IDTaraf ;
            private int m_K_Prices ;
            /// <summary>
            /// Created empty in the constructor so the WHERE builders always have a criteria object
            /// to read.
            /// </summary>
            private WarePrices_Criteria z_WhereClause;
        #endregion

        public WarePrices()
        {
            z_WhereClause = new WarePrices_Criteria();
        }
        #region "PROPERTY"

            public int IDAgent 
            { 
                get { return m_IDAgent ; }
                set { z_bool.m_IDAgent = true ; m_IDAgent = value ; }
            }
            public double Price 
            { 
                get { return m_Price ; }
                // Assigning 0 still raises the flag, so Insert writes '0' instead of leaving the
                // column out.
                set { z_bool.m_Price = true ; m_Price = value ; }
            }
            public int Ware 
            { 
                get { return m_Ware ; }
                set { z_bool.m_Ware = true ; m_Ware = value ; }
            }
            public int IDBMan 
            { 
                get { return m_IDBMan ; }
                set { z_bool.m_IDBMan = true ; m_IDBMan = value ; }
            }
            public int IDTaraf 
            { 
                get { return m_IDTaraf ; }
                set { z_bool.m_IDTaraf = true ; m_IDTaraf = value ; }
            }
            public int K_Prices 
            { 
                get { return m_K_Prices ; }
                set { z_bool.m_K_Prices = true ; m_K_Prices = value ; }
            }
            /// <summary>
            /// Replacing the criteria swaps every filter. A null value makes the three WHERE
            /// builders throw when they read its flags.
            /// </summary>
            public WarePrices_Criteria Where 
            { 
                get { return z_WhereClause ; }
                set { z_WhereClause = value ; }
            }
        #endregion

        /// <summary>
        /// The column list and the values list come from two passes over the same flags, so they
        /// match in order and count. Example: IDAgent = 4 and Price = 12.5 give INSERT INTO
        /// WarePrices ( IDAgent , Price) VALUES ('4' , '12.5').
        /// </summary>
        public string Insert()
        {
            string z_sep = "";
            string z_SQL = "INSERT INTO WarePrices ( ";

            if(z_bool.m_IDAgent)
            {
                z_SQL += z_sep + "IDAgent";
                z_sep = " , ";
            }
            if(z_bool.m_Price)
            {
                z_SQL += z_sep + "Price";
                z_sep = " , ";
            }
            if(z_bool.m_Ware)
            {
                z_SQL += z_sep + "Ware";
                z_sep = " , ";
            }
            if(z_bool.m_IDBMan)
            {
                z_SQL += z_sep + "IDBMan";
                z_sep = " , ";
            }
            if(z_bool.m_IDTaraf)
            {
                z_SQL += z_sep + "IDTaraf";
                z_sep = " , ";
            }
            if(z_bool.m_K_Prices)
            {
                z_SQL += z_sep + "K_Prices";
                z_sep = " , ";
            }
            z_SQL += ") VALUES (";

            // Reset so the first value has no leading comma.
            z_sep = "";
            if(z_bool.m_IDAgent)
            {
                z_SQL += z_sep + "'" + m_IDAgent.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Price)
            {
                // InvariantCulture keeps 12.5 as '12.5' even under a culture that would otherwise
                // give '12,5'.
                z_SQL += z_sep + "'" + m_Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Ware)
            {
                z_SQL += z_sep + "'" + m_Ware.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_IDBMan)
            {
                z_SQL += z_sep + "'" + m_IDBMan.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_IDTaraf)
            {
                z_SQL += z_sep + "'" + m_IDTaraf.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_K_Prices)
            {
                z_SQL += z_sep + "'" + m_K_Prices.ToString() + "'";
                z_sep = " , ";
            }
            z_SQL+= ")";
            return z_SQL;
        }
        /// <summary>
        /// The SET part holds each flagged field of this object and the WHERE part each flagged
        /// criterion. Example: Price = 9.75 and Where.K_Prices = 3 give UPDATE WarePrices SET
        /// Price='9.75' WHERE K_Prices='3'. With no criteria flag set, no WHERE is added.
        /// </summary>
        public string Update()
        {
            string z_sep = "";
            string z_SQL = "UPDATE WarePrices SET ";

            if(z_bool.m_IDAgent)
            {
                z_SQL += z_sep + "IDAgent='" + m_IDAgent.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Price)
            {
                z_SQL += z_sep + "Price='" + m_Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'";
                z_sep = " , ";
            }
            if(z_bool.m_Ware)
            {
                z_SQL += z_sep + "Ware='" + m_Ware.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_IDBMan)
            {
                z_SQL += z_sep + "IDBMan='" + m_IDBMan.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_IDTaraf)
            {
                z_SQL += z_sep + "IDTaraf='" + m_IDTaraf.ToString() + "'";
                z_sep = " , ";
            }
            if(z_bool.m_K_Prices)
            {
                z_SQL += z_sep + "K_Prices='" + m_K_Prices.ToString() + "'";
                z_sep = " , ";
            }
            // Switching to WHERE here lets the first flagged criterion open the clause; each later
            // one is joined with AND.
            z_sep = " WHERE ";
            if(z_WhereClause.z_bool.m_IDAgent)
            {
                z_SQL += z_sep + "IDAgent='" + z_WhereClause.IDAgent.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Price)
            {
                // The price filter is formatted like the SET value, with a dot separator.
                z_SQL += z_sep + "Price='" + z_WhereClause.Price.ToString(System.Globalization.CultureInfo.InvariantCulture)  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Ware)
            {
                z_SQL += z_sep + "Ware='" + z_WhereClause.Ware.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDBMan)
            {
                z_SQL += z_sep + "IDBMan='" + z_WhereClause.IDBMan.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDTaraf)
            {
                z_SQL += z_sep + "IDTaraf='" + z_WhereClause.IDTaraf.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_Prices)
            {
                z_SQL += z_sep + "K_Prices='" + z_WhereClause.K_Prices.ToString()  + "'";
                z_sep = " AND ";
            }
            // MyWhere text is appended last, exactly as given.
            if(z_WhereClause.z_bool.MyWhere)
            {
                z_SQL += z_sep + z_WhereClause.MyWhere;
                z_sep = " AND ";
            }
            return z_SQL;
        }
        /// <summary>
        /// WHERE is added only once some criterion is flagged. With none, the result is DELETE FROM
        /// WarePrices, which applies to all rows.
        /// </summary>
        public string Delete()
        {
            string z_sep = " WHERE ";
            string z_SQL = "DELETE FROM WarePrices";
            if(z_WhereClause.z_bool.m_IDAgent)
            {
                z_SQL += z_sep + "IDAgent='" + z_WhereClause.IDAgent.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Price)
            {
                z_SQL += z_sep + "Price='" + z_WhereClause.Price.ToString(System.Globalization.CultureInfo.InvariantCulture)  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Ware)
            {
                z_SQL += z_sep + "Ware='" + z_WhereClause.Ware.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDBMan)
            {
                z_SQL += z_sep + "IDBMan='" + z_WhereClause.IDBMan.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDTaraf)
            {
                z_SQL += z_sep + "IDTaraf='" + z_WhereClause.IDTaraf.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_Prices)
            {
                z_SQL += z_sep + "K_Prices='" + z_WhereClause.K_Prices.ToString()  + "'";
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
        /// Selects all columns under the same criteria rules as Delete. Example: Where.Ware = 2
        /// gives SELECT * FROM WarePrices WHERE Ware='2'.
        /// </summary>
        public string SearchSQL()
        {
            string z_sep = " WHERE ";
            string z_SQL = "SELECT * FROM WarePrices";
            if(z_WhereClause.z_bool.m_IDAgent)
            {
                z_SQL += z_sep + "IDAgent='" + z_WhereClause.IDAgent.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Price)
            {
                z_SQL += z_sep + "Price='" + z_WhereClause.Price.ToString(System.Globalization.CultureInfo.InvariantCulture)  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_Ware)
            {
                z_SQL += z_sep + "Ware='" + z_WhereClause.Ware.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDBMan)
            {
                z_SQL += z_sep + "IDBMan='" + z_WhereClause.IDBMan.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_IDTaraf)
            {
                z_SQL += z_sep + "IDTaraf='" + z_WhereClause.IDTaraf.ToString()  + "'";
                z_sep = " AND ";
            }
            if(z_WhereClause.z_bool.m_K_Prices)
            {
                z_SQL += z_sep + "K_Prices='" + z_WhereClause.K_Prices.ToString()  + "'";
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
        /// A public struct field, so a single flag can be cleared in place to drop a column. All
        /// flags start false.
        /// </summary>
        public IsDirty_WarePrices z_bool;
        public struct IsDirty_WarePrices 
        {
            public bool m_IDAgent ;
            public bool m_Price ;
            public bool m_Ware ;
            public bool m_IDBMan ;
            public bool m_IDTaraf ;
            public bool m_K_Prices ;
        }
    }

    /// <summary>
    /// Filter values for WarePrices statements. Each setter flags its field and also appends a
    /// condition to _zWhereClause.
    /// </summary>
    public class WarePrices_Criteria
    {
        public WarePrices_Criteria()
        {
        }
        #region "FIELD"

            private int m_IDAgent ;
            private double m_Price ;
            private int m_Ware ;
            private int m_IDBMan ;
            private int m_IDTaraf ;
            private int m_K_Prices ;
            private string z_MyWhere;
        #endregion

        /// <summary>
        /// A leading space for the first condition, then " AND " for the rest. It is never reset.
        /// </summary>
        private string z_sep = " ";
        private string _zWhereClause;

        #region "PROPERTY"

            public int IDAgent 
            { 
                get { return m_IDAgent ; }
                set { z_bool.m_IDAgent = true ; m_IDAgent = value ;
                    if (z_bool.m_IDAgent)
                    {
                        // Every assignment appends again, so setting IDAgent twice leaves two
                        // IDAgent conditions in WhereClause, while the WarePrices builders use
                        // only the last value.
                        _zWhereClause = _zWhereClause + z_sep + "IDAgent=" + "'" + this.IDAgent.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public double Price 
            { 
                get { return m_Price ; }
                set { z_bool.m_Price = true ; m_Price = value ;
                    if (z_bool.m_Price)
                    {
                        // Uses the same invariant formatting as WarePrices, so 12.5 appears as
                        // Price='12.5'.
                        _zWhereClause = _zWhereClause + z_sep + "Price=" + "'" + this.Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"; z_sep = " AND ";
                    }
                }
            }

            public int Ware 
            { 
                get { return m_Ware ; }
                set { z_bool.m_Ware = true ; m_Ware = value ;
                    if (z_bool.m_Ware)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "Ware=" + "'" + this.Ware.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int IDBMan 
            { 
                get { return m_IDBMan ; }
                set { z_bool.m_IDBMan = true ; m_IDBMan = value ;
                    if (z_bool.m_IDBMan)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "IDBMan=" + "'" + this.IDBMan.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int IDTaraf 
            { 
                get { return m_IDTaraf ; }
                set { z_bool.m_IDTaraf = true ; m_IDTaraf = value ;
                    if (z_bool.m_IDTaraf)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "IDTaraf=" + "'" + this.IDTaraf.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public int K_Prices 
            { 
                get { return m_K_Prices ; }
                set { z_bool.m_K_Prices = true ; m_K_Prices = value ;
                    if (z_bool.m_K_Prices)
                    {
                        _zWhereClause = _zWhereClause + z_sep + "K_Prices=" + "'" + this.K_Prices.ToString() + "'"; z_sep = " AND ";
                    }
                }
            }

            public string MyWhere 
            { 
                get { return z_MyWhere ; }
                set { z_bool.MyWhere = true ; z_MyWhere = value ;
                    if (z_bool.MyWhere)
                    {
                        // MyWhere is added raw, at its place in call order.
                        _zWhereClause = _zWhereClause + z_sep + z_MyWhere; z_sep = " AND ";
                    }
                }
            }
        #endregion

        /// <summary>
        /// Returns the conditions in call order with a leading space and no WHERE keyword, or null
        /// if nothing was set. Example: Ware = 2 then IDAgent = 4 give " Ware='2' AND IDAgent='4'".
        /// </summary>
        public string WhereClause()
        {
            return _zWhereClause;
        }
        /// <summary>
        /// WarePrices.Update, Delete and SearchSQL read these flags to pick their WHERE fields.
        /// </summary>
        public IsDirty_WarePrices_Criteria z_bool;
        public struct IsDirty_WarePrices_Criteria
        {

            public bool m_IDAgent ;
            public bool m_Price ;
            public bool m_Ware ;
            public bool m_IDBMan ;
            public bool m_IDTaraf ;
            public bool m_K_Prices ;
            public bool MyWhere ;
        }
    }
}
