/*
 * Builds SQL command text for the tbl_Document table without running it. tbl_Document holds one
 * row's column values and records in z_bool which properties have been assigned. Insert and Update
 * write only those columns. Update, Delete and SearchSQL take their conditions from the
 * tbl_Document_Criteria held in Where, reading its flags and values in a fixed column order,
 * joining them with AND and putting its raw MyWhere text last. String values pass through
 * SqlText.Escape and numbers through ToString. The criteria object also builds its own condition
 * string as each property is set, which WhereClause returns.
 */
using System;
using System.Data.SqlClient;

namespace ClientChat.Models.Solrirex.DAL
{
	/// <summary>
	/// Shared helper for every string column that is placed between single quotes in the generated
	/// SQL.
	/// </summary>
	internal static class SqlText
	{
		/// <summary>
		/// Doubles each single quote so the value stays one SQL string literal, for example it's
		/// becomes it''s. A null input returns null, and concatenating that gives an empty string,
		/// so a null column is written as ''.
		/// </summary>
		public static String Escape(String value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}

	#region  tbl_Document definition

	public class tbl_Document
	{
		/// <summary>
		/// Column values for one row. A field is written into SQL only when its flag in z_bool is
		/// set, so an unassigned field's default of 0 or null never appears.
		/// </summary>
		private int m_ID;
		private String m_SanadDate;
		private int m_MoeenCode;
		private int m_Factor_Num;
		private byte m_IsRecPayChk;
		private double m_Bes;
		private int m_ChkNum;
		private int m_TafsiliCode;
		private byte m_Tick;
		private int m_KolCode;
		private int m_Sanad_Num;
		private int m_CostCenterCode;
		private double m_Bed;
		private String m_Comment;
		private double m_Remain;
		private byte m_IsNote;
		private String m_SanadComment;

		/// <summary>
		/// Conditions for Update, Delete and SearchSQL. The constructor creates it, so those
		/// methods can read it without a null check unless a caller assigns null through Where.
		/// </summary>
		private tbl_Document_Criteria z_WhereClause;

		/// <summary>
		/// One flag per column, all false in a new object. A flag turns true when the matching
		/// property setter runs, even if the value assigned is the default, so ID = 0 still puts ID
		/// into the SQL.
		/// </summary>
		public struct IsDirty_tbl_Document
		{
			public bool m_ID;
			public bool m_SanadDate;
			public bool m_MoeenCode;
			public bool m_Factor_Num;
			public bool m_IsRecPayChk;
			public bool m_Bes;
			public bool m_ChkNum;
			public bool m_TafsiliCode;
			public bool m_Tick;
			public bool m_KolCode;
			public bool m_Sanad_Num;
			public bool m_CostCenterCode;
			public bool m_Bed;
			public bool m_Comment;
			public bool m_Remain;
			public bool m_IsNote;
			public bool m_SanadComment;
        }
		/// <summary>
		/// Public mutable struct field, which lets callers and the SQL builders read or change the
		/// flags directly. Copying it copies the flags as they are at that moment.
		/// </summary>
		public IsDirty_tbl_Document z_bool;

		/// <summary>
		/// Starts with no columns flagged and an empty criteria object.
		/// </summary>
		public tbl_Document()
		{
			z_WhereClause = new tbl_Document_Criteria();
		}

		/// <summary>
		/// Each property setter here follows the same pattern: mark the column as assigned, then
		/// store the value. Getters only read.
		/// </summary>
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				z_bool.m_ID = true;
				m_ID = value;
			}
		}
		public String SanadDate
		{
			get
			{
				return m_SanadDate;
			}
			set
			{
				z_bool.m_SanadDate = true;
				m_SanadDate = value;
			}
		}
		public int MoeenCode
		{
			get
			{
				return m_MoeenCode;
			}
			set
			{
				z_bool.m_MoeenCode = true;
				m_MoeenCode = value;
			}
		}
		public int Factor_Num
		{
			get
			{
				return m_Factor_Num;
			}
			set
			{
				z_bool.m_Factor_Num = true;
				m_Factor_Num = value;
			}
		}
		/// <summary>
		/// The three byte columns IsRecPayChk, Tick and IsNote are written without quotes in every
		/// generated statement, while the int and double columns are quoted.
		/// </summary>
		public byte IsRecPayChk
		{
			get
			{
				return m_IsRecPayChk;
			}
			set
			{
				z_bool.m_IsRecPayChk = true;
				m_IsRecPayChk = value;
			}
		}
		/// <summary>
		/// Bes, Bed and Remain are turned into text with double.ToString() and no format, so their
		/// text follows the current culture's number format.
		/// </summary>
		public double Bes
		{
			get
			{
				return m_Bes;
			}
			set
			{
				z_bool.m_Bes = true;
				m_Bes = value;
			}
		}
		public int ChkNum
		{
			get
			{
				return m_ChkNum;
			}
			set
			{
				z_bool.m_ChkNum = true;
				m_ChkNum = value;
			}
		}
		public int TafsiliCode
		{
			get
			{
				return m_TafsiliCode;
			}
			set
			{
				z_bool.m_TafsiliCode = true;
				m_TafsiliCode = value;
			}
		}
		public byte Tick
		{
			get
			{
				return m_Tick;
			}
			set
			{
				z_bool.m_Tick = true;
				m_Tick = value;
			}
		}
		public int KolCode
		{
			get
			{
				return m_KolCode;
			}
			set
			{
				z_bool.m_KolCode = true;
				m_KolCode = value;
			}
		}
		public int Sanad_Num
		{
			get
			{
				return m_Sanad_Num;
			}
			set
			{
				z_bool.m_Sanad_Num = true;
				m_Sanad_Num = value;
			}
		}
		public int CostCenterCode
		{
			get
			{
				return m_CostCenterCode;
			}
			set
			{
				z_bool.m_CostCenterCode = true;
				m_CostCenterCode = value;
			}
		}
		public double Bed
		{
			get
			{
				return m_Bed;
			}
			set
			{
				z_bool.m_Bed = true;
				m_Bed = value;
			}
		}
		public String Comment
		{
			get
			{
				return m_Comment;
			}
			set
			{
				z_bool.m_Comment = true;
				m_Comment = value;
			}
		}
		public double Remain
		{
			get
			{
				return m_Remain;
			}
			set
			{
				z_bool.m_Remain = true;
				m_Remain = value;
			}
		}
		public byte IsNote
		{
			get
			{
				return m_IsNote;
			}
			set
			{
				z_bool.m_IsNote = true;
				m_IsNote = value;
			}
		}
		public String SanadComment
		{
			get
			{
				return m_SanadComment;
			}
			set
			{
				z_bool.m_SanadComment = true;
				m_SanadComment = value;
			}
		}
		/// <summary>
		/// Assigning a criteria object shared with another tbl_Document makes both build from the
		/// same conditions and flags.
		/// </summary>
		public tbl_Document_Criteria Where
		{
			get { return z_WhereClause; }
			set { z_WhereClause = value; }
		}
		
		/// <summary>
		/// Makes two passes over the flags in the same column order, the first for the column list
		/// and the second for the values, so the nth name matches the nth value. With ID = 7 and
		/// Tick = 1 the result is INSERT INTO tbl_Document ( ID , Tick) VALUES ('7' , 1). With no
		/// flags set it is INSERT INTO tbl_Document ( ) VALUES ().
		/// </summary>
		public String Insert()
		{
			// Empty before the first item and " , " after it, so commas go only between items.
			String sep = "";
			String sqlStr = "INSERT INTO tbl_Document ( ";
			if (z_bool.m_ID)
			{
				sqlStr = sqlStr + sep + "ID";
				sep = " , ";
			}
			if (z_bool.m_SanadDate)
			{
				sqlStr = sqlStr + sep + "SanadDate";
				sep = " , ";
			}
			if (z_bool.m_MoeenCode)
			{
				sqlStr = sqlStr + sep + "MoeenCode";
				sep = " , ";
			}
			if (z_bool.m_Factor_Num)
			{
				sqlStr = sqlStr + sep + "Factor_Num";
				sep = " , ";
			}
			if (z_bool.m_IsRecPayChk)
			{
				sqlStr = sqlStr + sep + "IsRecPayChk";
				sep = " , ";
			}
			if (z_bool.m_Bes)
			{
				sqlStr = sqlStr + sep + "Bes";
				sep = " , ";
			}
			if (z_bool.m_ChkNum)
			{
				sqlStr = sqlStr + sep + "ChkNum";
				sep = " , ";
			}
			if (z_bool.m_TafsiliCode)
			{
				sqlStr = sqlStr + sep + "TafsiliCode";
				sep = " , ";
			}
			if (z_bool.m_Tick)
			{
				sqlStr = sqlStr + sep + "Tick";
				sep = " , ";
			}
			if (z_bool.m_KolCode)
			{
				sqlStr = sqlStr + sep + "KolCode";
				sep = " , ";
			}
			if (z_bool.m_Sanad_Num)
			{
				sqlStr = sqlStr + sep + "Sanad_Num";
				sep = " , ";
			}
			if (z_bool.m_CostCenterCode)
			{
				sqlStr = sqlStr + sep + "CostCenterCode";
				sep = " , ";
			}
			if (z_bool.m_Bed)
			{
				sqlStr = sqlStr + sep + "Bed";
				sep = " , ";
			}
			if (z_bool.m_Comment)
			{
				sqlStr = sqlStr + sep + "Comment";
				sep = " , ";
			}
			if (z_bool.m_Remain)
			{
				sqlStr = sqlStr + sep + "Remain";
				sep = " , ";
			}
			if (z_bool.m_IsNote)
			{
				sqlStr = sqlStr + sep + "IsNote";
				sep = " , ";
			}
			if (z_bool.m_SanadComment)
			{
				sqlStr = sqlStr + sep + "SanadComment";
				sep = " , ";
			}

			// Resetting sep keeps a leading comma off the first value.
			sqlStr += ") VALUES (";
			sep = "";
			if (z_bool.m_ID)
			{
				// Ints are put in quotes, for example '7', so the database has to turn the text
				// into the column's type.
				sqlStr = sqlStr + sep + "'" + m_ID.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_SanadDate)
			{
				// String columns are escaped first, so a quote inside the value cannot end the
				// literal early.
				sqlStr = sqlStr + sep + "'" + SqlText.Escape(m_SanadDate) + "'";
				sep = " , ";
			}
			if (z_bool.m_MoeenCode)
			{
				sqlStr = sqlStr + sep + "'" + m_MoeenCode.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Factor_Num)
			{
				sqlStr = sqlStr + sep + "'" + m_Factor_Num.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_IsRecPayChk)
			{
				// Byte columns are written bare, with no quotes around them.
				sqlStr = sqlStr + sep + "" + m_IsRecPayChk.ToString() + "";
				sep = " , ";
			}
			if (z_bool.m_Bes)
			{
				sqlStr = sqlStr + sep + "'" + m_Bes.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_ChkNum)
			{
				sqlStr = sqlStr + sep + "'" + m_ChkNum.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_TafsiliCode)
			{
				sqlStr = sqlStr + sep + "'" + m_TafsiliCode.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Tick)
			{
				sqlStr = sqlStr + sep + "" + m_Tick.ToString() + "";
				sep = " , ";
			}
			if (z_bool.m_KolCode)
			{
				sqlStr = sqlStr + sep + "'" + m_KolCode.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Sanad_Num)
			{
				sqlStr = sqlStr + sep + "'" + m_Sanad_Num.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_CostCenterCode)
			{
				sqlStr = sqlStr + sep + "'" + m_CostCenterCode.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Bed)
			{
				sqlStr = sqlStr + sep + "'" + m_Bed.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Comment)
			{
				sqlStr = sqlStr + sep + "'" + SqlText.Escape(m_Comment) + "'";
				sep = " , ";
			}
			if (z_bool.m_Remain)
			{
				sqlStr = sqlStr + sep + "'" + m_Remain.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_IsNote)
			{
				sqlStr = sqlStr + sep + "" + m_IsNote.ToString() + "";
				sep = " , ";
			}
			if (z_bool.m_SanadComment)
			{
				sqlStr = sqlStr + sep + "'" + SqlText.Escape(m_SanadComment) + "'";
				sep = " , ";
			}
			sqlStr += ")";

			return (sqlStr);
		}

		/// <summary>
		/// The SET list comes from this object's flags. The WHERE part comes from the criteria's
		/// flags, not from its WhereClause() string, so the conditions follow the fixed column
		/// order and use each column's latest value. With no columns flagged the text is "UPDATE
		/// tbl_Document SET  WHERE ...". With no criteria flags there is no WHERE part, so the
		/// statement updates every row.
		/// </summary>
		public String Update()
		{
			String sep = "";
			String sqlStr = "UPDATE tbl_Document SET ";
			if (z_bool.m_ID)
			{
				sqlStr = sqlStr + sep + "ID='" + m_ID.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_SanadDate)
			{
				sqlStr = sqlStr + sep + "SanadDate='" + SqlText.Escape(m_SanadDate) + "'";
				sep = " , ";
			}
			if (z_bool.m_MoeenCode)
			{
				sqlStr = sqlStr + sep + "MoeenCode='" + m_MoeenCode.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Factor_Num)
			{
				sqlStr = sqlStr + sep + "Factor_Num='" + m_Factor_Num.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_IsRecPayChk)
			{
				sqlStr = sqlStr + sep + "IsRecPayChk=" + m_IsRecPayChk.ToString() + "";
				sep = " , ";
			}
			if (z_bool.m_Bes)
			{
				sqlStr = sqlStr + sep + "Bes='" + m_Bes.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_ChkNum)
			{
				sqlStr = sqlStr + sep + "ChkNum='" + m_ChkNum.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_TafsiliCode)
			{
				sqlStr = sqlStr + sep + "TafsiliCode='" + m_TafsiliCode.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Tick)
			{
				sqlStr = sqlStr + sep + "Tick=" + m_Tick.ToString() + "";
				sep = " , ";
			}
			if (z_bool.m_KolCode)
			{
				sqlStr = sqlStr + sep + "KolCode='" + m_KolCode.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Sanad_Num)
			{
				sqlStr = sqlStr + sep + "Sanad_Num='" + m_Sanad_Num.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_CostCenterCode)
			{
				sqlStr = sqlStr + sep + "CostCenterCode='" + m_CostCenterCode.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Bed)
			{
				sqlStr = sqlStr + sep + "Bed='" + m_Bed.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_Comment)
			{
				sqlStr = sqlStr + sep + "Comment='" + SqlText.Escape(m_Comment) + "'";
				sep = " , ";
			}
			if (z_bool.m_Remain)
			{
				sqlStr = sqlStr + sep + "Remain='" + m_Remain.ToString() + "'";
				sep = " , ";
			}
			if (z_bool.m_IsNote)
			{
				sqlStr = sqlStr + sep + "IsNote=" + m_IsNote.ToString() + "";
				sep = " , ";
			}
			if (z_bool.m_SanadComment)
			{
				sqlStr = sqlStr + sep + "SanadComment='" + SqlText.Escape(m_SanadComment) + "'";
				sep = " , ";
			}
			// From here the first condition gets WHERE and each later one gets AND. If no
			// condition is flagged, no WHERE is added at all.
			sep = " WHERE ";
			if (z_WhereClause.z_bool.m_ID)
			{
				// Reads the value through the criteria's public getter. The criteria's separate
				// string is not used here.
				sqlStr = sqlStr + sep + "ID='" + z_WhereClause.ID.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_SanadDate)
			{
				sqlStr = sqlStr + sep + "SanadDate='" + SqlText.Escape(z_WhereClause.SanadDate) + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_MoeenCode)
			{
				sqlStr = sqlStr + sep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Factor_Num)
			{
				sqlStr = sqlStr + sep + "Factor_Num='" + z_WhereClause.Factor_Num.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_IsRecPayChk)
			{
				sqlStr = sqlStr + sep + "IsRecPayChk=" + z_WhereClause.IsRecPayChk.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Bes)
			{
				sqlStr = sqlStr + sep + "Bes='" + z_WhereClause.Bes.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_ChkNum)
			{
				sqlStr = sqlStr + sep + "ChkNum='" + z_WhereClause.ChkNum.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_TafsiliCode)
			{
				sqlStr = sqlStr + sep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Tick)
			{
				sqlStr = sqlStr + sep + "Tick=" + z_WhereClause.Tick.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_KolCode)
			{
				sqlStr = sqlStr + sep + "KolCode='" + z_WhereClause.KolCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Sanad_Num)
			{
				sqlStr = sqlStr + sep + "Sanad_Num='" + z_WhereClause.Sanad_Num.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_CostCenterCode)
			{
				sqlStr = sqlStr + sep + "CostCenterCode='" + z_WhereClause.CostCenterCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Bed)
			{
				sqlStr = sqlStr + sep + "Bed='" + z_WhereClause.Bed.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Comment)
			{
				sqlStr = sqlStr + sep + "Comment='" + SqlText.Escape(z_WhereClause.Comment) + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Remain)
			{
				sqlStr = sqlStr + sep + "Remain='" + z_WhereClause.Remain.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_IsNote)
			{
				sqlStr = sqlStr + sep + "IsNote=" + z_WhereClause.IsNote.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_SanadComment)
			{
				sqlStr = sqlStr + sep + "SanadComment='" + SqlText.Escape(z_WhereClause.SanadComment) + "'";
				sep = " AND ";
			}
			// MyWhere is added as it stands, after all column conditions and without escaping. It
			// must already be a complete SQL condition with its own quoting.
			if (z_WhereClause.z_bool.MyWhere)
			{
				sqlStr = sqlStr + sep + ""+z_WhereClause.MyWhere;
				sep = " AND ";
			}

			return (sqlStr);
		}

		/// <summary>
		/// Uses the same condition rules as Update. With no criteria flags set the result is just
		/// DELETE FROM tbl_Document, which matches every row.
		/// </summary>
		public String Delete()
		{
			// Starting sep at " WHERE " means only the first flagged condition gets the WHERE
			// keyword.
			String sep = " WHERE ";
			String sqlStr = "DELETE FROM tbl_Document";
			if (z_WhereClause.z_bool.m_ID)
			{
				sqlStr = sqlStr + sep + "ID='" + z_WhereClause.ID.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_SanadDate)
			{
				sqlStr = sqlStr + sep + "SanadDate='" + SqlText.Escape(z_WhereClause.SanadDate) + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_MoeenCode)
			{
				sqlStr = sqlStr + sep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Factor_Num)
			{
				sqlStr = sqlStr + sep + "Factor_Num='" + z_WhereClause.Factor_Num.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_IsRecPayChk)
			{
				sqlStr = sqlStr + sep + "IsRecPayChk=" + z_WhereClause.IsRecPayChk.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Bes)
			{
				sqlStr = sqlStr + sep + "Bes='" + z_WhereClause.Bes.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_ChkNum)
			{
				sqlStr = sqlStr + sep + "ChkNum='" + z_WhereClause.ChkNum.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_TafsiliCode)
			{
				sqlStr = sqlStr + sep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Tick)
			{
				sqlStr = sqlStr + sep + "Tick=" + z_WhereClause.Tick.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_KolCode)
			{
				sqlStr = sqlStr + sep + "KolCode='" + z_WhereClause.KolCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Sanad_Num)
			{
				sqlStr = sqlStr + sep + "Sanad_Num='" + z_WhereClause.Sanad_Num.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_CostCenterCode)
			{
				sqlStr = sqlStr + sep + "CostCenterCode='" + z_WhereClause.CostCenterCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Bed)
			{
				sqlStr = sqlStr + sep + "Bed='" + z_WhereClause.Bed.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Comment)
			{
				sqlStr = sqlStr + sep + "Comment='" + SqlText.Escape(z_WhereClause.Comment) + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Remain)
			{
				sqlStr = sqlStr + sep + "Remain='" + z_WhereClause.Remain.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_IsNote)
			{
				sqlStr = sqlStr + sep + "IsNote=" + z_WhereClause.IsNote.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_SanadComment)
			{
				sqlStr = sqlStr + sep + "SanadComment='" + SqlText.Escape(z_WhereClause.SanadComment) + "'";
				sep = " AND ";
			}
			// For example, ID = 5 together with MyWhere = "Bed > 0" gives DELETE FROM tbl_Document
			// WHERE ID='5' AND Bed > 0.
			if (z_WhereClause.z_bool.MyWhere)
			{
				sqlStr = sqlStr + sep + ""+z_WhereClause.MyWhere;
				sep = " AND ";
			}

			return (sqlStr);
		}

		/// <summary>
		/// Selects all columns of tbl_Document, filtered by the same flagged conditions and MyWhere
		/// as Update and Delete. With no criteria it returns the whole table.
		/// </summary>
		public String SearchSQL()
		{
			String sep = " WHERE ";
			String sqlStr = "SELECT * FROM tbl_Document";
			if (z_WhereClause.z_bool.m_ID)
			{
				sqlStr = sqlStr + sep + "ID='" + z_WhereClause.ID.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_SanadDate)
			{
				sqlStr = sqlStr + sep + "SanadDate='" + SqlText.Escape(z_WhereClause.SanadDate) + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_MoeenCode)
			{
				sqlStr = sqlStr + sep + "MoeenCode='" + z_WhereClause.MoeenCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Factor_Num)
			{
				sqlStr = sqlStr + sep + "Factor_Num='" + z_WhereClause.Factor_Num.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_IsRecPayChk)
			{
				sqlStr = sqlStr + sep + "IsRecPayChk=" + z_WhereClause.IsRecPayChk.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Bes)
			{
				sqlStr = sqlStr + sep + "Bes='" + z_WhereClause.Bes.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_ChkNum)
			{
				sqlStr = sqlStr + sep + "ChkNum='" + z_WhereClause.ChkNum.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_TafsiliCode)
			{
				sqlStr = sqlStr + sep + "TafsiliCode='" + z_WhereClause.TafsiliCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Tick)
			{
				// A byte condition is written unquoted, for example Tick=1, just as in Insert and
				// Update.
				sqlStr = sqlStr + sep + "Tick=" + z_WhereClause.Tick.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_KolCode)
			{
				sqlStr = sqlStr + sep + "KolCode='" + z_WhereClause.KolCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Sanad_Num)
			{
				sqlStr = sqlStr + sep + "Sanad_Num='" + z_WhereClause.Sanad_Num.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_CostCenterCode)
			{
				sqlStr = sqlStr + sep + "CostCenterCode='" + z_WhereClause.CostCenterCode.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Bed)
			{
				sqlStr = sqlStr + sep + "Bed='" + z_WhereClause.Bed.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Comment)
			{
				sqlStr = sqlStr + sep + "Comment='" + SqlText.Escape(z_WhereClause.Comment) + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_Remain)
			{
				sqlStr = sqlStr + sep + "Remain='" + z_WhereClause.Remain.ToString() + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_IsNote)
			{
				sqlStr = sqlStr + sep + "IsNote=" + z_WhereClause.IsNote.ToString() + "";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.m_SanadComment)
			{
				sqlStr = sqlStr + sep + "SanadComment='" + SqlText.Escape(z_WhereClause.SanadComment) + "'";
				sep = " AND ";
			}
			if (z_WhereClause.z_bool.MyWhere)
			{
				sqlStr = sqlStr + sep + ""+z_WhereClause.MyWhere;
				sep = " AND ";
			}
			// The caller runs this string. Nothing in this class executes SQL or reads results.
			return (sqlStr);
		}




	}
	 #endregion


	#region  tbl_Document_Criteria definition
	/// <summary>
	/// Condition values for tbl_Document. Each setter stores the value, sets its flag and also
	/// appends a fragment to a running condition string. tbl_Document reads the flags and getters,
	/// and WhereClause() returns the running string.
	/// </summary>
	public class tbl_Document_Criteria
	{
		private int m_ID;
		private String m_SanadDate;
		private int m_MoeenCode;
		private int m_Factor_Num;
		private byte m_IsRecPayChk;
		private double m_Bes;
		private int m_ChkNum;
		private int m_TafsiliCode;
		private byte m_Tick;
		private int m_KolCode;
		private int m_Sanad_Num;
		private int m_CostCenterCode;
		private double m_Bed;
		private String m_Comment;
		private double m_Remain;
		private byte m_IsNote;
		private String m_SanadComment;
		/// <summary>
		/// Free-form SQL condition set through MyWhere. It is included without escaping both here
		/// and in tbl_Document.
		/// </summary>
		private String z_MyWhere;
		/// <summary>
		/// Same flags as the row class plus MyWhere. The shown code only ever sets them to true, so
		/// a condition stays in effect for the life of the object.
		/// </summary>
		public struct IsDirty_tbl_Document_Criteria
		{
			public bool m_ID;
			public bool m_SanadDate;
			public bool m_MoeenCode;
			public bool m_Factor_Num;
			public bool m_IsRecPayChk;
			public bool m_Bes;
			public bool m_ChkNum;
			public bool m_TafsiliCode;
			public bool m_Tick;
			public bool m_KolCode;
			public bool m_Sanad_Num;
			public bool m_CostCenterCode;
			public bool m_Bed;
			public bool m_Comment;
			public bool m_Remain;
			public bool m_IsNote;
			public bool m_SanadComment;
			public bool MyWhere;
		}
		/// <summary>
		/// Read directly by tbl_Document's Update, Delete and SearchSQL to decide which conditions
		/// to write.
		/// </summary>
		public IsDirty_tbl_Document_Criteria z_bool;
		/// <summary>
		/// Starts as null and grows each time any setter runs. Concatenating null with a string
		/// gives that string, so the first append works.
		/// </summary>
		private string _zWhereClause;
		/// <summary>
		/// Starts as a single space and becomes " AND " after the first condition, so the finished
		/// string always begins with a space.
		/// </summary>
		private string z_sep = " ";

		public tbl_Document_Criteria()
		{
		}

		/// <summary>
		/// The flag was set just above, so the fragment is appended on every assignment. Setting ID
		/// to 3 and then to 4 leaves " ID='3' AND ID='4'" in WhereClause(), while tbl_Document's
		/// builders read only the latest value and write ID='4'.
		/// </summary>
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				z_bool.m_ID = true;
				m_ID = value;
				if (z_bool.m_ID)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "ID='" + ID.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public String SanadDate
		{
			get
			{
				return m_SanadDate;
			}
			set
			{
				z_bool.m_SanadDate = true;
				m_SanadDate = value;
				if (z_bool.m_SanadDate)
				{
					// The getter returns the value just stored, so the fragment uses the new
					// value, escaped the same way tbl_Document escapes it.
					this._zWhereClause = this._zWhereClause + z_sep + "SanadDate='" + SqlText.Escape(SanadDate) + "'";
					z_sep = " AND ";
				}
			}

		}

		public int MoeenCode
		{
			get
			{
				return m_MoeenCode;
			}
			set
			{
				z_bool.m_MoeenCode = true;
				m_MoeenCode = value;
				if (z_bool.m_MoeenCode)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "MoeenCode='" + MoeenCode.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public int Factor_Num
		{
			get
			{
				return m_Factor_Num;
			}
			set
			{
				z_bool.m_Factor_Num = true;
				m_Factor_Num = value;
				if (z_bool.m_Factor_Num)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "Factor_Num='" + Factor_Num.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public byte IsRecPayChk
		{
			get
			{
				return m_IsRecPayChk;
			}
			set
			{
				z_bool.m_IsRecPayChk = true;
				m_IsRecPayChk = value;
				if (z_bool.m_IsRecPayChk)
				{
					// Unquoted like the other byte conditions, matching how tbl_Document writes
					// IsRecPayChk.
					this._zWhereClause = this._zWhereClause + z_sep + "IsRecPayChk=" + IsRecPayChk.ToString() + "";
					z_sep = " AND ";
				}
			}

		}

		public double Bes
		{
			get
			{
				return m_Bes;
			}
			set
			{
				z_bool.m_Bes = true;
				m_Bes = value;
				if (z_bool.m_Bes)
				{
					// Uses the same culture-dependent double text as tbl_Document, so a fragment
					// here and one built there match for the same value.
					this._zWhereClause = this._zWhereClause + z_sep + "Bes='" + Bes.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public int ChkNum
		{
			get
			{
				return m_ChkNum;
			}
			set
			{
				z_bool.m_ChkNum = true;
				m_ChkNum = value;
				if (z_bool.m_ChkNum)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "ChkNum='" + ChkNum.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public int TafsiliCode
		{
			get
			{
				return m_TafsiliCode;
			}
			set
			{
				z_bool.m_TafsiliCode = true;
				m_TafsiliCode = value;
				if (z_bool.m_TafsiliCode)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "TafsiliCode='" + TafsiliCode.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public byte Tick
		{
			get
			{
				return m_Tick;
			}
			set
			{
				z_bool.m_Tick = true;
				m_Tick = value;
				if (z_bool.m_Tick)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "Tick=" + Tick.ToString() + "";
					z_sep = " AND ";
				}
			}

		}

		public int KolCode
		{
			get
			{
				return m_KolCode;
			}
			set
			{
				z_bool.m_KolCode = true;
				m_KolCode = value;
				if (z_bool.m_KolCode)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "KolCode='" + KolCode.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public int Sanad_Num
		{
			get
			{
				return m_Sanad_Num;
			}
			set
			{
				z_bool.m_Sanad_Num = true;
				m_Sanad_Num = value;
				if (z_bool.m_Sanad_Num)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "Sanad_Num='" + Sanad_Num.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public int CostCenterCode
		{
			get
			{
				return m_CostCenterCode;
			}
			set
			{
				z_bool.m_CostCenterCode = true;
				m_CostCenterCode = value;
				if (z_bool.m_CostCenterCode)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "CostCenterCode='" + CostCenterCode.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public double Bed
		{
			get
			{
				return m_Bed;
			}
			set
			{
				z_bool.m_Bed = true;
				m_Bed = value;
				if (z_bool.m_Bed)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "Bed='" + Bed.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public String Comment
		{
			get
			{
				return m_Comment;
			}
			set
			{
				z_bool.m_Comment = true;
				m_Comment = value;
				if (z_bool.m_Comment)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "Comment='" + SqlText.Escape(Comment) + "'";
					z_sep = " AND ";
				}
			}

		}

		public double Remain
		{
			get
			{
				return m_Remain;
			}
			set
			{
				z_bool.m_Remain = true;
				m_Remain = value;
				if (z_bool.m_Remain)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "Remain='" + Remain.ToString() + "'";
					z_sep = " AND ";
				}
			}

		}

		public byte IsNote
		{
			get
			{
				return m_IsNote;
			}
			set
			{
				z_bool.m_IsNote = true;
				m_IsNote = value;
				if (z_bool.m_IsNote)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "IsNote=" + IsNote.ToString() + "";
					z_sep = " AND ";
				}
			}

		}

		public String SanadComment
		{
			get
			{
				return m_SanadComment;
			}
			set
			{
				z_bool.m_SanadComment = true;
				m_SanadComment = value;
				if (z_bool.m_SanadComment)
				{
					this._zWhereClause = this._zWhereClause + z_sep + "SanadComment='" + SqlText.Escape(SanadComment) + "'";
					z_sep = " AND ";
				}
			}

		}

		/// <summary>
		/// Appended as it stands to the running string, in the order assigned. In tbl_Document's
		/// statements it always comes last.
		/// </summary>
		public String MyWhere
		{
			get
			{
				return z_MyWhere;
			}
			set
			{
				z_bool.MyWhere = true;
				z_MyWhere = value;
				if (z_bool.MyWhere)
				{
					this._zWhereClause = this._zWhereClause + z_sep + z_MyWhere ;
					z_sep = " AND ";
				}
			}

		}

		/// <summary>
		/// Returns the conditions in the order their setters were called, with a leading space and
		/// without the WHERE keyword, or null if nothing was set. For example, setting KolCode = 2
		/// and then IsNote = 1 gives " KolCode='2' AND IsNote=1".
		/// </summary>
		public string WhereClause()
		{
			return this._zWhereClause;
		}




	}
	 #endregion

}
