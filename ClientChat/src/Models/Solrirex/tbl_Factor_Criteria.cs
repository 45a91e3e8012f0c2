/*
 * Records which conditions a caller has given for a tbl_Factor query. Each public property stores
 * its value in a private field. In the same setter it raises the like-named flag in the z_bool
 * struct, so the flags tell assigned columns apart from columns still at their default. Reading a
 * property never touches a flag, and no member clears one. Once set, a flag stays raised for the
 * object's life unless z_bool itself is overwritten, so set the properties first and then hand the
 * object on.
 */
namespace ClientChat.Models.Solrirex
{
	/// <summary>
	/// The conditions of tbl_Factor's Update, Delete and Search: a column given here is marked in
	/// z_bool, and tbl_Factor adds it to its WHERE clause.
	/// </summary>
	public class tbl_Factor_Criteria
	{
		/// <summary>
		/// One flag per column plus MyWhere. As a value-type field, every flag starts false in a
		/// new criteria object, meaning no condition. Copying z_bool out gives an independent copy,
		/// so raising a flag on that copy leaves the criteria object unchanged.
		/// </summary>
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
			/// <summary>
			/// Unlike the column flags it has no m_ prefix; it is raised by the MyWhere setter,
			/// whose backing field is z_MyWhere.
			/// </summary>
			public bool MyWhere;
		}
		
		private string m_F2;
		/// <summary>
		/// The flag is raised even when the value is null or equal to the old one: after F2 = null,
		/// z_bool.m_F2 is true and F2 reads null, so the column still counts as given.
		/// </summary>
		public string F2 { get { return m_F2; } set { z_bool.m_F2 = true; m_F2 = value; } }
		private string m_F7;
		public string F7 { get { return m_F7; } set { z_bool.m_F7 = true; m_F7 = value; } }
		/// <summary>
		/// For value-typed columns the value alone cannot show whether a condition exists. A fresh
		/// object reads StrhCode as 0 with its flag false, while after StrhCode = 0 it reads the
		/// same 0 with the flag true.
		/// </summary>
		private int m_StrhCode;
		public int StrhCode { get { return m_StrhCode; } set { z_bool.m_StrhCode = true; m_StrhCode = value; } }
		private string m_F6;
		public string F6 { get { return m_F6; } set { z_bool.m_F6 = true; m_F6 = value; } }
		private int m_Taraf_T;
		public int Taraf_T { get { return m_Taraf_T; } set { z_bool.m_Taraf_T = true; m_Taraf_T = value; } }
		private int m_StrhCodeDest;
		public int StrhCodeDest { get { return m_StrhCodeDest; } set { z_bool.m_StrhCodeDest = true; m_StrhCodeDest = value; } }
		private int m_Taraf_K;
		public int Taraf_K { get { return m_Taraf_K; } set { z_bool.m_Taraf_K = true; m_Taraf_K = value; } }
		private string m_GoodsComment;
		public string GoodsComment { get { return m_GoodsComment; } set { z_bool.m_GoodsComment = true; m_GoodsComment = value; } }
		/// <summary>
		/// GoodsCode is the one long column; its flag works exactly like the int ones.
		/// </summary>
		private long m_GoodsCode;
		public long GoodsCode { get { return m_GoodsCode; } set { z_bool.m_GoodsCode = true; m_GoodsCode = value; } }
		private int m_Taraf_M;
		public int Taraf_M { get { return m_Taraf_M; } set { z_bool.m_Taraf_M = true; m_Taraf_M = value; } }
		private string m_SarResid_Date;
		public string SarResid_Date { get { return m_SarResid_Date; } set { z_bool.m_SarResid_Date = true; m_SarResid_Date = value; } }
		private int m_ID;
		/// <summary>
		/// Setting ID raises only z_bool.m_ID; each setter touches just its own flag, so several
		/// conditions can be raised on one object.
		/// </summary>
		public int ID { get { return m_ID; } set { z_bool.m_ID = true; m_ID = value; } }
		private string m_F1;
		public string F1 { get { return m_F1; } set { z_bool.m_F1 = true; m_F1 = value; } }
		private int m_Driver_K;
		public int Driver_K { get { return m_Driver_K; } set { z_bool.m_Driver_K = true; m_Driver_K = value; } }
		private string m_F10;
		public string F10 { get { return m_F10; } set { z_bool.m_F10 = true; m_F10 = value; } }
		private int m_Acc_T;
		public int Acc_T { get { return m_Acc_T; } set { z_bool.m_Acc_T = true; m_Acc_T = value; } }
		private int m_Factor_Num;
		public int Factor_Num { get { return m_Factor_Num; } set { z_bool.m_Factor_Num = true; m_Factor_Num = value; } }
		private int m_IO;
		public int IO { get { return m_IO; } set { z_bool.m_IO = true; m_IO = value; } }
		private int m_Acc_K;
		public int Acc_K { get { return m_Acc_K; } set { z_bool.m_Acc_K = true; m_Acc_K = value; } }
		private string m_F5;
		public string F5 { get { return m_F5; } set { z_bool.m_F5 = true; m_F5 = value; } }
		private int m_Acc_M;
		public int Acc_M { get { return m_Acc_M; } set { z_bool.m_Acc_M = true; m_Acc_M = value; } }
		private int m_FactorKind;
		public int FactorKind { get { return m_FactorKind; } set { z_bool.m_FactorKind = true; m_FactorKind = value; } }
		private int m_Dealer_T;
		public int Dealer_T { get { return m_Dealer_T; } set { z_bool.m_Dealer_T = true; m_Dealer_T = value; } }
		private double m_Discont;
		/// <summary>
		/// Double columns keep the value as given, and the flag is raised whatever the number,
		/// including 0.0 or NaN.
		/// </summary>
		public double Discont { get { return m_Discont; } set { z_bool.m_Discont = true; m_Discont = value; } }
		private string m_Factor_Date;
		public string Factor_Date { get { return m_Factor_Date; } set { z_bool.m_Factor_Date = true; m_Factor_Date = value; } }
		private int m_Driver_M;
		public int Driver_M { get { return m_Driver_M; } set { z_bool.m_Driver_M = true; m_Driver_M = value; } }
		private int m_Driver_T;
		public int Driver_T { get { return m_Driver_T; } set { z_bool.m_Driver_T = true; m_Driver_T = value; } }
		private string m_F4;
		public string F4 { get { return m_F4; } set { z_bool.m_F4 = true; m_F4 = value; } }
		private double m_Bed;
		public double Bed { get { return m_Bed; } set { z_bool.m_Bed = true; m_Bed = value; } }
		private double m_Tedad;
		public double Tedad { get { return m_Tedad; } set { z_bool.m_Tedad = true; m_Tedad = value; } }
		private int m_TitleCode;
		public int TitleCode { get { return m_TitleCode; } set { z_bool.m_TitleCode = true; m_TitleCode = value; } }
		private double m_DealerPercent;
		public double DealerPercent { get { return m_DealerPercent; } set { z_bool.m_DealerPercent = true; m_DealerPercent = value; } }
		private int m_Dealer_M;
		public int Dealer_M { get { return m_Dealer_M; } set { z_bool.m_Dealer_M = true; m_Dealer_M = value; } }
		private string m_TruckNum;
		public string TruckNum { get { return m_TruckNum; } set { z_bool.m_TruckNum = true; m_TruckNum = value; } }
		private int m_IsHesab;
		public int IsHesab { get { return m_IsHesab; } set { z_bool.m_IsHesab = true; m_IsHesab = value; } }
		private double m_Pocket;
		public double Pocket { get { return m_Pocket; } set { z_bool.m_Pocket = true; m_Pocket = value; } }
		private string m_F8;
		public string F8 { get { return m_F8; } set { z_bool.m_F8 = true; m_F8 = value; } }
		private double m_Number;
		public double Number { get { return m_Number; } set { z_bool.m_Number = true; m_Number = value; } }
		private int m_Sanad_Num;
		public int Sanad_Num { get { return m_Sanad_Num; } set { z_bool.m_Sanad_Num = true; m_Sanad_Num = value; } }
		private double m_Price;
		public double Price { get { return m_Price; } set { z_bool.m_Price = true; m_Price = value; } }
		private string m_F3;
		public string F3 { get { return m_F3; } set { z_bool.m_F3 = true; m_F3 = value; } }
		private int m_Dealer_K;
		public int Dealer_K { get { return m_Dealer_K; } set { z_bool.m_Dealer_K = true; m_Dealer_K = value; } }
		private double m_Remain;
		public double Remain { get { return m_Remain; } set { z_bool.m_Remain = true; m_Remain = value; } }
		private string m_FactorComment;
		public string FactorComment { get { return m_FactorComment; } set { z_bool.m_FactorComment = true; m_FactorComment = value; } }
		private double m_GoodsDiscont;
		public double GoodsDiscont { get { return m_GoodsDiscont; } set { z_bool.m_GoodsDiscont = true; m_GoodsDiscont = value; } }
		private string m_F9;
		public string F9 { get { return m_F9; } set { z_bool.m_F9 = true; m_F9 = value; } }
		private int m_ConsumFkCode;
		public int ConsumFkCode { get { return m_ConsumFkCode; } set { z_bool.m_ConsumFkCode = true; m_ConsumFkCode = value; } }
		private string z_MyWhere;
		/// <summary>
		/// The setter raises z_bool.MyWhere the same way the column setters do, and the string is
		/// stored as given with no check here.
		/// </summary>
		public string MyWhere { get { return z_MyWhere; } set { z_bool.MyWhere = true; z_MyWhere = value; } }

		/// <summary>
		/// This is a public field, not a property. The setters write z_bool.m_X in place, which C#
		/// allows only on a field or a local; a property getter would return a copy of the struct,
		/// and that assignment would not compile. A caller can also assign a new struct here, which
		/// lowers every flag at once.
		/// </summary>
		public IsDirty_tbl_Factor_Criteria z_bool;
	}
}
