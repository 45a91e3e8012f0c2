using ClientChat.Models.MDalleVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ClientChat.Model.Solrirex
{
    /// <summary>
    /// کالا: one row of tbl_Goods, and the reads and writes of the goods, their prices and their
    /// stock in the accounting database. Stock comes from FUN_GetStoreMojody(store), as in Anbar;
    /// "all stores" is the sum over the stores of tbl_Storehouse.
    /// </summary>
    public class Goods
    {
        public long Code { get; set; }
        public int GroupCode { get; set; }
        public string CName { get; set; }
        public string CLatin { get; set; }
        public string Barcode { get; set; }
        public string UnitName_1 { get; set; }
        public string FaniNum { get; set; }
        public string Other { get; set; }
        public double Equal { get; set; }
        public double Price_1 { get; set; }
        public double Price_2 { get; set; }
        public double Price_3 { get; set; }
        public double Price_4 { get; set; }
        public double Price_5 { get; set; }
        public double VATPercent { get; set; }
        public double DealerPercent { get; set; }
        /// <summary>
        /// The catalogue parent good; 0 (NULL in the table) for a good at the top level.
        /// </summary>
        public long ParentID { get; set; }

        public static Goods With()
        {
            return new Goods();
        }

        // The tbl_Goods columns a Goods object carries.
        private const string GoodsColumns = "Code, GroupCode, CName, CLatin, Barcode, UnitName_1, FaniNum, Other, Equal, " +
            "Price_1, Price_2, Price_3, Price_4, Price_5, VATPercent, DealerPercent, ParentID";

        // A goods row of upload 251 after its CID, in this order: what GoodsToJson writes and
        // Inserts reads back. The same fields as the WELVALIX and Prireren goods uploads, plus
        // HaveChild so that a branch gets the catalogue parents back; a column that tbl_Goods
        // lacks is left out of the rows.
        private static readonly string[] UploadColumns =
        {
            "Code", "GroupCode", "CName", "CLatin", "Barcode", "UnitName_1", "FaniNum", "Equal", "Other",
            "Price_1", "Price_2", "Price_3", "Price_4", "Price_5", "Country", "VATPercent", "DealerPercent",
            "Weight", "ParentID", "IsActive", "OrderPoint", "LF", "LK", "AvarezPercent", "HaveChild"
        };

        // The text columns among UploadColumns; in the others an empty string is stored as NULL.
        private static readonly HashSet<string> TextColumns = new HashSet<string>
        {
            "CName", "CLatin", "Barcode", "UnitName_1", "FaniNum", "Other", "Country"
        };

        /// <summary>
        /// Every good with Code as float (callers read it with Field&lt;double&gt;), CName, Equal,
        /// UnitName_1, DealerPercent and Price_1 to Price_5. A failed query gives an empty table.
        /// </summary>
        public DataTable GetAllGood()
        {
            Database db = new Database();
            return db.select("SELECT CAST(Code AS float) AS Code, CName, Equal, UnitName_1, DealerPercent, " +
                "Price_1, Price_2, Price_3, Price_4, Price_5 FROM tbl_Goods ORDER BY Code", new object[0]);
        }

        /// <summary>
        /// Every good as a Goods object; empty on failure.
        /// </summary>
        public List<Goods> GetAllGoods()
        {
            try
            {
                Database db = new Database();
                return ToList(db.select("SELECT " + GoodsColumns + " FROM tbl_Goods ORDER BY Code", new object[0]));
            }
            catch (Exception)
            {
                return new List<Goods>();
            }
        }

        /// <summary>
        /// The goods with these codes, each once, whatever the repeats in codes; a code with no
        /// good is left out. Empty on failure.
        /// </summary>
        public List<Goods> GetAllGoods(long[] codes)
        {
            List<Goods> list = new List<Goods>();
            if (codes == null)
                return list;
            try
            {
                long[] distinct = codes.Distinct().ToArray();
                Database db = new Database();
                // SQL Server takes at most 2100 parameters in one command.
                for (int i = 0; i < distinct.Length; i += 500)
                {
                    object[] part = distinct.Skip(i).Take(500).Cast<object>().ToArray();
                    string sql = "SELECT " + GoodsColumns + " FROM tbl_Goods WHERE Code IN (" +
                        string.Join(", ", part.Select(x => "?")) + ") ORDER BY Code";
                    list.AddRange(ToList(db.select(sql, part)));
                }
                return list;
            }
            catch (Exception)
            {
                return new List<Goods>();
            }
        }

        /// <summary>
        /// The stock of one store (synchronous, whatever its name): Code (float) and Mojody
        /// rounded to two decimals, one row per good that FUN_GetStoreMojody lists. A failed
        /// query gives an empty table.
        /// </summary>
        public DataTable GetAsyncMovjodiStrh(int strh)
        {
            Database db = new Database();
            return db.select("SELECT CAST(Code AS float) AS Code, CAST(CAST(Mojody AS decimal(18, 2)) AS float) AS Mojody " +
                "FROM FUN_GetStoreMojody(?) ORDER BY Code", strh);
        }

        /// <summary>
        /// The stock of all stores, with the columns of GetAsyncMovjodi(int) (GoodsCode, Tedad ...).
        /// </summary>
        public async Task<DataTable> GetAsyncMovjodi()
        {
            return await GetAsyncMovjodi(0);
        }

        /// <summary>
        /// Stock as a table whose columns are, in this order, GoodsCode (long), GoodName, Tedad
        /// (double) and Price (Price_1): frm_garm binds them and fills its manual rows by position.
        /// strh 0 sums all stores, a positive strh is that store, and a negative one (manual) gives
        /// the columns with no rows. Throws when the database cannot be read.
        /// </summary>
        public async Task<DataTable> GetAsyncMovjodi(int strh)
        {
            return await Task.Run(() =>
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("GoodsCode", typeof(long));
                dt.Columns.Add("GoodName", typeof(string));
                dt.Columns.Add("Tedad", typeof(double));
                dt.Columns.Add("Price", typeof(double));
                if (strh < 0)
                    return dt;

                SortedDictionary<long, double> stock = StoreStock(strh);
                Database db = new Database();
                DataTable goods = db.select("SELECT Code, CName, Price_1 FROM tbl_Goods", new object[0]);
                ThrowOnError(db);
                Dictionary<long, DataRow> byCode = new Dictionary<long, DataRow>();
                foreach (DataRow r in goods.Rows)
                    byCode[ToLong(r["Code"])] = r;
                foreach (KeyValuePair<long, double> item in stock)
                {
                    DataRow good;
                    byCode.TryGetValue(item.Key, out good);
                    dt.Rows.Add(item.Key,
                        good == null ? "" : Convert.ToString(good["CName"]),
                        item.Value,
                        good == null ? 0 : ToDouble(good["Price_1"]));
                }
                return dt;
            });
        }

        /// <summary>
        /// Upload 253: the stock as a JSON array of {CID, Code, Mojody}, CID being the setting
        /// AdminID. strh 0 or less sums all stores, else that store. Throws when the database cannot
        /// be read, so that no empty stock is sent.
        /// </summary>
        public async Task<string> GetAsyncMovjodiGoods(int strh)
        {
            return await Task.Run(() =>
            {
                int cid = ValueSettings.Readint("AdminID");
                JArray rows = new JArray();
                foreach (KeyValuePair<long, double> item in StoreStock(strh))
                {
                    rows.Add(new JObject
                    {
                        ["CID"] = cid,
                        ["Code"] = item.Key,
                        ["Mojody"] = item.Value
                    });
                }
                return rows.ToString(Formatting.None);
            });
        }

        /// <summary>
        /// Upload 251: {"Goods": [...], "GoodsGroup": [...]}. Each goods row holds CID (the setting
        /// AdminID) and then those columns of UploadColumns that tbl_Goods has; each group row CID,
        /// Code, CName, IsService and Parent (0: Solrirex groups are flat). A positive strh keeps
        /// only the goods that store lists. Throws when the database cannot be read, so that no
        /// empty list is sent.
        /// </summary>
        public string GoodsToJson(int strh)
        {
            int cid = ValueSettings.Readint("AdminID");
            Database db = new Database();
            DataTable goods = db.select("SELECT * FROM tbl_Goods ORDER BY Code", new object[0]);
            ThrowOnError(db);
            string[] columns = UploadColumns.Where(x => goods.Columns.Contains(x)).ToArray();
            DataTable groups = db.select("SELECT Code, CName, IsService FROM tbl_GoodsGroup ORDER BY Code", new object[0]);
            ThrowOnError(db);
            SortedDictionary<long, double> inStore = strh > 0 ? StoreStock(strh) : null;

            JArray goodsJson = new JArray();
            foreach (DataRow r in goods.Rows)
            {
                if (inStore != null && !inStore.ContainsKey(ToLong(r["Code"])))
                    continue;
                JObject o = new JObject { ["CID"] = cid };
                foreach (string column in columns)
                    o[column] = r[column] is DBNull ? JValue.CreateNull() : new JValue(r[column]);
                goodsJson.Add(o);
            }

            JArray groupsJson = new JArray();
            foreach (DataRow r in groups.Rows)
            {
                groupsJson.Add(new JObject
                {
                    ["CID"] = cid,
                    ["Code"] = ToInt(r["Code"]),
                    ["CName"] = Convert.ToString(r["CName"]),
                    ["IsService"] = ToBool(r["IsService"]),
                    ["Parent"] = 0
                });
            }
            return new JObject { ["Goods"] = goodsJson, ["GoodsGroup"] = groupsJson }.ToString(Formatting.None);
        }

        /// <summary>
        /// Goods whose name contains pattern, as Code and Name. level -1 is any level, 0 the top
        /// level (no parent) and 1 the goods under the good parent (parent is read only for level
        /// 1). A positive strh keeps only the goods that store lists.
        /// </summary>
        public async Task<DataTable> SearchTypeGoods(string pattern, int strh, int level, int parent)
        {
            return await Task.Run(() =>
            {
                List<string> where = new List<string> { "CName LIKE ?" };
                List<object> values = new List<object> { "%" + (pattern ?? "") + "%" };
                if (level == 0)
                {
                    where.Add("(ParentID IS NULL OR ParentID = 0)");
                }
                else if (level > 0)
                {
                    where.Add("ParentID = ?");
                    values.Add((long)parent);
                }
                Database db = new Database();
                DataTable dt = db.select("SELECT Code, CName AS Name FROM tbl_Goods WHERE " + string.Join(" AND ", where) +
                    " ORDER BY CName", values.ToArray());
                if (strh > 0 && db.HasError == "")
                {
                    SortedDictionary<long, double> inStore = StoreStock(strh);
                    foreach (DataRow r in dt.Select())
                    {
                        if (!inStore.ContainsKey(ToLong(r["Code"])))
                            dt.Rows.Remove(r);
                    }
                }
                return dt;
            });
        }

        /// <summary>
        /// The catalogue levels of frm_supporthelper, as Code and Name: goods whose name contains
        /// pattern, of the group (any group when group is 0 or less). level 0 is the top level (no
        /// parent), and with parent -1 only its goods that are parents (HaveChild); level 1 is the
        /// goods under the good parent.
        /// </summary>
        public DataTable SearchGoodsByLevel(string pattern, int group, int level, long parent)
        {
            List<string> where = new List<string> { "CName LIKE ?" };
            List<object> values = new List<object> { "%" + (pattern ?? "") + "%" };
            if (group > 0)
            {
                where.Add("GroupCode = ?");
                values.Add(group);
            }
            if (level == 0)
            {
                where.Add("(ParentID IS NULL OR ParentID = 0)");
                if (parent == -1)
                    where.Add("HaveChild = 1");
            }
            else if (level > 0)
            {
                where.Add("ParentID = ?");
                values.Add(parent);
            }
            Database db = new Database();
            return db.select("SELECT Code, CName AS Name FROM tbl_Goods WHERE " + string.Join(" AND ", where) +
                " ORDER BY CName", values.ToArray());
        }

        /// <summary>
        /// The good's list prices Price_1 to Price_5 that are above zero, in that order; empty for
        /// an unknown good or a failed query.
        /// </summary>
        public List<double> GetPriceGood(long code)
        {
            List<double> prices = new List<double>();
            Database db = new Database();
            DataTable dt = db.select("SELECT Price_1, Price_2, Price_3, Price_4, Price_5 FROM tbl_Goods WHERE Code = ?", code);
            if (dt.Rows.Count > 0)
            {
                for (int i = 1; i <= 5; i++)
                {
                    double price = ToDouble(dt.Rows[0]["Price_" + i]);
                    if (price > 0)
                        prices.Add(price);
                }
            }
            return prices;
        }

        /// <summary>
        /// The good's main unit; "نامشخص" for an unknown good or a failed query.
        /// </summary>
        public static string GetGoodUnitName_1(long code)
        {
            Database db = new Database();
            DataTable dt = db.select("SELECT UnitName_1 FROM tbl_Goods WHERE Code = ?", code);
            if (dt.Rows.Count > 0)
                return Convert.ToString(dt.Rows[0]["UnitName_1"]);
            return "نامشخص";
        }

        /// <summary>
        /// How many main units make one second unit (Equal); 0 for an unknown good or a failed
        /// query, which callers take as "no second unit".
        /// </summary>
        public static double GetEqual(long code)
        {
            Database db = new Database();
            DataTable dt = db.select("SELECT Equal FROM tbl_Goods WHERE Code = ?", code);
            if (dt.Rows.Count > 0)
                return ToDouble(dt.Rows[0]["Equal"]);
            return 0;
        }

        /// <summary>
        /// Adds the good to tbl_Goods (a ParentID of 0 is stored as NULL). Returns the rows added,
        /// -1 on failure (a repeated code, for one).
        /// </summary>
        public int InsertGood(Goods good)
        {
            Database db = new Database();
            return db.ExecuteSQL("INSERT INTO tbl_Goods (" + GoodsColumns + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                good.Code, good.GroupCode, good.CName, good.CLatin, good.Barcode, good.UnitName_1, good.FaniNum, good.Other,
                good.Equal, good.Price_1, good.Price_2, good.Price_3, good.Price_4, good.Price_5, good.VATPercent,
                good.DealerPercent, good.ParentID > 0 ? (object)good.ParentID : null);
        }

        /// <summary>
        /// Empties tbl_Goods; false when the delete fails.
        /// </summary>
        public static bool Clear()
        {
            Database db = new Database();
            return db.ExecuteSQL("DELETE FROM tbl_Goods", new object[0]) >= 0;
        }

        /// <summary>
        /// Takes back upload 251 (what GoodsToJson writes) into tbl_GoodsGroup and tbl_Goods: the
        /// groups first, then the goods, each row with those columns of UploadColumns that both it
        /// and tbl_Goods have (CID is dropped). The lists may also come as JSON text, and a bare
        /// array is taken as the goods alone. Returns the number of goods added; a row that fails (a
        /// repeated code, for one) is skipped.
        /// </summary>
        public static int Inserts(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return 0;
            JToken root = JToken.Parse(json);
            JArray goods;
            JArray groups;
            if (root is JObject o)
            {
                goods = AsArray(o["Goods"]);
                groups = AsArray(o["GoodsGroup"]);
            }
            else
            {
                goods = AsArray(root);
                groups = new JArray();
            }

            GoodsGroup inserter = new GoodsGroup();
            foreach (JObject g in groups.OfType<JObject>())
            {
                inserter.InsertGoodsGroup(new GoodsGroup
                {
                    Code = g.Value<int>("Code"),
                    CName = (string)g["CName"],
                    IsService = JsonBool(g["IsService"])
                });
            }

            int added = 0;
            Database db = new Database();
            DataTable table = db.select("SELECT * FROM tbl_Goods WHERE 1 = 0", new object[0]);
            if (!string.IsNullOrEmpty(db.HasError))
                return 0;
            foreach (JObject g in goods.OfType<JObject>())
            {
                List<string> columns = new List<string>();
                List<object> values = new List<object>();
                foreach (string column in UploadColumns)
                {
                    JToken token = g[column];
                    if (token == null || !table.Columns.Contains(column))
                        continue;
                    columns.Add(column);
                    values.Add(JsonValue(column, token));
                }
                if (!columns.Contains("Code") || values[columns.IndexOf("Code")] == null)
                    continue;
                string sql = "INSERT INTO tbl_Goods (" + string.Join(", ", columns) + ") VALUES (" +
                    string.Join(", ", columns.Select(x => "?")) + ")";
                if (db.ExecuteSQL(sql, values.ToArray()) > 0)
                    added++;
            }
            return added;
        }

        /// <summary>
        /// The stock sent to an online shop.
        /// </summary>
        public static class MovjodiOnline
        {
            /// <summary>
            /// The body of the shop's products/updateinventory: a JSON array of {ACode, Count}, ACode
            /// being the good's code in the accounting database (as the shop's order rows carry it)
            /// and Count its stock, for strh as GetAsyncMovjodiGoods takes it (0 or less: all stores).
            /// An object, not text, since the poster serializes what it is given.
            /// </summary>
            public static async Task<object> getMovjodiJson(int strh)
            {
                return await Task.Run(() =>
                {
                    JArray rows = new JArray();
                    foreach (KeyValuePair<long, double> item in StoreStock(strh))
                    {
                        rows.Add(new JObject
                        {
                            ["ACode"] = item.Key.ToString(),
                            ["Count"] = item.Value
                        });
                    }
                    return (object)rows;
                });
            }
        }

        /// <summary>
        /// Stock by good code, rounded to two decimals: of the store strh when it is positive, else
        /// the sum over every store of tbl_Storehouse. Throws when the database cannot be read.
        /// </summary>
        private static SortedDictionary<long, double> StoreStock(int strh)
        {
            Database db = new Database();
            List<int> stores = new List<int>();
            if (strh > 0)
            {
                stores.Add(strh);
            }
            else
            {
                DataTable dt = db.select("SELECT Code FROM tbl_Storehouse ORDER BY Code", new object[0]);
                ThrowOnError(db);
                foreach (DataRow r in dt.Rows)
                    stores.Add(ToInt(r["Code"]));
            }

            SortedDictionary<long, double> stock = new SortedDictionary<long, double>();
            foreach (int store in stores)
            {
                DataTable dt = db.select("SELECT Code, Mojody FROM FUN_GetStoreMojody(?)", store);
                ThrowOnError(db);
                foreach (DataRow r in dt.Rows)
                {
                    long code = ToLong(r["Code"]);
                    double value;
                    stock.TryGetValue(code, out value);
                    stock[code] = value + ToDouble(r["Mojody"]);
                }
            }
            foreach (long code in stock.Keys.ToList())
                stock[code] = Math.Round(stock[code], 2);
            return stock;
        }

        private static void ThrowOnError(Database db)
        {
            if (!string.IsNullOrEmpty(db.HasError))
                throw new InvalidOperationException(db.HasError);
        }

        private static List<Goods> ToList(DataTable dt)
        {
            List<Goods> list = new List<Goods>();
            foreach (DataRow r in dt.Rows)
            {
                list.Add(new Goods
                {
                    Code = ToLong(r["Code"]),
                    GroupCode = ToInt(r["GroupCode"]),
                    CName = Convert.ToString(r["CName"]),
                    CLatin = Convert.ToString(r["CLatin"]),
                    Barcode = Convert.ToString(r["Barcode"]),
                    UnitName_1 = Convert.ToString(r["UnitName_1"]),
                    FaniNum = Convert.ToString(r["FaniNum"]),
                    Other = Convert.ToString(r["Other"]),
                    Equal = ToDouble(r["Equal"]),
                    Price_1 = ToDouble(r["Price_1"]),
                    Price_2 = ToDouble(r["Price_2"]),
                    Price_3 = ToDouble(r["Price_3"]),
                    Price_4 = ToDouble(r["Price_4"]),
                    Price_5 = ToDouble(r["Price_5"]),
                    VATPercent = ToDouble(r["VATPercent"]),
                    DealerPercent = ToDouble(r["DealerPercent"]),
                    ParentID = ToLong(r["ParentID"])
                });
            }
            return list;
        }

        private static JArray AsArray(JToken token)
        {
            if (token is JArray array)
                return array;
            if (token != null && token.Type == JTokenType.String && !string.IsNullOrWhiteSpace((string)token))
                return JArray.Parse((string)token);
            return new JArray();
        }

        // A JSON value of an upload row as a parameter value: null for a JSON null, and for an
        // empty string outside the text columns.
        private static object JsonValue(string column, JToken token)
        {
            if (token.Type == JTokenType.Null || token.Type == JTokenType.Undefined)
                return null;
            object value = token is JValue v ? v.Value : token.ToString(Formatting.None);
            if (value is string s && s.Length == 0 && !TextColumns.Contains(column))
                return null;
            return value;
        }

        private static bool JsonBool(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
                return false;
            if (token.Type == JTokenType.Boolean)
                return (bool)token;
            if (token.Type == JTokenType.Integer || token.Type == JTokenType.Float)
                return (double)token != 0;
            string s = ((string)token ?? "").Trim();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private static long ToLong(object value)
        {
            return value == null || value is DBNull ? 0 : Convert.ToInt64(value);
        }

        private static int ToInt(object value)
        {
            return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
        }

        private static double ToDouble(object value)
        {
            return value == null || value is DBNull ? 0 : Convert.ToDouble(value);
        }

        internal static bool ToBool(object value)
        {
            return value != null && !(value is DBNull) && Convert.ToBoolean(value);
        }
    }
}
