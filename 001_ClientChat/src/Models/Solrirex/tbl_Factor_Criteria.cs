namespace ClientChat.Models.Solrirex
{
	public class tbl_Factor_Criteria
	{
		
		private string z_sep = " ";
		public struct IsDirty_tbl_Factor_Criteria
		{
			public bool m_F2;
			public bool m_F7;
			public bool m_StrhCode;
			public bool m_F6;
			public bool m_Taraf_T;
			public bool m_StrhCodeDest;
			public bool m_Taraf_K;
			public bool m_GoodsComment;
			public bool m_GoodsCode;
			public bool m_Taraf_M;
			public bool m_SarResid_Date;
			public bool m_ID;
			public bool m_F1;
			public bool m_Driver_K;
			public bool m_F10;
			public bool m_Acc_T;
			public bool m_Factor_Num;
			public bool m_IO;
			public bool m_Acc_K;
			public bool m_F5;
			public bool m_Acc_M;
			public bool m_FactorKind;
			public bool m_Dealer_T;
			public bool m_Discont;
			public bool m_Factor_Date;
			public bool m_Driver_M;
			public bool m_Driver_T;
			public bool m_F4;
			public bool m_Bed;
			public bool m_Tedad;
			public bool m_TitleCode;
			public bool m_DealerPercent;
			public bool m_Dealer_M;
			public bool m_TruckNum;
			public bool m_IsHesab;
			public bool m_Pocket;
			public bool m_F8;
			public bool m_Number;
			public bool m_Sanad_Num;
			public bool m_Price;
			public bool m_F3;
			public bool m_Dealer_K;
			public bool m_Remain;
			public bool m_FactorComment;
			public bool m_GoodsDiscont;
			public bool m_F9;
			public bool m_ConsumFkCode;
			public bool MyWhere;
		}
		
		public tbl_Factor_Criteria()
		{
		}
		
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		
		
		
		private string m_F2;
		public string F2
		{
			set
			{ 
				z_bool.m_F2 = true;
				m_F2 = value;
				if (z_bool.m_F2 == true)
				{
					_zWhereClause += z_sep + "F2='" + SqlText(F2) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F2;
			}
		}
		
		
		
		private string m_F7;
		public string F7
		{
			set
			{ 
				z_bool.m_F7 = true;
				m_F7 = value;
				if (z_bool.m_F7 == true)
				{
					_zWhereClause += z_sep + "F7='" + SqlText(F7) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F7;
			}
		}
		
		
		
		private int m_StrhCode;
		public int StrhCode
		{
			set
			{ 
				z_bool.m_StrhCode = true;
				m_StrhCode = value;
				if (z_bool.m_StrhCode == true)
				{
					_zWhereClause += z_sep + "StrhCode='" + StrhCode.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_StrhCode;
			}
		}
		
		
		
		private string m_F6;
		public string F6
		{
			set
			{ 
				z_bool.m_F6 = true;
				m_F6 = value;
				if (z_bool.m_F6 == true)
				{
					_zWhereClause += z_sep + "F6='" + SqlText(F6) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F6;
			}
		}
		
		
		
		private int m_Taraf_T;
		public int Taraf_T
		{
			set
			{ 
				z_bool.m_Taraf_T = true;
				m_Taraf_T = value;
				if (z_bool.m_Taraf_T == true)
				{
					_zWhereClause += z_sep + "Taraf_T='" + Taraf_T.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Taraf_T;
			}
		}
		
		
		
		private int m_StrhCodeDest;
		public int StrhCodeDest
		{
			set
			{ 
				z_bool.m_StrhCodeDest = true;
				m_StrhCodeDest = value;
				if (z_bool.m_StrhCodeDest == true)
				{
					_zWhereClause += z_sep + "StrhCodeDest='" + StrhCodeDest.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_StrhCodeDest;
			}
		}
		
		
		
		private int m_Taraf_K;
		public int Taraf_K
		{
			set
			{ 
				z_bool.m_Taraf_K = true;
				m_Taraf_K = value;
				if (z_bool.m_Taraf_K == true)
				{
					_zWhereClause += z_sep + "Taraf_K='" + Taraf_K.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Taraf_K;
			}
		}
		
		
		
		private string m_GoodsComment;
		public string GoodsComment
		{
			set
			{ 
				z_bool.m_GoodsComment = true;
				m_GoodsComment = value;
				if (z_bool.m_GoodsComment == true)
				{
					_zWhereClause += z_sep + "GoodsComment='" + SqlText(GoodsComment) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_GoodsComment;
			}
		}
		
		
		
		private long m_GoodsCode;
		public long GoodsCode
		{
			set
			{ 
				z_bool.m_GoodsCode = true;
				m_GoodsCode = value;
				if (z_bool.m_GoodsCode == true)
				{
					_zWhereClause += z_sep + "GoodsCode='" + GoodsCode.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_GoodsCode;
			}
		}
		
		
		
		private int m_Taraf_M;
		public int Taraf_M
		{
			set
			{ 
				z_bool.m_Taraf_M = true;
				m_Taraf_M = value;
				if (z_bool.m_Taraf_M == true)
				{
					_zWhereClause += z_sep + "Taraf_M='" + Taraf_M.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Taraf_M;
			}
		}
		
		
		
		private string m_SarResid_Date;
		public string SarResid_Date
		{
			set
			{ 
				z_bool.m_SarResid_Date = true;
				m_SarResid_Date = value;
				if (z_bool.m_SarResid_Date == true)
				{
					_zWhereClause += z_sep + "SarResid_Date='" + SqlText(SarResid_Date) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_SarResid_Date;
			}
		}
		
		
		
		private int m_ID;
		public int ID
		{
			set
			{ 
				z_bool.m_ID = true;
				m_ID = value;
				if (z_bool.m_ID == true)
				{
					_zWhereClause += z_sep + "ID='" + ID.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_ID;
			}
		}
		
		
		
		private string m_F1;
		public string F1
		{
			set
			{ 
				z_bool.m_F1 = true;
				m_F1 = value;
				if (z_bool.m_F1 == true)
				{
					_zWhereClause += z_sep + "F1='" + SqlText(F1) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F1;
			}
		}
		
		
		
		private int m_Driver_K;
		public int Driver_K
		{
			set
			{ 
				z_bool.m_Driver_K = true;
				m_Driver_K = value;
				if (z_bool.m_Driver_K == true)
				{
					_zWhereClause += z_sep + "Driver_K='" + Driver_K.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Driver_K;
			}
		}
		
		
		
		private string m_F10;
		public string F10
		{
			set
			{ 
				z_bool.m_F10 = true;
				m_F10 = value;
				if (z_bool.m_F10 == true)
				{
					_zWhereClause += z_sep + "F10='" + SqlText(F10) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F10;
			}
		}
		
		
		
		private int m_Acc_T;
		public int Acc_T
		{
			set
			{ 
				z_bool.m_Acc_T = true;
				m_Acc_T = value;
				if (z_bool.m_Acc_T == true)
				{
					_zWhereClause += z_sep + "Acc_T='" + Acc_T.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Acc_T;
			}
		}
		
		
		
		private int m_Factor_Num;
		public int Factor_Num
		{
			set
			{ 
				z_bool.m_Factor_Num = true;
				m_Factor_Num = value;
				if (z_bool.m_Factor_Num == true)
				{
					_zWhereClause += z_sep + "Factor_Num='" + Factor_Num.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Factor_Num;
			}
		}
		
		
		
		private int m_IO;
		public int IO
		{
			set
			{ 
				z_bool.m_IO = true;
				m_IO = value;
				if (z_bool.m_IO == true)
				{
					_zWhereClause += z_sep + "[I/O]='" + IO.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_IO;
			}
		}
		
		
		
		private int m_Acc_K;
		public int Acc_K
		{
			set
			{ 
				z_bool.m_Acc_K = true;
				m_Acc_K = value;
				if (z_bool.m_Acc_K == true)
				{
					_zWhereClause += z_sep + "Acc_K='" + Acc_K.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Acc_K;
			}
		}
		
		
		
		private string m_F5;
		public string F5
		{
			set
			{ 
				z_bool.m_F5 = true;
				m_F5 = value;
				if (z_bool.m_F5 == true)
				{
					_zWhereClause += z_sep + "F5='" + SqlText(F5) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F5;
			}
		}
		
		
		
		private int m_Acc_M;
		public int Acc_M
		{
			set
			{ 
				z_bool.m_Acc_M = true;
				m_Acc_M = value;
				if (z_bool.m_Acc_M == true)
				{
					_zWhereClause += z_sep + "Acc_M='" + Acc_M.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Acc_M;
			}
		}
		
		
		
		private int m_FactorKind;
		public int FactorKind
		{
			set
			{ 
				z_bool.m_FactorKind = true;
				m_FactorKind = value;
				if (z_bool.m_FactorKind == true)
				{
					_zWhereClause += z_sep + "FactorKind='" + FactorKind.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_FactorKind;
			}
		}
		
		
		
		private int m_Dealer_T;
		public int Dealer_T
		{
			set
			{ 
				z_bool.m_Dealer_T = true;
				m_Dealer_T = value;
				if (z_bool.m_Dealer_T == true)
				{
					_zWhereClause += z_sep + "Dealer_T='" + Dealer_T.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Dealer_T;
			}
		}
		
		
		
		private double m_Discont;
		public double Discont
		{
			set
			{ 
				z_bool.m_Discont = true;
				m_Discont = value;
				if (z_bool.m_Discont == true)
				{
					_zWhereClause += z_sep + "Discont='" + Discont.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Discont;
			}
		}
		
		
		
		private string m_Factor_Date;
		public string Factor_Date
		{
			set
			{ 
				z_bool.m_Factor_Date = true;
				m_Factor_Date = value;
				if (z_bool.m_Factor_Date == true)
				{
					_zWhereClause += z_sep + "Factor_Date='" + SqlText(Factor_Date) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Factor_Date;
			}
		}
		
		
		
		private int m_Driver_M;
		public int Driver_M
		{
			set
			{ 
				z_bool.m_Driver_M = true;
				m_Driver_M = value;
				if (z_bool.m_Driver_M == true)
				{
					_zWhereClause += z_sep + "Driver_M='" + Driver_M.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Driver_M;
			}
		}
		
		
		
		private int m_Driver_T;
		public int Driver_T
		{
			set
			{ 
				z_bool.m_Driver_T = true;
				m_Driver_T = value;
				if (z_bool.m_Driver_T == true)
				{
					_zWhereClause += z_sep + "Driver_T='" + Driver_T.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Driver_T;
			}
		}
		
		
		
		private string m_F4;
		public string F4
		{
			set
			{ 
				z_bool.m_F4 = true;
				m_F4 = value;
				if (z_bool.m_F4 == true)
				{
					_zWhereClause += z_sep + "F4='" + SqlText(F4) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F4;
			}
		}
		
		
		
		private double m_Bed;
		public double Bed
		{
			set
			{ 
				z_bool.m_Bed = true;
				m_Bed = value;
				if (z_bool.m_Bed == true)
				{
					_zWhereClause += z_sep + "Bed='" + Bed.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Bed;
			}
		}
		
		
		
		private double m_Tedad;
		public double Tedad
		{
			set
			{ 
				z_bool.m_Tedad = true;
				m_Tedad = value;
				if (z_bool.m_Tedad == true)
				{
					_zWhereClause += z_sep + "Tedad='" + Tedad.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Tedad;
			}
		}
		
		
		
		private int m_TitleCode;
		public int TitleCode
		{
			set
			{ 
				z_bool.m_TitleCode = true;
				m_TitleCode = value;
				if (z_bool.m_TitleCode == true)
				{
					_zWhereClause += z_sep + "TitleCode='" + TitleCode.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_TitleCode;
			}
		}
		
		
		
		private double m_DealerPercent;
		public double DealerPercent
		{
			set
			{ 
				z_bool.m_DealerPercent = true;
				m_DealerPercent = value;
				if (z_bool.m_DealerPercent == true)
				{
					_zWhereClause += z_sep + "DealerPercent='" + DealerPercent.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_DealerPercent;
			}
		}
		
		
		
		private int m_Dealer_M;
		public int Dealer_M
		{
			set
			{ 
				z_bool.m_Dealer_M = true;
				m_Dealer_M = value;
				if (z_bool.m_Dealer_M == true)
				{
					_zWhereClause += z_sep + "Dealer_M='" + Dealer_M.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Dealer_M;
			}
		}
		
		
		
		private string m_TruckNum;
		public string TruckNum
		{
			set
			{ 
				z_bool.m_TruckNum = true;
				m_TruckNum = value;
				if (z_bool.m_TruckNum == true)
				{
					_zWhereClause += z_sep + "TruckNum='" + SqlText(TruckNum) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_TruckNum;
			}
		}
		
		
		
		private int m_IsHesab;
		public int IsHesab
		{
			set
			{ 
				z_bool.m_IsHesab = true;
				m_IsHesab = value;
				if (z_bool.m_IsHesab == true)
				{
					_zWhereClause += z_sep + "IsHesab=" + IsHesab;
					z_sep = " AND ";
				}
			}
			get
			{
				return m_IsHesab;
			}
		}
		
		
		
		private double m_Pocket;
		public double Pocket
		{
			set
			{ 
				z_bool.m_Pocket = true;
				m_Pocket = value;
				if (z_bool.m_Pocket == true)
				{
					_zWhereClause += z_sep + "Pocket='" + Pocket.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Pocket;
			}
		}
		
		
		
		private string m_F8;
		public string F8
		{
			set
			{ 
				z_bool.m_F8 = true;
				m_F8 = value;
				if (z_bool.m_F8 == true)
				{
					_zWhereClause += z_sep + "F8='" + SqlText(F8) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F8;
			}
		}
		
		
		
		private double m_Number;
		public double Number
		{
			set
			{ 
				z_bool.m_Number = true;
				m_Number = value;
				if (z_bool.m_Number == true)
				{
					_zWhereClause += z_sep + "Number='" + Number.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Number;
			}
		}
		
		
		
		private int m_Sanad_Num;
		public int Sanad_Num
		{
			set
			{ 
				z_bool.m_Sanad_Num = true;
				m_Sanad_Num = value;
				if (z_bool.m_Sanad_Num == true)
				{
					_zWhereClause += z_sep + "Sanad_Num='" + Sanad_Num.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Sanad_Num;
			}
		}
		
		
		
		private double m_Price;
		public double Price
		{
			set
			{ 
				z_bool.m_Price = true;
				m_Price = value;
				if (z_bool.m_Price == true)
				{
					_zWhereClause += z_sep + "Price='" + Price.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Price;
			}
		}
		
		
		
		private string m_F3;
		public string F3
		{
			set
			{ 
				z_bool.m_F3 = true;
				m_F3 = value;
				if (z_bool.m_F3 == true)
				{
					_zWhereClause += z_sep + "F3='" + SqlText(F3) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F3;
			}
		}
		
		
		
		private int m_Dealer_K;
		public int Dealer_K
		{
			set
			{ 
				z_bool.m_Dealer_K = true;
				m_Dealer_K = value;
				if (z_bool.m_Dealer_K == true)
				{
					_zWhereClause += z_sep + "Dealer_K='" + Dealer_K.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Dealer_K;
			}
		}
		
		
		
		private double m_Remain;
		public double Remain
		{
			set
			{ 
				z_bool.m_Remain = true;
				m_Remain = value;
				if (z_bool.m_Remain == true)
				{
					_zWhereClause += z_sep + "Remain='" + Remain.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_Remain;
			}
		}
		
		
		
		private string m_FactorComment;
		public string FactorComment
		{
			set
			{ 
				z_bool.m_FactorComment = true;
				m_FactorComment = value;
				if (z_bool.m_FactorComment == true)
				{
					_zWhereClause += z_sep + "FactorComment='" + SqlText(FactorComment) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_FactorComment;
			}
		}
		
		
		
		private double m_GoodsDiscont;
		public double GoodsDiscont
		{
			set
			{ 
				z_bool.m_GoodsDiscont = true;
				m_GoodsDiscont = value;
				if (z_bool.m_GoodsDiscont == true)
				{
					_zWhereClause += z_sep + "GoodsDiscont='" + GoodsDiscont.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_GoodsDiscont;
			}
		}
		
		
		
		private string m_F9;
		public string F9
		{
			set
			{ 
				z_bool.m_F9 = true;
				m_F9 = value;
				if (z_bool.m_F9 == true)
				{
					_zWhereClause += z_sep + "F9='" + SqlText(F9) + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_F9;
			}
		}
		
		
		
		private int m_ConsumFkCode;
		public int ConsumFkCode
		{
			set
			{ 
				z_bool.m_ConsumFkCode = true;
				m_ConsumFkCode = value;
				if (z_bool.m_ConsumFkCode == true)
				{
					_zWhereClause += z_sep + "ConsumFkCode='" + ConsumFkCode.ToString() + "'";
					z_sep = " AND ";
				}
			}
			get
			{
				return m_ConsumFkCode;
			}
		}
		
		
		private string z_MyWhere;
		public string MyWhere
		{
			set
			{ 
				z_bool.MyWhere = true;
				z_MyWhere = value;
				if (z_bool.MyWhere == true)
				{
					_zWhereClause += z_sep + z_MyWhere;
					z_sep = " AND ";
				}
			}
			get
			{
				return z_MyWhere;
			}
		}
		
		public IsDirty_tbl_Factor_Criteria z_bool;
		
		private string _zWhereClause;
		public string WhereClause()
		{ 
			return _zWhereClause;
		}
	}
}
