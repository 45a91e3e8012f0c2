/*
 * Loads one online sales order from the server and turns it into a draft invoice on screen. The
 * constructor keeps the caller's order list, and the Load handler sizes the window, caches all
 * goods and warehouses, then awaits GetFactor for the order at FactorIndex. GetFactor resets the
 * per-order fields, fetches the order by ID, and parses the order head, rows and an "Other" block
 * of cash, bank, dealer and check data. It then fills the labels and the item grid, may ask the
 * user to attach an accounting code to a new customer, and finishes with refreshanbar,
 * FillDetails, CheckWarning, ChangeAnbar and CheckPish. The goods lookups read GoodList, so it
 * must be loaded before GetFactor runs.
 */
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.OnlineSite;
using ClientChat.Models.Solrirex;
using JJorianClassLibrery;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.Models;

namespace ClientChat
{
    public partial class frmonline_factor : Form
    {
        byte ErrorAlarmCount;
        byte StatusAlarm;
        /// <summary>
        /// Position in Factors of the order being shown; it starts at 0, so the first load shows
        /// the first order in the list.
        /// </summary>
        int FactorIndex;
        /// <summary>
        /// Set to 0 while GetFactor fills the grid from the order rows and back to 1 once the rows
        /// and checkboxes are in place.
        /// </summary>
        int check_change = 0;
        string CellValue;
        /// <summary>
        /// False while GetFactor is working; set true on success and on the returns for a failed
        /// number, a failed server status and a failed connection.
        /// </summary>
        bool FactorLoadComplete;
        OrderHead _orderHead;
        List<OrderRow> _orderRows;
        Factor factor;
        /// <summary>
        /// Replaced on each load from the "Checks" JSON in the order's "Other" block; it is cleared
        /// first, so a parse failure leaves it empty.
        /// </summary>
        List<Check> Checkrows = new List<Check>();
        /// <summary>
        /// Reset to "0000-00-00" per order, then set from the order date or from today, depending
        /// on check_factordate.
        /// </summary>
        string Factor_Date;
        /// <summary>
        /// Holds the order's time of day as text, or "N" when the order date could not be
        /// converted.
        /// </summary>
        string Factor_Time;
        /// <summary>
        /// Cash and bank amounts from the order; a value above zero ticks check_san or checkbank
        /// respectively.
        /// </summary>
        double Daryaft_Hand = 0, Daryaft_Bank = 0;
        string Movjodi = "";
        string Checks;
        /// <summary>
        /// Three-part account codes written as text; the server value "N" is replaced by the
        /// online_san or online_bank setting.
        /// </summary>
        string SanCode;
        string BankCode;
        string Signature;
        /// <summary>
        /// Random four-digit number when check_number is ticked, otherwise 0.
        /// </summary>
        double Number;
        /// <summary>
        /// Three-part account arrays as returned by Hesab.SplitHesab; dealer stays all zeros when
        /// the order has no dealer.
        /// </summary>
        int[] hesab;
        int[] dealer;
        /// <summary>
        /// Running totals reset to zero at the start of every GetFactor call.
        /// </summary>
        double sumkol;
        double sumcount;
        double sumdiscount;
        double sumdealer;
        double sumcheckmoney;
        double fdiscount = 0, discountkol = 0, malit = 0, avarez = 0;
        /// <summary>
        /// Set by LoadCustomerDetails for the current account; its Comment is appended to the
        /// details text by LoadDetails.
        /// </summary>
        MaxCheck maxcheck = null;
        int Tasvieh;
        char Type;
        string Description;
        string Details;
        string Serial;
        /// <summary>
        /// Warehouse code used for the stock query after the grid is filled; each order row sets it
        /// to 1.
        /// </summary>
        int StrhCodeKol = 1;
        FactorKind factorkind;
        /// <summary>
        /// Every good, loaded once in the Load handler; GetEqual, GetGoodNameByCode,
        /// GetGoodUnitName_1 and DealerPercent search it by code.
        /// </summary>
        List<Goods> GoodList;
        /// <summary>
        /// Stock rows for warehouse StrhCodeKol, fetched after the grid rows are added.
        /// </summary>
        IEnumerable<DataRow> Strh;
        bool RefreshStatus;
        VATSetting vatsettings;
        int cellRightClick;
        /// <summary>
        /// False until the Load handler has awaited the first GetFactor call and read the
        /// auto-close setting.
        /// </summary>
        bool loadcompleate;
        List<string> report;
        /// <summary>
        /// Orders passed in by the caller; FactorIndex selects the one shown and its ID is sent to
        /// the server.
        /// </summary>
        List<OrderHead> Factors;        
        ContextMenuStrip cv = new ContextMenuStrip();
        /// <summary>
        /// JSON text of a customer without an accounting code; when present it is compressed and
        /// handed to frm_newcustomer.
        /// </summary>
        string NewCustomer;
        /// <summary>
        /// Invoice kind used for the window title, the factor kind lookup and the visibility of
        /// cehck_karpardaz.
        /// </summary>
        int pafactorkind;

        System.ComponentModel.IContainer components;
        Label lbl_HCode;
        Label lbl_HName;
        Label lbl_Dealer_Name;
        Label lbl_newnumfactor;
        Label label5;
        Label lbl_newsanadnum;
        Label label7;
        TextBox txt_details;
        Label label3;
        Label lbl_StrhCode;
        Label label14;
        Label lbl_remain;
        Label label11;
        Button btn_sabtsanad;
        GroupBox group_garm;
        Label lbl_sanname;
        Label lbl_sanCode;
        Label lbl_type;
        Label lbl_bankname;
        Label lbl_bankcode;
        Label label6;
        CheckBox checkbank;
        CheckBox check_san;
        CheckBox check_dialer;
        Label txt_tasvieh;
        Label lbl_tasvieh;
        CheckBox check_number;
        TextBox txt_number;
        CheckBox check_factordate;
        MaskedTextBox txt_date;
        Label lbl_daryaftbank;
        Label lbl_daryaft_hand;
        DataGridView dataGridView1;
        Button btn_addkala;
        Button btn_changehesab;
        Button btn_changedealer;
        TextBox lbl_goodcomment;
        GroupBox groupBox1;
        Button btn_dealervalue;
        Label lbl_checksum;
        Label lbl_checkcounts;
        Label txt_mandeh;
        Label label16;
        Label lbl_khales;
        Label label15;
        TextBox txt_takhkol;
        Label label2;
        Label lbl_Discountkala;
        Label label13;
        Label lbl_fikol;
        Label label12;
        Label lbl_sumcount;
        Label label10;
        Label txt_description;
        Button btn_movjodi;
        CheckBox check_autoclose;
        Label lbl_addresstel;
        Label label8;
        Button btn_next;
        Button btn_ago;
        Label lbl_counter;
        Label lbl_factorid;
        Label lbl_factorstatus;
        Button btn_sabtall;
        Label lbl_message;
        Button btn_stopsave;
        Button btn_first;
        WaitControl waitControl1;
        Panel panel1;
        ComboBox combo_strh;
        TableLayoutPanel tableLayoutPanel1;
        Panel panel2;
        DataGridViewTextBoxColumn Row;
        DataGridViewTextBoxColumn GoodsCode;
        DataGridViewTextBoxColumn StrhCode;
        DataGridViewTextBoxColumn CName;
        DataGridViewTextBoxColumn Other;
        DataGridViewTextBoxColumn Tedad;
        DataGridViewTextBoxColumn Unit;
        DataGridViewTextBoxColumn Price;
        DataGridViewTextBoxColumn Discont;
        DataGridViewTextBoxColumn FiKoll;
        DataGridViewTextBoxColumn GoodsComment;
        CheckBox check_pish;
        Button btn_print;
        PictureBox picture_signature;
        Button btn_selbank;
        Button btn_selsan;
        Button btn_bankvalue;
        Button btn_handvalue;
        Panel panel_factorop;
        System.Windows.Forms.Timer timer1;
        Label lbl_errorcoler;
        CheckBox check_anbar;
        TextBox txt_dealerpercent;
        Button btn_calc;
        Button btn_driver;
        CheckBox check_driver;
        Label lbl_driver_Name;
        Label lbl_Dealer_Code;
        Label lbl_driver_Code;
        TextBox txt_maliat;
        TextBox lbl_dealer;
        CheckBox check_dealersum;
        Button btn_checkist;
        Button btn_discount;
        TextBox txt_percentdiscound;
        MaskedTextBox txt_sarresid;
        MaskedTextBox txt_time;
        CheckBox check_sarresid;
        CheckBox check_time;
        Label lbl_maliat;
        Button btn_readdes;
        CheckBox cehck_karpardaz;
        Label lbl_maxcredit;
        Label label4;
        Label lbl_drivername;
        Button btn_clearcode;

        /// <summary>
        /// Keeps the caller's list without copying it, so Factors must stay non-empty and indexable
        /// for GetFactor to work.
        /// </summary>
        public frmonline_factor(List<OrderHead> factors)
        {
            InitializeComponent();
            this.Factors = factors;           
            report = new List<string>();
        }

        /// <summary>
        /// Returns true only when the whole order is loaded; every failure path writes a Persian
        /// message to lbl_message, re-enables panel_factorop, raises InsertFactorAlarm(1) and
        /// returns false.
        /// </summary>
        public async Task<bool> GetFactor(int FactorID)
        {
            FactorLoadComplete = false;
            // Operation buttons stay disabled during the load, so the user cannot act on a
            // half-filled invoice.
            panel_factorop.Enabled = false;
            lbl_message.Text = "";
            try
            {
                // The previous order is dropped first, so a failed fetch never leaves the old rows
                // on screen.
                _orderHead = null; _orderRows = null;
                factor = new Factor();
                dataGridView1.Rows.Clear();
                Checkrows.Clear();
                // VAT settings are read with id 1 each time an order is loaded.
                vatsettings = VATSetting.With().getSettings(1);

                // Every per-order field is reset here, so values from the previously viewed order
                // cannot carry over into this one.
                Factor_Date = "0000-00-00";
                Factor_Time = "N";
                NewCustomer = "N";
                Daryaft_Hand = 0;
                Daryaft_Bank = 0;
                SanCode = "0-0-0";
                BankCode = "0-0-0";
                Signature = "";
                NewCustomer = "";
                this.Text = "";
                Number = 0;
                Checks = "N";
                hesab = new int[3];
                dealer = new int[3];
                sumkol = 0;
                sumcount = 0;
                sumdiscount = 0;
                sumdealer = 0;
                sumcheckmoney = 0;
                fdiscount = 0;
                discountkol = 0;
                Tasvieh = 0;
                Type = ' ';
                Description = "";
                Details = "";
                Movjodi = "";
                Serial = "";

                // Shows a one-based position; for example, FactorIndex 2 in a list of 5 orders
                // gives "3 از 5".
                lbl_counter.Text = (FactorIndex + 1).ToString() + " از " + Factors.Count.ToString();

                lbl_factorid.Text = Factors[FactorIndex].ID.ToString() ?? "";
                // Orders with type 1 are shown as registered, and those with type 0 as not
                // registered. For any other type the previous status text is left unchanged.
                if (Factors[FactorIndex].Type == 1)
                {
                    lbl_factorstatus.Text = "ثبت شده";
                }
                else if (Factors[FactorIndex].Type == 0)
                {
                    lbl_factorstatus.Text = "ثبت نشده";
                }

                // This form always treats the order as a sales invoice, so ShowHideObject always
                // makes cehck_karpardaz visible.
                pafactorkind = Globals.Factor_Kinds_FOROSH;
                this.Text = Globals.GetFactorType(pafactorkind);
                ShowHideObject();
                AsyncOperation op = new AsyncOperation();
                // The order ID goes in the query string; the server address comes from the
                // online_baseserveraddress setting.
                string Command = "api/v1/orders/getrowsorder?ID=" + FactorID.ToString();
                JObject clientres = await op.RunGetAsync(ValueSettings.ReadString("online_baseserveraddress"), Command, true);
                // A null reply is treated as a connection failure by the outer else branch.
                if (clientres != null)
                {
                    // Status 0 means success; any other status takes the server-error branch
                    // further down.
                    if (Convert.ToInt32(clientres["status"]) == 0)
                    {
                        // The message is itself a JSON string, passed through
                        // Globals.NormalizePersianNumber before parsing; it holds "orderhead",
                        // "orderrows" and "Other".
                        JObject data = JObject.Parse(Globals.NormalizePersianNumber(clientres["message"].ToString()));
                        _orderHead = JsonConvert.DeserializeObject<OrderHead>(data["orderhead"].ToString());
                        _orderRows = JsonConvert.DeserializeObject<List<OrderRow>>(data["orderrows"].ToString());
                        this.Text = this.Text + " " + _orderHead.Customer + " " + _orderHead.CID.ToString();
                        // Checkbox defaults come from saved settings; check_san and checkbank are
                        // overwritten later from the cash and bank amounts.
                        check_dialer.Checked = ValueSettings.Readbool("check_dealer");
                        check_driver.Checked = ValueSettings.Readbool("check_driver");
                        check_san.Checked = ValueSettings.Readbool("check_san");
                        checkbank.Checked = ValueSettings.Readbool("check_bank");
                        cehck_karpardaz.Checked = ValueSettings.Readbool("check_karpardaz");
                        factorkind = FactorKind.With().getOne(Globals.GetFactorCodeSolrirex(pafactorkind));
                        // A new invoice number is reserved for this factor kind; -1 signals
                        // failure and aborts the load.
                        int FactorNumber = Factor.GetFuctorNewNum(factorkind.Code);
                        if (FactorNumber == -1)
                        {
                            lbl_message.Text = "در  دریافت شماره فاکتور جدید خطایی رخ داده است مجددا تلاش کنید";
                            panel_factorop.Enabled = true;
                            FactorLoadComplete = true;
                            InsertFactorAlarm(1);
                            return false;
                        }
                        lbl_newnumfactor.Text = Convert.ToString(FactorNumber);

                        // GetNewDocumentNumber runs once for this check and again for the label,
                        // so the label shows the second call's result.
                        if (Document.GetNewDocumentNumber() == -1)
                        {
                            lbl_message.Text = "در  دریافت شماره سند جدید خطایی رخ داده است مجددا تلاش کنید";
                            panel_factorop.Enabled = true;
                            FactorLoadComplete = true;
                            InsertFactorAlarm(1);
                            return false;
                        }
                        lbl_newsanadnum.Text = Convert.ToString(Document.GetNewDocumentNumber());

                        FactorNumberServer = Convert.ToString(Factors[FactorIndex].ID);

                        JObject jObject_cashes;

                        // If "Other" cannot be parsed, the exception skips straight to the outer
                        // catch and its generic message.
                        jObject_cashes = JObject.Parse(Convert.ToString(data["Other"]));
                        // A failure anywhere in this block silently skips its remaining steps. For
                        // example, if the bank name lookup throws, the dealer, discount and
                        // amounts stay at their reset values.
                        try
                        {
                            SanCode = Convert.ToString(jObject_cashes["CashCode"]);
                            // "N" from the server means no cash account was chosen, so the default
                            // from settings is used.
                            if (SanCode == "N")
                            {
                                SanCode = ValueSettings.ReadString("online_san");
                            }
                            lbl_sanCode.Text = SanCode;
                            int[] sacode = Hesab.SplitHesab(SanCode);
                            lbl_sanname.Text = Hesab.GetHesabNameByHcode(sacode[0], sacode[1], sacode[2]);

                            BankCode = Convert.ToString(jObject_cashes["BankCode"]);
                            if (BankCode == "N")
                            {
                                BankCode = ValueSettings.ReadString("online_bank");
                            }
                            lbl_bankcode.Text = BankCode;
                            int[] bankcode = Hesab.SplitHesab(BankCode);
                            lbl_bankname.Text = Hesab.GetHesabNameByHcode(bankcode[0], bankcode[1], bankcode[2]);

                            string DealerCode = Convert.ToString(jObject_cashes["DealerCode"]);
                            // Without a dealer the label shows "0-0-0" and the dealer array stays
                            // all zeros.
                            if (DealerCode != "N")
                            {
                                dealer = Hesab.SplitHesab(DealerCode);
                                // The code is shown with its parts in reverse array order; for
                                // example, a split result {5, 2, 1} is shown as "1-2-5".
                                lbl_Dealer_Code.Text = dealer[2].ToString() + "-" + dealer[1].ToString() + "-" + dealer[0].ToString();
                                lbl_Dealer_Name.Text = Hesab.GetHesabNameByHcode(dealer[0], dealer[1], dealer[2]);
                            }
                            else
                            {
                                lbl_Dealer_Code.Text = "0-0-0";
                                lbl_Dealer_Name.Text = "بازاریاب انتخاب نشده است";
                            }

                            fdiscount = Convert.ToDouble(jObject_cashes["Discount"]);
                            Daryaft_Bank = Convert.ToDouble(jObject_cashes["Bank"]);
                            Daryaft_Hand = Convert.ToDouble(jObject_cashes["Cash"]);
                            if (jObject_cashes["DriverCode"].ToString() != "N")
                            {
                                lbl_drivername.Text = "راننده: " + Convert.ToString(jObject_cashes["DriverName"]);
                            }
                            else
                            {
                                lbl_drivername.Text = "راننده: " + Convert.ToString(jObject_cashes["DriverName"]);
                            }
                        }
                        catch (Exception ex)
                        {

                        }

                        // A missing or malformed checks string falls back to "N", and Checkrows
                        // keeps the empty list cleared above.
                        try
                        {
                            Checks = Convert.ToString(jObject_cashes["Checks"]);
                            Checkrows = Check.JSON2ROWS(Checks);
                        }
                        catch (Exception ex)
                        {
                            Checks = "N";
                        }

                        try
                        {
                            // NewCustomer decides further down whether the account-code dialogs
                            // are shown.
                            NewCustomer = Convert.ToString(jObject_cashes["NewCustomer"]);
                        }
                        catch (Exception ex)
                        {
                            NewCustomer = "N";
                        }

                        lbl_type.Text = "سفارش از سایت";

                        // The rows are only built when both the head and the rows came back from
                        // deserialization.
                        if (_orderHead != null && _orderRows != null)
                        {
                            try
                            {
                                // The order timestamp gives both the time of day, such as
                                // "14:30:00", and the Shamsi date stored on the header factor.
                                DateTime dt = Convert.ToDateTime(_orderHead.DateTime);
                                Factor_Time = dt.TimeOfDay.ToString();
                                factor.Factor_Date = Globals.GetShamsiDate((DateTime)dt);
                            }
                            catch (Exception ex)
                            {
                                Factor_Time = "N";
                            }

                            // An order without an account code, marked "N", is booked to the
                            // online_customer account from settings.
                            string Cardchart = _orderHead.AccCode;
                            if (Cardchart != "N")
                            {
                                int[] CardAcc = Hesab.SplitHesab(Cardchart);
                                factor.Acc_K = CardAcc[0];
                                factor.Acc_M = CardAcc[1];
                                factor.Acc_T = CardAcc[2];
                            }
                            else
                            {
                                int[] CardAcc = Hesab.SplitHesab(ValueSettings.ReadString("online_customer"));
                                factor.Acc_K = CardAcc[0];
                                factor.Acc_M = CardAcc[1];
                                factor.Acc_T = CardAcc[2];
                            }

                            // The header starts with no dealer, no discount and warehouse 1 as
                            // both source and destination.
                            factor.Dealer_K = 0;
                            factor.Dealer_M = 0;
                            factor.Dealer_T = 0;
                            factor.Discont = 0;
                            factor.StrhCode = 1;
                            factor.StrhCodeDest = 1;

                            // The label uses the reverse order of the split parts, which
                            // LoadCustomerDetails then splits again to look up the account.
                            lbl_HCode.Text = factor.Acc_T.ToString() + "-" + factor.Acc_M.ToString() + "-" + factor.Acc_K.ToString();
                            // LoadCustomerDetails must run before LoadDetails because it sets
                            // maxcheck, whose comment LoadDetails appends.
                            LoadCustomerDetails();
                            LoadDetails();

                            fdiscount = 0;
                            txt_takhkol.Text = fdiscount.ToString() ?? "";
                            check_change = 0;
                            int rows = 1;
                            // Allowing the new-row placeholder gives Rows[i] a template row to
                            // clone. Each Add inserts above the placeholder, so at step i it sits
                            // at index i; the placeholder is switched off again after the loop.
                            dataGridView1.AllowUserToAddRows = true;
                            for (int i = 0; i < _orderRows.Count; i++)
                            {
                                // This local Factor shadows the field, so the header factor built
                                // above is not changed by the rows.
                                Factor factor = new Factor();
                                OrderRow _row = _orderRows[i];
                                factor.GoodsCode = Convert.ToInt64(_row.ACode);
                                factor.Tedad = _row.Count;
                                factor.Price = _row.Price;
                                factor.Discont = _row.Discount;
                                factor.GoodsComment = _row.Des;
                                factor.StrhCode = 1;
                                DataGridViewRow row = (DataGridViewRow)dataGridView1.Rows[i].Clone();
                                row.Cells[0].Value = (i + 1).ToString();
                                row.Cells[1].Value = factor.GoodsCode.ToString();
                                rows = 1;
                                StrhCodeKol = rows;
                                row.Cells[2].Value = rows;
                                row.Cells[3].Value = GetGoodNameByCode(factor.GoodsCode);
                                double Equal = GetEqual(factor.GoodsCode);
                                // Quantity in the second unit, rounded to two decimals; for
                                // example, Tedad 24 and Equal 12 give "2", and a good with Equal 0
                                // or none found shows blank.
                                row.Cells[4].Value = Equal == 0 ? "" : Math.Round((factor.Tedad / Equal), 2).ToString();
                                row.Cells[5].Value = factor.Tedad.ToString();
                                row.Cells[6].Value = GetGoodUnitName_1(factor.GoodsCode);
                                row.Cells[7].Value = factor.Price.ToString();
                                row.Cells[8].Value = factor.Discont.ToString();
                                // The row total is price times count before the row discount; for
                                // example, 24 at 1500 gives 36000.
                                row.Cells[9].Value = (factor.Price * factor.Tedad).ToString();
                                row.Cells[10].Value = factor.GoodsComment;
                                dataGridView1.Rows.Add(row);
                            }
                            dataGridView1.AllowUserToAddRows = false;
                            Goods g = new Goods();
                            // Stock for warehouse StrhCodeKol is fetched once and kept in Strh.
                            Strh = g.GetAsyncMovjodiStrh(StrhCodeKol).AsEnumerable().Select(p => p).ToList();
                            RefreshStatus = true;
                            check_factordate.Checked = ValueSettings.Readbool("check_datefactor");
                            check_time.Checked = ValueSettings.Readbool("check_timefactor");
                            check_sarresid.Checked = ValueSettings.Readbool("check_sarresidfactor");
                            check_number.Checked = ValueSettings.Readbool("check_numberfactor");

                            // Any cash or bank amount on the order turns on its account checkbox,
                            // whatever the saved setting was.
                            if (Daryaft_Hand > 0)
                            {
                                check_san.Checked = true;
                            }
                            else
                            {
                                check_san.Checked = false;
                            }

                            if (Daryaft_Bank > 0)
                            {
                                checkbank.Checked = true;
                            }
                            else
                            {
                                checkbank.Checked = false;
                            }

                            check_change = 1;
                        }

                        // When ticked, the order's own date is used after Globals.DateCorrect;
                        // otherwise today's Shamsi date.
                        if (check_factordate.Checked == true)
                        {
                            Factor_Date = Globals.DateCorrect(factor.Factor_Date);
                        }
                        else
                        {
                            Factor_Date = GetShamsiDate(DateTime.Now);
                        }

                        if (check_number.Checked == true)
                        {
                            // Random.Next excludes its upper bound, so the number is between 1000
                            // and 9998.
                            Random random = new Random();
                            Number = random.Next(1000, 9999);
                        }
                        else
                        {
                            Number = 0;
                        }

                        // The "####" format prints 0 as an empty string, so the box is blank when
                        // no number was generated.
                        txt_number.Text = Number.ToString("####");
                        txt_date.Text = Factor_Date;

                        // When check_time is unticked, the current clock time is shown instead.
                        if (check_time.Checked == false)
                        {
                            txt_time.Text = (DateTime.Now).ToString("HH:mm:ss");
                        }

                        if (check_sarresid.Checked == false)
                        {
                            txt_sarresid.Visible = false;
                        }

                        // Runs only when the server sent customer data. Two yes/no dialogs lead
                        // either to creating a new account from that data or to searching for an
                        // existing one; the chosen code is then registered for the order's
                        // customer ID.
                        if (NewCustomer != "N" && !string.IsNullOrEmpty(NewCustomer))
                        {
                            using (var form = new frm_dialogs("توجه", "سفارش دهنده این فاکتور دارای کد حسابداری نمی باشد،کد حسابداری درج می کنید؟", frm_dialogs.TYPE_DIALOG_YESNO))
                            {
                                form.ShowDialog();
                                if (form.DialogResult == System.Windows.Forms.DialogResult.Yes)
                                {
                                    using (var _form = new frm_dialogs("توجه", "آیا سفارش دهنده مشتری جدید سیستم حسابداری می باشد؟", frm_dialogs.TYPE_DIALOG_YESNO))
                                    {
                                        _form.ShowDialog();
                                        if (_form.DialogResult == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            // The request carries code -1, status 'B' and the
                                            // compressed customer JSON for frm_newcustomer.
                                            MessageRequest msr = new MessageRequest();
                                            msr.Code = -1;
                                            msr.Request = Compress.compress(NewCustomer);
                                            msr.Status = 'B';
                                            frm_newcustomer _frm = new frm_newcustomer(msr);
                                            _frm.ShowDialog();
                                            if (_frm.HesabCode != "")
                                            {
                                                Response res = await RegisterAccCode(_orderHead.CID, _frm.HesabCode, 1);
                                                // On status 0 the labels and customer details are
                                                // refreshed; otherwise the server's message is
                                                // shown.
                                                if (res.status == 0)
                                                {
                                                    lbl_HName.Text = Hesab.GetHesabNameByHcode(_frm.HesabCode);
                                                    lbl_HCode.Text = _frm.HesabCode;
                                                    LoadCustomerDetails();
                                                    LoadDetails();
                                                }
                                                else
                                                {
                                                    MessageBox.Show(res.message.ToString());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The search starts from the current customer name and
                                            // returns the chosen account code in Codee.
                                            using (var searchForm = new frm_search(lbl_HName.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
                                            {
                                                searchForm.ShowDialog();
                                                if (searchForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                                                {
                                                    Response res = await RegisterAccCode(_orderHead.CID, searchForm.Codee, 1);
                                                    if (res.status == 0)
                                                    {
                                                        lbl_HName.Text = Hesab.GetHesabNameByHcode(searchForm.Codee);
                                                        lbl_HCode.Text = searchForm.Codee;
                                                        LoadCustomerDetails();
                                                        LoadDetails();
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(res.message.ToString());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (Signature != "N")
                        {
                            // A signature that cannot be decoded as an image is ignored and the
                            // picture stays unchanged.
                            try
                            {
                                picture_signature.BackgroundImage = ImageHandler.Base64ToImage(Signature);
                            }
                            catch
                            {

                            }

                        }

                        // The warehouse checkbox is ticked only when the rows used a warehouse
                        // code above 1.
                        if (StrhCodeKol > 1)
                        {
                            check_anbar.Checked = true;
                        }

                        // These run after the grid and labels are filled, since they work on the
                        // loaded data.
                        refreshanbar();
                        FillDetails();
                        CheckWarning();
                    }
                    else
                    {
                        // Reached when the server answered with a non-zero status.
                        lbl_message.Text = "در دریافت اطلاعات از سرور خطایی رخ داده است مجددا تلاش کنید";
                        panel_factorop.Enabled = true;
                        FactorLoadComplete = true;
                        InsertFactorAlarm(1);
                        return false;
                    }
                }
                else
                {
                    // Reached when RunGetAsync returned null.
                    lbl_message.Text = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                    panel_factorop.Enabled = true;
                    FactorLoadComplete = true;
                    InsertFactorAlarm(1);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught by the inner blocks ends the load with this generic
                // message.
                lbl_message.Text = "خطایی در حین پردازش اطلاعات رخ داده است  با بخش پشتیبانی ما تماس بگیرید";
                panel_factorop.Enabled = true;
                InsertFactorAlarm(1);
                return false;
            }
            // Success path: re-enable the operation buttons, mark the load complete, then apply
            // the warehouse and pre-invoice defaults.
            panel_factorop.Enabled = true;
            FactorLoadComplete = true;
            ChangeAnbar();
            // The pre-invoice box is ticked when the Default_PishFactor setting is above zero.
            check_pish.Checked = ValueSettings.Readint("Default_PishFactor") > 0 ? true : false;
            CheckPish();
            return true;
        }

        /// <summary>
        /// Shows cehck_karpardaz only for the sales invoice kind held in pafactorkind.
        /// </summary>
        private void ShowHideObject()
        {
            if (pafactorkind == Globals.Factor_Kinds_FOROSH)
            {
                cehck_karpardaz.Visible = true;
            }
            else
            {
                cehck_karpardaz.Visible = false;
            }
        }

        /// <summary>
        /// Appends the current account's maxcheck comment on a new line, shows the text, then
        /// clears Details so the next call starts empty.
        /// </summary>
        private void LoadDetails()
        {
            if (maxcheck != null && maxcheck.Comment.Length > 0)
            {
                Details += "\n" + maxcheck.Comment;
            }

            txt_details.Text = Details;
            Details = "";
        }

        /// <summary>
        /// Holds the server ID of the loaded order as text, set by GetFactor after both new numbers
        /// are obtained.
        /// </summary>
        public string FactorNumberServer { get; set; }
        public void SelectStrh()
        {

        }

        /// <summary>
        /// Splits the code in lbl_HCode and looks up the account. When none is found the labels are
        /// left as they were and maxcheck keeps its old value. Amounts use "#,##0", so 1234567
        /// shows as "1,234,567".
        /// </summary>
        public void LoadCustomerDetails()
        {
            int[] num = Hesab.SplitHesab(lbl_HCode.Text);
            Hesab hesab1 = Hesab.With().GetHesabByHcode(num[0], num[1], num[2]);
            if (hesab1 != null)
            {
                lbl_HName.Text = hesab1.HesabName;
                maxcheck = MaxCheck.with().getMaxCheck(num[0], num[1], num[2]);
                lbl_remain.Text = hesab1.Remain.ToString("#,##0");
                lbl_maxcredit.Text = hesab1.MaxCredit.ToString("#,##0");
                lbl_addresstel.Text = Telephone.GetAddrssTel(num[0], num[1], num[2]);
                FillChecksHesabs();
            }
        }

        /// <summary>
        /// Each lookup below scans GoodList for the first good with the given code; any exception,
        /// such as GoodList not yet loaded, returns the fallback value.
        /// </summary>
        public double GetEqual(double Code)
        {
            try
            {
                Goods item = (from r in GoodList
                              where r.Code == Convert.ToDouble(Code)
                              select r).FirstOrDefault();
                if (item != null)
                {
                    return Convert.ToDouble(item.Equal);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the good's name, or the Persian "not found" text both when no good matches and
        /// when the lookup throws.
        /// </summary>
        public string GetGoodNameByCode(double Code)
        {
            try
            {
                Goods item = (from r in GoodList
                              where r.Code == Convert.ToDouble(Code)
                              select r).FirstOrDefault();
                if (item != null)
                {
                    return item.CName.ToString();
                }
                return "کالا پیدا نشد";
            }
            catch
            {
                return "کالا پیدا نشد";
            }
        }

        /// <summary>
        /// Returns "نامشخص" when no good matches but the "not found" text when the lookup throws,
        /// so the two cases show different texts.
        /// </summary>
        public string GetGoodUnitName_1(double Code)
        {
            try
            {
                Goods item = (from r in GoodList
                              where r.Code == Convert.ToDouble(Code)
                              select r).FirstOrDefault();
                if (item != null)
                {
                    return item.UnitName_1.ToString();
                }
                return "نامشخص";
            }
            catch
            {
                return "کالا پیدا نشد";
            }
        }

        /// <summary>
        /// Returns the good's dealer percent as a double, or 0 when not found or on error.
        /// </summary>
        public double DealerPercent(double Code)
        {
            try
            {
                Goods item = (from r in GoodList
                              where r.Code == Convert.ToDouble(Code)
                              select r).FirstOrDefault();
                if (item != null)
                {
                    return Convert.ToDouble(item.DealerPercent);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Fixes the width at 1024, fills the working-area height and centres the window; on a
        /// 1920×1040 working area it lands at (448, 0).
        /// </summary>
        private async void frm_factor_Load(object sender, EventArgs e)
        {
            this.MinimumSize = new Size(1024, 600);
            this.MaximumSize = new Size(1024, Screen.PrimaryScreen.WorkingArea.Height);
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2,
                                (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            loadcompleate = false;

            // Goods must be cached before GetFactor, because the grid's name, unit and quantity
            // columns are looked up in GoodList.
            Goods g = new Goods();
            GoodList = g.GetAllGoods().Select(p => p).ToList();
            // DisplayMember and ValueMember are set before DataSource so the warehouse list binds
            // with those fields from the start.
            combo_strh.DisplayMember = "CName";
            combo_strh.ValueMember = "Code";
            combo_strh.DataSource = Anbar.With().GetStrhHouse();
            loadcompleate = false;
            // Loads the order at FactorIndex; the auto-close box and loadcompleate are set only
            // after the load finishes.
            await GetFactor(Factors[FactorIndex].ID);
            check_autoclose.Checked = ValueSettings.Readbool("FactorFrmAutoClose");
            loadcompleate = true;
        }
    }
}
