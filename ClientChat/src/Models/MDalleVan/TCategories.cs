/*
 * Manages categories in TCategories, each with a title, a type, an optional image blob and an SID
 * scoping it to the current session's "ID" setting. Reads map rows through ConvertDataTableObject.
 * Writes build SQL strings with escaped text, except the image update, which binds the blob as a
 * parameter. Two methods join goods from Model.Solrirex.Goods with the keys from
 * CategoryKey.GetRestKeys and serialize the result with Newtonsoft.Json. Deleting a category first
 * removes its CategoryKey links.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;
using ClientChat.DataBase;

namespace ClientChat.Models.MDalleVan
{
    class TCategories
    {
        public const string TableName = "TCategories";

        public static TCategories With()
        {
            return new TCategories();
        }

        public Int32 Code { get; set; }
        public String Title { get; set; }
        public int Type { get; set; }
        public byte[] Avatar { get; set; }
        public int SID { get; set; }

        /// <summary>
        /// Looks up by Code alone, without the SID filter. When nothing matches it returns a new
        /// object with Code -1 instead of null, so callers test Code rather than null.
        /// </summary>
        public TCategories GetCategoryByCode(int code)
        {
            SqliteDataBase db = new SqliteDataBase();
            DataTable dt = db.select("select * from TCategories where Code=" + code.ToString());
            if (dt.Rows.Count > 0)
            {
                return ConvertDataTableObject(dt).ToList()[0];
            }
            else
            {
                return new TCategories() { Code = -1 };
            }
        }

        public string GetProductsJson()
        {
            var cats = CategoryKey.GetRestKeys();

            // The inner join keeps only goods that have at least one key and yields one element
            // per matching key. GroupBy on Code followed by First collapses those duplicates, so a
            // good linked to three keys appears once.
            var lst = Model.Solrirex.Goods.With().GetAllGoods()
                .Join(cats, G => G.Code, C => C.GoodCode, (G, C) => new
                {
                    Code = G.Code,
                    Barcode = G.Barcode,
                    UnitName = G.UnitName_1,
                    Name = G.CName,
                    Equal = G.Equal,
                    Price1 = G.Price_1,
                    Price2 = G.Price_2,
                    Price3 = G.Price_3,
                    Price4 = G.Price_4,
                    Price5 = G.Price_5,
                    Other = G.Other
                })
                .ToList()
                .GroupBy(x => x.Code)
                .Select(grp => grp.First()).ToList();

            return Newtonsoft.Json.JsonConvert.SerializeObject(lst);
        }


        /// <summary>
        /// Pairs each Movjodi row's Code and Count with the keys. Nothing is grouped here, so a
        /// code matched by several keys is repeated in the JSON.
        /// </summary>
        public async Task<string> GetProductsMovjodiToJson()
        {
            var cats = CategoryKey.GetRestKeys();

            var lst = await TCategories.Movjodi.With().ConvertRowsToList();
            var mjd = lst.Join(cats, G => G.Code, C => C.GoodCode, (G, C) => new
            {
                Code = G.Code,
                Count = G.Count,
            })
                .ToList();

            return Newtonsoft.Json.JsonConvert.SerializeObject(mjd);
        }


        /// <summary>
        /// Filters by both the given Type and the current SID. No match gives an empty list.
        /// </summary>
        public List<TCategories> GetCategores(int type)
        {
            SqliteDataBase db = new SqliteDataBase();
            DataTable dt = db.select("select * from TCategories where Type=" + type.ToString() + " and SID=" + ValueSettings.Readint("ID").ToString());
            if (dt.Rows.Count > 0)
            {
                return ConvertDataTableObject(dt);
            }
            else
            {
                return new List<TCategories>() { };
            }
        }

        public int Reseed()
        {
            SqliteDataBase db = new SqliteDataBase();
            return db.ReseedTable(TableName);
        }

        public List<TCategories> ConvertDataTableObject(DataTable dtInput)
        {
            List<TCategories> collection = new List<TCategories>();

            foreach (DataRow rd in dtInput.Rows)
            {
                TCategories ca = new TCategories();
                ca.Code = Convert.ToInt32(rd["Code"]);
                ca.Title = rd["Title"].ToString();
                ca.SID = Convert.ToInt32(rd["SID"]);
                ca.Type = Convert.ToInt32(rd["Type"]);
                // A DBNull Avatar converts to an empty string, which selects the null branch. Any
                // other value is cast directly to byte[] and throws if the column holds a
                // different type.
                if (rd["Avatar"].ToString() != "")
                {
                    ca.Avatar = (byte[])rd["Avatar"];
                }
                else
                {
                    ca.Avatar = null;
                }
                collection.Add(ca);
            }
            return collection;
        }

        /// <summary>
        /// Code is not written, so the database assigns it. Returns db.insert's result, or -100 if
        /// anything throws.
        /// </summary>
        public int Insert(TCategories t)
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                int insert = db.insert("Insert into TCategories(Title,SID,Type) values('" + ValueSettings.Escape(t.Title) + "'," + ValueSettings.Readint("ID") + "," + t.Type + ")");
                return insert;
            }
            catch (Exception er)
            {
                return -100;
            }

        }

        /// <summary>
        /// Returns true whenever no exception occurs, even if no row has this Code. SID is left
        /// unchanged.
        /// </summary>
        public bool Update(TCategories t)
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                int update = db.insert("Update TCategories set Title='" + ValueSettings.Escape(t.Title) + "',Type=" + t.Type.ToString() + " where Code=" + t.Code.ToString());
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the connection directly and binds the image as a binary parameter sized to
        /// img.Length. A null image instead writes SQL NULL into Avatar.
        /// </summary>
        public bool UpdateImage(byte[] img, int code)
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                db.con.Open();
                SQLiteCommand mycommand = new SQLiteCommand(db.con);
                if (img != null)
                {
                    mycommand.CommandText = "Update TCategories set Avatar=@img where Code=" + code.ToString();
                    mycommand.Prepare();

                    mycommand.Parameters.Add("@img", System.Data.DbType.Binary, img.Length);
                    mycommand.Parameters["@img"].Value = img;
                }
                else
                {
                    mycommand.CommandText = "Update TCategories set Avatar=null where Code=" + code.ToString();
                }

                mycommand.ExecuteNonQuery();
                db.con.Close();
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Key links for the code are deleted before the category row. If that step throws, the
        /// catch returns false and the category stays.
        /// </summary>
        public bool Delete(TCategories t)
        {
            try
            {
                CategoryKey.DeleteByCategoryCode(t.Code);

                SqliteDataBase db = new SqliteDataBase();
                int upadte = db.insert("delete from TCategories where Code=" + t.Code.ToString());
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Holds one goods code and its count from GetAsyncMovjodi rows, for use by
        /// GetProductsMovjodiToJson.
        /// </summary>
        private class Movjodi
        {
            public long Code { get; set; }
            public double Count { get; set; }

            public static Movjodi With()
            {
                return new Movjodi();
            }

            /// <summary>
            /// Awaits the goods query, then reads GoodsCode as long and Tedad as double for every
            /// row.
            /// </summary>
            public async Task<List<Movjodi>> ConvertRowsToList()
            {
                var dt = await Model.Solrirex.Goods.With().GetAsyncMovjodi();

                List<Movjodi> lst = new List<Movjodi>();
                foreach (DataRow rd in dt.Rows)
                {
                    Movjodi m = new Movjodi();
                    m.Code = Convert.ToInt64(rd["GoodsCode"]);
                    m.Count = Convert.ToDouble(rd["Tedad"]);
                    lst.Add(m);
                }
                return lst;
            }
        }
    }
}
