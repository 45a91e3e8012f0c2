/*
 * Builds a list of MoeenCode entries from Books rows with IsMoeen set, one query per given code.
 * For each code it orders rows from the highest Bsath to the lowest, copies BID, BName and KBID,
 * and resolves Parent by a second lookup in Books. Unlike the groups query, IsTafzili is not
 * filtered.
 */
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;
using ClientChat.Models.Solrirex.DAL;
using ClientChat.Models.Prireren;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClientChat.Models.Prireren
{
    internal class PrirerenMoeen : MoeenCode
    {
        public static PrirerenMoeen With()
        {
            return new PrirerenMoeen();
        }

        public List<MoeenCode> GetAllBystrCode(string[] strCodes)
        {
            List<MoeenCode> list = new List<MoeenCode>();
            using (var context = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
            {
                for (int k = 0; k < strCodes.Length; k++)
                {
                    // The bounds are reset for each code, so each code's rows are ordered only by
                    // their own levels.
                    int max = 0;
                    int min = 0;
                    var q = (from x in context.Books
                             where x.strCode.Contains(strCodes[k])
                             where x.IsMoeen == true
                             select x).ToList();
                    if (q.Count > 0)
                    {
                        if (q.Max(x => x.Bsath) != null)
                        {
                            max = (int)q.Max(x => x.Bsath);
                        }
                        if (q.Min(x => x.Bsath) != null)
                        {
                            min = (int)q.Min(x => x.Bsath);
                        }

                        // Rows whose Bsath is null equal no level value, so they are never added.
                        for (int i = max; i >= min; i--)
                        {
                            List<Book> g = q.Where(x => x.Bsath == i).ToList();
                            for (int j = 0; j < g.Count; j++)
                            {
                                MoeenCode l = new MoeenCode();
                                // KBID.Value throws if KBID is null, so every matching row needs a
                                // KBID.
                                l.KolCode = Convert.ToInt32(g[j].KBID.Value);
                                l.Code = Convert.ToInt32(g[j].BID);
                                l.CName =  g[j].BName ;
                                // For codes whose rows span levels 2 to 4, level-2 entries get
                                // Parent 0. Level-3 and level-4 entries get the BID of the row
                                // whose strCode equals SplitLast of theirs.
                                if (i == min) l.Parent = 0;
                                else l.Parent = Convert.ToInt32(context.Books.FirstOrDefault(y => y.strCode == (Models.Prireren.DAL.PrirerenGoods.SplitLast(g[j].strCode, "\\"))).BID);
                                l.Level = i;
                                list.Add(l);
                            }
                        }
                    }
                }
                return list;
            }
        }
     }
}
