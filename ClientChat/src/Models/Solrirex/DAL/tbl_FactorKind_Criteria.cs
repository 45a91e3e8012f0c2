/*
 * Collects column-equals-value filter conditions, one per property assignment, into a single SQL
 * condition string joined by AND. Each setter stores the value, raises the matching flag in the
 * public z_bool struct, and appends a Column='value' term to the private _zWhereClause. z_sep puts
 * AND between terms. String values pass through EscapeLiteral, bool and int values are written
 * with ToString inside quotes, and MyWhere adds caller-supplied text as is. WhereClause() returns
 * the accumulated text, with terms in the order the setters were called rather than the order the
 * properties are declared.
 */
namespace ClientChat.Models.Solrirex.DAL
{
	/// <summary>
	/// Getters return only the stored value. The filter text is fixed at the moment a setter runs,
	/// so reading a property does not show how many terms it has already added.
	/// </summary>
	public class tbl_FactorKind_Criteria 
	{
        private bool m_ShowCostCenter; private bool m_HaveDocument; private bool m_ShowBarCode; private bool m_bDiscont_Row; private bool m_IsCalcVAT; private bool m_IsProduction; private int m_Code;
        private int m_iAlarmGoods; private bool m_ShowTolArz; private int m_PriceKind; private string m_CName; private string m_BottomComment; private bool m_IsConsumption; private bool m_ShowAmel;
        private bool m_ShowComment; private bool m_NotShowInACCCycle; private int m_FactorKind; private bool m_ShowRowStore; private bool m_ShowDate; private bool m_ShowNum; private bool m_HaveDealer;
        private bool m_bDealer_Row; private int m_ConsumeCode; private int m_Bed_K; private bool m_HaveSubTedad; private int m_StrhCode; private bool m_ShowStore; private bool m_ShowFaniNum;
        private bool m_HaveDocForDealer; private string m_Bottomcomment2; private bool m_Visible; private int m_Bes_K; private bool m_SpeedMenu; private int m_IO;

		/// <summary>
		/// Holds one flag per filterable property plus one for MyWhere. A flag turns true on the
		/// first assignment and nothing in this class resets it, so it records that a condition was
		/// supplied, not what its value is now.
		/// </summary>
		public struct IsDirty_tbl_FactorKind_Criteria
		{
            public bool m_ShowCostCenter; public bool m_HaveDocument; public bool m_ShowBarCode; public bool m_bDiscont_Row; public bool m_IsCalcVAT; public bool m_IsProduction; public bool m_Code;
            public bool m_iAlarmGoods; public bool m_ShowTolArz; public bool m_PriceKind; public bool m_CName; public bool m_BottomComment; public bool m_IsConsumption; public bool m_ShowAmel;
            public bool m_ShowComment; public bool m_NotShowInACCCycle; public bool m_FactorKind; public bool m_ShowRowStore; public bool m_ShowDate; public bool m_ShowNum; public bool m_HaveDealer;
            public bool m_bDealer_Row; public bool m_ConsumeCode; public bool m_Bed_K; public bool m_HaveSubTedad; public bool m_StrhCode; public bool m_ShowStore; public bool m_ShowFaniNum;
            public bool m_HaveDocForDealer; public bool m_Bottomcomment2; public bool m_Visible; public bool m_Bes_K; public bool m_SpeedMenu; public bool m_IO; public bool MyWhere;
		}

        /// <summary>
        /// Starts with no conditions: _zWhereClause is null and every z_bool flag is false until a
        /// setter runs.
        /// </summary>
        public tbl_FactorKind_Criteria()
        {
        }
		public bool ShowCostCenter
		{
			get{ return m_ShowCostCenter; }
			// The flag and the backing field are updated before the append, so the term built
			// below reads the new value through the getter.
			set{ 
				z_bool.m_ShowCostCenter = true;
				m_ShowCostCenter = value;
				// The flag was set two lines above, so this branch runs on every assignment.
				// Assigning the same property twice appends two terms: ShowCostCenter = true then
				// false gives ShowCostCenter='True' AND ShowCostCenter='False'.
				if (z_bool.m_ShowCostCenter)
				{
					// bool.ToString() yields True or False, so the column is compared against the
					// quoted text 'True' or 'False'. The first term starts with the single space
					// held in z_sep.
					_zWhereClause += z_sep + "ShowCostCenter='" + ShowCostCenter.ToString() + "'"; 
					// Every later term is prefixed with AND, so all supplied conditions must hold
					// together.
					z_sep = " AND ";
				}
			}
		}
		public bool HaveDocument
		{
			get{ return m_HaveDocument; }
			set{ 
				z_bool.m_HaveDocument = true;
				m_HaveDocument = value;
				if (z_bool.m_HaveDocument)
				{
					_zWhereClause += z_sep + "HaveDocument='" + HaveDocument.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowBarCode
		{
			get{ return m_ShowBarCode; }
			set{ 
				z_bool.m_ShowBarCode = true;
				m_ShowBarCode = value;
				if (z_bool.m_ShowBarCode)
				{
					_zWhereClause += z_sep + "ShowBarCode='" + ShowBarCode.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool bDiscont_Row
		{
			get{ return m_bDiscont_Row; }
			set{ 
				z_bool.m_bDiscont_Row = true;
				m_bDiscont_Row = value;
				if (z_bool.m_bDiscont_Row)
				{
					_zWhereClause += z_sep + "bDiscont_Row='" + bDiscont_Row.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool IsCalcVAT
		{
			get{ return m_IsCalcVAT; }
			set{ 
				z_bool.m_IsCalcVAT = true;
				m_IsCalcVAT = value;
				if (z_bool.m_IsCalcVAT)
				{
					_zWhereClause += z_sep + "IsCalcVAT='" + IsCalcVAT.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool IsProduction
		{
			get{ return m_IsProduction; }
			set{ 
				z_bool.m_IsProduction = true;
				m_IsProduction = value;
				if (z_bool.m_IsProduction)
				{
					_zWhereClause += z_sep + "IsProduction='" + IsProduction.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		/// <summary>
		/// Integer values are quoted as well: Code = 42 appends Code='42'.
		/// </summary>
		public int Code
		{
			get{ return m_Code; }
			set{ 
				z_bool.m_Code = true;
				m_Code = value;
				if (z_bool.m_Code)
				{
					_zWhereClause += z_sep + "Code='" + Code.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int iAlarmGoods
		{
			get{ return m_iAlarmGoods; }
			set{ 
				z_bool.m_iAlarmGoods = true;
				m_iAlarmGoods = value;
				if (z_bool.m_iAlarmGoods)
				{
					_zWhereClause += z_sep + "iAlarmGoods='" + iAlarmGoods.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowTolArz
		{
			get{ return m_ShowTolArz; }
			set{ 
				z_bool.m_ShowTolArz = true;
				m_ShowTolArz = value;
				if (z_bool.m_ShowTolArz)
				{
					_zWhereClause += z_sep + "ShowTolArz='" + ShowTolArz.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int PriceKind
		{
			get{ return m_PriceKind; }
			set{ 
				z_bool.m_PriceKind = true;
				m_PriceKind = value;
				if (z_bool.m_PriceKind)
				{
					_zWhereClause += z_sep + "PriceKind='" + PriceKind.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		/// <summary>
		/// String values go through EscapeLiteral, which doubles single quotes, so CName = "A'B"
		/// appends CName='A''B'. A null value leaves nothing between the quotes, because
		/// concatenating null adds no text.
		/// </summary>
		public string CName
		{
			get{ return m_CName; }
			set{ 
				z_bool.m_CName = true;
				m_CName = value;
				if (z_bool.m_CName)
				{
					_zWhereClause += z_sep + "CName='" + EscapeLiteral(CName) + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public string BottomComment
		{
			get{ return m_BottomComment; }
			set{ 
				z_bool.m_BottomComment = true;
				m_BottomComment = value;
				if (z_bool.m_BottomComment)
				{
					_zWhereClause += z_sep + "BottomComment='" + EscapeLiteral(BottomComment) + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool IsConsumption
		{
			get{ return m_IsConsumption; }
			set{ 
				z_bool.m_IsConsumption = true;
				m_IsConsumption = value;
				if (z_bool.m_IsConsumption)
				{
					_zWhereClause += z_sep + "IsConsumption='" + IsConsumption.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowAmel
		{
			get{ return m_ShowAmel; }
			set{ 
				z_bool.m_ShowAmel = true;
				m_ShowAmel = value;
				if (z_bool.m_ShowAmel)
				{
					_zWhereClause += z_sep + "ShowAmel='" + ShowAmel.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowComment
		{
			get{ return m_ShowComment; }
			set{ 
				z_bool.m_ShowComment = true;
				m_ShowComment = value;
				if (z_bool.m_ShowComment)
				{
					_zWhereClause += z_sep + "ShowComment='" + ShowComment.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool NotShowInACCCycle
		{
			get{ return m_NotShowInACCCycle; }
			set{ 
				z_bool.m_NotShowInACCCycle = true;
				m_NotShowInACCCycle = value;
				if (z_bool.m_NotShowInACCCycle)
				{
					_zWhereClause += z_sep + "NotShowInACCCycle='" + NotShowInACCCycle.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int FactorKind
		{
			get{ return m_FactorKind; }
			set{ 
				z_bool.m_FactorKind = true;
				m_FactorKind = value;
				if (z_bool.m_FactorKind)
				{
					_zWhereClause += z_sep + "FactorKind='" + this.FactorKind.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowRowStore
		{
			get{ return m_ShowRowStore; }
			set{ 
				z_bool.m_ShowRowStore = true;
				m_ShowRowStore = value;
				if (z_bool.m_ShowRowStore)
				{
					_zWhereClause += z_sep + "ShowRowStore='" + ShowRowStore.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowDate
		{
			get{ return m_ShowDate; }
			set{ 
				z_bool.m_ShowDate = true;
				m_ShowDate = value;
				if (z_bool.m_ShowDate)
				{
					_zWhereClause += z_sep + "ShowDate='" + ShowDate.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowNum
		{
			get{ return m_ShowNum; }
			set{ 
				z_bool.m_ShowNum = true;
				m_ShowNum = value;
				if (z_bool.m_ShowNum)
				{
					_zWhereClause += z_sep + "ShowNum='" + ShowNum.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool HaveDealer
		{
			get{ return m_HaveDealer; }
			set{ 
				z_bool.m_HaveDealer = true;
				m_HaveDealer = value;
				if (z_bool.m_HaveDealer)
				{
					_zWhereClause += z_sep + "HaveDealer='" + HaveDealer.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool bDealer_Row
		{
			get{ return m_bDealer_Row; }
			set{ 
				z_bool.m_bDealer_Row = true;
				m_bDealer_Row = value;
				if (z_bool.m_bDealer_Row)
				{
					_zWhereClause += z_sep + "bDealer_Row='" + bDealer_Row.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int ConsumeCode
		{
			get{ return m_ConsumeCode; }
			set{ 
				z_bool.m_ConsumeCode = true;
				m_ConsumeCode = value;
				if (z_bool.m_ConsumeCode)
				{
					_zWhereClause += z_sep + "ConsumeCode='" + ConsumeCode.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int Bed_K
		{
			get{ return m_Bed_K; }
			set{ 
				z_bool.m_Bed_K = true;
				m_Bed_K = value;
				if (z_bool.m_Bed_K)
				{
					_zWhereClause += z_sep + "Bed_K='" + Bed_K.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool HaveSubTedad
		{
			get{ return m_HaveSubTedad; }
			set{ 
				z_bool.m_HaveSubTedad = true;
				m_HaveSubTedad = value;
				if (z_bool.m_HaveSubTedad)
				{
					_zWhereClause += z_sep + "HaveSubTedad='" + HaveSubTedad.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int StrhCode
		{
			get{ return m_StrhCode; }
			set{ 
				z_bool.m_StrhCode = true;
				m_StrhCode = value;
				if (z_bool.m_StrhCode)
				{
					_zWhereClause += z_sep + "StrhCode='" + StrhCode.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowStore
		{
			get{ return m_ShowStore; }
			set{ 
				z_bool.m_ShowStore = true;
				m_ShowStore = value;
				if (z_bool.m_ShowStore)
				{
					_zWhereClause += z_sep + "ShowStore='" + ShowStore.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool ShowFaniNum
		{
			get{ return m_ShowFaniNum; }
			set{ 
				z_bool.m_ShowFaniNum = true;
				m_ShowFaniNum = value;
				if (z_bool.m_ShowFaniNum)
				{
					_zWhereClause += z_sep + "ShowFaniNum='" + ShowFaniNum.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool HaveDocForDealer
		{
			get{ return m_HaveDocForDealer; }
			set{ 
				z_bool.m_HaveDocForDealer = true;
				m_HaveDocForDealer = value;
				if (z_bool.m_HaveDocForDealer)
				{
					_zWhereClause += z_sep + "HaveDocForDealer='" + HaveDocForDealer.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		/// <summary>
		/// The column name is written exactly as the property is spelled, with a lowercase c.
		/// </summary>
		public string Bottomcomment2
		{
			get{ return m_Bottomcomment2; }
			set{ 
				z_bool.m_Bottomcomment2 = true;
				m_Bottomcomment2 = value;
				if (z_bool.m_Bottomcomment2)
				{
					_zWhereClause += z_sep + "Bottomcomment2='" + EscapeLiteral(Bottomcomment2) + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool Visible
		{
			get{ return m_Visible; }
			set{ 
				z_bool.m_Visible = true;
				m_Visible = value;
				if (z_bool.m_Visible)
				{
					_zWhereClause += z_sep + "Visible='" + Visible.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int Bes_K
		{
			get{ return m_Bes_K; }
			set{ 
				z_bool.m_Bes_K = true;
				m_Bes_K = value;
				if (z_bool.m_Bes_K)
				{
					_zWhereClause += z_sep + "Bes_K='" + Bes_K.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public bool SpeedMenu
		{
			get{ return m_SpeedMenu; }
			set{ 
				z_bool.m_SpeedMenu = true;
				m_SpeedMenu = value;
				if (z_bool.m_SpeedMenu)
				{
					_zWhereClause += z_sep + "SpeedMenu='" + SpeedMenu.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		public int IO
		{
			get{ return m_IO; }
			set{ 
				z_bool.m_IO = true;
				m_IO = value;
				if (z_bool.m_IO)
				{
					// The column name contains a slash, so it is wrapped in square brackets to be
					// read as one identifier.
					_zWhereClause += z_sep + "[I/O]='" + IO.ToString() + "'"; 
					z_sep = " AND ";
				}
			}
		}
		/// <summary>
		/// Takes a ready-made condition and appends it verbatim, with no column name, no quotes and
		/// no escaping. The text must already be valid SQL, and it is joined with AND like any
		/// other term.
		/// </summary>
		public string MyWhere
		{
			get{ return z_MyWhere; }
			set{ 
				z_bool.MyWhere = true;
				z_MyWhere = value;
				if (z_bool.MyWhere)
				{
					_zWhereClause += z_sep + z_MyWhere; 
					z_sep = " AND ";
				}
			}
		}
        /// <summary>
        /// Keeps only the last MyWhere text, while every earlier MyWhere assignment stays in
        /// _zWhereClause.
        /// </summary>
        private string z_MyWhere; 
		/// <summary>
		/// Starts as a single space so the first term carries no AND. Each setter switches it to "
		/// AND " after appending.
		/// </summary>
		private string z_sep = " ";

		/// <summary>
		/// Public so that consumers can check which conditions were supplied. Because it is a
		/// struct, copying it into a local gives a snapshot that later assignments do not change.
		/// </summary>
		public IsDirty_tbl_FactorKind_Criteria z_bool;

		private static string EscapeLiteral(string value)
		{
			// Doubling each single quote keeps the value inside its quoted SQL literal. A null
			// value passes through unchanged.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Grows by one term per setter call and stays null until the first call.
		/// </summary>
		private string _zWhereClause;
		/// <summary>
		/// Returns the condition text without a WHERE keyword, or null if no setter was called.
		/// Example: Code = 3 then Visible = true returns " Code='3' AND Visible='True'".
		/// </summary>
		public string WhereClause()
		{
			return _zWhereClause;
		}
    }
}
