namespace ClientChat.Models.Solrirex.DAL
{
	/// <summary>
	/// A row of tbl_FactorKind (an invoice kind), the base of Models.Solrirex.FactorKind: the columns
	/// that FactorKind reads and its callers use.
	/// </summary>
	public class tbl_FactorKind 
	{
		public int Code { get; set; }
		public string CName { get; set; }
		public int StrhCode { get; set; }
		/// <summary>The column [I/O].</summary>
		public int IO { get; set; }
		public int FactorKind { get; set; }
		public bool HaveDocument { get; set; }
		public bool IsCalcVAT { get; set; }
	}
}
