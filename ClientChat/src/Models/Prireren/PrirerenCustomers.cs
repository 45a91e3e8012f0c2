/*
 * Reads customer account data from a local database through a LINQ data context built from the
 * "LocalConnectionString" setting, and reshapes it for callers. Account rows come from Books and
 * are matched to person rows in Ashkhas through BID and Bid, which supply names, phones, credit
 * limits and locations. Results go back as Hesab lists, a DataTable or a JSON string, and one
 * method writes a location back to a Books row. Each database call opens and disposes its own
 * context, so calls share no state.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models.Solrirex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using ClientChat.DataBase;
using ClientChat.Models.MDalleVan;

namespace ClientChat.Models.Prireren
{
    class PrirerenCustomers:ClientChat.Model.Solrirex.Hesab
    {
        /// <summary>
        /// Each call builds a fresh instance, so callers can chain a query directly onto it.
        /// </summary>
        public static PrirerenCustomers With()
        {
            return new PrirerenCustomers();
        }
        public List<ClientChat.Model.Solrirex.Hesab> GetAllBystrCode(string[] strCodes)
        {
            List<ClientChat.Model.Solrirex.Hesab> HesabList = new List<ClientChat.Model.Solrirex.Hesab>();
            String CS = ValueSettings.ReadString("LocalConnectionString");
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(CS))
            {
                // Each code runs its own query, and matching is by substring, so one account can
                // be added more than once: codes "10" and "101" both match strCode "1012".
                for (int i = 0; i < strCodes.Length; i++)
                {
                    
                    var q = from x in context.Books
                            where
                              (x.strCode.Contains(strCodes[i]) && x.IsTafzili == true)
                            select new
                            {
                                // A null balance becomes 0. The credit limit is the Naghdy value
                                // of the first person row with the same Bid, and a null value
                                // becomes 0.
                                Remain = x.Remain ?? 0,
                                KolCode=x.KBID,
                                MoeenCode=x.MBID,
                                TafsiliCode=x.BID,
                                HesabName=x.BName,
                                HCode="0-0-0",
                                MaxCredit=(from x1 in context.Ashkhas
                                           where x1.Bid == x.BID
                                           select x1
                                           ).FirstOrDefault().Naghdy ?? 0,
                                PK=0,
                                MCK=0,
                                LastBed="",
                                ACK=0,
                                StrCode=x.strCode
                            };
                    var HesabListTemp = q.ToList();
                    for (int j = 0; j < HesabListTemp.Count; j++)
                    {
                        ClientChat.Model.Solrirex.Hesab _Hesab = new ClientChat.Model.Solrirex.Hesab();
                        // Math.Round with no mode rounds halves to the even neighbour, so a
                        // balance of 2.5 becomes 2 and 3.5 becomes 4.
                        _Hesab.Remain = Convert.ToDouble(Math.Round(HesabListTemp[j].Remain));
                        _Hesab.KolCode = Convert.ToInt32(HesabListTemp[j].KolCode);
                        _Hesab.MoeenCode = Convert.ToInt32(HesabListTemp[j].MoeenCode);
                        _Hesab.TafsiliCode = Convert.ToInt32(HesabListTemp[j].TafsiliCode);
                        _Hesab.HesabName =  Convert.ToString(HesabListTemp[j].HesabName);
                        // The "0-0-0" placeholder from the query is replaced here by the joined
                        // codes, so codes 1, 12 and 345 give "1-12-345".
                        _Hesab.HCode = _Hesab.KolCode+"-"+_Hesab.MoeenCode+"-"+_Hesab.TafsiliCode;
                        _Hesab.MaxCredit = Convert.ToDouble(HesabListTemp[j].MaxCredit);
                        _Hesab.PK = Convert.ToInt32(HesabListTemp[j].PK);
                        _Hesab.MCK = Convert.ToInt32(HesabListTemp[j].MCK);
                        _Hesab.LastBed = Convert.ToString(HesabListTemp[j].LastBed);
                        _Hesab.ACK = Convert.ToInt32(HesabListTemp[j].ACK);
                        HesabList.Add(_Hesab);
                    }
                }
            }
            return HesabList;
        }

        /// <summary>
        /// Returns one name and location pair for each detail account whose properties are
        /// non-empty. Because of the inner join, an account with no person row is left out, and an
        /// account with several person rows appears once per row.
        /// </summary>
        public DataTable GetLocaions(int KolCode,int MoeenCode)
        {
            DataTable LocationList = new DataTable();
            string CS = ValueSettings.ReadString("LocalConnectionString");
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(CS))
            {
                var q = from B in context.Books
                        join A in context.Ashkhas on B.BID equals A.Bid
                        where B.IsTafzili == true&&B.properties!=null&&B.properties!=""
                        select new
                        {
                            CName = A.Nme,
                            Location = B.properties
                        };
                LocationList =  Globals.ToDataTable(q.ToList());

            }
            return LocationList;
        }
        public string GetAllTelephoneBystrCode(string[] strCode)
        {
            string CS = ValueSettings.ReadString("LocalConnectionString");
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(CS))
            {
                List<object> TelList = new List<object>();
                for (int i = 0; i < strCode.Length; i++)
                {
                    // Unlike GetAllBystrCode, this query has no IsTafzili filter, so accounts at
                    // any level whose strCode contains the code are returned.
                    var q = from x in context.Ashkhas
                            join B in context.Books on x.Bid equals B.BID
                            where (B.strCode.Contains(strCode[i]))
                            select new
                            {
                                B.KBID,
                                B.MBID,
                                x.Bid,
                                x.Nme,
                                x.Tel1,
                                x.Tel2,
                                x.Address,
                                x.Properties,
                                B.properties,
                                B.strCode
    
                            };
                    // The rows are loaded into memory first and then renamed. Fd5 holds the
                    // account's properties, while Other holds the person's Properties.
                    var q1 = q.ToList().Select(x => new
                    {
                        KolCode = x.KBID,
                        MoeenCode = x.MBID,
                        TafsiliCode = x.Bid,
                        CName = x.Nme,
                        Tel=x.Tel1,
                        Mobile=x.Tel2,
                        Address=x.Address,
                        Other=x.Properties,
                        Fd5=x.properties,
                        x.strCode
                    }).ToList();

                    // This projection drops strCode, so each JSON object carries only the nine
                    // fields from KolCode to Fd5.
                    var q2 = q1.Select(x => new { KolCode = x.KolCode, MoeenCode = x.MoeenCode, TafsiliCode = x.TafsiliCode, CName = x.CName, Tel = x.Tel, Mobile = x.Mobile, Address = x.Address, Other = x.Other, Fd5 = x.Fd5 }).ToList();
                    // Rows for every code are gathered here and serialized together after the loop.
                    TelList.AddRange(q2);
                }
                // When strCode is empty the result is an empty JSON array, not null.
                return JsonConvert.SerializeObject(TelList);
            }
        }
        /// <summary>
        /// Returns a placeholder with Bid 0 and a fixed name when no person row matches, so the
        /// result is never null. It uses PrirerenContext rather than the connection-string data
        /// context.
        /// </summary>
        public Ashkha GetAshkhaByBid(int bid)
        {
            Ashkha _Ashkha = null;
            using(PrirerenContext context =new PrirerenContext())
            {
                _Ashkha = context.Ashkhas.FirstOrDefault(x => x.Bid == bid);
            }
            if (_Ashkha == null)
            {
                _Ashkha = new Ashkha();
                _Ashkha.Bid = 0;
                _Ashkha.Nme = "نامشخص";
            }
            return _Ashkha;
        }
        /// <summary>
        /// Gives 1 when a person row with a positive Bid exists, and 0 otherwise. This depends on
        /// the placeholder from GetAshkhaByBid having Bid 0.
        /// </summary>
        public int IsRowHesabNameByBID(int bid)
        {
            if (GetAshkhaByBid(bid).Bid > 0)
            {
                return 1;
            }
            return 0;
        }

        public bool UpdateLocation(int bid,string jLocation)
        {
            String CS = ValueSettings.ReadString("LocalConnectionString");
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(CS))
            {
                // The tracked Books row with this BID gets its properties replaced by the JSON
                // location text.
                var q = (from B in context.Books
                         where B.BID == bid
                         select B
                         ).FirstOrDefault().properties = jLocation;
                // The change is written to the database only here, and true is returned once
                // SubmitChanges finishes without throwing.
                context.SubmitChanges();
            }
            return true;
        }
    }
}
