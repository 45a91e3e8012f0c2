/*
 * Builds JSON exports of product data from a PrirerenContext database. GoodsToJson first loads the
 * latest sale price for each product code with raw SQL into an in-memory list. It then queries the
 * products whose strCode contains the given filter and merges that price into each serialized
 * record. GetAsyncMovjodi serializes a per-product quantity list on a worker thread. Each call
 * opens and disposes its own context, so calls share no state; SplitLast is a standalone string
 * helper.
 */
namespace ClientChat.Models.Prireren.DAL {
    using ClientChat.DataBase;
    using ClientChat.Model.Solrirex;
    using ClientChat.Models.MDalleVan;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;

    internal class PrirerenGoods: Goods {

        /// <summary>
        /// Factory for call chains; each call returns a fresh instance.
        /// </summary>
        public static PrirerenGoods With() {
            return new PrirerenGoods();
        }

        public string GoodsToJson(int strhCode, string strCode)
        {
            try
            {
                using (var mc = new PrirerenContext())
                {
                    var lastForosh = new DataTable();
                    var command = mc.Connection.CreateCommand();
                    // T2 finds the highest document number per product code. T1 finds the highest
                    // document number per code and price pair. Joining the two on both columns
                    // keeps only the price or prices used on each code's latest invoice. Example:
                    // code 5 sold at 100 on doc 7 and at 120 on doc 9 yields only (5, 120). Both
                    // queries filter on vahedid = 31.
                    command.CommandText = @"select T1.Code,T1.Price
from(Select max(ff.docmabnanum)as ID,ffa.codekala as Code,ffa.fi1 as Price
from factorfrosh ff inner join ffaghlam ffa on ff.docmabnanum = ffa.docmabnanum where vahedid = 31 group by ffa.codekala,ffa.fi1) as T1
INNER JOIN
(Select max(ff.docmabnanum)as ID,ffa.codekala as Code from factorfrosh ff inner join ffaghlam ffa 
on ff.docmabnanum = ffa.docmabnanum where vahedid = 31 group by ffa.codekala)as T2
on T1.Code = T2.Code and T1.ID = T2.ID";
                    // The raw command runs on the context's own connection, so that connection
                    // must be opened before ExecuteReader.
                    command.Connection.Open();
                    lastForosh.Load(command.ExecuteReader());
                    var lis = new List<LastForosh>();
                    for (int i = 0; i < lastForosh.Rows.Count; i++)
                    {
                        // Each row is converted separately, so a row whose Code or Price fails
                        // conversion is skipped without aborting the rest.
                        try
                        {
                            var lastFor = new LastForosh();
                            lastFor.Code = Convert.ToInt64(lastForosh.Rows[i]["Code"]);
                            lastFor.Price = Convert.ToDecimal(lastForosh.Rows[i]["Price"]);
                            lis.Add(lastFor);
                        }
                        catch
                        {
                        }
                    }
                    // Only rows with Visible equal to false pass the filter, so IsActive below
                    // evaluates to 1 for every returned record.
                    var goods =
                        from x in mc.TafziliMojodiKalas
                        join B in mc.Books on x.Bid equals B.BID
                        where B.strCode.Contains(strCode) && x.Visible == false
                        select new
                        {
                            // Each record is stamped with the AdminID value read from settings.
                            CID = ValueSettings.Readint("AdminID"),
                            Code = x.Bid,
                            GroupCode = B.MBID,
                            CName = x.FrasiName,
                            CLatin = x.EnglishName,
                            x.Barcode,
                            UnitName_1 = mc.CountVolumes.FirstOrDefault(t => t.CID == x.VolId1).Cname,
                            FaniNum = x.FanyNo,
                            Equal = x.Each2Equal1,
                            Other = x.Properties,
                            Price_1 = x.SellPrice1,
                            Price_2 = x.SecondPrice1,
                            Price_3 = x.HamkarPrice1,
                            Price_4 = x.FiMasrafKonande,
                            Price_5 = 0,
                            Country = "",
                            VATPercent = x.maliatPercent,
                            DealerPercent = x.BazaryabPercent,
                            Weight = 0,
                            ParentID = 0,
                            IsActive = !x.Visible.Value ? 1 : 0,
                            OrderPoint = x.orderpoint,
                            LK = x.BuyPrice1,
                            AvarezPercent = x.ArzeshAfzodePercent,
                            CashPercent = 0,
                            DiscontPer = 0,
                            x.VolId2,
                            StrCode = B.strCode
                        };
                    // ToList runs the database query first, and the Select then runs in memory
                    // while mc is still open. This is what lets it read the local price list and
                    // query CountVolumes for each row. LastPriceSell is the first matching price,
                    // or 0 if the code had no qualifying sale. UnitName_2 is an empty string
                    // unless VolId2 is greater than zero.
                    var json = JsonConvert.SerializeObject(goods.ToList().Select(x => (new
                    {
                        x.CID,
                        x.Code,
                        x.GroupCode,
                        x.CName,
                        x.CLatin,
                        x.Barcode,
                        x.UnitName_1,
                        x.FaniNum,
                        x.Equal,
                        x.Other,
                        x.Price_1,
                        x.Price_2,
                        x.Price_3,
                        x.Price_4,
                        x.Price_5,
                        x.Country,
                        x.VATPercent,
                        x.DealerPercent,
                        x.Weight,
                        x.ParentID,
                        x.IsActive,
                        x.OrderPoint,
                        LastPriceSell = lis.FirstOrDefault(y => y.Code == x.Code) != null ? lis.FirstOrDefault(y => y.Code == x.Code).Price : 0,
                        x.LK,
                        x.AvarezPercent,
                        x.CashPercent,
                        x.DiscontPer,
                        UnitName_2 = x.VolId2 > 0 ? mc.CountVolumes.FirstOrDefault(t => t.CID == x.VolId2).Cname : ""
                    })).ToList());
                    return json;
                }                
            }
            catch (Exception e)
            {
                // Logs the message under a fixed label, then rethrows with the original stack
                // trace.
                Globals.WriteException(e.Message, "بروزرسانی کالا سکان");
                throw;
            }
        }

        /// <summary>
        /// Cuts text from the last occurrence of character to the end. Example: ("a.b.c", ".")
        /// returns "a.b". Empty text, or text without the character, comes back unchanged.
        /// </summary>
        public static string SplitLast(string text, string character)
        {
            if (text.Length < 1)
                return text;
            var a = text.LastIndexOf(character, StringComparison.Ordinal);
            if (a < 0)
                return text;
            return text.Remove(a, text.Length - a);
        }


        /// <summary>
        /// Runs on the thread pool and returns one entry per product with CID, Code and Mojody.
        /// Mojody is taken from T1, with 0 when T1 is null.
        /// </summary>
        public async Task<string> GetAsyncMovjodi(int StrhCode)
        {
            return await Task.Run(() =>
            {
                using (var mc= new PrirerenContext())
                {                    
                    var goods =
                        from x in mc.TafziliMojodiKalas                       
                        select 
                        (new { CID = ValueSettings.Readint("AdminID"), Code = x.Bid, Mojody = x.T1 ?? 0});
                    var json = JsonConvert.SerializeObject(goods.ToList());
                    return json;
                }
            });
        }


        /// <summary>
        /// Holds one product code with its latest sale price from the raw SQL result.
        /// </summary>
        private class LastForosh
        {
            public long Code { get; set; }
            public decimal Price { get; set; }
        }
    }

}
