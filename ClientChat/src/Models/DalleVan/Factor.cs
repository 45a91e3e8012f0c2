/*
 * Turns restaurant invoice rows read through the Solrirex models into JSON, change lists and
 * FastReport output. FactorHead.ConvertToJSONByTableNumber loads one table's invoice and packs a
 * header built from its first row, plus one item per row, into a JObject. CompareFactors sets an
 * earlier and a later row list side by side and labels each good as removed, added, raised or
 * lowered. ReportsHelper loads a template from disk and registers data sources with it: the rows,
 * in two methods joined with their goods, and account, company, settings, table, history and
 * comparison data. It then designs, prints or exports the report to PDF. LocalPlanPrice and
 * PrintReport only hold values.
 */
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using ClientChat.DataBase;

namespace ClientChat.Models.DalleVan
{
    /// <summary>
    /// Factor Head
    /// تایپ هدر فاکتور
    /// </summary>
    internal class FactorHead
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public int FactorNumber { get; set; }
        public int FactorKind { get; set; }
        public string Customer { get; set; }
        public int TableNumber { get; set; }
        public string Des { get; set; }
        public string Hesab { get; set; }
        public double Discount { get; set; }
        public double Coin { get; set; }
        public double Service { get; set; }
        public double Maliat { get; set; }
        public double Bank { get; set; }
        public double Pocket { get; set; }


        /// <summary>
        /// Returns a new empty instance so a call can be chained on it, as in
        /// FactorHead.With().ConvertToJSONByTableNumber(fnum, tCode).
        /// </summary>
        public static FactorHead With()
        {
            return new FactorHead();
        }

        /// <summary>
        /// تبدیل فاکتور رستورانی به جیسون
        /// </summary>
        public JObject ConvertToJSONByTableNumber(int fnum, int tCode)
        {
            // Only the "Solrirex" software setting is handled. Any other setting returns an empty
            // JObject, and so does an invoice for which the lookup finds no rows.
            if (Globals.GetSoftwareUSE() == "Solrirex")
            {
                List<ClientChat.Model.Solrirex.Factor> oldrows = Factor.with().GetFactorByTableNumber(fnum, tCode);
                if (oldrows.Count > 0)
                {
                    // The header takes its values from the first row only. Fields not set here,
                    // such as UserID, Customer, Hesab, Coin, Service and Maliat, keep their
                    // defaults of 0 or null.
                    JObject rt = new JObject();
                    FactorHead fh = new FactorHead();
                    // FactorKind is always 1 for objects built by this method.
                    fh.FactorKind = 1;
                    fh.FactorNumber = oldrows[0].Factor_Num;
                    fh.Des = oldrows[0].FactorComment;
                    fh.TableNumber = Convert.ToInt32(oldrows[0].Number);
                    fh.Pocket = oldrows[0].Pocket;
                    fh.Bank = Convert.ToDouble(oldrows[0].F3);
                    fh.Discount = oldrows[0].Discont;
                    fh.Des = oldrows[0].FactorComment;
                    // The header is serialized to JSON text and stored as a string value, not as a
                    // nested object. A reader of "FactorHead", and likewise of "FactorRows",
                    // therefore has to parse that string a second time.
                    rt.Add("FactorHead", JsonConvert.SerializeObject(fh));

                    List<FactorRow> fr = new List<FactorRow>();
                    // Each Solrirex row becomes one FactorRow, in the same order. Rows with the
                    // same GoodsCode are not merged, and ID and Label stay at their defaults.
                    for (int i = 0; i < oldrows.Count; i++)
                    {
                        FactorRow fx = new FactorRow();
                        fx.ProductCode = oldrows[i].GoodsCode;
                        fx.Count = oldrows[i].Tedad;
                        fx.Comment = oldrows[i].GoodsComment;
                        fx.Price = oldrows[i].Price;
                        fr.Add(fx);
                    }
                    rt.Add("FactorRows", JsonConvert.SerializeObject(fr));
                    return rt;
                }
                return new JObject();

            }
            else
            {
                return new JObject();

            }
        }
    }

    /// <summary>
    /// Factor Row
    /// تایپ ردیف فاکتور
    /// </summary>
    internal class FactorRow
    {
        public int ID { get; set; }
        public long ProductCode { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public string Comment { get; set; }
        public string Label { get; set; }
    }

    /// <summary>
    /// مدل قیمت های ردیف فاکتور
    /// </summary>
    public class LocalPlanPrice
    {
        public string Title { get; set; }
        public Boolean Status { get; set; }
        public Boolean IsDefault { get; set; }
        public short PriceIndex { get; set; }
        public double Service { get; set; }
        public double Maliat { get; set; }
        public double Coin { get; set; }

        public static LocalPlanPrice With()
        {
            return new LocalPlanPrice();
        }

        /// <summary>
        /// Resets every field to a fixed starting value and returns the same instance, so
        /// LocalPlanPrice.With().Initilize() gives an object ready to fill. Status starts true,
        /// IsDefault false, and the numbers start at 0.
        /// </summary>
        public LocalPlanPrice Initilize()
        {
            Title = "عنوان";
            Status = true;
            IsDefault = false;
            PriceIndex = 0;
            Service = 0;
            Maliat = 0;
            Coin = 0;

            return this;
        }

    }

    /// <summary>
    /// مدل مقایسه فاکتور
    /// </summary>
    public class CompareFactors
    {
        public long Code { get; set; }
        public string CName { get; set; }
        public string Des { get; set; }
        public double Count { get; set; }

        /// <summary>
        /// Works in two passes. The first walks the original rows: a good missing from the new rows
        /// is recorded with its whole original count, and one whose count changed is recorded with
        /// the difference. The second pass adds goods found only in the new rows, with their full
        /// count. Goods with equal counts produce no entry. Each entry's name comes from the goods
        /// list by code.
        /// </summary>
        public List<CompareFactors> Compare(List<ClientChat.Model.Solrirex.Factor> orginal, List<ClientChat.Model.Solrirex.Factor> newrows, List<Goods> goods)
        {
            List<CompareFactors> tl = new List<CompareFactors>();
            for (int i = 0; i < orginal.Count; i++)
            {
                // Only the first new row with the same GoodsCode is compared. If a good appears in
                // several new rows, the others are not counted in this pass.
                var oitem = newrows.Where(x => x.GoodsCode == orginal[i].GoodsCode).FirstOrDefault();
                if (oitem == null)
                {
                    CompareFactors cf = new CompareFactors();
                    cf.Code = orginal[i].GoodsCode;
                    // The name is taken from the first goods entry whose Code matches this row's
                    // GoodsCode.
                    cf.CName = goods.Where(x => x.Code == orginal[i].GoodsCode).FirstOrDefault().CName;
                    cf.Des = "حذف";
                    cf.Count = orginal[i].Tedad;
                    tl.Add(cf);
                }
                else
                {
                    // Example: an original count of 3 and a new count of 5 give an increase entry
                    // with Count 2. Equal counts fall through both branches and add nothing.
                    if (oitem.Tedad > orginal[i].Tedad)
                    {
                        CompareFactors cf = new CompareFactors();
                        cf.Code = orginal[i].GoodsCode;
                        cf.CName = goods.Where(x => x.Code == orginal[i].GoodsCode).FirstOrDefault().CName;
                        cf.Des = "افزایش";
                        cf.Count = oitem.Tedad - orginal[i].Tedad;
                        tl.Add(cf);
                    }
                    else
                    {
                        if (oitem.Tedad < orginal[i].Tedad)
                        {
                            CompareFactors cf = new CompareFactors();
                            cf.Code = orginal[i].GoodsCode;
                            cf.CName = goods.Where(x => x.Code == orginal[i].GoodsCode).FirstOrDefault().CName;
                            cf.Des = "کاهش";
                            // Example: an original count of 5 and a new count of 2 give a decrease
                            // entry with Count 3.
                            cf.Count = orginal[i].Tedad - oitem.Tedad;
                            tl.Add(cf);
                        }
                    }
                }
            }

            // This pass looks the other way round, so it only adds goods that have no row at all
            // in the original list.
            for (int i = 0; i < newrows.Count; i++)
            {
                var oitem = orginal.Where(x => x.GoodsCode == newrows[i].GoodsCode).FirstOrDefault();
                if (oitem == null)
                {
                    CompareFactors cf = new CompareFactors();
                    cf.Code = newrows[i].GoodsCode;
                    cf.CName = goods.Where(x => x.Code == newrows[i].GoodsCode).FirstOrDefault().CName;
                    cf.Des = "جدید";
                    cf.Count = newrows[i].Tedad;
                    tl.Add(cf);
                }
            }

            // Sorting by the label text puts entries with the same label next to each other in the
            // result.
            return tl.OrderBy(x => x.Des).ToList();
        }
    }

    /// <summary>
    /// کلاس تنظیمات چاپ 
    /// </summary>
    public class PrintReport
    {
        public int PrinterID { get; set; }
        public int ReportID { get; set; }
        public int Status { get; set; }
    }

    /// <summary>
    /// کلاس کمکی گزارشات
    /// </summary>
    public class ReportsHelper
    {
        public static void LoadGoodGroupReport(String Path, String Category, String Name, bool designMode, bool print, bool dialogprinter,  int factorID, int PrinterCode)
        {
        }

        /// <summary>
        /// روال بارگزاری گزارشات
        /// </summary>
        public static Boolean LoadFactorReport(String Path, String Category, String Name, bool designMode, bool print, bool dialogprinter, List<ClientChat.Model.Solrirex.Factor> rows, String PrinterName, List<CompareFactors> compareFactors, int status = 0)
        {
            // Returns true unless something inside the try block throws. rows must hold at least
            // one element, because rows[0] is read below; an empty list ends in the catch and
            // returns false.
            Boolean rt = true;
            try
            {
                var coRows = Goods.With().GetAllGoods(rows.Select(x => x.GoodsCode).ToArray());

                // This is an inner join, so a row whose GoodsCode has no matching good is left out
                // of the "FactorRow" data. Each item exposes the invoice row as a and the good as
                // b.
                var det = from a in rows
                          join b in coRows
                          on a.GoodsCode equals b.Code
                          select new { a, b };

                var report2 = new FastReport.Report();
                // The template path is built as Path\Category\Name with backslash separators.
                report2.Load(Path + "\\" + Category + "\\" + Name);

                Database db = new Database();
                // Each name passed to RegisterData is the data source name the template refers to,
                // so renaming one here requires the same change in the template.
                report2.RegisterData(det, "FactorRow");

                List<ClientChat.Model.Solrirex.Hesab> lh = new List<Hesab>();
                // The account is looked up from the first row's three account parts only, and is
                // wrapped in a list so it can be registered as a data source.
                lh.Add(ClientChat.Model.Solrirex.Hesab.With().GetHesabByHcode(rows[0].Acc_K, rows[0].Acc_M, rows[0].Acc_T));
                report2.RegisterData(lh , "Hesab");

                report2.RegisterData(db.select("SELECT top 1 [ID],[ECOcode],[PostalCode],[Code],[Address],[Tel],[Estate],[City] FROM [tbl_CoSpec]"), "CompanyDetails");
                // ORDER BY NEWID() picks a random row on each call.
                report2.RegisterData(db.select("SELECT TOP 1 sher1,sher2 FROM dbo.tbl_Hafez ORDER BY NEWID()"), "Hafez");                
                report2.RegisterData(db.select("SELECT TOP 1 [ID],[PService],[Peyk],[PrinterName1],[PrinterName2],[PrinterName3],[PrintAfter1],[PrintAfter2],[PrintAfter3],[PrintNum],[ShowChair],[Khord],[Bank_K],[Bank_M],[Bank_T],[IPrint3],[ResTDate],[ResTFish],[ResTReset],[ResTStartFish] ,[IsEditTable] FROM [tbl_ResturantSetting]"), "ResturantParameter");
                report2.RegisterData(db.select("select top 1 * from tbL_ResturantTable where Code="+rows[0].Number), "Tabeles");
                // Ordering by -ID puts the row with the highest ID first. TOP 1 therefore gives
                // the matching history row with OperID 0 that has the largest ID.
                report2.RegisterData(db.select("select top 1 * from  tbl_History where FactNum=" + rows[0].Factor_Num + " and FactTitle=" + rows[0].TitleCode + " and OperID=0 order by -ID"), "History");
                // The "CompareFactors" source exists only when a list is passed. With null, the
                // template has no data source of that name.
                if(compareFactors != null)
                {
                    report2.RegisterData(compareFactors, "CompareFactors");
                }
                
                report2.SetParameterValue("Status", status);
                
                report2.SetParameterValue("CompanyName", MDalleVan.ValueSettings.ReadString("CompanyName"));
                // The boolean setting is passed to the report as 1 or 0.
                report2.SetParameterValue("PrintOnlyEdit", MDalleVan.ValueSettings.Readbool("PrintOnlyEdit") ? 1 : 0);
                // Design opens the FastReport designer and runs before printing, so one call can
                // both design and print.
                if (designMode)
                    report2.Design();

                if (print)
                {
                    report2.PrintSettings.Printer = PrinterName;
                    // dialogprinter decides whether the print dialog is shown before Print sends
                    // the report to PrinterName.
                    if (!dialogprinter)
                    {
                        report2.PrintSettings.ShowDialog = false;
                    }
                    else
                    {
                        report2.PrintSettings.ShowDialog = true;
                    }
                    report2.Print();
                }

            }
            catch
            {
                // Every exception is swallowed here, and the caller only sees false.
                rt = false;
            }
            return rt;
        }

        /// <summary>
        /// خروجی گزارشات
        /// </summary>
        public static string ExportFile(String Path, String Category, String Name, List<ClientChat.Model.Solrirex.Factor> rows, String PrinterName, List<CompareFactors> compareFactors, int status = 0)
        {
            // Returns "N" when anything fails, or otherwise the path of the exported PDF. Its data
            // setup matches LoadFactorReport, including the need for a non-empty rows list.
            String rt = "N";
            try
            {
                var coRows = Goods.With().GetAllGoods(rows.Select(x => x.GoodsCode).ToArray());

                var det = from a in rows
                          join b in coRows
                          on a.GoodsCode equals b.Code
                          select new { a, b };

                var report2 = new FastReport.Report();
                report2.Load(Path + "\\" + Category + "\\" + Name);

                Database db = new Database();
                report2.RegisterData(det, "FactorRow");

                List<ClientChat.Model.Solrirex.Hesab> lh = new List<Hesab>();
                lh.Add(ClientChat.Model.Solrirex.Hesab.With().GetHesabByHcode(rows[0].Acc_K, rows[0].Acc_M, rows[0].Acc_T));
                report2.RegisterData(lh, "Hesab");

                report2.RegisterData(db.select("SELECT top 1 [ID],[ECOcode],[PostalCode],[Code],[Address],[Tel],[Estate],[City] FROM [tbl_CoSpec]"), "CompanyDetails");
                report2.RegisterData(db.select("SELECT TOP 1 sher1,sher2 FROM dbo.tbl_Hafez ORDER BY NEWID()"), "Hafez");
                report2.RegisterData(db.select("SELECT TOP 1 [ID],[PService],[Peyk],[PrinterName1],[PrinterName2],[PrinterName3],[PrintAfter1],[PrintAfter2],[PrintAfter3],[PrintNum],[ShowChair],[Khord],[Bank_K],[Bank_M],[Bank_T],[IPrint3],[ResTDate],[ResTFish],[ResTReset],[ResTStartFish] ,[IsEditTable] FROM [tbl_ResturantSetting]"), "ResturantParameter");
                report2.RegisterData(db.select("select top 1 * from tbL_ResturantTable where Code=" + rows[0].Number), "Tabeles");
                report2.RegisterData(db.select("select top 1 * from  tbl_History where FactNum=" + rows[0].Factor_Num + " and FactTitle=" + rows[0].TitleCode + " and OperID=0 order by -ID"), "History");
                if (compareFactors != null)
                {
                    report2.RegisterData(compareFactors, "CompareFactors");
                }

                report2.SetParameterValue("Status", status);

                report2.SetParameterValue("CompanyName", MDalleVan.ValueSettings.ReadString("CompanyName"));
                report2.SetParameterValue("PrintOnlyEdit", MDalleVan.ValueSettings.Readbool("PrintOnlyEdit") ? 1 : 0);

                // Prepare builds the report pages, and the PDF export reads from those prepared
                // pages.
                report2.Prepare();
                FastReport.Export.Pdf.PDFExport pdf = new FastReport.Export.Pdf.PDFExport();
                // The PDF goes to the temporary folder: a fixed drive (D:) is not on every computer.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "filename.pdf");
                // The file name is fixed, so each export overwrites the PDF written by the
                // previous call.
                report2.Export(pdf, file);
                
                report2.Dispose();
                rt = file;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and rt keeps its starting value "N".
                Globals.WriteException(ex.Message, "زمان ایجاد فایل گزارش فایل");
            }
            return rt;
        }

        /// <summary>
        /// گزارشات Lokop
        /// </summary>
        public Boolean LoadFactorPrint(String Path, String Category, String Name, bool designMode, bool print, bool dialogprinter, List<ClientChat.Model.Solrirex.Factor> rows, String PrinterName, int status = 0)
        {
            // Unlike the static methods above, this one is an instance method. It registers the
            // rows as they are, with no goods join and no database sources, and sets only the
            // Status parameter.
            Boolean rt = true;
            try
            {
                var report2 = new FastReport.Report();
                report2.Load(Path + "\\" + Category + "\\" + Name);

                report2.RegisterData(rows, "FactorRow");
                report2.SetParameterValue("Status", status);
                if (designMode)
                    report2.Design();

                if (print)
                {
                    report2.PrintSettings.Printer = PrinterName;
                    if(!dialogprinter)
                    {
                        report2.PrintSettings.ShowDialog = false;
                    }
                    else
                    {
                        report2.PrintSettings.ShowDialog = true;
                    }
                    report2.Print();
                }

            }
            catch
            {
                rt = false;
            }
            return rt;
        }
    }

}
