/*
 * Builds a list of KolCode entries from Books rows that have IsBase set and whose strCode contains
 * any of the given codes. Each entry copies the row's BID as Code and its BName as CName.
 */
using ClientChat.DataBase;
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
    internal class PrirerenKol : KolCode
    {
        public static PrirerenKol With()
        {
            return new PrirerenKol();
        }

        public List<KolCode> GetAllBystrCode(string [] strCodes)
        {
           
            List<KolCode> list = new List<KolCode>();
            using (var context = new PrirerenContext())
            {
                // Each code is queried on its own, so a row matching two codes is added twice. An
                // empty array gives an empty list.
                for (int j = 0; j < strCodes.Length; j++)
                {
                    var q =
                        context.Books.Where(x => x.strCode.Contains(strCodes[j]) && x.IsBase == true).ToList().ToList();
                    for (int i = 0; i < q.Count; i++)
                    {
                        KolCode k = new KolCode();
                        k.Code = Convert.ToInt32(q[i].BID);
                        k.CName =  q[i].BName ;
                        list.Add(k);
                    }
                }
                return list;
            }
        }
    }
}
