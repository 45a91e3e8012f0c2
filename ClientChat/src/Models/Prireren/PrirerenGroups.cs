/*
 * Converts Books rows into a flat list of goods groups for a code filter. It keeps rows with
 * IsMoeen set and IsTafzili clear, reads the range of their Bsath values, and emits one
 * PrirerenGroups per row, deepest level first. Each row's Parent is found with a second lookup in
 * Books. Errors are logged, then rethrown.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Prireren;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientChat.Models.Prireren
{
   internal class PrirerenGroups :GoodsGroup
    {
        /// <summary>
        /// Each call returns a fresh instance; instances share no state.
        /// </summary>
        public static PrirerenGroups With()
        {
            return new PrirerenGroups();
        }
        public List<GoodsGroup> GetAllBystrCode(string  strCode)
        {
            try
            {
                int max = 0;
                int min = 0;
                List<GoodsGroup> list = new List<GoodsGroup>();
                using (var context = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
                {
                    // Contains is a substring match, so strCode can hold the code anywhere, not
                    // only at its start.
                    var q = (from x in context.Books
                             where x.strCode.Contains(strCode)
                             where x.IsTafzili == false
                             where x.IsMoeen == true
                             select x).ToList();
                    // With no matching rows nothing is added and an empty list is returned.
                    if (q.Count > 0)
                    {
                        // If every Bsath is null, both bounds stay 0 and only level 0 is scanned.
                        if (q.Max(x => x.Bsath) != null)
                        {
                            max = (int)q.Max(x => x.Bsath);
                        }
                        if (q.Min(x => x.Bsath) != null)
                        {
                            min = (int)q.Min(x => x.Bsath);
                        }

                        // Walks from the highest Bsath down to the lowest, so with levels 1 to 3
                        // all level-3 groups are added first, then level 2, then level 1.
                        for (int i = max; i >= min; i--)
                        {
                            List<Book> g = q.Where(x=>x.Bsath==i).ToList();
                            for (int j = 0; j < g.Count; j++)
                            {

                                GoodsGroup k = new PrirerenGroups();
                                k.Code = Convert.ToInt32(g[j].BID);
                                k.CName = g[j].BName;
                                k.Level = i;
                                k.IsService = false;
                                // Parent is the BID of the Books row whose strCode equals
                                // SplitLast of this row's strCode with a backslash separator. Each
                                // such row costs one more query. Rows at the lowest level get
                                // Parent 0.
                                if (i > min) { k.Parent = Convert.ToInt32(context.Books.FirstOrDefault(y => y.strCode == (Models.Prireren.DAL.PrirerenGoods.SplitLast(g[j].strCode, "\\"))).BID); }
                                else
                                    k.Parent = 0;
                                list.Add(k);
                            }
                        }
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                // Only the message is logged, and the bare throw keeps the original stack trace.
                Globals.WriteException(ex.Message, "بروزرسانی گروه کالا سکان");
                throw;
            }

        }
        private static string TABLE_NAME = "Groups";
    }
}
