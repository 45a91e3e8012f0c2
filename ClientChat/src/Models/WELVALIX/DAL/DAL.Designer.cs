namespace ClientChat.Models.WELVALIX.DAL
{
	using System;
	using System.Data.SqlTypes;
	using System.Globalization;


	internal static class SqlText
	{
		public static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}

	public class K_SubUnitWare
	{
		private int m_IdWare;
		private int m_Id;
		private string m_Lname;
		private int m_Row;
		private double m_Mult;

	    private K_SubUnitWare_Criteria z_WhereClause;


	    /// <summary>
	    /// This structure holds boolean flag fore each property.
	    /// If property was set, its flag set to TRUE as well.
	    /// This is needed because insert and update need to concern only the corresponding properties.
	    /// </summary>
	    public struct IsDirty_K_SubUnitWare
		{
	        public bool m_IdWare;
	        public bool m_Id;
	        public bool m_Lname;
	        public bool m_Row;
	        public bool m_Mult;

		}
	    public IsDirty_K_SubUnitWare z_bool;

		public K_SubUnitWare()
		{
            z_WhereClause = new K_SubUnitWare_Criteria();
		}


		public int IdWare
		{
			get { return m_IdWare; }
			set { z_bool.m_IdWare = true; m_IdWare = value; }
		}

		public int Id
		{
			get { return m_Id; }
			set { z_bool.m_Id = true; m_Id = value; }
		}

		public string Lname
		{
			get { return m_Lname; }
			set { z_bool.m_Lname = true; m_Lname = value; }
		}

		public int Row
		{
			get { return m_Row; }
			set { z_bool.m_Row = true; m_Row = value; }
		}

		public double Mult
		{
			get { return m_Mult; }
			set { z_bool.m_Mult = true; m_Mult = value; }
		}

		public K_SubUnitWare_Criteria Where
		{
			set { z_WhereClause = value; }
			get { return z_WhereClause; }
		}
		public string Insert()
		{
			string sep = "";
			string sqlClause = "INSERT INTO K_SubUnitWare ( ";

			if (z_bool.m_IdWare)
			{
   				sqlClause  += sep +  "IdWare";
				sep = " , ";
			}
			if (z_bool.m_Id)
			{
   				sqlClause  += sep +  "Id";
				sep = " , ";
			}
			if (z_bool.m_Lname)
			{
   				sqlClause  += sep +  "Lname";
				sep = " , ";
			}
			if (z_bool.m_Row)
			{
   				sqlClause  += sep +  "Row";
				sep = " , ";
			}
			if (z_bool.m_Mult)
			{
   				sqlClause  += sep +  "Mult";
				sep = " , ";
			}
			sqlClause += ") VALUES (";
			sep = "";
			if (z_bool.m_IdWare)
			{
   				sqlClause  += sep +  "'" + m_IdWare.ToString()+ "'";
				sep = " , ";
			}
			if (z_bool.m_Id)
			{
   				sqlClause  += sep +  "'" + m_Id.ToString()+ "'";
				sep = " , ";
			}
			if (z_bool.m_Lname)
			{
   				sqlClause  += sep +  "'" + SqlText.Escape(m_Lname) + "'";
				sep = " , ";
			}
			if (z_bool.m_Row)
			{
   				sqlClause  += sep +  "'" + m_Row.ToString()+ "'";
				sep = " , ";
			}
			if (z_bool.m_Mult)
			{
   				sqlClause  += sep +  "'" + m_Mult.ToString(CultureInfo.InvariantCulture)+ "'";
				sep = " , ";
			}
			sqlClause  += ")";

			return sqlClause ;
		}

		public string Update()
		{
			string sep = "";
			string sqlClause = "UPDATE K_SubUnitWare SET ";

			if (z_bool.m_IdWare)
			{
   				sqlClause += sep + "IdWare='" + m_IdWare.ToString() + "'";
   				sep = " , ";
			}
			if (z_bool.m_Id)
			{
   				sqlClause += sep + "Id='" + m_Id.ToString() + "'";
   				sep = " , ";
			}
			if (z_bool.m_Lname)
			{
   				sqlClause += sep + "Lname='" + SqlText.Escape(m_Lname) + "'";
   				sep = " , ";
			}
			if (z_bool.m_Row)
			{
   				sqlClause += sep + "Row='" + m_Row.ToString() + "'";
   				sep = " , ";
			}
			if (z_bool.m_Mult)
			{
   				sqlClause += sep + "Mult='" + m_Mult.ToString(CultureInfo.InvariantCulture) + "'";
   				sep = " , ";
			}
   			sep = " WHERE ";
			if (z_WhereClause.z_bool.m_IdWare)
			{
   				sqlClause += sep + "IdWare='" + z_WhereClause.IdWare.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Id)
			{
   				sqlClause += sep + "Id='" + z_WhereClause.Id.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Lname)
			{
   				sqlClause += sep + "Lname='" + SqlText.Escape(z_WhereClause.Lname) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Row)
			{
   				sqlClause += sep + "Row='" + z_WhereClause.Row.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Mult)
			{
   				sqlClause += sep + "Mult='" + z_WhereClause.Mult.ToString(CultureInfo.InvariantCulture) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.MyWhere)
			{
   				sqlClause += sep + z_WhereClause.MyWhere;
   				sep = " AND ";
			}
			return sqlClause;
		}

		public string Delete()
		{
			string sep = " WHERE ";
			string sqlClause = "DELETE FROM K_SubUnitWare";

			if (z_WhereClause.z_bool.m_IdWare)
			{
   				sqlClause += sep + "IdWare='" + z_WhereClause.IdWare.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Id)
			{
   				sqlClause += sep + "Id='" + z_WhereClause.Id.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Lname)
			{
   				sqlClause += sep + "Lname='" + SqlText.Escape(z_WhereClause.Lname) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Row)
			{
   				sqlClause += sep + "Row='" + z_WhereClause.Row.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Mult)
			{
   				sqlClause += sep + "Mult='" + z_WhereClause.Mult.ToString(CultureInfo.InvariantCulture) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.MyWhere)
			{
   				sqlClause += sep + z_WhereClause.MyWhere;
   				sep = " AND ";
			}
			return sqlClause;
		}
		public string SearchSQL()
		{
			string sep = " WHERE ";
			string sqlClause = "SELECT * FROM K_SubUnitWare";

			if (z_WhereClause.z_bool.m_IdWare)
			{
   				sqlClause += sep + "IdWare='" + z_WhereClause.IdWare.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Id)
			{
   				sqlClause += sep + "Id='" + z_WhereClause.Id.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Lname)
			{
   				sqlClause += sep + "Lname='" + SqlText.Escape(z_WhereClause.Lname) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Row)
			{
   				sqlClause += sep + "Row='" + z_WhereClause.Row.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Mult)
			{
   				sqlClause += sep + "Mult='" + z_WhereClause.Mult.ToString(CultureInfo.InvariantCulture) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.MyWhere)
			{
   				sqlClause += sep + z_WhereClause.MyWhere;
   				sep = " AND ";
			}
			return sqlClause;
		}
	}

	public class K_SubUnitWare_Criteria
	{
		private int m_IdWare;
		private int m_Id;
		private string m_Lname;
		private int m_Row;
		private double m_Mult;

		private string z_MyWhere;

		private string _zWhereClause;


		/// <summary>
		/// This structure holds boolean flag fore each property.
		/// If property was set, its flag set to TRUE as well.
		/// This is needed because insert and update need to concern only the corresponding properties.
		/// </summary>
		public struct IsDirty_K_SubUnitWare_Criteria
		{
	        public bool m_IdWare;
	        public bool m_Id;
	        public bool m_Lname;
	        public bool m_Row;
	        public bool m_Mult;
	        public bool MyWhere;

		}
	    public IsDirty_K_SubUnitWare_Criteria z_bool;
		private string z_sep = " ";


		public K_SubUnitWare_Criteria()
		{
		}

		public int IdWare
		{
			get { return m_IdWare; }
			set {
				z_bool.m_IdWare = true;
				m_IdWare = value;
				if (z_bool.m_IdWare) { _zWhereClause = _zWhereClause + z_sep + "IdWare='" + IdWare.ToString() + "'"; z_sep = " AND ";}
			}
		}

		public int Id
		{
			get { return m_Id; }
			set {
				z_bool.m_Id = true;
				m_Id = value;
				if (z_bool.m_Id) { _zWhereClause = _zWhereClause + z_sep + "Id='" + Id.ToString() + "'"; z_sep = " AND ";}
			}
		}

		public string Lname
		{
			get { return m_Lname; }
			set {
				z_bool.m_Lname = true;
				m_Lname = value;
				if (z_bool.m_Lname) { _zWhereClause = _zWhereClause + z_sep + "Lname='" + SqlText.Escape(Lname) + "'"; z_sep = " AND ";}
			}
		}

		public int Row
		{
			get { return m_Row; }
			set {
				z_bool.m_Row = true;
				m_Row = value;
				if (z_bool.m_Row) { _zWhereClause = _zWhereClause + z_sep + "Row='" + Row.ToString() + "'"; z_sep = " AND ";}
			}
		}

		public double Mult
		{
			get { return m_Mult; }
			set {
				z_bool.m_Mult = true;
				m_Mult = value;
				if (z_bool.m_Mult) { _zWhereClause = _zWhereClause + z_sep + "Mult='" + Mult.ToString(CultureInfo.InvariantCulture) + "'"; z_sep = " AND ";}
			}
		}

		public string MyWhere
		{
			get { return z_MyWhere; }
			set {
				z_bool.MyWhere = true;
				z_MyWhere = value;
				if (z_bool.MyWhere) { _zWhereClause = _zWhereClause + z_sep + z_MyWhere; z_sep = " AND ";}
			}
		}

		public string WhereClause()
		{
			return _zWhereClause;
		}
	}
	public class K_Unit
	{
		private int m_Id;
		private int m_Row;
		private string m_Lname;

	    private K_Unit_Criteria z_WhereClause;


	    /// <summary>
	    /// This structure holds boolean flag fore each property.
	    /// If property was set, its flag set to TRUE as well.
	    /// This is needed because insert and update need to concern only the corresponding properties.
	    /// </summary>
	    public struct IsDirty_K_Unit
		{
	        public bool m_Id;
	        public bool m_Row;
	        public bool m_Lname;

		}
	    public IsDirty_K_Unit z_bool;

		public K_Unit()
		{
            z_WhereClause = new K_Unit_Criteria();
		}


		public int Id
		{
			get { return m_Id; }
			set { z_bool.m_Id = true; m_Id = value; }
		}

		public int Row
		{
			get { return m_Row; }
			set { z_bool.m_Row = true; m_Row = value; }
		}

		public string Lname
		{
			get { return m_Lname; }
			set { z_bool.m_Lname = true; m_Lname = value; }
		}

		public K_Unit_Criteria Where
		{
			set { z_WhereClause = value; }
			get { return z_WhereClause; }
		}
		public string Insert()
		{
			string sep = "";
			string sqlClause = "INSERT INTO K_Unit ( ";

			if (z_bool.m_Id)
			{
   				sqlClause  += sep +  "Id";
				sep = " , ";
			}
			if (z_bool.m_Row)
			{
   				sqlClause  += sep +  "Row";
				sep = " , ";
			}
			if (z_bool.m_Lname)
			{
   				sqlClause  += sep +  "Lname";
				sep = " , ";
			}
			sqlClause += ") VALUES (";
			sep = "";
			if (z_bool.m_Id)
			{
   				sqlClause  += sep +  "'" + m_Id.ToString()+ "'";
				sep = " , ";
			}
			if (z_bool.m_Row)
			{
   				sqlClause  += sep +  "'" + m_Row.ToString()+ "'";
				sep = " , ";
			}
			if (z_bool.m_Lname)
			{
   				sqlClause  += sep +  "'" + SqlText.Escape(m_Lname) + "'";
				sep = " , ";
			}
			sqlClause  += ")";

			return sqlClause ;
		}

		public string Update()
		{
			string sep = "";
			string sqlClause = "UPDATE K_Unit SET ";

			if (z_bool.m_Id)
			{
   				sqlClause += sep + "Id='" + m_Id.ToString() + "'";
   				sep = " , ";
			}
			if (z_bool.m_Row)
			{
   				sqlClause += sep + "Row='" + m_Row.ToString() + "'";
   				sep = " , ";
			}
			if (z_bool.m_Lname)
			{
   				sqlClause += sep + "Lname='" + SqlText.Escape(m_Lname) + "'";
   				sep = " , ";
			}
   			sep = " WHERE ";
			if (z_WhereClause.z_bool.m_Id)
			{
   				sqlClause += sep + "Id='" + z_WhereClause.Id.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Row)
			{
   				sqlClause += sep + "Row='" + z_WhereClause.Row.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Lname)
			{
   				sqlClause += sep + "Lname='" + SqlText.Escape(z_WhereClause.Lname) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.MyWhere)
			{
   				sqlClause += sep + z_WhereClause.MyWhere;
   				sep = " AND ";
			}
			return sqlClause;
		}

		public string Delete()
		{
			string sep = " WHERE ";
			string sqlClause = "DELETE FROM K_Unit";

			if (z_WhereClause.z_bool.m_Id)
			{
   				sqlClause += sep + "Id='" + z_WhereClause.Id.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Row)
			{
   				sqlClause += sep + "Row='" + z_WhereClause.Row.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Lname)
			{
   				sqlClause += sep + "Lname='" + SqlText.Escape(z_WhereClause.Lname) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.MyWhere)
			{
   				sqlClause += sep + z_WhereClause.MyWhere;
   				sep = " AND ";
			}
			return sqlClause;
		}
		public string SearchSQL()
		{
			string sep = " WHERE ";
			string sqlClause = "SELECT * FROM K_Unit";

			if (z_WhereClause.z_bool.m_Id)
			{
   				sqlClause += sep + "Id='" + z_WhereClause.Id.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Row)
			{
   				sqlClause += sep + "Row='" + z_WhereClause.Row.ToString() + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Lname)
			{
   				sqlClause += sep + "Lname='" + SqlText.Escape(z_WhereClause.Lname) + "'";
   				sep = " AND ";
			}
			if (z_WhereClause.z_bool.MyWhere)
			{
   				sqlClause += sep + z_WhereClause.MyWhere;
   				sep = " AND ";
			}
			return sqlClause;
		}
	}

	public class K_Unit_Criteria
	{
		private int m_Id;
		private int m_Row;
		private string m_Lname;

		private string z_MyWhere;

		private string _zWhereClause;


		/// <summary>
		/// This structure holds boolean flag fore each property.
		/// If property was set, its flag set to TRUE as well.
		/// This is needed because insert and update need to concern only the corresponding properties.
		/// </summary>
		public struct IsDirty_K_Unit_Criteria
		{
	        public bool m_Id;
	        public bool m_Row;
	        public bool m_Lname;
	        public bool MyWhere;

		}
	    public IsDirty_K_Unit_Criteria z_bool;
		private string z_sep = " ";


		public K_Unit_Criteria()
		{
		}

		public int Id
		{
			get { return m_Id; }
			set {
				z_bool.m_Id = true;
				m_Id = value;
				if (z_bool.m_Id) { _zWhereClause = _zWhereClause + z_sep + "Id='" + Id.ToString() + "'"; z_sep = " AND ";}
			}
		}

		public int Row
		{
			get { return m_Row; }
			set {
				z_bool.m_Row = true;
				m_Row = value;
				if (z_bool.m_Row) { _zWhereClause = _zWhereClause + z_sep + "Row='" + Row.ToString() + "'"; z_sep = " AND ";}
			}
		}

		public string Lname
		{
			get { return m_Lname; }
			set {
				z_bool.m_Lname = true;
				m_Lname = value;
				if (z_bool.m_Lname) { _zWhereClause = _zWhereClause + z_sep + "Lname='" + SqlText.Escape(Lname) + "'"; z_sep = " AND ";}
			}
		}

		public string MyWhere
		{
			get { return z_MyWhere; }
			set {
				z_bool.MyWhere = true;
				z_MyWhere = value;
				if (z_bool.MyWhere) { _zWhereClause = _zWhereClause + z_sep + z_MyWhere; z_sep = " AND ";}
			}
		}

		public string WhereClause()
		{
			return _zWhereClause;
		}
	}
}
