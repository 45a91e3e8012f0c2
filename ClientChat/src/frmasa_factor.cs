/*
 * Walks a list of pending orders one at a time and turns the shown one into an invoice in the
 * local accounting database. Load first fills the goods, unit and price caches, then GetFactor
 * fetches the order from the web service, fills the header labels and the grid, and calls
 * FillDetails for the totals. Grid edits pass through CellBeginEdit and CellValueChanged, which
 * reject bad entries and recompute; check_change keeps the form's own cell writes from re-entering
 * that handler. The save button runs InsertFactorDatabase, which checks status and customer, marks
 * the order on the server, runs the SQL built by InsertFactor in one transaction, and reverts the
 * server status on failure. InsertFactorAlarm and timer1 flash a coloured strip to show each
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.OleDb;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.WELVALIX;
using ClientChat.Models.WELVALIX.DAL;
using Newtonsoft.Json.Linq;

namespace ClientChat
{
    /// <summary>
    /// Registers a visitor's order as an invoice of the WELVALIX accounting package, as frm_factor
    /// does for Solrirex: the order is loaded from the company server (api/admin/GetFactor2), its
    /// rows can be edited, and saving sets the order's status on the server and writes the invoice
    /// (a Sl_Doc row and its Sl_Details rows) in one transaction. The order's accounts are those
    /// the phones got from WELVALIXCustomer (customer "Code-region-group") and the salesmen
    /// ("Code-0-0"); its goods are Ware codes. The document kind is the order's kind (1 sale, 2
    /// purchase, 4 sales return).
    /// </summary>
    public partial class frmasa_factor : Form
    {
        /// <summary>
        /// ErrorAlarmCount counts timer ticks in the current flash; StatusAlarm picks its colour, 0
        /// for green and anything else for red.
        /// </summary>
        byte ErrorAlarmCount = 0;
        byte StatusAlarm = 0;

        /// <summary>
        /// No member here changes FactorIndex, so the first entry of Factors is the one loaded and
        /// saved.
        /// </summary>
        int FactorIndex = 0;
        /// <summary>
        /// 1 lets CellValueChanged validate and recompute; FillDetails and the revert path set it
        /// to 0 while they write cells, so their writes do not re-enter the handler.
        /// </summary>
        int check_change = 0;
        /// <summary>
        /// Text of the cell when editing began, restored when the new entry is rejected.
        /// </summary>
        string CellValue = "";
        /// <summary>
        /// FactorLoadComplete is false while GetFactor runs, so setting check_factordate there
        /// neither rewrites the date nor saves the preference. loadcompleate does the same for
        /// check_autoclose during Load.
        /// </summary>
        bool FactorLoadComplete = false;
        bool loadcompleate;
        /// <summary>
        /// True only after an order's header and rows were read; until then FillDetails does
        /// nothing.
        /// </summary>
        bool RefreshStatus = false;

        List<FactorMessage> Factors;

        /// <summary>
        /// The order's Type, used both as the document kind and to number the new document.
        /// </summary>
        int pafactorkind = 0;
        string Factor_Date = "";
        /// <summary>
        /// fdiscount is the header discount. discountkol is fdiscount plus the row discounts and is
        /// set by FillDetails.
        /// </summary>
        double fdiscount = 0, sumkol = 0, sumcount = 0, sumdiscount = 0, summaliat = 0, discountkol = 0;

        /// <summary>
        /// A null customer makes CheckHesabs refuse the save; a null dealer is allowed and is
        /// stored as 0.
        /// </summary>
        WELVALIXSl_AccTaraf customer;
        ASAK_SlBusinssMan dealer;
        /// <summary>
        /// Caches read once in Load; GetWare, GetUnitName and CheckPrice search them in memory.
        /// </summary>
        List<WELVALIXWare> GoodList = new List<WELVALIXWare>();
        List<ASAK_Unit> Units = new List<ASAK_Unit>();
        List<WELVALIXWarePrices> Prices = new List<WELVALIXWarePrices>();

        /// <summary>
        /// The list is kept by reference, so setting an entry's status to 'A' after a save is
        /// visible to the caller. An empty list makes Load throw at Factors[0].
        /// </summary>
        public frmasa_factor(List<FactorMessage> factors)
        {
            InitializeComponent();
            Factors = factors;
        }

        /// <summary>
        /// Goods, units and prices are read once from the accounting database, then the order.
        /// </summary>
        private async void frmasa_factor_Load(object sender, EventArgs e)
        {
            loadcompleate = false;
            // These caches are filled before GetFactor because adding rows looks up each good's
            // name and unit in them.
            GoodList = WELVALIXWare.with().getAll();
            Units = ASAK_Unit.With().GetList();
            Prices = WELVALIXWarePrices.With().GetList();

            await GetFactor(Factors[FactorIndex].ID);

            // This is set before loadcompleate turns true, so the handler does not write the value
            // it has just read back to the settings.
            check_autoclose.Checked = ValueSettings.Readbool("FactorFrmAutoClose");
            loadcompleate = true;
        }

        //گرفتن اطلاعات فاکتور
        public async Task<bool> GetFactor(int FactorID)
        {
            // The bottom panel, which holds the save button, stays disabled while loading; every
            // exit path enables it again and sets FactorLoadComplete.
            FactorLoadComplete = false;
            panel_factorop.Enabled = false;
            lbl_message.Text = "";
            try
            {
                // Clears the previous order's rows, totals and accounts. RefreshStatus is false
                // until new rows exist, so FillDetails has nothing to sum yet.
                dataGridView1.Rows.Clear();
                RefreshStatus = false;
                customer = null;
                dealer = null;
                fdiscount = 0; sumkol = 0; sumcount = 0; sumdiscount = 0; summaliat = 0; discountkol = 0;
                lbl_HCode.Text = ""; lbl_HName.Text = ""; lbl_maxcredit.Text = ""; lbl_addresstel.Text = "";
                lbl_Dealer_Code.Text = ""; lbl_Dealer_Name.Text = "";

                // For example, FactorIndex 0 with 3 orders shows "1 از 3".
                lbl_counter.Text = (FactorIndex + 1).ToString() + " از " + Factors.Count.ToString();
                lbl_factorid.Text = Factors[FactorIndex].ID.ToString();
                // Only 'A' and 'B' set a label; any other status leaves it as it was.
                if (Factors[FactorIndex].status == 'A')
                    lbl_factorstatus.Text = "ثبت شده";
                else if (Factors[FactorIndex].status == 'B')
                    lbl_factorstatus.Text = "ثبت نشده";
                pafactorkind = Factors[FactorIndex].Type;
                this.Text = Globals.GetFactorType(pafactorkind);
                lbl_type.Text = Globals.GetFactorType(pafactorkind);

                AsyncOperation async = new AsyncOperation();
                var result = await async.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/admin/GetFactor2?FactorID=" + FactorID.ToString(), true);
                // A null result means no response was received, and a nonzero status means the
                // server reported an error. Both leave the form usable, flash red and return
                // false.
                if (result == null)
                {
                    lbl_message.Text = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                    panel_factorop.Enabled = true;
                    FactorLoadComplete = true;
                    InsertFactorAlarm(1);
                    return false;
                }
                if ((int)result["status"] != 0)
                {
                    lbl_message.Text = "در دریافت اطلاعات از سرور خطایی رخ داده است مجددا تلاش کنید";
                    panel_factorop.Enabled = true;
                    FactorLoadComplete = true;
                    InsertFactorAlarm(1);
                    return false;
                }

                // The same two shapes as frm_factor reads: the invoice itself, or a
                // Message beside the order's Serial and Description.
                string des_s = Compress.decompress(result["message"].ToString());
                JObject test = JObject.Parse(des_s);
                JObject message;
                if (test["Message"] == null)
                    message = test;
                else
                {
                    // The inner Message is compressed a second time, so it is decompressed again;
                    // Description comes from the outer object.
                    message = JObject.Parse(Compress.decompress(test["Message"].ToString()));
                    txt_description.Text = test["Description"].ToString();
                }

                // This is the next document number for this kind at load time. The save asks for
                // it again, and the success message reports that second value.
                lbl_newnumfactor.Text = WELVALIXSl_Doc.With().GetNewNoDoc(pafactorkind).ToString();

                if (message["Details"] != null)
                {
                    // Details holds a JSON string; its Des field becomes the invoice note, with
                    // Persian digits normalised.
                    JObject Des = JObject.Parse(Convert.ToString(message["Details"]));
                    txt_details.Text = Globals.NormalizePersianNumber(Convert.ToString(Des["Des"]));
                }

                if (message["FactorHead"] != null && message["FactorRows"] != null)
                {
                    JObject FactorHead = JObject.Parse(message["FactorHead"].ToString());
                    Factor_Date = Convert.ToString(FactorHead["Factor_Date"]);
                    // The header discount is rounded to a whole number, e.g. 1250.6 becomes 1251.
                    fdiscount = Math.Round(Convert.ToDouble(FactorHead["FDiscont"]));

                    // The customer is the account's tafsili part, Sl_AccTaraf.Code; the salesman
                    // the tafsili part of the dealer, K_SlBusinssMan.Code.
                    lbl_HCode.Text = Convert.ToString(FactorHead["Acc_T"]) + "-" + Convert.ToString(FactorHead["Acc_M"]) + "-" + Convert.ToString(FactorHead["Acc_K"]);
                    // Only Acc_T is used to find the customer; Acc_M and Acc_K are only displayed.
                    LoadCustomerDetails(Convert.ToDouble(FactorHead["Acc_T"]));
                    LoadDealer(Convert.ToString(FactorHead["Dealer_T"]));

                    // Kept at 0 while rows are written, so CellValueChanged does not act on them.
                    check_change = 0;
                    JArray FactorRows = JArray.Parse(message["FactorRows"].ToString());
                    for (int i = 0; i < FactorRows.Count; i++)
                    {
                        JObject FactorRow = JObject.Parse(FactorRows[i].ToString());
                        // The code goes through Int64 so it compares as plain digits with
                        // Ware.Code, e.g. a JSON 123.0 becomes "123".
                        string code = Convert.ToInt64(FactorRow["GoodsCode"]).ToString();
                        double tedad = Convert.ToDouble(FactorRow["Tedad"]);
                        double price = Convert.ToDouble(FactorRow["Price"]);
                        WELVALIXWare ware = GetWare(code);
                        // A good missing from the cache still gets a row, with fallback name and
                        // unit texts; InsertFactor later refuses the invoice for it. FiKoll starts
                        // as price times quantity, before discount and tax.
                        dataGridView1.Rows.Add((i + 1).ToString(), code, ware != null ? ware.Note : "کالا پیدا نشد",
                            tedad.ToString(), GetUnitName(ware), price.ToString(), Convert.ToDouble(FactorRow["Discont"]).ToString(),
                            Convert.ToDouble(FactorRow["VatValue"]).ToString(), (price * tedad).ToString(),
                            Globals.NormalizePersianNumber(Convert.ToString(FactorRow["GoodsComment"])));
                    }
                    // Set only when both FactorHead and FactorRows were present; otherwise
                    // FillDetails at the end does nothing.
                    RefreshStatus = true;
                    check_change = 1;
                }

                // FactorLoadComplete is still false here, so the checkbox handler returns and the
                // date is chosen on the next line instead: the order's date through DateCorrect,
                // or today's Shamsi date.
                check_factordate.Checked = ValueSettings.Readbool("check_datefactor");
                txt_date.Text = check_factordate.Checked ? Globals.DateCorrect(Factor_Date) : Globals.GetShamsiDate(DateTime.Now);
                lbl_takhkol.Text = fdiscount.ToString("#,##0");

                FillDetails();
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "دریافت فاکتور");
                lbl_message.Text = "خطایی در حین پردازش اطلاعات رخ داده است  با بخش پشتیبانی ما تماس بگیرید";
                panel_factorop.Enabled = true;
                FactorLoadComplete = true;
                InsertFactorAlarm(1);
                return false;
            }
            panel_factorop.Enabled = true;
            FactorLoadComplete = true;
            return true;
        }

        /// <summary>
        /// Shows the customer of the given code, or leaves the labels empty when the accounting
        /// database has no such customer (saving then refuses the invoice).
        /// </summary>
        public void LoadCustomerDetails(double code)
        {
            // The lookup uses the numeric code. On a miss only the name label gets the fallback
            // text; the others stay empty from GetFactor's reset.
            customer = WELVALIXSl_AccTaraf.with().getOne(code);
            if (customer == null)
            {
                lbl_HName.Text = "حساب پیدا نشد";
                return;
            }
            lbl_HName.Text = customer.Note;
            lbl_maxcredit.Text = customer.MaxAbility.ToString("#,##0");
            lbl_addresstel.Text = customer.Adress + " " + customer.Tel;
        }

        public void LoadDealer(string code)
        {
            // Also called by btn_changedealer_Click. A miss leaves dealer null and both labels
            // empty.
            dealer = ASAK_SlBusinssMan.with().getOne(code);
            lbl_Dealer_Code.Text = dealer != null ? dealer.Code : "";
            lbl_Dealer_Name.Text = dealer != null ? dealer.Lname : "";
        }

        private WELVALIXWare GetWare(string code)
        {
            // Linear search on the string Code; the first match wins.
            return GoodList.FirstOrDefault(w => w.Code == code);
        }

        private string GetUnitName(WELVALIXWare ware)
        {
            // Units are matched on ware.K_unit; an unknown good or unit gives the fallback text.
            ASAK_Unit unit = ware == null ? null : Units.FirstOrDefault(u => u.Id == ware.K_unit);
            return unit != null ? unit.Lname : "نامشخص";
        }

        /// <summary>
        /// The positive prices of a good in the price lists; a good with none passes the check.
        /// </summary>
        public bool CheckPrice(int r)
        {
            // A good not in the cache fails the check and shows red. Prices are then matched on
            // ware.ID, not on Code.
            WELVALIXWare ware = GetWare(Convert.ToString(dataGridView1.Rows[r].Cells["GoodsCode"].Value));
            if (ware == null)
                return false;
            List<double> list = Prices.Where(p => p.Ware == ware.ID && p.Price > 0).Select(p => p.Price).ToList();
            // For example, list prices 0, 900 and 1000 leave a minimum of 900; a row price of 950
            // passes and 850 fails.
            return list.Count == 0 || list.Min() <= Convert.ToDouble(dataGridView1.Rows[r].Cells["Price"].Value);
        }

        /// <summary>
        /// Recomputes the totals and the row numbers, gross values and price colours from the grid.
        /// </summary>
        public void FillDetails()
        {
            if (!RefreshStatus)
                return;
            try
            {
                // Writing Row and FiKoll below would fire CellValueChanged, which calls
                // FillDetails again, so the flag is cleared; both paths set it back to 1.
                check_change = 0;
                sumkol = 0; sumcount = 0; sumdiscount = 0; summaliat = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    DataGridViewRow row = dataGridView1.Rows[i];
                    double tedad = Convert.ToDouble(row.Cells["Tedad"].Value);
                    double price = Convert.ToDouble(row.Cells["Price"].Value);
                    row.Cells["Row"].Value = i + 1;
                    // For example, quantity 3 at price 1000 gives FiKoll 3000.
                    row.Cells["FiKoll"].Value = price * tedad;
                    sumkol += price * tedad;
                    sumcount += tedad;
                    sumdiscount += Convert.ToDouble(row.Cells["Discont"].Value);
                    summaliat += Convert.ToDouble(row.Cells["FVat"].Value);
                    row.DefaultCellStyle.BackColor = i % 2 == 1 ? Color.White : Color.LightSteelBlue;
                    row.Cells["Price"].Style.BackColor = CheckPrice(i) ? Color.Green : Color.Red;
                }
                // For example, sumkol 10000, header discount 500, row discounts 300 and tax 900
                // give a net of 10000 - 800 + 900 = 10100.
                discountkol = fdiscount + sumdiscount;
                lbl_sumcount.Text = sumcount.ToString();
                lbl_fikol.Text = sumkol.ToString("#,##0");
                lbl_Discountkala.Text = sumdiscount.ToString("#,##0");
                txt_maliat.Text = summaliat.ToString("#,##0");
                lbl_khales.Text = (sumkol - discountkol + summaliat).ToString("#,##0");
                check_change = 1;
            }
            catch (Exception)
            {
                check_change = 1;
                lbl_message.Text = "خطایی در حین محاسبات فاکتور رخ داده است،با بخش پشتیبانی ما تماس بگیرید ";
                InsertFactorAlarm(1);
            }
        }

        /// <summary>
        /// Only status 'B' lets the invoice continue; any other is taken as already saved.
        /// </summary>
        public bool checkStatus(char Status)
        {
            // A failed check flashes red and shows the reason, so callers only need the boolean.
            if (Status.Equals('B'))
                return true;
            InsertFactorAlarm(1);
            lbl_message.Text = " فاکتور قبلا ثبت شده است";
            return false;
        }

        public bool CheckHesabs()
        {
            // Only the customer is required; a missing dealer is saved as 0.
            if (customer == null)
            {
                lbl_message.Text = "حساب فاکتور نامشخص است یا وجود ندارد";
                InsertFactorAlarm(1);
                return false;
            }
            return true;
        }

        private async void btn_sabtsanad_Click(object sender, EventArgs e)
        {
            // Hiding the button while the save awaits keeps a second click from starting another
            // save.
            btn_sabtsanad.Visible = false;
            await InsertFactorDatabase();
            btn_sabtsanad.Visible = true;
        }

        /// <summary>
        /// Saves the current order as an invoice: the order is set 'A' on the server first, then
        /// the document and its rows are written in one transaction; a failure rolls them back and
        /// sets the order 'B' again.
        /// </summary>
        public async Task<bool> InsertFactorDatabase()
        {
            // Recomputes first, so SlPrice and the row values match the grid as it is now.
            FillDetails();
            if (checkStatus(Factors[FactorIndex].status) && CheckHesabs())
            {
                string reportsareh = "این فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + ValueSettings.ReadString("FullName") + " با شماره فاکتور " + lbl_newnumfactor.Text + " ثبت شد ";
                // The server status is changed before anything is written locally. If the server
                // refuses, the save stops with nothing written.
                Response reStatus = await frm_factor.ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 'A', reportsareh);
                if (reStatus.status != 0)
                {
                    lbl_message.Text = reStatus.message.ToString();
                    InsertFactorAlarm(1);
                    return true;
                }

                Database db = new Database();
                db.con.Open();
                // All statements go into one command on this connection and transaction, so the
                // document and its rows are committed or rolled back together.
                OleDbTransaction transaction = db.con.BeginTransaction();
                string failure = "";
                try
                {
                    int docId = WELVALIXSl_Doc.With().GetNewID();
                    int noDoc = WELVALIXSl_Doc.With().GetNewNoDoc(pafactorkind);
                    string sql = InsertFactor(docId, noDoc);
                    // "N" means InsertFactor failed and has already put the reason in lbl_message,
                    // which is why failure copies it from there.
                    if (sql != "N")
                    {
                        // The batch holds the document insert and each row insert, separated by
                        // ";\n", and runs as a single command.
                        new OleDbCommand(sql, db.con, transaction).ExecuteNonQuery();
                        transaction.Commit();
                        // Marking the local entry 'A' makes checkStatus refuse a second save of
                        // the same order.
                        Factors[FactorIndex].status = 'A';
                        lbl_factorstatus.Text = "ثبت شده";
                        lbl_message.Text = " فاکتور با شماره " + noDoc.ToString() + " با موفقیت ثبت شد ";
                        InsertFactorAlarm(0);
                    }
                    else
                    {
                        transaction.Rollback();
                        failure = lbl_message.Text;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    Globals.WriteException(ex.Message, "زمان ثبت فاکتور خطا رخ داده است");
                    failure = "خطایی در زمان درج فاکتور رخ داده است";
                }
                db.con.Close();

                // After any failure the server order is set back to 'B'. If that also fails, a
                // message box asks the user to revert it by hand.
                if (failure != "")
                {
                    InsertFactorAlarm(1);
                    lbl_message.Text = failure;
                    var re = await frm_factor.ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 'B', "در زمان درج این فاکتور خطایی رخ داده است و تغییر وضعیت به حالت ثبت نشده انجام شد" + Globals.GetShamsiDateTime(DateTime.Now));
                    if (re.status != 0)
                    {
                        MessageBox.Show(" سفارش تغییر وضعیت داده نشد ،از صفحه اصلی بخش ثبت شده ها سفارش را به حالت ثبت نشده تبدیل کنید در صورت " +
                            "مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
                    }
                }
                else if (ValueSettings.Readbool("FactorFrmAutoClose"))
                {
                    Close();
                }
            }
            // Every path returns true; the outcome shows in lbl_message and the alarm colour.
            return true;
        }

        /// <summary>
        /// Builds the invoice's document and one row per grid row. A good the accounting database
        /// does not have stops it: the message names the row and "N" is returned.
        /// </summary>
        public string InsertFactor(int docId, int noDoc)
        {
            try
            {
                Sl_Doc doc = new Sl_Doc();
                doc.ID = docId;
                doc.NODoc = noDoc;
                doc.K_Doc = pafactorkind;
                doc.K_SlGrpDoc = -1;
                doc.virtualno = noDoc.ToString();
                doc.Fl_Date = txt_date.Text;
                doc.Notedoc = txt_details.Text;
                // CheckHesabs has already ensured customer is not null before this runs.
                doc.AccTaraf = customer.Id;
                doc.K_SlBusinssMan = dealer != null ? dealer.id : 0;
                // The same net amount that FillDetails shows in lbl_khales.
                doc.SlPrice = sumkol - discountkol + summaliat;
                doc.UserName = ValueSettings.ReadString("FullName");
                doc.UserDate = Globals.GetShamsiDate(DateTime.Now);
                doc.UserTime = DateTime.Now.ToString("HH:mm");
                // Each Insert() call returns SQL text, and the pieces are joined into one batch.
                string Queries = doc.Insert() + ";\n";

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    DataGridViewRow row = dataGridView1.Rows[i];
                    WELVALIXWare ware = GetWare(Convert.ToString(row.Cells["GoodsCode"].Value));
                    // The first good missing from the cache aborts the whole invoice; no partial
                    // batch is returned.
                    if (ware == null)
                    {
                        InsertFactorAlarm(1);
                        lbl_message.Text = "کالای ردیف " + (i + 1).ToString() + " در نرم افزار حسابداری پیدا نشد";
                        return "N";
                    }
                    double tedad = Convert.ToDouble(row.Cells["Tedad"].Value);
                    double price = Convert.ToDouble(row.Cells["Price"].Value);
                    double discont = Convert.ToDouble(row.Cells["Discont"].Value);
                    Sl_Details detail = new Sl_Details();
                    detail.IdDoc = docId;
                    detail.Row = i + 1;
                    detail.Ware = ware.ID;
                    detail.Num = tedad;
                    detail.SubUnit = ware.K_unit;
                    detail.Price = price;
                    detail.PriceSlParam1 = discont;
                    // The row net is gross minus row discount, e.g. 3 × 1000 - 200 = 2800; tax is
                    // kept separately in SlParam2.
                    detail.SlParam1 = price * tedad - discont;
                    detail.SlParam2 = Convert.ToDouble(row.Cells["FVat"].Value);
                    // LinkDoc is 1 only when the kind equals Globals.Factor_Kinds_BACKFOROSH.
                    detail.LinkDoc = pafactorkind == Globals.Factor_Kinds_BACKFOROSH ? 1 : 0;
                    detail.RcvDate = txt_date.Text;
                    detail.DetailNote = Convert.ToString(row.Cells["GoodsComment"].Value);
                    Queries += detail.Insert() + ";\n";
                }
                return Queries;
            }
            catch (Exception ex)
            {
                InsertFactorAlarm(1);
                lbl_message.Text = "خطایی در حین ساخت درج فاکتور رخ داده است ";
                Globals.WriteException(ex.Message, "حین ثبت فاکتور");
                return "N";
            }
        }

        /// <summary>
        /// Stores the alarm kind (0 saved, 1 error) and starts timer1, which flashes it.
        /// </summary>
        public void InsertFactorAlarm(byte statusAlarm)
        {
            // Calling this during a flash only changes the colour; the tick count carries on.
            StatusAlarm = statusAlarm;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Odd ticks show the colour and even ticks clear it. After 6 ticks, 1.8 seconds at 300
            // ms, the timer stops and the colour stays on.
            Color alarm = StatusAlarm == 0 ? Color.LimeGreen : Color.Red;
            ErrorAlarmCount++;
            lbl_errorcoler.BackColor = ErrorAlarmCount % 2 == 1 ? alarm : Color.Transparent;
            if (ErrorAlarmCount >= 6)
            {
                timer1.Enabled = false;
                ErrorAlarmCount = 0;
                lbl_errorcoler.BackColor = alarm;
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Saved so CellValueChanged can put this text back if the new entry is rejected.
            CellValue = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// A user's entry that is not a number goes back to the value it had.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, and changes made while check_change is 0 come
            // from the form itself.
            if (check_change == 1 && e.RowIndex >= 0)
            {
                string value = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (value == "" || !Globals.IsDigitsOnly(value))
                {
                    MessageBox.Show("مقدار نامعتبر است");
                    // The flag is cleared around the revert so restoring the old text does not run
                    // this handler again.
                    check_change = 0;
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CellValue;
                    check_change = 1;
                }
                // Totals are recomputed whether the entry was kept or reverted.
                FillDetails();
            }
        }

        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Deleting a row renumbers the remaining rows and updates the totals.
            FillDetails();
        }

        private void btn_changedealer_Click(object sender, EventArgs e)
        {
            // The search starts from the current dealer code; only an OK result replaces the
            // dealer.
            using (frm_search frms = new frm_search(lbl_Dealer_Code.Text, frm_search.TYPE_SEARCH_Visitors, "جستجو", 0, false))
            {
                frms.ShowDialog();
                if (frms.DialogResult == DialogResult.OK)
                    LoadDealer(frms.Codee);
            }
        }

        private void check_factordate_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored during GetFactor; a user toggle swaps the date and saves the choice as the
            // default for later orders.
            if (!FactorLoadComplete)
                return;
            txt_date.Text = check_factordate.Checked ? Globals.DateCorrect(Factor_Date) : Globals.GetShamsiDate(DateTime.Now);
            ValueSettings.write("check_datefactor", check_factordate.Checked);
        }

        private void check_autoclose_CheckedChanged(object sender, EventArgs e)
        {
            // Only toggles made after Load finished are saved.
            if (loadcompleate)
                ValueSettings.write("FactorFrmAutoClose", check_autoclose.Checked);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
