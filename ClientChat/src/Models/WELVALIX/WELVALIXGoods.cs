/*
 * Reads goods and stock for one warehouse. GoodsToJson returns a DataTable of the warehouse's Ware
 * rows, shaped to the Goods fields, with fixed values for prices, percents and flags.
 * GetAsyncMovjodi returns stock quantities per goods code. Both stamp each row with CID from the
 * AdminID setting.
 */
using ClientChat.Models.WELVALIX.DAL;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXGoods: ClientChat.Model.Solrirex.Goods
    {
        public static WELVALIXGoods With()
        {
            return new WELVALIXGoods();
        }

        public DataTable GoodsToJson(Int32 strhCode)
        {
            // Left outer joins keep goods that have no matching group or unit, and such rows carry
            // nulls in GroupCode or UnitName_1. Rows come back ordered by Code.
            string SQLString = "Select " + ValueSettings.Readint("AdminID").ToString() +  @" as CID, Ware.Code,Groups.Id as GroupCode ,Ware.Note as CName,'' as CLatin,Barcode,K_unit.lname as UnitName_1,1 as FaniNum,0 as Equal,[LastNote] as Other,0 as Price_1,0 as Price_2,0 as Price_3,0 as Price_4,0 as Price_5,'' as Country,0 as VATPercent,0 as DealerPercent,Weight,0 as ParentID,1 as IsActive,OrderPoint,0 as LF,0 as LK,0 as AvarezPercent  from ((Ware   Left Outer Join Groups on Groups.Id=Ware.K_group )  Left Outer Join k_unit on K_unit.Id=Ware.K_unit)  where ware.wh=" + strhCode.ToString() + " order by Code ";
            Database dbf = new Database();
            return dbf.select(SQLString);
        }

        /// <summary>
        /// Rows from here and from GoodsToJson share CID and Code, so quantities can be matched to
        /// goods by code.
        /// </summary>
        public static async Task<DataTable> GetAsyncMovjodi(int StrhCode)
        {
            return await Task.Run(() =>
           {
               Database dbf = new Database();
               // The stored procedure fills TMP_Solrirex first, and the select that follows reads
               // stock quantities for one warehouse. Both run in a single batch on a worker
               // thread.
               string strSQL = @"exec sp_GetInventorySale TMP_Solrirex;select " + ValueSettings.Readint("AdminID").ToString() + " as CID,Codew as Code,NUML as Mojody from TMP_Solrirex where ID_WH=" + StrhCode.ToString();
               return dbf.select(strSQL);
           });                        
        }
    }
}
