/*
 * Reads and writes invoice data in tbl_Factor, where each goods line is one row that repeats the
 * invoice's header fields, and an invoice is keyed by Factor_Num together with TitleCode. Most
 * methods build SQL by concatenating values, pass text through SqlText and comma lists through
 * SqlIntList, and hand the query to a new Database instance. Async methods run the select inside
 * Task.Run and may serialize the resulting DataTable to JSON. InsertFactorResturant is the main
 * write path: it parses a JSON order, takes new or existing numbers, builds one Factor per line
 * and adds document SQL. It then runs deletes, inserts and a history record in one OleDb
 * transaction, advances the fish counter and prints to the configured printers.
 */
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;
using ClientChat.Models.DalleVan;
using FastReport;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClientChat.Model.Solrirex
{
    /// <summary>
    /// Entity and query helper for invoice rows; instances carry one row's columns inherited from
    /// tbl_Factor, while most helpers are static and open their own Database.
    /// </summary>
    public class Factor : tbl_Factor
    {
        public static int FACTOR_TYPE_FOROSH = 0;
        public static int FACTOR_TYPE_PISH = 1;
        /// <summary>
        /// Only some queries use this constant (new number, first number, InsertFactor); the others
        /// name [tbl_Factor] literally, so changing it does not redirect them.
        /// </summary>
        public static string TABLE_NAME = "tbl_Factor";
        public double VatValue { get; set; }
        public double FVatValue { get; set; }
        public double AvarezRowValue { get; set; }
        public double AvarezKolValue { get; set; }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and concatenating null into the query yields an empty
        /// literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses every comma-separated item as an int and rejoins them, so only digits and commas
        /// reach the SQL; "3, 5" becomes "3,5" because int.Parse accepts surrounding spaces, while
        /// "3,,5", "3;x" or null throw, and callers turn that into false or null.
        /// </summary>
        private static string SqlIntList(string values)
        {
            return string.Join(",", values.Split(',').Select(x => int.Parse(x, System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Next invoice number for a TitleCode is MAX(Factor_Num)+1, e.g. 41 gives 42. With no rows
        /// MAX is NULL, Convert.ToInt32 on DBNull throws and the catch returns 1; any database
        /// error also returns 1.
        /// </summary>
        public static int GetFuctorNewNum(int TitleCode)
        {
            try
            {
                string query = "SELECT MAX(Factor_Num) + 1 AS NewNum FROM " + TABLE_NAME + " WHERE TitleCode =" + TitleCode;
                Database db = new Database();
                DataTable dt = db.select(query);
                // An aggregate without GROUP BY always returns one row, so the empty-table case in
                // practice reaches the catch rather than the else.
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToInt32(dt.Rows[0]["NewNum"]);
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return 1;
            }
        }
        /// <summary>
        /// Returns the current fish number without incrementing it; InsertFactorResturant stores
        /// the next value after a successful commit. When daily reset is on, the counter goes back
        /// to ResTStartFish once more than 24 hours have passed since 04:00 of the stored ResTDate.
        /// </summary>
        public static int GetNewFishNumber(int TitleCode)
        {
            try
            {
                // Sets en-US on the current thread and leaves it set, so the "/" in the yyyy/MM/dd
                // format written below is a literal slash and later numeric formatting on this
                // thread uses a dot decimal separator.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                ClientChat.Models.Solrirex.ResturantSetting rs = ClientChat.Models.Solrirex.ResturantSetting.with().getSettings(1);
                if (!rs.ResTReset)
                {
                    // Reset disabled: the stored counter is returned unchanged.
                    return Convert.ToInt32(rs.ResTFish);
                }
                else
                {
                    DateTime dtnow = DateTime.Now;
                    DateTime dtresturant;
                    try
                    {
                        // ResTDate must be year/month/day separated by '/', and the day boundary
                        // is taken as 04:00 of that date.
                        string[] dd = rs.ResTDate.ToString().Split('/');
                        dtresturant = new DateTime(Convert.ToInt32(dd[0]), Convert.ToInt32(dd[1]), Convert.ToInt32(dd[2]), Convert.ToInt32(4), Convert.ToInt32(0), Convert.ToInt32(0));
                    }
                    catch (Exception ex)
                    {
                        // An unparsable date makes the elapsed time zero, so no reset happens on
                        // this call.
                        dtresturant = dtnow;
                    }

                    // Strictly more than 24 hours: stored day D at 04:00 and now D+1 at 05:00
                    // gives 25 hours and resets; D+1 at 03:00 gives 23 hours and keeps the
                    // counter.
                    if ((dtnow - dtresturant).TotalHours > 24)
                    {
                        // A fresh settings object carrying only the start number and today's date
                        // is written through Update, and the in-memory rs is aligned so the start
                        // number is returned.
                        ClientChat.Models.Solrirex.ResturantSetting Rssave = new ClientChat.Models.Solrirex.ResturantSetting();
                        Rssave.ResTFish = rs.ResTStartFish;
                        Rssave.ResTDate = dtnow.ToString("yyyy/MM/dd");
                        Database db = new Database();
                        db.insert(Rssave.Update());
                        rs.ResTFish = Rssave.ResTFish;
                    }
                    return Convert.ToInt32(rs.ResTFish);
                }
            }
            catch (Exception ex)
            {
                // Any failure falls back to ResTStartFish under HKCU\Solrirex; the key is created
                // if absent, and a missing value gives null, which Convert.ToInt32 turns into 0.
                RegistryKey keyx = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Solrirex");
                return Convert.ToInt32(keyx.GetValue("ResTStartFish"));

            }

        }
        /// <summary>
        /// Lowest Factor_Num for the TitleCode via ascending order and TOP 1; returns 1 when there
        /// are no rows or the query fails.
        /// </summary>
        public static int GetFirstFactor(int TitleCode)
        {
            try
            {
                string query = "SELECT Top 1 Factor_Num AS NewNum FROM " + TABLE_NAME + " WHERE TitleCode =" + TitleCode + " order by Factor_Num ";
                Database db = new Database();
                DataTable dt = db.select(query);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToInt32(dt.Rows[0]["NewNum"]);
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Lists transfer invoices (FactorKind 9) that leave or enter the given storehouse within
        /// the date range, one line per invoice thanks to DISTINCT. F4 "1" shows all, any other
        /// value keeps only rows whose F4 equals it or is NULL; a non-numeric StrhCodeDest or a
        /// database error returns null.
        /// </summary>
        public static DataTable GetAllTransfareStrh(string SDate, string EDate, string F4, string StrhCodeDest)
        {
            try
            {
                string f4f = "";
                int strhDest = int.Parse(StrhCodeDest, System.Globalization.CultureInfo.InvariantCulture);
                if (F4 == "1")
                {
                    f4f = "";
                }
                else
                {

                    f4f = "and (F4='" + SqlText(F4) + "' or F4 IS NULL)";
                }


                // Status shows '*' for rows already marked with F4 = 1 by UpdateTransfareStrh, and
                // StrhTransfare joins the source and destination storehouse names looked up from
                // tbl_Storehouse.
                string query = @"SELECT  DISTINCT   [Factor_Num],CASE WHEN F4 = 1 THEN '*' ELSE ' ' END as Status,[Factor_Date], cast('از '+(SELECT [CName] FROM [tbl_Storehouse] where Code=StrhCode)as nvarchar)+
                                cast(' به '+(SELECT [CName] FROM [tbl_Storehouse] where Code=[StrhCodeDest])as nvarchar)as StrhTransfare, [FactorComment] FROM [tbl_Factor] where [FactorKind]=9 and ([StrhCodeDest]=" + strhDest + " or [StrhCode]=" + strhDest + ") and Factor_Num>0" +
                                " and Factor_Date between '" + SqlText(SDate) + "' and '" + SqlText(EDate) + "'" + f4f;
                Database db = new Database();
                return db.select(query);

            }
            catch (Exception ex)
            {

                return null;
            }

        }

        /// <summary>
        /// Builds an INSERT for every column of one row. Only FactorComment and GoodsComment go
        /// through SqlText; dates, TruckNum and F1–F10 are quoted as they are, and IsHesab is
        /// reduced to 1 when positive and 0 otherwise, e.g. 5 gives 1 and -2 gives 0.
        /// </summary>
        public static string InsertQuery(Factor f)
        {
            string query = @"INSERT INTO [tbl_Factor]([Factor_Num],[Factor_Date],[TitleCode],[I/O],[FactorKind],[Number],[Sanad_Num],[Acc_K],[Acc_M],[Acc_T],[Taraf_K],[Taraf_M],[Taraf_T],[Dealer_K],[Dealer_M],[Dealer_T],[DealerPercent],[Driver_K],[Driver_M],[Driver_T],[TruckNum],[StrhCode],[StrhCodeDest],[GoodsCode],[Tedad],[Price],[Pocket],[Discont],[FactorComment],[GoodsComment],[F1],[F2],[F3],[F4],[F5],[F6],[F7],[F8],[F9],[F10],[IsHesab],[Remain],[Bed],[SarResid_Date],[ConsumFkCode],[GoodsDiscont])    VALUES
                                                    (" + f.Factor_Num + ",'" + f.Factor_Date + "'," + f.TitleCode + "," + f.IO + "," + f.FactorKind + "," + f.Number + "," + f.Sanad_Num + "," + f.Acc_K + "," + f.Acc_M + "," + f.Acc_T + "," + f.Taraf_K + "," + f.Taraf_M + "," + f.Taraf_T + "," + f.Dealer_K + "," + f.Dealer_M + "," + f.Dealer_T + "," + f.DealerPercent + "," + f.Driver_K + "," + f.Driver_M + "," + f.Driver_T + ",'" + f.TruckNum + "'," + f.StrhCode + "," + f.StrhCodeDest + "," + f.GoodsCode + "," + f.Tedad + "," + f.Price + "," + f.Pocket + "," + f.Discont + ",'" + SqlText(f.FactorComment) + "','" + SqlText(f.GoodsComment) + "','" + f.F1 + "','" + f.F2 + "','" + f.F3 + "','" + f.F4 + "','" + f.F5 + "','" + f.F6 + "','" + f.F7 + "','" + f.F8 + "','" + f.F9 + "','" + f.F10 + "'," + ((f.IsHesab > 0) ? 1 : 0) + "," + f.Remain + "," + f.Bed + ",'" + f.SarResid_Date + "'," + f.ConsumFkCode + "," + f.GoodsDiscont + ");";
            return query;
        }


        /// <summary>
        /// Marks the listed transfer invoices with F4 = '1', the flag GetAllTransfareStrh shows as
        /// '*'; returns false if Codes is not a clean integer list or the statement throws.
        /// </summary>
        public static bool UpdateTransfareStrh(string Codes)
        {
            try
            {
                string query = "update [tbl_Factor] set F4=N'1' where [FactorKind]=9  and Factor_Num in(" + SqlIntList(Codes) + ")";
                Database db = new Database();
                db.insert(query);
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }

        }

        /// <summary>
        /// Sets Driver_T to 0 on every row of the invoice, where fkind is matched against
        /// TitleCode; GetFactorByTableNumber only finds invoices whose Driver_T is 1, so this
        /// removes the invoice from table lookups.
        /// </summary>
        public bool UpdateStatusTable(int fnum, int fkind)
        {
            try
            {
                string query = "update [tbl_Factor] set Driver_T=0 where [TitleCode]=" + fkind + "  and Factor_Num=" + fnum + ";";
                Database db = new Database();
                db.insert(query);
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }

        }
        /// <summary>
        /// Writes a new Number on every row of the invoice; InsertFactorResturant stores the table
        /// number in Number and GetFactorByTableNumber searches by it, so this moves an order to
        /// table tnum.
        /// </summary>
        public bool ChangeFactorTable(int fnum, int tnum, int titlecode)
        {
            try
            {
                string query = "update [tbl_Factor] set Number=" + tnum + " where [TitleCode]=" + titlecode + "  and Factor_Num=" + fnum + ";";
                Database db = new Database();
                db.insert(query);
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }
        /// <summary>
        /// Header JSON for all invoices whose TitleCode is in Types and whose date lies in the
        /// range; DISTINCT over header-only columns collapses an invoice's line rows into one
        /// header. CID comes from the AdminID setting, and Bank sums the positive Bed of documents
        /// linked through tbl_FactorField.
        /// </summary>
        public async Task<string> GetFactorHeadersToJson(int[] Types, string SDate, string EDate, int Code)
        {
            string typesnum = "";
            for (int i = 0; i < Types.Length; i++)
            {
                typesnum += Types[i].ToString() + ",";
            }
            // Drops the trailing comma, e.g. {1,2} gives "1,2,"; an empty Types makes Remove(-1,1)
            // throw, and in this async method the exception surfaces through the returned Task.
            typesnum = typesnum.Remove(typesnum.Length - 1, 1);
            string SQL = "";
            // Account parts are joined as T-M-K, so Acc_T 0, Acc_M 1, Acc_K 12 yields "0-1-12";
            // ISNULL replaces a missing dealer or driver code with "0-0-0".
            SQL = "SELECT DISTINCT " + ValueSettings.Readint("AdminID") + " as CID ,[Factor_Num] as FN,[Factor_Date] as FD,[FactorKind] as FK,[Number] as N,[Sanad_Num] as SN, cast(Acc_T AS nvarchar) + '-' + cast(Acc_M AS nvarchar) + '-' + cast(Acc_K AS nvarchar) AS Ac, ISNULL((cast(Dealer_T AS nvarchar) + '-' + cast(Dealer_M AS nvarchar) + '-' + cast(Dealer_K AS nvarchar)),'0-0-0') AS D,ISNULL(DealerPercent, 0 ) as DP, ISNULL((cast(Driver_T AS nvarchar) + '-' + cast(Driver_M AS nvarchar) + '-' + cast(Driver_K AS nvarchar)),'0-0-0') AS DR,ISNULL(TruckNum, 0 ) as TK,ISNULL(StrhCode, 0 ) as SC,ISNULL([Pocket], 0 ) as P,ISNULL(Discont, 0 ) as D,[FactorComment] as FC,ISNULL(Bed, 0 ) as B,isnull((SELECT sum(bed) FROM [tbl_FactorField],tbl_Document where tbl_Document.Sanad_Num = tbl_FactorField.Sanad_Num_POS and bed> 0 and tbl_FactorField.Factor_Num = tbl_Factor.Factor_Num and tbl_FactorField.TitleCode = tbl_factor.TitleCode) ,0)as Bank "
                  + " FROM tbl_Factor where [TitleCode] in (" + typesnum + ") and Factor_Date between '" + SqlText(SDate) + "' and '" + SqlText(EDate) + "'";
            // The select runs on a thread-pool thread, and DataTableConverter writes the table as
            // a JSON array with one object per row keyed by the column aliases.
            return await Task.Run(() =>
            {
                Database db = new Database();
                return JsonConvert.SerializeObject(db.select(SQL), new DataTableConverter());
            });
        }
        /// <summary>
        /// Same header shape for one invoice, except that DR is always "0-0-0" and there is no Bank
        /// column.
        /// </summary>
        public async Task<string> GetFactorHeadersToJsonByFnumFKind(int titlecode, int fnum)
        {
            string SQL = "";
            SQL = "SELECT DISTINCT " + ValueSettings.Readint("AdminID") + " as CID ,[Factor_Num] as FN,[Factor_Date] as FD,[FactorKind] as FK,[Number] as N,[Sanad_Num] as SN, cast(Acc_T AS nvarchar) + '-' + cast(Acc_M AS nvarchar) + '-' + cast(Acc_K AS nvarchar) AS Ac, ISNULL((cast(Dealer_T AS nvarchar) + '-' + cast(Dealer_M AS nvarchar) + '-' + cast(Dealer_K AS nvarchar)),'0-0-0') AS D,ISNULL(DealerPercent, 0 ) as DP," 
                        + "'0-0-0' AS DR,ISNULL(TruckNum, 0 ) as TK,ISNULL(StrhCode, 0 ) as SC,ISNULL([Pocket], 0 ) as P,ISNULL(Discont, 0 ) as D,[FactorComment] as FC,ISNULL(Bed, 0 ) as B "
                        + " FROM tbl_Factor where [TitleCode]=" + titlecode + " and Factor_Num=" + fnum + "";
            return await Task.Run(() =>
            {
                Database db = new Database();
                return JsonConvert.SerializeObject(db.select(SQL), new DataTableConverter());
            });
        }

        /// <summary>
        /// Header rows for the TitleCodes given in codes, with no date filter, returned as a
        /// DataTable instead of JSON; the IN list comes from Globals.InSelectCreatoor.
        /// </summary>
        public async Task<DataTable> DataTableFactorHeaders(int[] codes)
        {

            string barcode_s = Globals.InSelectCreatoor(codes);
            string SQL = "";
            SQL = "SELECT DISTINCT " + ValueSettings.Readint("AdminID") + " as CID ,[Factor_Num] as FN,[Factor_Date] as FD,[FactorKind] as FK,[Number] as N,[Sanad_Num] as SN, cast(Acc_T AS nvarchar) + '-' + cast(Acc_M AS nvarchar) + '-' + cast(Acc_K AS nvarchar) AS Ac, ISNULL((cast(Dealer_T AS nvarchar) + '-' + cast(Dealer_M AS nvarchar) + '-' + cast(Dealer_K AS nvarchar)),'0-0-0') AS D,ISNULL(DealerPercent, 0 ) as DP," +
                        "'0-0-0' AS DR,ISNULL(TruckNum, 0 ) as TK,ISNULL(StrhCode, 0 ) as SC,ISNULL([Pocket], 0 ) as P,ISNULL(Discont, 0 ) as D,[FactorComment] as FC,ISNULL(Bed, 0 ) as B "
                        + " FROM tbl_Factor where [TitleCode] in (" + barcode_s + ")";
            return await Task.Run(() =>
            {
                Database db = new Database();
                return db.select(SQL);
            });
        }
        /// <summary>
        /// Line-level JSON without DISTINCT, so each goods row is one element; the same empty-Types
        /// exception applies as in the header version.
        /// </summary>
        public async Task<string> GetFactorRowsToJson(int[] Types, string SDate, string EDate, int Code)
        {
            string typesnum = "";
            for (int i = 0; i < Types.Length; i++)
            {
                typesnum += Types[i].ToString() + ",";
            }
            typesnum = typesnum.Remove(typesnum.Length - 1, 1);
            string SQL = "";
            SQL = "SELECT " + ValueSettings.Readint("AdminID") + " as CID,[Factor_Num]as FN,[FactorKind]as FK,[GoodsCode]as GC,[Tedad] as T,[Price]as P,[GoodsComment]as GM,ISNULL(GoodsDiscont, 0 ) as GD  FROM tbl_Factor where [TitleCode] in (" + typesnum + ") and Factor_Date between '" + SqlText(SDate) + "' and '" + SqlText(EDate) + "'";
            return await Task.Run(() =>
            {
                Database db = new Database();
                return JsonConvert.SerializeObject(db.select(SQL), new DataTableConverter());
            });

        }
        /// <summary>
        /// Line rows of a single invoice as JSON, in the same short column aliases.
        /// </summary>
        public async Task<string> GetFactorRowsToJsonByFnumFKind(int titlecode, int fnum)
        {
            string SQL = "";
            SQL = "SELECT " + ValueSettings.Readint("AdminID") + " as CID,[Factor_Num]as FN,[FactorKind]as FK,[GoodsCode]as GC,[Tedad] as T,[Price]as P,[GoodsComment]as GM,ISNULL(GoodsDiscont, 0 ) as GD  FROM tbl_Factor where [TitleCode]=" + titlecode + " and Factor_Num=" + fnum + "";
            return await Task.Run(() =>
            {
                Database db = new Database();
                return JsonConvert.SerializeObject(db.select(SQL), new DataTableConverter());
            });

        }

        /// <summary>
        /// Line rows for the given TitleCodes, returned as a DataTable rather than JSON.
        /// </summary>
        public async Task<DataTable> DataTableFactorRows(int[] codes)
        {

            string barcode_s = Globals.InSelectCreatoor(codes);
            string SQL = "SELECT " + ValueSettings.Readint("AdminID") + " as CID,[Factor_Num]as FN,[FactorKind]as FK,[GoodsCode]as GC,[Tedad] as T,[Price]as P,[GoodsComment]as GM,ISNULL(GoodsDiscont, 0 ) as GD  FROM tbl_Factor where [TitleCode] in (" + barcode_s + ") ";
            return await Task.Run(() =>
            {
                Database db = new Database();
                return db.select(SQL);
            });

        }
        public static DataTable CheckFactorRepeat(double sumkol, string hcode, int titlecode, string fdate)
        {
            try
            {
                string st = "SELECT Factor_Num, SUM(Price) AS Kol, t1.HCode,Factor_Date " +
                        "FROM (SELECT factor_num, Factor_Date,(price* tedad) AS Price, cast(Acc_T AS nvarchar) + '-' + cast(Acc_M AS nvarchar) + '-' + cast(Acc_K AS nvarchar) AS HCode FROM tbl_Factor WHERE TitleCode = " + titlecode + " and Factor_Date='" + SqlText(fdate) + "')AS t1 " +
                        "where  HCode='" + SqlText(hcode) + "' GROUP BY Factor_Num,HCode,Factor_Date HAVING SUM(Price)=" + sumkol + " ORDER BY Factor_Num";
                Database db = new Database();
                return db.select(st);
            }
            catch (Exception ex)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// For the chosen transfer invoices (StoreHouses is parsed as the Factor_Num list),
        /// quantities entering the storehouse come out positive and quantities leaving it negative,
        /// per goods code. UNION keeps the two sides as separate rows, so a good received 10 and
        /// sent 3 appears as 10 and -3, not 7.
        /// </summary>
        public static DataTable GetSumSelectTransfare(string StoreHouses, string StrhCodeDest)
        {
            try
            {

                int strhDest = int.Parse(StrhCodeDest, System.Globalization.CultureInfo.InvariantCulture);
                string factorNums = SqlIntList(StoreHouses);
                string sql = "(SELECT  GoodsCode,(select CName from tbl_Goods where Code=GoodsCode)as GoodName,sum([Tedad]) as Tedad,avg(Price)as Price  FROM [tbl_Factor]  where [StrhCodeDest]=" + strhDest + " and [FactorKind]=9 and  Factor_Num in(" + factorNums + ") group by GoodsCode, [StrhCodeDest]) " +
                    "union (SELECT  GoodsCode,(select CName from tbl_Goods where Code=GoodsCode)as GoodName,-sum([Tedad]) as Tedad,avg(Price)as Price FROM [tbl_Factor]  where [StrhCode]=" + strhDest + " and [FactorKind]=9 and  Factor_Num in(" + factorNums + ") group by GoodsCode, [StrhCodeDest])";

                Database db = new Database();
                return db.select(sql);


            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Goods lines with names for one invoice, filtered by FactorKind rather than TitleCode;
        /// returns null on error.
        /// </summary>
        public static DataTable FeachFactor(int factornum, int factortype)
        {
            try
            {

                string sql = "SELECT  GoodsCode,(select CName from tbl_Goods where Code=GoodsCode)as GoodName,[Tedad],Price  FROM [tbl_Factor]  where  [FactorKind]=" + factortype + " and  Factor_Num in(" + factornum + ")";
                Database db = new Database();
                return db.select(sql);


            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Sets Driver_M to status on the listed invoices of a TitleCode; the UPDATE is passed to
        /// db.select and that call's result is returned as is, or null if the list does not parse
        /// or the call throws.
        /// </summary>
        public static DataTable ChangeFactorStatus(string factornumes, int titlecode, int status)
        {
            try
            {
                string sql = "update tbl_factor set Driver_M=" + status + " where TitleCode=" + titlecode + " and Factor_Num in(" + SqlIntList(factornumes) + ")";
                Database db = new Database();
                return db.select(sql);


            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Per-invoice totals (sum of Tedad*Price) for the given kinds, with the kind's name and
        /// the account's HesabName from VW_HCode. Each filter is optional: status only filters when
        /// 0, keeping rows whose Driver_M is NULL or 0; the number range applies only when both
        /// bounds are positive and from &lt;= to (10..20 applies, 20..10 is ignored); dates apply
        /// only when both are non-empty.
        /// </summary>
        public static DataTable FeachFactor(int[] factortype, int status, int from, int to, string sDate, string eDate)
        {
            try
            {

                string status_s = "", factorhaedrs_s = "", dates_s = "";
                if (status == 0)
                {
                    status_s = "and ISNULL(Driver_M, 0 )=" + status;
                }
                if (from > 0 && to > 0 && from <= to)
                {
                    factorhaedrs_s = "and Factor_Num between " + from + " and " + to;
                }
                if (sDate != "" && eDate != "")
                {
                    dates_s = "and Factor_Date between '" + SqlText(sDate) + "' and '" + SqlText(eDate) + "'";
                }
                string query = @"select sum(Fi) as Money, Factor_Num,TitleCode, FactorTitle,FactorKind, Driver_M, HesabName from
                        (select   Fi = (Tedad * Price), Factor_Num,TitleCode,CName as FactorTitle, tbl_factor.FactorKind, ISNULL(Driver_M, 0 ) as Driver_M, HesabName = (select HesabName from VW_HCode where HCode = cast(ACC_T AS nvarchar) + '-' + cast(ACC_M AS nvarchar) + '-' + cast(ACC_K AS nvarchar)) from tbl_factor,tbl_FactorKind where tbl_factor.TitleCode=tbl_FactorKind.Code and Code in(" + Globals.InSelectCreatoor(factortype) + ") " + status_s + " " + factorhaedrs_s + dates_s + ")as factor" +
                         "  group by Factor_Num,FactorKind,Driver_M,HesabName,TitleCode, FactorTitle";

                Database db = new Database();
                return db.select(query);


            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Shorter INSERT used for single rows: Taraf, Driver, F1–F9 and ConsumFkCode are not
        /// listed and so get the table's defaults, Remain is written as NULL, and TruckNum is
        /// written unquoted.
        /// </summary>
        public string InsertFactor(Factor f)
        {
            return @" insert into " + TABLE_NAME + @"([Factor_Num],[Factor_Date],[TitleCode],[I/O],[FactorKind],[Number],[Sanad_Num],[Acc_K],[Acc_M],[Acc_T],[Dealer_K],[Dealer_M],[Dealer_T],[StrhCode],[StrhCodeDest],[GoodsCode],[Tedad],[Price] ,[Discont],[FactorComment],[Bed],[DealerPercent],F10,IsHesab,Pocket,GoodsDiscont,GoodsComment,Remain,SarResid_Date,TruckNum) values(" + f.Factor_Num + ",'" + f.Factor_Date + "'," + f.TitleCode + "," + f.IO + "," + f.FactorKind + "," + f.Number + "," + f.Sanad_Num + "," + f.Acc_K + "," + f.Acc_M + "," + f.Acc_T + "," + f.Dealer_K + "," + f.Dealer_M + "," + f.Dealer_T + "," + f.StrhCode + "," + f.StrhCodeDest + "," + f.GoodsCode + "," + f.Tedad + "," + f.Price + " ," + f.Discont + ",'" + SqlText(f.FactorComment) + "'," + f.Bed + "," + f.DealerPercent + ",'" + f.F10 + "'," + ((f.IsHesab > 0) ? 1 : 0) + "," + f.Pocket + "," + f.GoodsDiscont + ",'" + SqlText(f.GoodsComment) + "',NULL,'" + f.SarResid_Date + "'," + f.TruckNum + ");";
        }
        /// <summary>
        /// Cancels an invoice: the check row counter is updated first on its own, then one batch
        /// deletes its checks, both documents (sale and deposit), its line rows and its document
        /// links. Returns 1 when the batch is accepted and 0 on any exception; the check update is
        /// not undone if the batch fails.
        /// </summary>
        public static int BackFactor(int FactorNum, int FactorTitle, int SanadNum, int CheckRowID, int VarizSanadNum)
        {
            try
            {
                Check.UpdateMaxRowCheck(CheckRowID);
                Database db = new Database();
                string Query = "DELETE FROM tbl_Check " +
                               " WHERE Factor_Num=" + FactorNum + " and FactorTitle=" + FactorTitle + ";";
                Query = Query + "DELETE FROM tbl_Document WHERE Sanad_Num in(" + SanadNum + "," + VarizSanadNum + ");";
                Query = Query + "DELETE FROM tbl_Factor " +
                                " WHERE Factor_Num=" + FactorNum + " AND TitleCode=" + FactorTitle + ";";
                Query = Query + "DELETE FROM tbl_FactorField WHERE  Factor_Num =" + FactorNum + "   AND TitleCode =" + FactorTitle + ";";
                db.insert(Query);
                return 1;

            }
            catch (Exception ex)
            {
                return 0;
            }


        }

        /// <summary>
        /// Builds the link row that ties an invoice to a POS document; GetJsonFactorField and the
        /// Bank column of the header JSON read through these links.
        /// </summary>
        public static string InsertFactorField(int Factor_Num, int TitleCode, int Sanad_Num_POS)
        {
            return @" insert into tbl_FactorField([Factor_Num],[TitleCode],[Sanad_Num_POS]) values(" + Factor_Num + "," + TitleCode + "," + Sanad_Num_POS + ")";
        }
        /// <summary>
        /// Visible invoice kinds whose name contains str; quotes are doubled, but % and _ typed by
        /// the user still act as LIKE wildcards.
        /// </summary>
        public async Task<DataTable> SearchTypeFactor(string str)
        {
            string sql = @"SELECT  [Code] as Code,[CName] as Name  FROM [tbl_FactorKind] where Visible=1 and [CName] like '%" + SqlText(str) + "%'";

            return await Task.Run(() =>
            {
                Database db = new Database();
                return db.select(sql);
            });
        }
        /// <summary>
        /// One header row per invoice; [I/O] is aliased to IO so the JSON key has no slash, and
        /// NULL Driver_M, Driver_T and Remain become 0.
        /// </summary>
        public static string GetJsonFactorHead(int factornum, int factorcode)
        {
            Database db = new Database();
            return JsonConvert.SerializeObject(db.select(@"SELECT DISTINCT [Factor_Num],[Factor_Date],[TitleCode],[I/O] as IO,[FactorKind],[Number],[Sanad_Num],[Acc_K],[Acc_M],[Acc_T],
                                                        [Taraf_K],[Taraf_M],[Taraf_T],[Dealer_K],[Dealer_M],[Dealer_T],[DealerPercent],[Driver_K],ISNULL([Driver_M],0) as [Driver_M],ISNULL([Driver_T],0) as [Driver_T],
                                                        [TruckNum],[Pocket],[Discont],[FactorComment],[IsHesab],ISNULL([Remain],0) as [Remain],[Bed],[SarResid_Date],[ConsumFkCode] " +
                                                  @" FROM [tbl_Factor] where Factor_Num=" + factornum + " and TitleCode=" + factorcode + ""), new DataTableConverter());
        }
        /// <summary>
        /// All goods lines of one invoice with storehouses, extra fields F1–F10 and GoodsDiscont,
        /// where NULL becomes 0.
        /// </summary>
        public static string GetJsonFactorRows(int factornum, int factorcode)
        {
            Database db = new Database();
            return JsonConvert.SerializeObject(db.select(@"SELECT [StrhCode],[StrhCodeDest],[GoodsCode],[Tedad],[Price],[GoodsComment],[F1],[F2],[F3],[F4],[F5],[F6],[F7],[F8],[F9],[F10],isnull([GoodsDiscont],0)as GoodsDiscont " +
                                                  @" FROM [tbl_Factor] where Factor_Num=" + factornum + " and TitleCode=" + factorcode + ""), new DataTableConverter());
        }
        /// <summary>
        /// Invoice total as the sum of Price*Tedad, e.g. 3×250 + 1×100 = 850; with no rows SUM is
        /// NULL and 0 is returned.
        /// </summary>
        public static double GetSumFactor(int factornum, int factorcode)
        {
            Database db = new Database();
            DataTable dt = db.select("SELECT sum(Price*Tedad)as Sum from tbl_factor where Factor_Num=" + factornum + " and TitleCode=" + factorcode + "");
            if (dt.Rows.Count > 0 && dt.Rows[0]["Sum"] != DBNull.Value)
            {
                return Convert.ToDouble(dt.Rows[0]["Sum"].ToString());
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Documents linked to the invoice, joining tbl_Document to tbl_FactorField on Sanad_Num =
        /// Sanad_Num_POS.
        /// </summary>
        public static string GetJsonFactorField(int factornum, int factorcode)
        {
            Database db = new Database();
            string query = @"SELECT  [Sanad_Num],[SanadDate],[KolCode],[MoeenCode],[TafsiliCode],[Comment],[Bed],[Bes],[IsNote],tbl_FactorField.[Factor_Num],[Remain],[Tick],[SanadComment],ISNULL([ChkNum],0)as ChkNum,ISNULL([IsRecPayChk],0)as [IsRecPayChk],ISNULL([CostCenterCode],0)as [CostCenterCode] 
                             FROM[tbl_Document],tbl_FactorField 
                             where Sanad_Num=[Sanad_Num_POS] " +
                             " and tbl_FactorField.[Factor_Num] = " + factornum + " and TitleCode = " + factorcode + "";
            return JsonConvert.SerializeObject(db.select(query), new DataTableConverter());
        }
        /// <summary>
        /// Checks recorded against the invoice, matched by Factor_Num and FactorTitle, the same
        /// keys BackFactor deletes by.
        /// </summary>
        public static string GetJsonFactorChecks(int factornum, int factorcode)
        {
            Database db = new Database();
            string query = @"SELECT [Row],[Barat_Num],[Chk_Num],[Acc_Num],[Sanad_Num],[ExpDate],[RecDate],[Giv_Date],[Money],[Bank_K],[Bank_M],[Bank_T],[Acc_K],[Acc_M],[Acc_T],[Taraf_K],[Taraf_M],[Taraf_T],[Chk_Kind],[Comment],[Bank],[Vos_Pas],[IsActive],[Factor_Num],[FactorTitle],[Tick],[VP_K],[VP_M],[VP_T]
                             FROM [tbl_Check] where Factor_Num = " + factornum + " and FactorTitle = " + factorcode + "";
            return JsonConvert.SerializeObject(db.select(query), new DataTableConverter());
        }
        /// <summary>
        /// Joins one full-column INSERT per item with newlines; each statement already ends in ';',
        /// and an empty list yields "".
        /// </summary>
        public static string getQueryFactor(List<Factor> list)
        {
            string Query = "";
            for (int i = 0; i < list.Count; i++)
            {
                Query = Query + Factor.InsertQuery(list[i]) + "\n";
            }
            return Query;
        }



        /// <summary>
        /// Dealer commission summed over lines as Price*Tedad*DealerPercent/100 of the matching
        /// good, e.g. 2×1000 at 5 % adds 100. If any line's good is not in the goods list the whole
        /// result is 0, while a lookup exception only sets that line's percent to 0.
        /// </summary>
        public static double SumDealer(List<Factor> factor)
        {
            Goods x = new Goods();
            // Loaded before the try, so a failure while reading the goods propagates to the caller
            // instead of returning 0.
            var goods = x.GetAllGood().AsEnumerable().Select(p => p).ToList();
            try
            {
                double totallamount = 0;
                double tprice = 0, tcount = 0;
                double amount = 0;
                double percentdealer = 0;
                for (int i = 0; i < factor.Count; i++)
                {
                    tprice = factor[i].Price;
                    tcount = factor[i].Tedad;

                    try
                    {
                        // Codes are compared as doubles; if the Code column is not typed double,
                        // Field<double> throws and the catch below applies.
                        List<DataRow> fs = goods.Where(r => r.Field<double>("Code") == Convert.ToDouble(factor[i].GoodsCode)).ToList();
                        if (fs.Count > 0)
                        {
                            percentdealer = Convert.ToDouble(fs[0]["DealerPercent"]);
                        }
                        else
                        {
                            return 0;
                        }

                    }
                    catch
                    {
                        percentdealer = 0;
                    }

                    amount = tprice * tcount;
                    totallamount = totallamount + ((amount * percentdealer) / 100);
                }
                return totallamount;

            }
            catch (Exception ex)
            {
                return 0;
            }

        }




        /// <summary>
        /// Maps every row of a SELECT * into a Factor. Only Driver_K, Driver_M, Driver_T and
        /// GoodsDiscont tolerate NULL; a NULL in any other numeric column makes Convert throw
        /// InvalidCastException, and a missing column throws, so the source query must return all
        /// of these columns.
        /// </summary>
        public List<Factor> RowToFactor(DataTable dt)
        {

            List<Factor> factor = new List<Factor>();
            foreach (DataRow dr in dt.Rows)
            {
                Factor model = new Factor();

                model.ID = Convert.ToInt32(dr["ID"]);
                model.Factor_Num = Convert.ToInt32(dr["Factor_Num"]);
                model.Factor_Date = dr["Factor_Date"].ToString();
                model.TitleCode = Convert.ToInt32(dr["TitleCode"]);
                model.IO = Convert.ToInt32(dr["I/O"]);
                model.FactorKind = Convert.ToInt32(dr["FactorKind"]);
                model.Number = Convert.ToDouble(dr["Number"]);
                model.Sanad_Num = Convert.ToInt32(dr["Sanad_Num"]);
                model.Acc_K = Convert.ToInt32(dr["Acc_K"]);
                model.Acc_M = Convert.ToInt32(dr["Acc_M"]);
                model.Acc_T = Convert.ToInt32(dr["Acc_T"]);
                model.Taraf_K = Convert.ToInt32(dr["Taraf_K"]);
                model.Taraf_M = Convert.ToInt32(dr["Taraf_M"]);
                model.Taraf_T = Convert.ToInt32(dr["Taraf_T"]);
                model.Dealer_K = Convert.ToInt32(dr["Dealer_K"]);
                model.Dealer_M = Convert.ToInt32(dr["Dealer_M"]);
                model.Dealer_T = Convert.ToInt32(dr["Dealer_T"]);
                model.DealerPercent = Convert.ToDouble(dr["DealerPercent"]);
                model.Driver_K = dr["Driver_K"] != DBNull.Value ? Convert.ToInt32(dr["Driver_K"]) : 0;
                model.Driver_M = dr["Driver_M"] != DBNull.Value ? Convert.ToInt32(dr["Driver_M"]) : 0;
                model.Driver_T = dr["Driver_T"] != DBNull.Value ? Convert.ToInt32(dr["Driver_T"]) : 0;
                model.TruckNum = dr["TruckNum"].ToString();
                model.StrhCode = Convert.ToInt32(dr["StrhCode"]);
                model.StrhCodeDest = Convert.ToInt32(dr["StrhCodeDest"]);
                model.GoodsCode = Convert.ToInt64(dr["GoodsCode"]);
                model.Tedad = Convert.ToDouble(dr["Tedad"]);
                model.Price = Convert.ToDouble(dr["Price"]);
                model.Pocket = Convert.ToDouble(dr["Pocket"]);
                model.Discont = Convert.ToDouble(dr["Discont"]);
                model.FactorComment = dr["FactorComment"].ToString();

                model.GoodsComment = dr["GoodsComment"].ToString();
                model.F1 = dr["F1"].ToString();
                model.F2 = dr["F2"].ToString();
                model.F3 = dr["F3"].ToString();
                model.F4 = dr["F4"].ToString();
                model.F5 = dr["F5"].ToString();
                model.F6 = dr["F6"].ToString();
                model.F7 = dr["F7"].ToString();
                model.F8 = dr["F8"].ToString();
                model.F9 = dr["F9"].ToString();
                model.F10 = dr["F10"].ToString();

                model.IsHesab = Convert.ToInt32(dr["IsHesab"]);
                model.Remain = Convert.ToDouble(dr["Remain"]);
                model.Bed = Convert.ToDouble(dr["Bed"]);
                model.SarResid_Date = dr["SarResid_Date"].ToString();
                model.ConsumFkCode = Convert.ToInt32(dr["ConsumFkCode"]);
                model.GoodsDiscont = dr["GoodsDiscont"] != DBNull.Value ? Convert.ToDouble(dr["GoodsDiscont"]) : 0;
                factor.Add(model);

            }
            return factor;
        }
        /// <summary>
        /// Loads a restaurant invoice (TitleCode 1). With tCode &gt; 0 it first looks for an open
        /// invoice (Driver_T = 1) at table Number tCode and uses its number instead of fnum,
        /// keeping fnum if none is found; TOP 1 without ORDER BY picks an arbitrary one if several
        /// are open.
        /// </summary>
        public List<Factor> GetFactorByTableNumber(int fnum, int tCode)
        {
            Database db = new Database();
            if (tCode > 0)
            {
                DataTable dt = db.select("SELECT Top 1 Factor_Num FROM tbl_Factor WHERE Number =" + tCode + " AND TitleCode = 1 AND Driver_T=1");
                if (dt.Rows.Count > 0)
                {
                    fnum = Convert.ToInt32(dt.Rows[0]["Factor_Num"]);
                }
            }
            return RowToFactor(db.select("SELECT * FROM tbl_Factor WHERE Factor_Num=" + fnum + " and TitleCode=1"));

        }
        /// <summary>
        /// Rows of one invoice by number and TitleCode; an unknown invoice gives an empty list.
        /// </summary>
        public List<Factor> GetFactorByFactorNumber(int fnum, int titlecode)
        {
            Database db = new Database();
            List<Factor> f = RowToFactor(db.select("SELECT * FROM tbl_Factor WHERE Factor_Num=" + fnum + " and TitleCode=" + titlecode));
            if (f.Count > 0)
            {
                return f;
            }
            else
            {
                return new List<Factor>();
            }
        }
        /// <summary>
        /// Returns a new instance so instance methods can be chained, as in
        /// Factor.with().GetFactorByFactorNumber.
        /// </summary>
        public static Factor with()
        {
            return new Factor();
        }






        /// <summary>
        /// Saves a restaurant order sent as JSON and returns "invoice,print,fish,clear".
        /// FactorNumber 0 creates a new invoice; a positive number replaces the stored rows of that
        /// invoice under the same numbers. The first field is -1 on failure and -2 when the invoice
        /// to edit is not found.
        /// </summary>
        public string InsertFactorResturant(string value, int userid)
        {
            // pfnum stays -1 until the transaction commits; printsresult stays 100 if nothing is
            // saved and becomes 101 when printing is turned off or not requested.
            int nfnum = 0, pfnum = -1, ndfnum = 0, settoComplete = 1, fsnum = 0, prints = 1, completeprint = 0, clear = 0;
            int printsresult = 100;
            
            List<Factor> rows_factor= new List<Factor>();
            string faid = "";
            try
            {
                // Expected shape: an object with FactorHead, FactorRows and optional Print and
                // PrintComplete; a missing FactorHead or FactorRows throws and the outer catch
                // returns "-1,100,0,0".
                JObject v = JObject.Parse(value);
                FactorHead FactorHead = JsonConvert.DeserializeObject<FactorHead>(v["FactorHead"].ToString());
                List<FactorRow> FactorRows = JsonConvert.DeserializeObject<List<FactorRow>>(v["FactorRows"].ToString());
                try
                {
                    // A missing Print key gives a null token, which Convert.ToInt32 turns into 0,
                    // not 1; the fallback 1 applies only when the value cannot be converted.
                    prints = Convert.ToInt32(v["Print"]);
                }
                catch
                {
                    prints = 1;
                }
                try
                {
                    completeprint = Convert.ToInt32(v["PrintComplete"]);
                }
                catch
                {
                    completeprint = 0;
                }


                // New invoice: takes the next invoice number for TitleCode 1, a new document
                // number and the current fish number, dates it with today's Shamsi date, and clear
                // stays 0.
                if (FactorHead.FactorNumber == 0)
                {
                    nfnum = Factor.GetFuctorNewNum(1);
                    ndfnum = Document.GetNewDocumentNumber();
                    fsnum = Factor.GetNewFishNumber(1);
                    settoComplete = 1;
                    faid = Globals.GetShamsiDate(DateTime.Now);
                    clear = 0;
                }
                else//update headline
                {
                    // Edit: the stored rows are kept in rows_factor both to reuse the document and
                    // fish numbers and to compare old and new lines when printing; a negative
                    // FactorNumber also takes this path and normally returns -2.
                    rows_factor = Factor.with().GetFactorByFactorNumber(FactorHead.FactorNumber, 1);
                    if (rows_factor.Count <= 0)
                    {
                        return "-2,0,0,0";
                    }

                    nfnum = FactorHead.FactorNumber;
                    ndfnum = rows_factor[0].Sanad_Num;
                    // The fish number was saved in F5 of every row when the invoice was created,
                    // so the edited invoice keeps its original number.
                    fsnum = Convert.ToInt32(rows_factor[0].F5);
                    faid = Globals.GetShamsiDate(DateTime.Now);

                    settoComplete = 1;
                    clear = 1;
                }

                // The history user comes from the SoftwareUserID setting, while userid selects the
                // local user whose bank and cash codes are used below.
                User us = User.with().getUser(ValueSettings.Readint("SoftwareUserID"));
                ClientChat.Models.Solrirex.ResturantSetting rs = new ClientChat.Models.Solrirex.ResturantSetting();
                rs = ClientChat.Models.Solrirex.ResturantSetting.with().getSettings(1);


                // varizi
                LocalUser user = LocalUser.With().GetUserByID(userid);
                string bankhesab = "";
                // Deposit account: the user's BankCode when Hesab.CheckHesab accepts it, otherwise
                // the T-M-K account from the restaurant settings.
                if (user.BankCode != "")
                {
                    if (Hesab.CheckHesab(user.BankCode))
                    {
                        bankhesab = user.BankCode;
                    }
                    else
                    {
                        bankhesab = rs.Bank_T + "-" + rs.Bank_M + "-" + rs.Bank_K;
                    }
                }
                else
                {
                    bankhesab = rs.Bank_T + "-" + rs.Bank_M + "-" + rs.Bank_K;
                }


                string sanhesab = "";
                // Second account for the document: the user's SanCode when valid, otherwise the
                // fixed code written here.
                if (user.SanCode != "")
                {
                    if (Hesab.CheckHesab(user.SanCode))
                    {
                        sanhesab = user.SanCode;
                    }
                    else
                    {
                        sanhesab = "0-1-10";
                    }
                }
                else
                {
                    sanhesab = "0-1-10";
                }







                // The split parts go to Bank_K, Bank_M and Bank_T in that order, the same order
                // used for Acc_K, Acc_M and Acc_T below; these values end up in F6–F8 of every
                // row.
                int[] fbank = Hesab.SplitHesab(bankhesab);
                rs.Bank_K = fbank[0];
                rs.Bank_M = fbank[1];
                rs.Bank_T = fbank[2];

                string insertfactorrows = "";
                double total = FactorRows.Sum(x => x.Count * x.Price);







                string hesabmaliat = "";

                VATSetting vs = VATSetting.With().getSettings(1);
                hesabmaliat = vs.VATSale_T + "-" + vs.VATSale_M + "-" + vs.VATSale_K;






                // Settings of invoice kind 1 decide below whether VAT is calculated and whether a
                // document is created.
                ClientChat.Models.Solrirex.FactorKind fk = ClientChat.Models.Solrirex.FactorKind.With().getOne(1);

            #region SETTING FACTOR
                // Amounts are computed here only when LocalTasvieh is empty; otherwise the
                // client's Service, Maliat and Pocket are kept. Example: total 600 with PService
                // 10 gives service 60, and with VATPercent 9 the VAT is Math.Round(59.4) = 59;
                // Math.Round rounds halves to even, so 62.5 gives 62.
                if (ValueSettings.ReadString("LocalTasvieh") == "")
                {
                    double hasabs = Math.Round((ClientChat.Models.Solrirex.ResturantSetting.with().getSettings(1).PService * total / 100));
                    double sumservice = total + hasabs;
                    FactorHead.Service = hasabs;
                    if (fk.IsCalcVAT)
                    {
                        FactorHead.Maliat = Math.Round((sumservice * vs.VATPercent / 100));
                    }
                    if (ValueSettings.Readbool("check_tasviehsan"))
                    {
                        if (FactorHead.FactorNumber == 0)
                        {
                            // Pocket is recomputed only for new invoices when check_tasviehsan is
                            // set: 600 + 59 + 60 − discount − coin in the example above.
                            FactorHead.Pocket = total + FactorHead.Maliat + FactorHead.Service - FactorHead.Discount - FactorHead.Coin;
                        }
                    }

                }
                #endregion
                //mohasebe hesab farooshande
                List<Factor> factor = new List<Factor>();
                int[] fhesab;
                // Customer account from FactorHead.Hesab when valid, otherwise the fixed code
                // written here.
                if (Hesab.CheckHesab(FactorHead.Hesab))
                {
                    fhesab = Hesab.SplitHesab(FactorHead.Hesab);
                }
                else
                {
                    fhesab = Hesab.SplitHesab("0-1-12");
                }
                // Each order line becomes one row carrying the same header values. Several columns
                // hold restaurant data: DealerPercent and F1 the service amount, TruckNum the VAT,
                // F3 the bank amount, F5 the fish number, F6–F8 the deposit account, F10 the coin
                // amount and Driver_T = 1 as the open-table flag.
                for (int i = 0; i < FactorRows.Count; i++)
                {

                    Factor f = new Factor();
                    f.Factor_Num = nfnum;
                    f.Factor_Date = faid;
                    f.TitleCode = 1;
                    f.IO = 2;
                    f.FactorKind = 1;
                    f.Number = FactorHead.TableNumber;
                    // The document number is stored only when the invoice kind creates a document;
                    // otherwise Sanad_Num is 0.
                    if (fk.HaveDocument)
                    {
                        f.Sanad_Num = ndfnum;
                    }
                    else
                    {
                        f.Sanad_Num = 0;
                    }
                    f.Acc_K = fhesab[0];
                    f.Acc_M = fhesab[1];
                    f.Acc_T = fhesab[2];
                    f.Taraf_K = 60;
                    f.Taraf_M = 1;
                    f.Taraf_T = 0;
                    f.Dealer_K = 23;
                    f.Dealer_M = 0;
                    f.Dealer_T = 0;
                    f.DealerPercent = FactorHead.Service;
                    f.Driver_K = 0;
                    f.Driver_M = 0;
                    f.Driver_T = settoComplete;
                    f.TruckNum = FactorHead.Maliat.ToString();
                    f.StrhCode = 1;
                    f.StrhCodeDest = 1;
                    f.GoodsCode = FactorRows[i].ProductCode;
                    // If Count is fractional, Convert.ToInt32 rounds it to the nearest integer
                    // with halves to even (2.5 gives 2, 3.5 gives 4), while total above used the
                    // unrounded Count.
                    f.Tedad = Convert.ToInt32(FactorRows[i].Count);
                    f.Price = FactorRows[i].Price;
                    f.Pocket = FactorHead.Pocket;
                    f.Discont = FactorHead.Discount;
                    f.FactorComment = FactorHead.Des;
                    f.GoodsComment = FactorRows[i].Comment;
                    f.F1 = f.DealerPercent.ToString();
                    f.F2 = "0";
                    f.F3 = FactorHead.Bank.ToString();
                    f.F4 = "";
                    f.F5 = fsnum.ToString() ?? "";
                    f.F6 = rs.Bank_K.ToString();
                    f.F7 = rs.Bank_M.ToString();
                    f.F8 = rs.Bank_T.ToString();
                    f.F9 = "1";
                    f.F10 = FactorHead.Coin.ToString();
                    f.IsHesab = 0;
                    f.Remain = 0;
                    f.Bed = 0;
                    f.SarResid_Date = "";
                    f.ConsumFkCode = 0;
                    f.GoodsDiscont = 0;
                    factor.Add(f);
                    // Row inserts from the base class's Insert are collected into a single batch
                    // with the document SQL, so they succeed or fail together inside the
                    // transaction.
                    insertfactorrows += f.Insert() + ";";
                }
                if (fk.HaveDocument)
                {
                    //document
                    Document dc = new Document();
                    // Document rows are built from the same list of Factor objects, using the coin
                    // amount and the cash, bank and VAT accounts chosen above.
                    insertfactorrows += dc.InsertDocumentFactorForoshResturant(factor, FactorHead.Coin, sanhesab, bankhesab, hesabmaliat);
                }
                string deleteheadline = "";
                // On edit the old rows and their document are deleted and then written again with
                // the same numbers, inside the same transaction.
                if (FactorHead.FactorNumber > 0)//delete headline in database
                {
                    deleteheadline += "delete from tbl_Factor where Factor_Num=" + nfnum + " and TitleCode=1;";
                    deleteheadline += "delete from tbl_Document where Sanad_Num=" + ndfnum + ";";
                }
                // Delete, insert and history run on one connection and transaction; any exception
                // rolls back all of them and pfnum stays -1, so nothing partial is kept.
                Database dba = new Database();
                dba.con.Open();
                OleDbTransaction transaction = dba.con.BeginTransaction();
                try
                {
                    // "N" marks that no history SQL was built; both branches replace it with the
                    // SQL text from History.Insert, which runs inside the transaction.
                    string history = "N";
                    if (FactorHead.FactorNumber > 0)
                    {
                        if (deleteheadline != "")
                            new OleDbCommand(deleteheadline, dba.con, transaction).ExecuteNonQuery();
                        history = new ClientChat.Models.Solrirex.History
                        {
                            UserID = (us.ID > 0) ? us.ID : 1,
                            HDate = Globals.GetShamsiDate(DateTime.Now),
                            HTime = DateTime.Now.ToString("HH:mm:ss"),
                            Comment = " اصلاح فاکتور فروش رستوران اندروید به شماره " + FactorHead.FactorNumber,
                            OperID = 1,
                            DocNum = 0,
                            FactNum = FactorHead.FactorNumber,
                            FactTitle = 1
                        }.Insert();
                    }
                    else
                    {
                        history = new ClientChat.Models.Solrirex.History
                        {
                            UserID = (us.ID > 0) ? us.ID : 1,
                            HDate = Globals.GetShamsiDate(DateTime.Now),
                            HTime = DateTime.Now.ToString("HH:mm:ss"),
                            Comment = " ثبت فاکتور فروش رستوران اندروید به شماره " + nfnum,
                            OperID = 0,
                            DocNum = 0,
                            FactNum = nfnum,
                            FactTitle = 1
                        }.Insert();
                    }

                    new OleDbCommand(insertfactorrows, dba.con, transaction).ExecuteNonQuery();
                    if (history != "N")
                    {
                        new OleDbCommand(history, dba.con, transaction).ExecuteNonQuery();
                    }
                    
                    transaction.Commit();
                    pfnum = nfnum;
                }
                catch (Exception ex_Insert)
                {
                    transaction.Rollback();

                    Globals.WriteException(ex_Insert.Message + "\n-----اسناد و یا کوری ها ساخته نشد", "زمان ثبت فاکتور خطا رخ داده است");
                    pfnum = -1;
                }
                // The connection is closed whether the commit succeeded or not, before the fish
                // counter and printing steps.
                dba.con.Close();
                if (pfnum > 0)
                {
                    // Only new invoices advance the stored fish counter, to the number used plus
                    // one; this write is outside the transaction.
                    if (FactorHead.FactorNumber <= 0)
                    {
                        ClientChat.Models.Solrirex.ResturantSetting Rssave = new ClientChat.Models.Solrirex.ResturantSetting();
                        Rssave.ResTFish = fsnum + 1;
                        dba.insert(Rssave.Update());
                    }
                    // Printing happens only when the PrintLocal setting is on and the request's
                    // Print value is 1.
                    if (ValueSettings.Readbool("PrintLocal"))
                    {
                        if (prints == 1)
                        {
                            // Three flags, all false at first: bit 0 for the per-printer group
                            // tickets, bit 1 for the waiter printer and bit 2 for the extra
                            // reports; a disabled step counts as done.
                            BitArray bs = new BitArray(BitConverter.GetBytes(0));
                            bs.Length=3;
                            try
                            {
                                // A non-zero number is passed to the reports only for an edit
                                // printed as changes; with PrintComplete 1, or for a new invoice,
                                // 0 is passed.
                                int factorNumberOld = 0;
                                if (FactorHead.FactorNumber > 0)
                                {
                                    if (completeprint == 1)
                                    {
                                        factorNumberOld = 0;
                                    }
                                    else
                                    {
                                        factorNumberOld = FactorHead.FactorNumber;
                                    }
                                }
                                else
                                {
                                    factorNumberOld = 0;
                                }


                                List<Reports> Reports = ClientChat.Models.MDalleVan.Reports.With().GetReports();
                                List<Printers> blankprinters = Printers.With().GetPrinters();
                                var reports = JsonConvert.DeserializeObject<List<PrintReport>>(ValueSettings.ReadString("PrintReport")).Where(x => x.Status > 0).ToList();
                                string Path = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\DalleVan\\Reports\\";
                                int PrintGroup = ValueSettings.Readint("PrintGroup");
                                // PrintGroup is the report ID for kitchen-style tickets: goods are
                                // joined to their subcategory to find each line's printer, and the
                                // lines are grouped by printer name.
                                if (PrintGroup > 0)
                                {
                                    List<Goods> allgoods = Goods.With().GetAllGoods(factor.Select(x => x.GoodsCode).ToArray());
                                    List<TSubCategory> subcategores = TSubCategory.With().GetSubCategores();

                                    List<Goods> allgoodsold = null;
                                    if (FactorHead.FactorNumber > 0)
                                    {
                                        allgoodsold = Goods.With().GetAllGoods(rows_factor.Select(x => x.GoodsCode).ToArray());
                                    }

                                    var gr = (from r in allgoods
                                              join t in subcategores on r.GroupCode equals t.Code
                                              select new { Code = r.Code, GroupCode = r.GroupCode, Printer = t.Printer, Cname = r.CName }).ToList();

                                    var view = gr.GroupBy(x => x.Printer).Select(x => new { Printer = x.Key, Count = x.Count() }).ToList();

                                    // Counts down from the number of printer groups: a successful
                                    // print or an edit with no changes for that printer subtracts
                                    // one, while groups with an empty or null printer are never
                                    // subtracted and keep bit 0 false. Example: three groups, one
                                    // unchanged and two printed, reaches 0.
                                    int reportcount = view.Count();
                                    for (int ix = 0; ix < view.Count; ix++)
                                    {
                                        var printergoods = gr.Where(x => x.Printer == view[ix].Printer).ToList();
                                        if (printergoods.Count > 0 && view[ix].Printer != "" && view[ix].Printer != null)
                                        {
                                            List<Factor> for_print = (from r in factor join q in printergoods on r.GoodsCode equals q.Code select r).ToList();
                                            bool continu = true;
                                            List<CompareFactors> views = new List<CompareFactors>();
                                            // For an edit without a complete reprint, the old and
                                            // new lines of this printer are compared, and only the
                                            // differences are sent to the report.
                                            if (FactorHead.FactorNumber > 0 && completeprint==0)
                                            {
                                                CompareFactors compareFactors = new CompareFactors();
                                                var grold = (from r in allgoodsold join t in subcategores on r.GroupCode equals t.Code select new { Code = r.Code, GroupCode = r.GroupCode, Printer = t.Printer, Cname = r.CName }).ToList();
                                                var for_printold = (from r in rows_factor join q in grold.Where(x => x.Printer == view[ix].Printer).ToList() on r.GoodsCode equals q.Code select r).ToList();

                                                views = compareFactors.Compare(for_printold, for_print,Goods.With().GetAllGoods());
                                                if (views.Count==0)
                                                {
                                                    continu = false;
                                                    reportcount--;
                                                }
                                            }
                                            if (for_print.Count > 0 && continu)
                                            {
                                                // If no report has the PrintGroup ID, FirstOrDefault
                                                // returns null and the property access throws; the
                                                // outer print catch logs it, and the remaining flags
                                                // stay false.
                                                if (ReportsHelper.LoadFactorReport(Path, Reports.Where(x => x.ID == PrintGroup).FirstOrDefault().Category, Reports.Where(x => x.ID == PrintGroup).FirstOrDefault().FileName + ".frx", false, true, false, for_print, view[ix].Printer, views, factorNumberOld))
                                                {
                                                    reportcount--;
                                                }
                                            }
                                        }
                                    }
                                    if (reportcount == 0)
                                    {
                                        bs.Set(0, true);
                                    }
                                }
                                else
                                {
                                    bs.Set(0, true);
                                }

                                // PrintGarcon prints the whole invoice to the printer linked to
                                // the local user (LocalUser.Printer matched against Printers.ID);
                                // a missing user or printer leaves bit 1 false.
                                int PrintGarcon = ValueSettings.Readint("PrintGarcon");
                                if (PrintGarcon > 0)
                                {
                                    LocalUser lu = LocalUser.With().GetUserByID(userid);
                                    if (lu != null)
                                    {
                                        Printers blankprinter = blankprinters.Where(x => x.ID == lu.Printer).FirstOrDefault();
                                        if (blankprinter != null)
                                        {
                                            if (ReportsHelper.LoadFactorReport(Path, Reports.Where(x => x.ID == PrintGarcon).FirstOrDefault().Category, Reports.Where(x => x.ID == PrintGarcon).FirstOrDefault().FileName + ".frx", false, true, false, factor, blankprinter.Printer, null, FactorHead.FactorNumber))
                                            {
                                                bs.Set(1, true);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    bs.Set(1, true);
                                }
                                // Extra reports from the PrintReport setting: each active entry
                                // prints the whole invoice to its own printer, inactive entries
                                // count as done, and bit 2 is set only when every entry is
                                // accounted for. Errors here are ignored and leave bit 2 false.
                                try
                                {
                                    List<PrintReport> printReports = JsonConvert.DeserializeObject<List<PrintReport>>(ValueSettings.ReadString("PrintReport"));
                                    int reportcount = printReports.Count;
                                    for (int ix = 0; ix < printReports.Count; ix++)
                                    {
                                        if (printReports[ix].Status > 0)
                                        {
                                            if (ReportsHelper.LoadFactorReport(Path, Reports.Where(x => x.ID == printReports[ix].ReportID).FirstOrDefault().Category, Reports.Where(x => x.ID == printReports[ix].ReportID).FirstOrDefault().FileName + ".frx", false, true, false, factor, blankprinters.Where(x => x.ID == printReports[ix].PrinterID).FirstOrDefault().Printer, null, FactorHead.FactorNumber))
                                            {
                                                reportcount--;
                                            }
                                        }
                                        else
                                        {
                                            reportcount--;
                                        }
                                    }
                                    if (reportcount == 0)
                                    {
                                        bs.Set(2, true);
                                    }
                                }
                                catch { }

                            }
                            catch (Exception ex_report)
                            {
                                Globals.WriteException(ex_report.Message, "حین چاپ رستوران");
                            }
                            // The three flags are converted into printsresult by
                            // Globals.ArrayShortToDecimal.
                            printsresult = Globals.ArrayShortToDecimal(bs);
                        }
                        else
                        {
                            printsresult = 101;
                        }
                    }
                    else
                    {
                        printsresult = 101;
                    }


                }
                // Example: a new invoice 42 with fish number 17 and printing off returns
                // "42,101,17,0"; a rolled-back save returns "-1,100,17,0".
                return pfnum + "," + printsresult + "," + fsnum + "," + clear;
            }
            catch (Exception ex)
            {
                // Any exception outside the transaction is logged and returns the values reached
                // so far in the same four-part format, e.g. a JSON parse error gives "-1,100,0,0".
                Globals.WriteException(ex.Message, " خطا هنگام ثبت فاکتور کلی");
                return pfnum + "," + printsresult + "," + fsnum + "," + clear;
            }



        }





    }

}
