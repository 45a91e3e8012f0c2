namespace ClientChat.Models.Solrirex.DAL
{
	public class tbl_FactorKind 
	{
        private bool m_ShowCostCenter; private bool m_HaveDocument; private bool m_ShowBarCode; private bool m_bDiscont_Row; private bool m_IsCalcVAT; private bool m_IsProduction; private int m_Code;
        private int m_iAlarmGoods; private bool m_ShowTolArz; private int m_PriceKind; private string m_CName; private string m_BottomComment; private bool m_IsConsumption; private bool m_ShowAmel;
        private bool m_ShowComment; private bool m_NotShowInACCCycle; private int m_FactorKind; private bool m_ShowRowStore; private bool m_ShowDate; private bool m_ShowNum; private bool m_HaveDealer;
        private bool m_bDealer_Row; private int m_ConsumeCode; private int m_Bed_K; private bool m_HaveSubTedad; private int m_StrhCode; private bool m_ShowStore; private bool m_ShowFaniNum;
        private bool m_HaveDocForDealer; private string m_Bottomcomment2; private bool m_Visible; private int m_Bes_K; private bool m_SpeedMenu; private int m_IO;

		public struct IsDirty_tbl_FactorKind
		{
            public bool m_ShowCostCenter; public bool m_HaveDocument; public bool m_ShowBarCode; public bool m_bDiscont_Row; public bool m_IsCalcVAT; public bool m_IsProduction; public bool m_Code;
            public bool m_iAlarmGoods; public bool m_ShowTolArz; public bool m_PriceKind; public bool m_CName; public bool m_BottomComment; public bool m_IsConsumption; public bool m_ShowAmel;
            public bool m_ShowComment; public bool m_NotShowInACCCycle; public bool m_FactorKind; public bool m_ShowRowStore; public bool m_ShowDate; public bool m_ShowNum; public bool m_HaveDealer;
            public bool m_bDealer_Row; public bool m_ConsumeCode; public bool m_Bed_K; public bool m_HaveSubTedad; public bool m_StrhCode; public bool m_ShowStore; public bool m_ShowFaniNum;
            public bool m_HaveDocForDealer; public bool m_Bottomcomment2; public bool m_Visible; public bool m_Bes_K; public bool m_SpeedMenu; public bool m_IO;
		}

		public tbl_FactorKind()
		{
			z_WhereClause = new tbl_FactorKind_Criteria();
		}
		public bool ShowCostCenter
		{
			get{ return m_ShowCostCenter; }
			set{ 
				z_bool.m_ShowCostCenter = true;
				m_ShowCostCenter = value;
			}
		}
		public bool HaveDocument
		{
			get{ return m_HaveDocument; }
			set{ 
				z_bool.m_HaveDocument = true;
				m_HaveDocument = value;
			}
		}
		public bool ShowBarCode
		{
			get{ return m_ShowBarCode; }
			set{ 
				z_bool.m_ShowBarCode = true;
				m_ShowBarCode = value;
			}
		}
		public bool bDiscont_Row
		{
			get{ return m_bDiscont_Row; }
			set{ 
				z_bool.m_bDiscont_Row = true;
				m_bDiscont_Row = value;
			}
		}
		public bool IsCalcVAT
		{
			get{ return m_IsCalcVAT; }
			set{ 
				z_bool.m_IsCalcVAT = true;
				m_IsCalcVAT = value;
			}
		}
		public bool IsProduction
		{
			get{ return m_IsProduction; }
			set{ 
				z_bool.m_IsProduction = true;
				m_IsProduction = value;
			}
		}
		public int Code
		{
			get{ return m_Code; }
			set{ 
				z_bool.m_Code = true;
				m_Code = value;
			}
		}
		public int iAlarmGoods
		{
			get{ return m_iAlarmGoods; }
			set{ 
				z_bool.m_iAlarmGoods = true;
				m_iAlarmGoods = value;
			}
		}
		public bool ShowTolArz
		{
			get{ return m_ShowTolArz; }
			set{ 
				z_bool.m_ShowTolArz = true;
				m_ShowTolArz = value;
			}
		}
		public int PriceKind
		{
			get{ return m_PriceKind; }
			set{ 
				z_bool.m_PriceKind = true;
				m_PriceKind = value;
			}
		}
		public string CName
		{
			get{ return m_CName; }
			set{ 
				z_bool.m_CName = true;
				m_CName = value;
			}
		}
		public string BottomComment
		{
			get{ return m_BottomComment; }
			set{ 
				z_bool.m_BottomComment = true;
				m_BottomComment = value;
			}
		}
		public bool IsConsumption
		{
			get{ return m_IsConsumption; }
			set{ 
				z_bool.m_IsConsumption = true;
				m_IsConsumption = value;
			}
		}
		public bool ShowAmel
		{
			get{ return m_ShowAmel; }
			set{ 
				z_bool.m_ShowAmel = true;
				m_ShowAmel = value;
			}
		}
		public bool ShowComment
		{
			get{ return m_ShowComment; }
			set{ 
				z_bool.m_ShowComment = true;
				m_ShowComment = value;
			}
		}
		public bool NotShowInACCCycle
		{
			get{ return m_NotShowInACCCycle; }
			set{ 
				z_bool.m_NotShowInACCCycle = true;
				m_NotShowInACCCycle = value;
			}
		}
		public int FactorKind
		{
			get{ return m_FactorKind; }
			set{ 
				z_bool.m_FactorKind = true;
				m_FactorKind = value;
			}
		}
		public bool ShowRowStore
		{
			get{ return m_ShowRowStore; }
			set{ 
				z_bool.m_ShowRowStore = true;
				m_ShowRowStore = value;
			}
		}
		public bool ShowDate
		{
			get{ return m_ShowDate; }
			set{ 
				z_bool.m_ShowDate = true;
				m_ShowDate = value;
			}
		}
		public bool ShowNum
		{
			get{ return m_ShowNum; }
			set{ 
				z_bool.m_ShowNum = true;
				m_ShowNum = value;
			}
		}
		public bool HaveDealer
		{
			get{ return m_HaveDealer; }
			set{ 
				z_bool.m_HaveDealer = true;
				m_HaveDealer = value;
			}
		}
		public bool bDealer_Row
		{
			get{ return m_bDealer_Row; }
			set{ 
				z_bool.m_bDealer_Row = true;
				m_bDealer_Row = value;
			}
		}
		public int ConsumeCode
		{
			get{ return m_ConsumeCode; }
			set{ 
				z_bool.m_ConsumeCode = true;
				m_ConsumeCode = value;
			}
		}
		public int Bed_K
		{
			get{ return m_Bed_K; }
			set{ 
				z_bool.m_Bed_K = true;
				m_Bed_K = value;
			}
		}
		public bool HaveSubTedad
		{
			get{ return m_HaveSubTedad; }
			set{ 
				z_bool.m_HaveSubTedad = true;
				m_HaveSubTedad = value;
			}
		}
		public int StrhCode
		{
			get{ return m_StrhCode; }
			set{ 
				z_bool.m_StrhCode = true;
				m_StrhCode = value;
			}
		}
		public bool ShowStore
		{
			get{ return m_ShowStore; }
			set{ 
				z_bool.m_ShowStore = true;
				m_ShowStore = value;
			}
		}
		public bool ShowFaniNum
		{
			get{ return m_ShowFaniNum; }
			set{ 
				z_bool.m_ShowFaniNum = true;
				m_ShowFaniNum = value;
			}
		}
		public bool HaveDocForDealer
		{
			get{ return m_HaveDocForDealer; }
			set{ 
				z_bool.m_HaveDocForDealer = true;
				m_HaveDocForDealer = value;
			}
		}
		public string Bottomcomment2
		{
			get{ return m_Bottomcomment2; }
			set{ 
				z_bool.m_Bottomcomment2 = true;
				m_Bottomcomment2 = value;
			}
		}
		public bool Visible
		{
			get{ return m_Visible; }
			set{ 
				z_bool.m_Visible = true;
				m_Visible = value;
			}
		}
		public int Bes_K
		{
			get{ return m_Bes_K; }
			set{ 
				z_bool.m_Bes_K = true;
				m_Bes_K = value;
			}
		}
		public bool SpeedMenu
		{
			get{ return m_SpeedMenu; }
			set{ 
				z_bool.m_SpeedMenu = true;
				m_SpeedMenu = value;
			}
		}
		public int IO
		{
			get{ return m_IO; }
			set{ 
				z_bool.m_IO = true;
				m_IO = value;
			}
		}

		public IsDirty_tbl_FactorKind z_bool;

		tbl_FactorKind_Criteria z_WhereClause;
		public tbl_FactorKind_Criteria Where
		{
			get{ return z_WhereClause; }
			set{ z_WhereClause = value; }
		}

		private static string EscapeLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public string Insert()
		{
			string z_sep = "";
			string z_sql = "INSERT INTO tbl_FactorKind ( ";
			if (z_bool.m_ShowCostCenter) { z_sql = z_sql + z_sep + "ShowCostCenter";z_sep = " , ";}
			if (z_bool.m_HaveDocument) { z_sql = z_sql + z_sep + "HaveDocument";z_sep = " , ";}
			if (z_bool.m_ShowBarCode) { z_sql = z_sql + z_sep + "ShowBarCode";z_sep = " , ";}
			if (z_bool.m_bDiscont_Row) { z_sql = z_sql + z_sep + "bDiscont_Row";z_sep = " , ";}
			if (z_bool.m_IsCalcVAT) { z_sql = z_sql + z_sep + "IsCalcVAT";z_sep = " , ";}
			if (z_bool.m_IsProduction) { z_sql = z_sql + z_sep + "IsProduction";z_sep = " , ";}
			if (z_bool.m_Code) { z_sql = z_sql + z_sep + "Code";z_sep = " , ";}
			if (z_bool.m_iAlarmGoods) { z_sql = z_sql + z_sep + "iAlarmGoods";z_sep = " , ";}
			if (z_bool.m_ShowTolArz) { z_sql = z_sql + z_sep + "ShowTolArz";z_sep = " , ";}
			if (z_bool.m_PriceKind) { z_sql = z_sql + z_sep + "PriceKind";z_sep = " , ";}
			if (z_bool.m_CName) { z_sql = z_sql + z_sep + "CName";z_sep = " , ";}
			if (z_bool.m_BottomComment) { z_sql = z_sql + z_sep + "BottomComment";z_sep = " , ";}
			if (z_bool.m_IsConsumption) { z_sql = z_sql + z_sep + "IsConsumption";z_sep = " , ";}
			if (z_bool.m_ShowAmel) { z_sql = z_sql + z_sep + "ShowAmel";z_sep = " , ";}
			if (z_bool.m_ShowComment) { z_sql = z_sql + z_sep + "ShowComment";z_sep = " , ";}
			if (z_bool.m_NotShowInACCCycle) { z_sql = z_sql + z_sep + "NotShowInACCCycle";z_sep = " , ";}
			if (z_bool.m_FactorKind) { z_sql = z_sql + z_sep + "FactorKind";z_sep = " , ";}
			if (z_bool.m_ShowRowStore) { z_sql = z_sql + z_sep + "ShowRowStore";z_sep = " , ";}
			if (z_bool.m_ShowDate) { z_sql = z_sql + z_sep + "ShowDate";z_sep = " , ";}
			if (z_bool.m_ShowNum) { z_sql = z_sql + z_sep + "ShowNum";z_sep = " , ";}
			if (z_bool.m_HaveDealer) { z_sql = z_sql + z_sep + "HaveDealer";z_sep = " , ";}
			if (z_bool.m_bDealer_Row) { z_sql = z_sql + z_sep + "bDealer_Row";z_sep = " , ";}
			if (z_bool.m_ConsumeCode) { z_sql = z_sql + z_sep + "ConsumeCode";z_sep = " , ";}
			if (z_bool.m_Bed_K) { z_sql = z_sql + z_sep + "Bed_K";z_sep = " , ";}
			if (z_bool.m_HaveSubTedad) { z_sql = z_sql + z_sep + "HaveSubTedad";z_sep = " , ";}
			if (z_bool.m_StrhCode) { z_sql = z_sql + z_sep + "StrhCode";z_sep = " , ";}
			if (z_bool.m_ShowStore) { z_sql = z_sql + z_sep + "ShowStore";z_sep = " , ";}
			if (z_bool.m_ShowFaniNum) { z_sql = z_sql + z_sep + "ShowFaniNum";z_sep = " , ";}
			if (z_bool.m_HaveDocForDealer) { z_sql = z_sql + z_sep + "HaveDocForDealer";z_sep = " , ";}
			if (z_bool.m_Bottomcomment2) { z_sql = z_sql + z_sep + "Bottomcomment2";z_sep = " , ";}
			if (z_bool.m_Visible) { z_sql = z_sql + z_sep + "Visible";z_sep = " , ";}
			if (z_bool.m_Bes_K) { z_sql = z_sql + z_sep + "Bes_K";z_sep = " , ";}
			if (z_bool.m_SpeedMenu) { z_sql = z_sql + z_sep + "SpeedMenu";z_sep = " , ";}
			if (z_bool.m_IO) { z_sql = z_sql + z_sep + "[I/O]";z_sep = " , ";}
			z_sql = z_sql + ") VALUES (";
			z_sep = "";
			if (z_bool.m_ShowCostCenter) { z_sql = z_sql + z_sep + "'" + m_ShowCostCenter + "'";z_sep = " , ";}
			if (z_bool.m_HaveDocument) { z_sql = z_sql + z_sep + "'" + m_HaveDocument + "'";z_sep = " , ";}
			if (z_bool.m_ShowBarCode) { z_sql = z_sql + z_sep + "'" + m_ShowBarCode + "'";z_sep = " , ";}
			if (z_bool.m_bDiscont_Row) { z_sql = z_sql + z_sep + "'" + m_bDiscont_Row + "'";z_sep = " , ";}
			if (z_bool.m_IsCalcVAT) { z_sql = z_sql + z_sep + "'" + m_IsCalcVAT + "'";z_sep = " , ";}
			if (z_bool.m_IsProduction) { z_sql = z_sql + z_sep + "'" + m_IsProduction + "'";z_sep = " , ";}
			if (z_bool.m_Code) { z_sql = z_sql + z_sep + "'" + m_Code + "'";z_sep = " , ";}
			if (z_bool.m_iAlarmGoods) { z_sql = z_sql + z_sep + "'" + m_iAlarmGoods + "'";z_sep = " , ";}
			if (z_bool.m_ShowTolArz) { z_sql = z_sql + z_sep + "'" + m_ShowTolArz + "'";z_sep = " , ";}
			if (z_bool.m_PriceKind) { z_sql = z_sql + z_sep + "'" + m_PriceKind + "'";z_sep = " , ";}
			if (z_bool.m_CName) { z_sql = z_sql + z_sep + "'" + EscapeLiteral(m_CName) + "'";z_sep = " , ";}
			if (z_bool.m_BottomComment) { z_sql = z_sql + z_sep + "'" + EscapeLiteral(m_BottomComment) + "'";z_sep = " , ";}
			if (z_bool.m_IsConsumption) { z_sql = z_sql + z_sep + "'" + m_IsConsumption + "'";z_sep = " , ";}
			if (z_bool.m_ShowAmel) { z_sql = z_sql + z_sep + "'" + m_ShowAmel + "'";z_sep = " , ";}
			if (z_bool.m_ShowComment) { z_sql = z_sql + z_sep + "'" + m_ShowComment + "'";z_sep = " , ";}
			if (z_bool.m_NotShowInACCCycle) { z_sql = z_sql + z_sep + "'" + m_NotShowInACCCycle + "'";z_sep = " , ";}
			if (z_bool.m_FactorKind) { z_sql = z_sql + z_sep + "'" + m_FactorKind + "'";z_sep = " , ";}
			if (z_bool.m_ShowRowStore) { z_sql = z_sql + z_sep + "'" + m_ShowRowStore + "'";z_sep = " , ";}
			if (z_bool.m_ShowDate) { z_sql = z_sql + z_sep + "'" + m_ShowDate + "'";z_sep = " , ";}
			if (z_bool.m_ShowNum) { z_sql = z_sql + z_sep + "'" + m_ShowNum + "'";z_sep = " , ";}
			if (z_bool.m_HaveDealer) { z_sql = z_sql + z_sep + "'" + m_HaveDealer + "'";z_sep = " , ";}
			if (z_bool.m_bDealer_Row) { z_sql = z_sql + z_sep + "'" + m_bDealer_Row + "'";z_sep = " , ";}
			if (z_bool.m_ConsumeCode) { z_sql = z_sql + z_sep + "'" + m_ConsumeCode + "'";z_sep = " , ";}
			if (z_bool.m_Bed_K) { z_sql = z_sql + z_sep + "'" + m_Bed_K + "'";z_sep = " , ";}
			if (z_bool.m_HaveSubTedad) { z_sql = z_sql + z_sep + "'" + m_HaveSubTedad + "'";z_sep = " , ";}
			if (z_bool.m_StrhCode) { z_sql = z_sql + z_sep + "'" + m_StrhCode + "'";z_sep = " , ";}
			if (z_bool.m_ShowStore) { z_sql = z_sql + z_sep + "'" + m_ShowStore + "'";z_sep = " , ";}
			if (z_bool.m_ShowFaniNum) { z_sql = z_sql + z_sep + "'" + m_ShowFaniNum + "'";z_sep = " , ";}
			if (z_bool.m_HaveDocForDealer) { z_sql = z_sql + z_sep + "'" + m_HaveDocForDealer + "'";z_sep = " , ";}
			if (z_bool.m_Bottomcomment2) { z_sql = z_sql + z_sep + "'" + EscapeLiteral(m_Bottomcomment2) + "'";z_sep = " , ";}
			if (z_bool.m_Visible) { z_sql = z_sql + z_sep + "'" + m_Visible + "'";z_sep = " , ";}
			if (z_bool.m_Bes_K) { z_sql = z_sql + z_sep + "'" + m_Bes_K + "'";z_sep = " , ";}
			if (z_bool.m_SpeedMenu) { z_sql = z_sql + z_sep + "'" + m_SpeedMenu + "'";z_sep = " , ";}
			if (z_bool.m_IO) { z_sql = z_sql + z_sep + "'" + m_IO + "'";z_sep = " , ";}
			z_sql = z_sql + ")";
			return z_sql;
		}
		public string Update()
		{
			string z_sep = "";
			string z_sql = "UPDATE tbl_FactorKind SET ";
			if (z_bool.m_ShowCostCenter) { z_sql = z_sql + z_sep + "ShowCostCenter='" + m_ShowCostCenter +"'";z_sep = " , ";}
			if (z_bool.m_HaveDocument) { z_sql = z_sql + z_sep + "HaveDocument='" + m_HaveDocument +"'";z_sep = " , ";}
			if (z_bool.m_ShowBarCode) { z_sql = z_sql + z_sep + "ShowBarCode='" + m_ShowBarCode +"'";z_sep = " , ";}
			if (z_bool.m_bDiscont_Row) { z_sql = z_sql + z_sep + "bDiscont_Row='" + m_bDiscont_Row +"'";z_sep = " , ";}
			if (z_bool.m_IsCalcVAT) { z_sql = z_sql + z_sep + "IsCalcVAT='" + m_IsCalcVAT +"'";z_sep = " , ";}
			if (z_bool.m_IsProduction) { z_sql = z_sql + z_sep + "IsProduction='" + m_IsProduction +"'";z_sep = " , ";}
			if (z_bool.m_Code) { z_sql = z_sql + z_sep + "Code='" + m_Code +"'";z_sep = " , ";}
			if (z_bool.m_iAlarmGoods) { z_sql = z_sql + z_sep + "iAlarmGoods='" + m_iAlarmGoods +"'";z_sep = " , ";}
			if (z_bool.m_ShowTolArz) { z_sql = z_sql + z_sep + "ShowTolArz='" + m_ShowTolArz +"'";z_sep = " , ";}
			if (z_bool.m_PriceKind) { z_sql = z_sql + z_sep + "PriceKind='" + m_PriceKind +"'";z_sep = " , ";}
			if (z_bool.m_CName) { z_sql = z_sql + z_sep + "CName='" + EscapeLiteral(m_CName) +"'";z_sep = " , ";}
			if (z_bool.m_BottomComment) { z_sql = z_sql + z_sep + "BottomComment='" + EscapeLiteral(m_BottomComment) +"'";z_sep = " , ";}
			if (z_bool.m_IsConsumption) { z_sql = z_sql + z_sep + "IsConsumption='" + m_IsConsumption +"'";z_sep = " , ";}
			if (z_bool.m_ShowAmel) { z_sql = z_sql + z_sep + "ShowAmel='" + m_ShowAmel +"'";z_sep = " , ";}
			if (z_bool.m_ShowComment) { z_sql = z_sql + z_sep + "ShowComment='" + m_ShowComment +"'";z_sep = " , ";}
			if (z_bool.m_NotShowInACCCycle) { z_sql = z_sql + z_sep + "NotShowInACCCycle='" + m_NotShowInACCCycle +"'";z_sep = " , ";}
			if (z_bool.m_FactorKind) { z_sql = z_sql + z_sep + "FactorKind='" + m_FactorKind +"'";z_sep = " , ";}
			if (z_bool.m_ShowRowStore) { z_sql = z_sql + z_sep + "ShowRowStore='" + m_ShowRowStore +"'";z_sep = " , ";}
			if (z_bool.m_ShowDate) { z_sql = z_sql + z_sep + "ShowDate='" + m_ShowDate +"'";z_sep = " , ";}
			if (z_bool.m_ShowNum) { z_sql = z_sql + z_sep + "ShowNum='" + m_ShowNum +"'";z_sep = " , ";}
			if (z_bool.m_HaveDealer) { z_sql = z_sql + z_sep + "HaveDealer='" + m_HaveDealer +"'";z_sep = " , ";}
			if (z_bool.m_bDealer_Row) { z_sql = z_sql + z_sep + "bDealer_Row='" + m_bDealer_Row +"'";z_sep = " , ";}
			if (z_bool.m_ConsumeCode) { z_sql = z_sql + z_sep + "ConsumeCode='" + m_ConsumeCode +"'";z_sep = " , ";}
			if (z_bool.m_Bed_K) { z_sql = z_sql + z_sep + "Bed_K='" + m_Bed_K +"'";z_sep = " , ";}
			if (z_bool.m_HaveSubTedad) { z_sql = z_sql + z_sep + "HaveSubTedad='" + m_HaveSubTedad +"'";z_sep = " , ";}
			if (z_bool.m_StrhCode) { z_sql = z_sql + z_sep + "StrhCode='" + m_StrhCode +"'";z_sep = " , ";}
			if (z_bool.m_ShowStore) { z_sql = z_sql + z_sep + "ShowStore='" + m_ShowStore +"'";z_sep = " , ";}
			if (z_bool.m_ShowFaniNum) { z_sql = z_sql + z_sep + "ShowFaniNum='" + m_ShowFaniNum +"'";z_sep = " , ";}
			if (z_bool.m_HaveDocForDealer) { z_sql = z_sql + z_sep + "HaveDocForDealer='" + m_HaveDocForDealer +"'";z_sep = " , ";}
			if (z_bool.m_Bottomcomment2) { z_sql = z_sql + z_sep + "Bottomcomment2='" + EscapeLiteral(m_Bottomcomment2) +"'";z_sep = " , ";}
			if (z_bool.m_Visible) { z_sql = z_sql + z_sep + "Visible='" + m_Visible +"'";z_sep = " , ";}
			if (z_bool.m_Bes_K) { z_sql = z_sql + z_sep + "Bes_K='" + m_Bes_K +"'";z_sep = " , ";}
			if (z_bool.m_SpeedMenu) { z_sql = z_sql + z_sep + "SpeedMenu='" + m_SpeedMenu +"'";z_sep = " , ";}
			if (z_bool.m_IO) { z_sql = z_sql + z_sep + "[I/O]='" + m_IO +"'";z_sep = " , ";}
			z_sep=" WHERE ";
			if (z_WhereClause.z_bool.m_ShowCostCenter) { z_sql = z_sql + z_sep + "ShowCostCenter='" + z_WhereClause.ShowCostCenter + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDocument) { z_sql = z_sql + z_sep + "HaveDocument='" + z_WhereClause.HaveDocument + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowBarCode) { z_sql = z_sql + z_sep + "ShowBarCode='" + z_WhereClause.ShowBarCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_bDiscont_Row) { z_sql = z_sql + z_sep + "bDiscont_Row='" + z_WhereClause.bDiscont_Row + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsCalcVAT) { z_sql = z_sql + z_sep + "IsCalcVAT='" + z_WhereClause.IsCalcVAT + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsProduction) { z_sql = z_sql + z_sep + "IsProduction='" + z_WhereClause.IsProduction + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Code) { z_sql = z_sql + z_sep + "Code='" + z_WhereClause.Code + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_iAlarmGoods) { z_sql = z_sql + z_sep + "iAlarmGoods='" + z_WhereClause.iAlarmGoods + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowTolArz) { z_sql = z_sql + z_sep + "ShowTolArz='" + z_WhereClause.ShowTolArz + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_PriceKind) { z_sql = z_sql + z_sep + "PriceKind='" + z_WhereClause.PriceKind + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_CName) { z_sql = z_sql + z_sep + "CName='" + EscapeLiteral(z_WhereClause.CName) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_BottomComment) { z_sql = z_sql + z_sep + "BottomComment='" + EscapeLiteral(z_WhereClause.BottomComment) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsConsumption) { z_sql = z_sql + z_sep + "IsConsumption='" + z_WhereClause.IsConsumption + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowAmel) { z_sql = z_sql + z_sep + "ShowAmel='" + z_WhereClause.ShowAmel + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowComment) { z_sql = z_sql + z_sep + "ShowComment='" + z_WhereClause.ShowComment + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_NotShowInACCCycle) { z_sql = z_sql + z_sep + "NotShowInACCCycle='" + z_WhereClause.NotShowInACCCycle + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_FactorKind) { z_sql = z_sql + z_sep + "FactorKind='" + z_WhereClause.FactorKind + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowRowStore) { z_sql = z_sql + z_sep + "ShowRowStore='" + z_WhereClause.ShowRowStore + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowDate) { z_sql = z_sql + z_sep + "ShowDate='" + z_WhereClause.ShowDate + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowNum) { z_sql = z_sql + z_sep + "ShowNum='" + z_WhereClause.ShowNum + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDealer) { z_sql = z_sql + z_sep + "HaveDealer='" + z_WhereClause.HaveDealer + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_bDealer_Row) { z_sql = z_sql + z_sep + "bDealer_Row='" + z_WhereClause.bDealer_Row + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ConsumeCode) { z_sql = z_sql + z_sep + "ConsumeCode='" + z_WhereClause.ConsumeCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bed_K) { z_sql = z_sql + z_sep + "Bed_K='" + z_WhereClause.Bed_K + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveSubTedad) { z_sql = z_sql + z_sep + "HaveSubTedad='" + z_WhereClause.HaveSubTedad + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_StrhCode) { z_sql = z_sql + z_sep + "StrhCode='" + z_WhereClause.StrhCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowStore) { z_sql = z_sql + z_sep + "ShowStore='" + z_WhereClause.ShowStore + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowFaniNum) { z_sql = z_sql + z_sep + "ShowFaniNum='" + z_WhereClause.ShowFaniNum + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDocForDealer) { z_sql = z_sql + z_sep + "HaveDocForDealer='" + z_WhereClause.HaveDocForDealer + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bottomcomment2) { z_sql = z_sql + z_sep + "Bottomcomment2='" + EscapeLiteral(z_WhereClause.Bottomcomment2) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Visible) { z_sql = z_sql + z_sep + "Visible='" + z_WhereClause.Visible + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bes_K) { z_sql = z_sql + z_sep + "Bes_K='" + z_WhereClause.Bes_K + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_SpeedMenu) { z_sql = z_sql + z_sep + "SpeedMenu='" + z_WhereClause.SpeedMenu + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IO) { z_sql = z_sql + z_sep + "[I/O]='" + z_WhereClause.IO + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.MyWhere) { z_sql = z_sql + z_sep + z_WhereClause.MyWhere;z_sep = " AND ";}
			return z_sql;
		}
		public string Delete()
		{
			string z_sep = " WHERE ";
			string z_sql = "DELETE FROM tbl_FactorKind";
			if (z_WhereClause.z_bool.m_ShowCostCenter) { z_sql = z_sql + z_sep + "ShowCostCenter='" + z_WhereClause.ShowCostCenter + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDocument) { z_sql = z_sql + z_sep + "HaveDocument='" + z_WhereClause.HaveDocument + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowBarCode) { z_sql = z_sql + z_sep + "ShowBarCode='" + z_WhereClause.ShowBarCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_bDiscont_Row) { z_sql = z_sql + z_sep + "bDiscont_Row='" + z_WhereClause.bDiscont_Row + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsCalcVAT) { z_sql = z_sql + z_sep + "IsCalcVAT='" + z_WhereClause.IsCalcVAT + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsProduction) { z_sql = z_sql + z_sep + "IsProduction='" + z_WhereClause.IsProduction + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Code) { z_sql = z_sql + z_sep + "Code='" + z_WhereClause.Code + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_iAlarmGoods) { z_sql = z_sql + z_sep + "iAlarmGoods='" + z_WhereClause.iAlarmGoods + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowTolArz) { z_sql = z_sql + z_sep + "ShowTolArz='" + z_WhereClause.ShowTolArz + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_PriceKind) { z_sql = z_sql + z_sep + "PriceKind='" + z_WhereClause.PriceKind + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_CName) { z_sql = z_sql + z_sep + "CName='" + EscapeLiteral(z_WhereClause.CName) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_BottomComment) { z_sql = z_sql + z_sep + "BottomComment='" + EscapeLiteral(z_WhereClause.BottomComment) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsConsumption) { z_sql = z_sql + z_sep + "IsConsumption='" + z_WhereClause.IsConsumption + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowAmel) { z_sql = z_sql + z_sep + "ShowAmel='" + z_WhereClause.ShowAmel + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowComment) { z_sql = z_sql + z_sep + "ShowComment='" + z_WhereClause.ShowComment + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_NotShowInACCCycle) { z_sql = z_sql + z_sep + "NotShowInACCCycle='" + z_WhereClause.NotShowInACCCycle + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_FactorKind) { z_sql = z_sql + z_sep + "FactorKind='" + z_WhereClause.FactorKind + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowRowStore) { z_sql = z_sql + z_sep + "ShowRowStore='" + z_WhereClause.ShowRowStore + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowDate) { z_sql = z_sql + z_sep + "ShowDate='" + z_WhereClause.ShowDate + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowNum) { z_sql = z_sql + z_sep + "ShowNum='" + z_WhereClause.ShowNum + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDealer) { z_sql = z_sql + z_sep + "HaveDealer='" + z_WhereClause.HaveDealer + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_bDealer_Row) { z_sql = z_sql + z_sep + "bDealer_Row='" + z_WhereClause.bDealer_Row + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ConsumeCode) { z_sql = z_sql + z_sep + "ConsumeCode='" + z_WhereClause.ConsumeCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bed_K) { z_sql = z_sql + z_sep + "Bed_K='" + z_WhereClause.Bed_K + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveSubTedad) { z_sql = z_sql + z_sep + "HaveSubTedad='" + z_WhereClause.HaveSubTedad + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_StrhCode) { z_sql = z_sql + z_sep + "StrhCode='" + z_WhereClause.StrhCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowStore) { z_sql = z_sql + z_sep + "ShowStore='" + z_WhereClause.ShowStore + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowFaniNum) { z_sql = z_sql + z_sep + "ShowFaniNum='" + z_WhereClause.ShowFaniNum + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDocForDealer) { z_sql = z_sql + z_sep + "HaveDocForDealer='" + z_WhereClause.HaveDocForDealer + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bottomcomment2) { z_sql = z_sql + z_sep + "Bottomcomment2='" + EscapeLiteral(z_WhereClause.Bottomcomment2) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Visible) { z_sql = z_sql + z_sep + "Visible='" + z_WhereClause.Visible + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bes_K) { z_sql = z_sql + z_sep + "Bes_K='" + z_WhereClause.Bes_K + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_SpeedMenu) { z_sql = z_sql + z_sep + "SpeedMenu='" + z_WhereClause.SpeedMenu + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IO) { z_sql = z_sql + z_sep + "[I/O]='" + z_WhereClause.IO + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.MyWhere) { z_sql = z_sql + z_sep + z_WhereClause.MyWhere;z_sep = " AND ";}
			return z_sql;
		}
		public string SearchSQL()
		{
			string z_sep = " WHERE ";
			string z_sql = "SELECT * FROM tbl_FactorKind";
			if (z_WhereClause.z_bool.m_ShowCostCenter) { z_sql = z_sql + z_sep + "ShowCostCenter='" + z_WhereClause.ShowCostCenter + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDocument) { z_sql = z_sql + z_sep + "HaveDocument='" + z_WhereClause.HaveDocument + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowBarCode) { z_sql = z_sql + z_sep + "ShowBarCode='" + z_WhereClause.ShowBarCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_bDiscont_Row) { z_sql = z_sql + z_sep + "bDiscont_Row='" + z_WhereClause.bDiscont_Row + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsCalcVAT) { z_sql = z_sql + z_sep + "IsCalcVAT='" + z_WhereClause.IsCalcVAT + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsProduction) { z_sql = z_sql + z_sep + "IsProduction='" + z_WhereClause.IsProduction + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Code) { z_sql = z_sql + z_sep + "Code='" + z_WhereClause.Code + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_iAlarmGoods) { z_sql = z_sql + z_sep + "iAlarmGoods='" + z_WhereClause.iAlarmGoods + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowTolArz) { z_sql = z_sql + z_sep + "ShowTolArz='" + z_WhereClause.ShowTolArz + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_PriceKind) { z_sql = z_sql + z_sep + "PriceKind='" + z_WhereClause.PriceKind + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_CName) { z_sql = z_sql + z_sep + "CName='" + EscapeLiteral(z_WhereClause.CName) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_BottomComment) { z_sql = z_sql + z_sep + "BottomComment='" + EscapeLiteral(z_WhereClause.BottomComment) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IsConsumption) { z_sql = z_sql + z_sep + "IsConsumption='" + z_WhereClause.IsConsumption + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowAmel) { z_sql = z_sql + z_sep + "ShowAmel='" + z_WhereClause.ShowAmel + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowComment) { z_sql = z_sql + z_sep + "ShowComment='" + z_WhereClause.ShowComment + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_NotShowInACCCycle) { z_sql = z_sql + z_sep + "NotShowInACCCycle='" + z_WhereClause.NotShowInACCCycle + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_FactorKind) { z_sql = z_sql + z_sep + "FactorKind='" + z_WhereClause.FactorKind + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowRowStore) { z_sql = z_sql + z_sep + "ShowRowStore='" + z_WhereClause.ShowRowStore + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowDate) { z_sql = z_sql + z_sep + "ShowDate='" + z_WhereClause.ShowDate + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowNum) { z_sql = z_sql + z_sep + "ShowNum='" + z_WhereClause.ShowNum + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDealer) { z_sql = z_sql + z_sep + "HaveDealer='" + z_WhereClause.HaveDealer + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_bDealer_Row) { z_sql = z_sql + z_sep + "bDealer_Row='" + z_WhereClause.bDealer_Row + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ConsumeCode) { z_sql = z_sql + z_sep + "ConsumeCode='" + z_WhereClause.ConsumeCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bed_K) { z_sql = z_sql + z_sep + "Bed_K='" + z_WhereClause.Bed_K + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveSubTedad) { z_sql = z_sql + z_sep + "HaveSubTedad='" + z_WhereClause.HaveSubTedad + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_StrhCode) { z_sql = z_sql + z_sep + "StrhCode='" + z_WhereClause.StrhCode + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowStore) { z_sql = z_sql + z_sep + "ShowStore='" + z_WhereClause.ShowStore + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_ShowFaniNum) { z_sql = z_sql + z_sep + "ShowFaniNum='" + z_WhereClause.ShowFaniNum + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_HaveDocForDealer) { z_sql = z_sql + z_sep + "HaveDocForDealer='" + z_WhereClause.HaveDocForDealer + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bottomcomment2) { z_sql = z_sql + z_sep + "Bottomcomment2='" + EscapeLiteral(z_WhereClause.Bottomcomment2) + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Visible) { z_sql = z_sql + z_sep + "Visible='" + z_WhereClause.Visible + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_Bes_K) { z_sql = z_sql + z_sep + "Bes_K='" + z_WhereClause.Bes_K + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_SpeedMenu) { z_sql = z_sql + z_sep + "SpeedMenu='" + z_WhereClause.SpeedMenu + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.m_IO) { z_sql = z_sql + z_sep + "[I/O]='" + z_WhereClause.IO + "'"; z_sep = " AND "; }
			if (z_WhereClause.z_bool.MyWhere) { z_sql = z_sql + z_sep + z_WhereClause.MyWhere;z_sep = " AND ";}
			return z_sql;
		}
	}
}
