/*
 * Turns sales invoices (Factor rows) and received cheques into balanced pairs of accounting
 * voucher rows, and reads and writes those rows in the tbl_Document table. Rows are built as
 * Document objects by the Generate methods. They become INSERT text through InsertDocumentQuery or
 * getQueryDocuments and are run through Database, either one at a time by InsertDocument or as
 * concatenated batches by callers. The restaurant variant builds its batch directly from the
 * inherited Insert. Every entry is a debit row (Bed) matched by a credit row (Bes) of the same
 * amount, except that a sale's discount is split across the customer and discount rows.
 * CheckDocumentRepeat and CreatRepeatText let callers find rows that look duplicated and ask the
 * user before posting.
 */
using ClientChat.Models.Solrirex.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ClientChat.Model.Solrirex
{
    class Document : tbl_Document
    {
        /// <summary>
        /// Table name used by the MAX query and by the INSERT text. It is a mutable static, so
        /// reassigning it changes every statement built afterwards. CheckDocumentRepeat writes the
        /// table name literally and ignores it.
        /// </summary>
        public static string TABLE_NAME = "tbl_Document";

        /// <summary>
        /// Fluent entry point that just returns a fresh, empty Document, so instance helpers can be
        /// reached as Document.With().Method(...).
        /// </summary>
        public  static  Document With()
        {
            return new Document();
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a '...' SQL literal; for example O'Neil
        /// becomes O''Neil. Null passes through as null, and concatenating null then adds nothing
        /// between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The next voucher number is the current maximum Sanad_Num plus one. It returns 2 when the
        /// table is empty or the select yields no rows and -1 on any exception, so callers must
        /// treat -1 as failure. Two callers running at the same moment can receive the same number.
        /// </summary>
        public static int GetNewDocumentNumber()
        {
            try
            {
                string Q = "SELECT  max([Sanad_Num])+1 as NewNum  FROM " + TABLE_NAME;
                Database d = new Database();
                DataTable t = d.select(Q);
                // MAX over an empty table still returns one row, but its value is NULL. Checking
                // for DBNull is what routes that case to the fallback instead of letting
                // Convert.ToInt32 throw.
                if (t.Rows.Count > 0 && t.Rows[0]["NewNum"] != DBNull.Value)
                {
                    return (Convert.ToInt32(t.Rows[0]["NewNum"]));
                }
                return 2;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds the INSERT text for d and runs it. It returns 1 when Database.insert returns
        /// normally and 0 on any exception; the exception itself is swallowed and the instance this
        /// is called on is not used. Building the text also shortens d.Comment in place when it is
        /// too long.
        /// </summary>
        public int InsertDocument(Document d)
        {
            try
            {
                Database db = new Database();
                string Query = InsertDocumentQuery(d);
                db.insert(Query);
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Each bracketed condition accepts the value from either d1 or d2, column by column, so a
        /// row can match mixed combinations. For example, it can match with KolCode from d1 and
        /// MoeenCode from d2. If an exception is raised partway, the rows already converted are
        /// still returned.
        /// </summary>
        public List<Document> CheckDocumentRepeat(Document d1, Document d2)
        {
            List<Document> list = new List<Document>();
            try
            {
                // Numeric codes are inserted as bare numbers, and SanadDate and Comment are quoted
                // after escaping, so those two must compare as exact strings.
                string sql = "select  * from tbl_Document where (KolCode=" + d1.KolCode.ToString() +
                    " or KolCode=" + d2.KolCode.ToString() +
                    ") and ([MoeenCode]=" + d1.MoeenCode.ToString() +
                    " or [MoeenCode]=" + d2.MoeenCode.ToString() +
                    ") and ([TafsiliCode]=" + d1.TafsiliCode.ToString() +
                    " or [TafsiliCode]=" + d2.TafsiliCode.ToString() +
                    ") and ([SanadDate]='" + EscapeSql(d1.SanadDate) +
                    "' or [SanadDate]='" + EscapeSql(d2.SanadDate) +
                    "') and (Comment='" + EscapeSql(d1.Comment) +
                    "' or Comment='" + EscapeSql(d2.Comment) + "');";
                Database DB = new Database();
                DataTable dt = DB.select(sql);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    list.Add(RowToDocument(dt.Rows[i]));
                }
            }
            catch (Exception ex)
            {
                return list;
            }
            return list;
        }
        /// <summary>
        /// Builds a multi-line Persian prompt. The caller's title comes first, then one line per
        /// Document with its Sanad_Num and SanadDate, and it closes with a question asking whether
        /// to continue. An empty list still yields the opening and closing text with no lines in
        /// between.
        /// </summary>
        public string CreatRepeatText(List<Document> list, string title)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" به نظر می رسد " + title + " بااسناد \n");
            foreach (Document doc in list)
            { sb.Append(" شماره") ; sb.Append(doc.Sanad_Num.ToString()); sb.Append(" به تاریخ "); sb.Append(doc.SanadDate);sb.Append("\n"); }
            sb.Append("\nدارای سطرهای تکراری می باشد،");
            sb.Append("آیا ثبت را ادامه می دهید؟");
            return sb.ToString();
        }
        /// <summary>
        /// Side effect: a Comment longer than 100 characters is cut to its first 99 on the caller's
        /// object, not on a copy. A null Comment throws here. ChkNum is written only when positive
        /// and otherwise as SQL null. Any positive IsRecPayChk is stored as 1, and CostCenterCode
        /// is always 0. Numbers are formatted with ToString() and placed in the text unquoted.
        /// </summary>
        public static string InsertDocumentQuery(Document d)
        {
            if (d.Comment.Length>100)
            { d.Comment = d.Comment.Substring(0, 99); }

            string q = "insert into " + TABLE_NAME + "([Sanad_Num],[SanadDate],[KolCode],[MoeenCode],[TafsiliCode]" +
                    ",[Comment],[Bed],[Bes],[Factor_Num],[Remain],ChkNum,[IsRecPayChk],CostCenterCode) values(" +
                    d.Sanad_Num.ToString() + ",'" + EscapeSql(d.SanadDate) + "'," + d.KolCode.ToString() +
                    "," + d.MoeenCode.ToString() + "," + d.TafsiliCode.ToString() + ",'" + EscapeSql(d.Comment) + "'," +
                    d.Bed.ToString() + "," + d.Bes.ToString() + "," + d.Factor_Num.ToString() + "," + d.Remain.ToString() +
                    "," + (d.ChkNum > 0 ? d.ChkNum.ToString() : "null") + "," + (d.IsRecPayChk>0?1:0).ToString() +  ",0);";
            return q;
        }
        /// <summary>
        /// Instance wrapper that returns the same text as the static InsertDocumentQuery, including
        /// the Comment truncation side effect.
        /// </summary>
        public string getquerydocument(Document d)
        {
            return InsertDocumentQuery(d);

         
        }


        /// <summary>
        /// Joins one INSERT per Document, each already ending in ";", with a newline between them.
        /// An empty list yields "". Every Comment in the list may be shortened in place along the
        /// way.
        /// </summary>
        public static string getQueryDocuments(List<Document> list)
        {
            string q = "";
            for (int i = 0; i < list.Count; i++)
            {
                q += InsertDocumentQuery(list[i]) + "\n";
            }
            return q;
        }
        /// <summary>
        /// Builds, without saving, the voucher rows for one sales invoice. The invoice-level fields
        /// are taken from the first Factor in the list, and the item lines only feed the totals. An
        /// empty list throws at list[0] before the try block. The name lookup for SanHesab is also
        /// outside the try, so its failures propagate. Any exception inside the try is logged and
        /// an empty list is returned, so callers should treat an empty result as failure.
        /// </summary>
        public static List<Document> GenerateDocumentFactorForosh(List<Factor> list, string SanCode)
        {
            List<Document> list1 = new List<Document>();
            Factor f = list[0];
            // The gross total is the sum of Tedad times Price over all lines. For example, lines
            // (2 × 500) and (1 × 1000) give cost = 2000.
            double cost = list.Sum(x => (x.Tedad*x.Price));

            // Account codes are written Tafsili-Moeen-Kol here, while the Dealer check below joins
            // them as Kol-Moeen-Tafsili.
            string SanHesab = Hesab.GetHesabNameByHcode(f.Acc_T.ToString() + "-" + f.Acc_M.ToString() + "-" + f.Acc_K.ToString());
            try
            {
                Document d = new Document();
                d.Sanad_Num = f.Sanad_Num;
                d.SanadDate = f.Factor_Date;
                d.KolCode = f.Acc_K; d.MoeenCode = f.Acc_M; d.TafsiliCode = f.Acc_T;
                d.Comment = "فاکتور فروش " + f.Factor_Num.ToString() + " " + (f.Discont > 0 ? "-تخفیف به مبلغ " + f.Discont.ToString() : "");
                // The customer is debited the net amount, and the sales row below is credited the
                // gross. With cost 2000 and Discont 200, that is Bed 1800 against Bes 2000, and
                // the discount row's Bed 200 makes the debits total 2000.
                d.Bed = cost - f.Discont;
                d.Bes = 0;
                d.Factor_Num = f.Factor_Num;
                d.Remain = 10;
                list1.Add(d);

                // A new Document is created for each row so that the rows already in list1 are not
                // changed by later assignments.
                d = new Document();
                d.Sanad_Num = f.Sanad_Num;
                d.SanadDate = f.Factor_Date;
                int[] hcode = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Sell));
                d.KolCode = hcode[0]; d.MoeenCode = hcode[1]; d.TafsiliCode = hcode[2];
                d.Comment = "فاکتور فروش " + f.Factor_Num.ToString();
                d.Bed = 0;
                d.Bes = cost;
                d.Factor_Num = f.Factor_Num;
                d.Remain = 0;
                list1.Add(d);

                #region discount insert
                if (f.Discont > 0)
                {
                    d = new Document();
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    int[] hcode2 = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.DisSell));
                    d.KolCode = hcode2[0]; d.MoeenCode = hcode2[1]; d.TafsiliCode = hcode2[2];
                    d.Comment = "تخفیف فاکتور فروش " + f.Factor_Num.ToString();
                    d.Bed = f.Discont;
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    list1.Add(d);
                }
                #endregion
                /////بازاریابی
                double sum = Factor.SumDealer(list);
                // The marketing pair is added only when the dealer's account passes
                // Hesab.CheckHesab and Factor.SumDealer is positive. The Dealer account is debited
                // and the dealer's own account is credited by the same sum.
                if (Hesab.CheckHesab(f.Dealer_K.ToString() + "-" + f.Dealer_M.ToString() + "-" + f.Dealer_T.ToString()) && sum > 0)
                {
                    //هزینه بازاریابی بدهکار
                    d = new Document();
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    int[] hcode2 = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Dealer));
                    d.KolCode = hcode2[0]; d.MoeenCode = hcode2[1]; d.TafsiliCode = hcode2[2];
                    d.Comment = "هزینه بازاریابی برای فاکتور فروش  " + f.Factor_Num.ToString();
                    d.Bed = sum;
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    list1.Add(d);

                    //بازاریابی بستانکار
                    d = new Document();
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = f.Dealer_K;
                    d.MoeenCode = f.Dealer_M;
                    d.TafsiliCode = f.Dealer_T;
                    d.Comment = "هزینه بازاریابی برای فاکتور فروش  " + f.Factor_Num.ToString();
                    d.Bed = 0;
                    d.Bes = sum;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    list1.Add(d);
                }
                #region cash in
                // The cash payment debits SanCode when it passes Hesab.CheckHesab and the Cash
                // account otherwise, and credits the customer's account by the same amount. The
                // debit comment adds the customer's account name that was looked up earlier.
                if (f.Pocket > 0)
                {
                    //صندوق فروشنده بدهکار
                    d = new Document();
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    int[] hcode2 = null;
                    if (Hesab.CheckHesab(SanCode))
                        hcode2 = Hesab.SplitHesab(SanCode);
                    else
                        hcode2 = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Cash));

                    d.KolCode = hcode2[0]; d.MoeenCode = hcode2[1]; d.TafsiliCode = hcode2[2];
                    d.Comment = "نقدی فاکتور فروش " + f.Factor_Num.ToString() + " " + SanHesab;
                    d.Bed = f.Pocket;
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    list1.Add(d);

                    //حساب فروشنده بستانکار
                    d = new Document();
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = f.Acc_K;
                    d.MoeenCode = f.Acc_M;
                    d.TafsiliCode = f.Acc_T;
                    d.Comment = "نقدی فاکتور فروش " + f.Factor_Num.ToString();
                    d.Bed = 0;
                    d.Bes = f.Pocket;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    list1.Add(d);
                }
                #endregion
                return list1;
            }
            catch (Exception ime)
            {
                Globals.WriteException(ime.Message, "خطا در حین ثبت اسناد فاکتور");
                list1.Clear();
                return list1;
            }
        }
        /// <summary>
        /// Builds two rows per cheque: the received-documents account is debited, and the cheque's
        /// own account is credited with the cheque's Money. Both rows carry ChkNum. Only the credit
        /// row has IsRecPayChk set to 1, which InsertDocumentQuery writes as 1. An empty list gives
        /// an empty result, and there is no try block, so exceptions reach the caller.
        /// </summary>
        public static List<Document> GenerateCheckDocumentFactorFrosh(int Sanad_Num, int Factor_Num, string SanadDate, string HesabName, List<Check> Checkrows)
        {
            List<Document> list = new List<Document>();
            if (Checkrows.Count > 0)
            {
                Document d;
                for (int i = 0; i < Checkrows.Count; i++)
                {
                    d = new Document();
                    d.Sanad_Num = Sanad_Num;
                    d.SanadDate = SanadDate;
                    int[] hcode = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.RecDoc));
                    d.KolCode = hcode[0]; d.MoeenCode = hcode[1]; d.TafsiliCode = hcode[2];
                    d.Comment = "دریافت چک بابت فاکتور فروش " + Factor_Num.ToString() + "-چک" + Checkrows[i].Row.ToString() + "-" + Checkrows[i].Chk_Num.ToString() + "-" + Checkrows[i].RecDate + "-" + HesabName;
                    d.Bed = Checkrows[i].Money;
                    d.Bes = 0;
                    d.Factor_Num = Factor_Num;
                    d.Remain = 0;
                    d.ChkNum = Checkrows[i].Chk_Num;
                    list.Add(d);

                    d = new Document();
                    d.Sanad_Num = Sanad_Num;
                    d.SanadDate = SanadDate;
                    d.KolCode = Checkrows[i].Acc_K; d.MoeenCode = Checkrows[i].Acc_M; d.TafsiliCode = Checkrows[i].Acc_T;
                    d.Comment = "دریافت چک بابت فاکتور فروش " + Factor_Num.ToString() + "-چک" + Checkrows[i].Row.ToString() + "-" + Checkrows[i].Chk_Num.ToString() + "-" + Checkrows[i].RecDate + "-" + HesabName;
                    d.Bed = 0;
                    d.Bes = Checkrows[i].Money;
                    d.Factor_Num = Factor_Num;
                    d.Remain = 0;
                    d.ChkNum = Checkrows[i].Chk_Num;
                    d.IsRecPayChk = 1;
                    list.Add(d);
                }
            }
            return list;
        }


        /// <summary>
        /// Returns a batch of statements for a restaurant invoice, built from the text returned by
        /// the inherited Insert, with ";\n" after each. It returns "N" after logging any exception.
        /// A single Document is reused and overwritten for every row, so each Insert call must run
        /// before the next fields are set. Unlike GenerateDocumentFactorForosh, the customer is
        /// debited the full gross total, and the discount appears as its own debit/credit pair.
        /// </summary>
        public string InsertDocumentFactorForoshResturant(List<Factor> factors, double coin, string SanCode, string BankCode, string MaliatCode)
        {
            double totalFactorPrice = factors.Sum(x => x.Price * x.Tedad);
            Factor f = factors.ToList()[0];
            string querytest = "";
            try
            {
                Document d = new Document();
                d.Sanad_Num = f.Sanad_Num;
                d.SanadDate = f.Factor_Date;
                d.KolCode = f.Acc_K; d.MoeenCode = f.Acc_M; d.TafsiliCode = f.Acc_T;
                d.Comment = "فاکتور فروش " + f.Factor_Num.ToString();
                d.Bed = totalFactorPrice;
                d.Bes = 0;
                d.Factor_Num = f.Factor_Num;
                d.Remain = 10;
                querytest += d.Insert() + ";\n";

                d.Sanad_Num = f.Sanad_Num;
                d.SanadDate = f.Factor_Date;
                int[] hcode = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Sell));
                d.KolCode = hcode[0]; d.MoeenCode = hcode[1]; d.TafsiliCode = hcode[2];
                d.Comment = "فاکتور فروش " + f.Factor_Num.ToString();
                d.Bed = 0;
                d.Bes = totalFactorPrice;
                d.Factor_Num = f.Factor_Num;
                d.Remain = 0;
                querytest += d.Insert() + ";\n";


                #region discount insert
                // The discount is booked as a separate pair: the discount account is debited and
                // the customer is credited. Together with the gross debit above, this leaves the
                // customer owing gross minus discount.
                if (f.Discont > 0)
                {
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    int[] hcode2 = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.DisSell));
                    d.KolCode = hcode2[0]; d.MoeenCode = hcode2[1]; d.TafsiliCode = hcode2[2];
                    d.Comment = "تخفیف فاکتور فروش " + f.Factor_Num.ToString();
                    d.Bed = f.Discont;
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";

                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = f.Acc_K; d.MoeenCode = f.Acc_M; d.TafsiliCode = f.Acc_T;
                    d.Comment = "تخفیف فاکتور فروش " + f.Factor_Num.ToString();
                    d.Bed = 0;
                    d.Bes = f.Discont;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";
                }
                #endregion
                #region coin insert
                // The coin amount debits the Dealer account and credits the customer.
                if (coin > 0)
                {
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    int[] h = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Dealer));
                    d.KolCode = h[0]; d.MoeenCode = h[1]; d.TafsiliCode = h[2];
                    d.Comment = "هزینه پول خورد فاکتور " + f.Factor_Num.ToString();
                    d.Bed = coin;
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";

                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = f.Acc_K; d.MoeenCode = f.Acc_M; d.TafsiliCode = f.Acc_T;
                    d.Comment = "هزینه پول خورد فاکتور " + f.Factor_Num.ToString();
                    d.Bed = 0;
                    d.Bes = coin;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";
                }
                #endregion
                #region DearlerPercent_Insert
                // DealerPercent debits the customer and credits the fixed account 40-1-0.
                if (f.DealerPercent > 0)
                {
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = f.Acc_K; d.MoeenCode = f.Acc_M; d.TafsiliCode = f.Acc_T;
                    d.Comment = "درآمد فاکتور " + f.Factor_Num.ToString();
                    d.Bed = f.DealerPercent;
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";

                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = 40; d.MoeenCode = 1; d.TafsiliCode = 0;
                    d.Comment = "درآمد فاکتور " + f.Factor_Num.ToString();
                    d.Bed = 0;
                    d.Bes = f.DealerPercent;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";
                }
                #endregion
                #region Maliat
                double maliat = Convert.ToDouble(f.TruckNum);
                if (maliat > 0)
                {
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = f.Acc_K; d.MoeenCode = f.Acc_M; d.TafsiliCode = f.Acc_T;
                    d.Comment = "ارزش افزوده فاکتور " + f.Factor_Num.ToString();
                    d.Bed = maliat;
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";

                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    int[] hcode2 = Hesab.SplitHesab(MaliatCode);
                    d.KolCode = hcode2[0]; d.MoeenCode = hcode2[1]; d.TafsiliCode = hcode2[2];
                    d.Comment = "ارزش افزوده فاکتور " + f.Factor_Num.ToString();
                    d.Bed = 0;
                    d.Bes = maliat;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";
                }
                #endregion
                #region Pocket Insert
                if (f.Pocket > 0)
                {
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    // Unlike the non-restaurant variant, SanCode is split without a CheckHesab
                    // test, so it must already be a valid three-part code.
                    int[] hcode2 = Hesab.SplitHesab(SanCode);
                    d.KolCode = hcode2[0]; d.MoeenCode = hcode2[1]; d.TafsiliCode = hcode2[2];
                    d.Comment = "نقدی فاکتور فروش " + f.Factor_Num.ToString() + " " + Hesab.With().GetHesabByHcode(f.Acc_K, f.Acc_M, f.Acc_T).HesabName;
                    d.Bed = f.Pocket;
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";

                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = f.Acc_K; d.MoeenCode = f.Acc_M; d.TafsiliCode = f.Acc_T;
                    d.Comment = "نقدی فاکتور فروش " + f.Factor_Num.ToString();
                    d.Bed = 0;
                    d.Bes = f.Pocket;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";
                }
                #endregion
                // A positive F3 is booked as a card-reader receipt. The debit account is built
                // from F6, F7 and F8 converted to int, and the customer is credited the same
                // amount.
                if (Convert.ToDouble(f.F3) > 0)
                {
                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    int[] hcode2 = Hesab.SplitHesab(BankCode);
                    d.KolCode = Convert.ToInt32(f.F6); d.MoeenCode = Convert.ToInt32(f.F7); d.TafsiliCode = Convert.ToInt32(f.F8);
                    d.Comment = "دريافت توسط کارت خوان بابت فاکتور  " + f.Factor_Num.ToString();
                    d.Bed = Convert.ToDouble(f.F3);
                    d.Bes = 0;
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";

                    d.Sanad_Num = f.Sanad_Num;
                    d.SanadDate = f.Factor_Date;
                    d.KolCode = f.Acc_K; d.MoeenCode = f.Acc_M; d.TafsiliCode = f.Acc_T;
                    d.Comment = "دريافت توسط کارت خوان بابت فاکتور  " + f.Factor_Num.ToString();
                    d.Bed = 0;
                    d.Bes = Convert.ToDouble(f.F3);
                    d.Factor_Num = f.Factor_Num;
                    d.Remain = 0;
                    querytest += d.Insert() + ";\n";
                }
                return querytest;
            }
            catch (Exception ime)
            {
                Globals.WriteException(ime.Message, "خطا در حین ثبت اسناد فاکتور");
                return "N";
            }
        }
        /// <summary>
        /// Fills the ten columns read here. ChkNum, IsRecPayChk and Remain are not set from the
        /// row. A DBNull in any numeric column makes Convert throw.
        /// </summary>
        public Document RowToDocument(DataRow dr)
        {
            Document d = new Document();
            d.ID = Convert.ToInt32(dr["ID"]);
            d.Sanad_Num = Convert.ToInt32(dr["Sanad_Num"]);
            d.SanadDate = Convert.ToString(dr["SanadDate"]);
            d.KolCode = Convert.ToInt32(dr["KolCode"]);
            d.MoeenCode = Convert.ToInt32(dr["MoeenCode"]);
            d.TafsiliCode = Convert.ToInt32(dr["TafsiliCode"]);
            d.Comment = Convert.ToString(dr["Comment"]);
            d.Bed = Convert.ToDouble(dr["Bed"]);
            d.Bes = Convert.ToDouble(dr["Bes"]);
            d.Factor_Num = Convert.ToInt32(dr["Factor_Num"]);
            return d;
        }
    }
}
