/*
 * Loads one invoice from a list of server invoice messages into a Windows Forms editor, and fills
 * its header labels, payment fields and goods grid. GetFactor drives the load: it resets the
 * per-invoice fields, asks the web service for the invoice by ID, decompresses and parses the JSON
 * reply, and reads the payment details and the head. It then writes each row into the grid and
 * runs the local total, tax and warning steps. Goods lookups by code search GoodList, and the
 * customer labels are refreshed from the account code shown in lbl_HCode. FactorIndex picks which
 * entry of Factors the counter, status and kind labels describe. Each failure path writes a
 * message, re-enables the operations panel and records an alarm before returning false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using FastReport;
using JJorianClassLibrery;
using ClientChat.Models;
using System.Threading;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;

namespace ClientChat
{
    public partial class frm_factor:Form
    {
        
        byte ErrorAlarmCount = 0;
        byte StatusAlarm = 0;

        /// <summary>
        /// Position in Factors of the invoice being shown. GetFactor reads the entry's status, type
        /// and ID through it, so it must lie between 0 and Factors.Count - 1; otherwise the indexer
        /// throws and the general error message is shown.
        /// </summary>
        int FactorIndex = 0;
        /// <summary>
        /// GetFactor sets this to 0 before writing the grid rows and to 1 once the rows and payment
        /// checkboxes are filled.
        /// </summary>
        int check_change = 0;
        string CellValue = "";
        /// <summary>
        /// False while GetFactor is loading. It is set to true after a successful load and on the
        /// number, server and connection failure paths.
        /// </summary>
        bool FactorLoadComplete = false;
        
        /// <summary>
        /// Holds the head values parsed from FactorHead. GetFactor replaces it with a fresh
        /// instance on each load, so head values never carry over from the previous invoice.
        /// </summary>
        Model.Solrirex.Factor factor = new Model.Solrirex.Factor();

        string Factor_Date = "", Factor_Time = "";
        /// <summary>
        /// Cash and bank amounts received, read from Details. A load that has a head and rows ticks
        /// check_san or checkbank when the matching amount is above 0.
        /// </summary>
        double Daryaft_Hand = 0, Daryaft_Bank = 0;
        string SanCode = "0-0-0";
        string BankCode = "0-0-0";
        /// <summary>
        /// Checks holds the raw check JSON from Details, or "N" when it could not be turned into
        /// rows. A Signature of "N" skips the image step.
        /// </summary>
        string Checks = "N", Signature = "";
        string NewCustomer = "";
        double Number = 0;
        /// <summary>
        /// Three-part arrays that GetFactor replaces with new zeroed arrays on each load.
        /// </summary>
        int[] hesab = new int[3];
        int[] dealer = new int[3];
        /// <summary>
        /// Running totals that GetFactor sets back to 0 at the start of each load.
        /// </summary>
        double sumkol = 0, sumcount = 0, sumdiscount = 0, sumdealer = 0, sumcheckmoney = 0;
        double fdiscount = 0, discountkol = 0;
        string Movjodi = "";
        /// <summary>
        /// Settlement days read from Details. It is 0 when the key is missing or the value is not a
        /// number.
        /// </summary>
        int Tasvieh = 0;
        /// <summary>
        /// Distribution kind read from the Details Type key. 'G' and 'V' change the type label and
        /// the stock button, and 'V' also makes every row use the warehouse from the
        /// GoodsUpdateStrh setting. The blank default stays when the key cannot be converted.
        /// </summary>
        char Type = ' ';
        string Description = "";
        string Details = "";

        /// <summary>
        /// fmaliat and favarez take the rounded FVatValue and AvarezKolValue from the head.
        /// maliatkol and avarezkol start at 0 on each load, and that zero is the condition under
        /// which GetFactor runs CalcMaliat and CalacTax.
        /// </summary>
        double fmaliat = 0, summaliat = 0, maliatkol = 0;
        double favarez = 0, sumavarez = 0, avarezkol = 0;

        Models.Solrirex.MaxCheck maxcheck;

        string Serial = "";
        /// <summary>
        /// Kind code, first taken from the list entry and later possibly replaced by FKinde from
        /// Details. The window title, the karpardaz checkbox and the factorkind record all use the
        /// list entry's value, because they are read before FKinde can replace it.
        /// </summary>
        int pafactorkind = 0;
        /// <summary>
        /// Kind record whose Code is passed to GetFuctorNewNum to get the next invoice number.
        /// </summary>
        Models.Solrirex.FactorKind factorkind;
        /// <summary>
        /// Warehouse code for the whole invoice. Each grid row overwrites it, so after the loop it
        /// holds the last row's warehouse. GetFactor does not reset it at the start, so an invoice
        /// with no rows keeps the previous value. Values above 1 tick check_anbar.
        /// </summary>
        int StrhCodeKol = 1;
        /// <summary>
        /// Stores the status char of the current Factors entry as its character code; for example,
        /// 'A' gives 65.
        /// </summary>
        int Status = 0;
        /// <summary>
        /// Goods rows searched by GetEqual, GetGoodNameByCode and GetGoodUnitName_1. Each row needs
        /// a double Code column plus Equal, CName and UnitName_1.
        /// </summary>
        IEnumerable<System.Data.DataRow> GoodList;
        /// <summary>
        /// Stock rows for warehouse StrhCodeKol, fetched once the grid rows are written.
        /// </summary>
        IEnumerable<System.Data.DataRow> Strh;
        bool RefreshStatus = false;

        //تنظیمات دریافتی از سرور
        Models.Solrirex.VATSetting vatsettings;

        //لیست چک ها
        List<Check> Checkrows = new List<Check>();

        //منوی راست کلیک جدول
        ContextMenuStrip cv = new ContextMenuStrip();


        //سطر فعلی که روی آن راست کلیک رخ داده
        int cellRightClick;

        /// <summary>
        /// Empty list created by the constructor.
        /// </summary>
        List<string> report;
        /// <summary>
        /// Invoice messages passed to the constructor. FactorIndex picks the entry that GetFactor
        /// shows in the counter, ID, status and kind labels.
        /// </summary>
        List<FactorMessage> Factors;
        /// <summary>
        /// Set to true when GetFactor reaches the end of a successful server reply. GetFactor does
        /// not set it back to false at the start of a load.
        /// </summary>
        bool FactorLoadCurrectly;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_HCode;
        private System.Windows.Forms.Label lbl_HName;
        private System.Windows.Forms.Label lbl_Dealer_Name;
        private System.Windows.Forms.Label lbl_newnumfactor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_newsanadnum;
        private System.Windows.Forms.Label lbl_sanadnum;
        private System.Windows.Forms.TextBox txt_details;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_StrhCode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbl_remain;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btn_sabtsanad;
        private System.Windows.Forms.GroupBox group_garm;
        private System.Windows.Forms.Label lbl_sanname;
        private System.Windows.Forms.Label lbl_sanCode;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.Label lbl_bankname;
        private System.Windows.Forms.Label lbl_bankcode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkbank;
        private System.Windows.Forms.CheckBox check_san;
        private System.Windows.Forms.CheckBox check_dialer;
        private System.Windows.Forms.Label txt_tasvieh;
        private System.Windows.Forms.Label lbl_tasvieh;
        private System.Windows.Forms.CheckBox check_number;
        private System.Windows.Forms.TextBox txt_number;
        private System.Windows.Forms.CheckBox check_factordate;
        private System.Windows.Forms.MaskedTextBox txt_date;
        private System.Windows.Forms.Label lbl_daryaftbank;
        private System.Windows.Forms.Label lbl_daryaft_hand;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_addkala;
        private System.Windows.Forms.Button btn_changehesab;
        private System.Windows.Forms.Button btn_changedealer;
        private System.Windows.Forms.TextBox lbl_goodcomment;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_dealervalue;
        private System.Windows.Forms.Label lbl_checksum;
        private System.Windows.Forms.Label lbl_checkcounts;
        private System.Windows.Forms.Label txt_mandeh;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbl_khales;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_takhkol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_Discountkala;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbl_fikol;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl_sumcount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label txt_description;
        private System.Windows.Forms.Button btn_movjodi;
        private System.Windows.Forms.CheckBox check_autoclose;
        private System.Windows.Forms.Label lbl_addresstel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btn_next;
        private System.Windows.Forms.Button btn_ago;
        private System.Windows.Forms.Label lbl_counter;
        private System.Windows.Forms.Label lbl_factorid;
        private System.Windows.Forms.Label lbl_factorstatus;
        private System.Windows.Forms.Button btn_sabtall;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Button btn_stopsave;
        private System.Windows.Forms.Button btn_first;
        private JJorianClassLibrery.WaitControl waitControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox combo_strh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox check_pish;
        private System.Windows.Forms.PictureBox picture_signature;
        private System.Windows.Forms.Button btn_selbank;
        private System.Windows.Forms.Button btn_selsan;
        private System.Windows.Forms.Button btn_bankvalue;
        private System.Windows.Forms.Button btn_handvalue;
        private System.Windows.Forms.Panel panel_factorop;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbl_errorcoler;
        private System.Windows.Forms.CheckBox check_anbar;
        private System.Windows.Forms.TextBox txt_dealerpercent;
        private System.Windows.Forms.Button btn_calc;
        private System.Windows.Forms.Button btn_driver;
        private System.Windows.Forms.CheckBox check_driver;
        private System.Windows.Forms.Label lbl_driver_Name;
        private System.Windows.Forms.Label lbl_Dealer_Code;
        private System.Windows.Forms.Label lbl_driver_Code;
        private System.Windows.Forms.TextBox txt_maliat;
        private System.Windows.Forms.TextBox lbl_dealer;
        private System.Windows.Forms.CheckBox check_dealersum;
        private System.Windows.Forms.Button btn_checkist;
        private System.Windows.Forms.Button btn_discount;
        private System.Windows.Forms.TextBox txt_percentdiscound;
        private System.Windows.Forms.MaskedTextBox txt_sarresid;
        private System.Windows.Forms.MaskedTextBox txt_time;
        private System.Windows.Forms.CheckBox check_sarresid;
        private System.Windows.Forms.CheckBox check_time;
        private System.Windows.Forms.Label lbl_maliat;
        private System.Windows.Forms.Button btn_readdes;
        private System.Windows.Forms.CheckBox cehck_karpardaz;
        private System.Windows.Forms.Label lbl_maxcredit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox check_transfare;
        private System.Windows.Forms.CheckBox check_sms;
        private System.Windows.Forms.Button btn_maliatsel;
        private System.Windows.Forms.TextBox txt_maliatpercent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_avarez;
        private System.Windows.Forms.Button btn_avarez;
        private System.Windows.Forms.TextBox txt_avarezpercent;
        /// <summary>
        /// GetFactor addresses cells by the names Row, GoodsCode, StrhCode, CName, Other, Tedad,
        /// Unit, Price, Discont, FVat, FAvarez, FiKoll and GoodsComment, so each of these columns
        /// must carry that Name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StrhCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Other;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discont;
        private System.Windows.Forms.DataGridViewTextBoxColumn FVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn FAvarez;
        private System.Windows.Forms.DataGridViewTextBoxColumn FiKoll;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsComment;

        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy, so later changes the caller
        /// makes to it are seen by GetFactor. No invoice is loaded until GetFactor is called.
        /// </summary>
        public frm_factor(List<FactorMessage> factors)
        {
            InitializeComponent();
            Factors = factors;
            report = new List<string>();
           
        }
        bool loadcompleate;
        
        
       

        //گرفتن اطلاعات فاکتور
        public async Task<bool> GetFactor(int FactorID)
        {
            // The operations panel is disabled first so that no action runs against a half-filled
            // form; every return path enables it again. The method returns false on each failure
            // path and true otherwise.
            FactorLoadComplete = false;
            panel_factorop.Enabled = false;
            lbl_message.Text = "";

            //آماده سازی مواد ارسالی به سرور
            try
            {

                // The grid and check list are cleared before any request is sent, so a failed load
                // leaves them empty instead of showing the previous invoice.
                dataGridView1.Rows.Clear();
                Checkrows.Clear();
                // VAT settings are read with argument 1 on every load, before the reply is parsed.
                vatsettings = Models.Solrirex.VATSetting.With().getSettings(1);

                // Every per-invoice value is reset here, so keys missing from the reply cannot
                // pick up the previous invoice's data.
                factor = new Model.Solrirex.Factor();
                Factor_Date = "0000-00-00";
                Factor_Time = "N";
                Daryaft_Hand = 0;
                Daryaft_Bank = 0;
                SanCode = "0-0-0";
                BankCode = "0-0-0";
                Checks = "N";
                Signature = "";
                NewCustomer = "";
                Number = 0;
                hesab = new int[3];
                dealer = new int[3];
                sumkol = 0; sumcount = 0; sumdiscount = 0; sumdealer = 0; sumcheckmoney = 0;
                fdiscount = 0; discountkol = 0; Tasvieh = 0; Type = ' ';
                Description = ""; Details = ""; Movjodi = "";
                fmaliat = 0; summaliat = 0; maliatkol = 0;
                favarez = 0; sumavarez = 0; avarezkol = 0;
                Serial = "";
                pafactorkind = 0;
                Status = 0;
                // Shows a one-based position: FactorIndex 0 in a list of 5 reads as 1 followed by
                // the total 5.
                lbl_counter.Text = (FactorIndex + 1).ToString() + " از " + Factors.Count.ToString();
                lbl_factorid.Text = Factors[FactorIndex].ID.ToString()??"";
                // Status 'A' and 'B' each set their own label text. Any other status leaves the
                // label as the previous invoice left it.
                if (Factors[FactorIndex].status == 'A')
                    lbl_factorstatus.Text = "ثبت شده";
                else if (Factors[FactorIndex].status == 'B')
                    lbl_factorstatus.Text = "ثبت نشده";
                // The kind from the list entry decides the window title and what ShowHideObject
                // shows. FKinde in the reply may replace it later, but the title is not set again.
                pafactorkind = Factors[FactorIndex].Type;

                
                this.Text = Globals.GetFactorType(pafactorkind);
                ShowHideObject();

                //ارسال درخواست دریافت فاکتور
                AsyncOperation async = new AsyncOperation();
                // The invoice is requested by the FactorID argument, while the labels above come
                // from Factors[FactorIndex]. The caller keeps the two pointing at the same
                // invoice.
                string action = "api/admin/GetFactor2?FactorID=" + FactorID.ToString();
                
                var result = await async.RunGetAsync(Globals.BASE_ADDRESS_WebService, action, true);
                // A null reply is reported as a connection problem. A reply whose status is not 0
                // is reported as a server error.
                if (result != null)
                {

                    if ((int)result["status"] == 0)
                    {

                        //باز کردن فاکتور
                        string des_s = Compress.decompress(result["message"].ToString());
                        // The message field is compressed text that must decompress to JSON. A
                        // parse failure ends in the general error message.
                        JObject test = JObject.Parse(des_s);

                        //بررسی تعمیر فاکتور
                        JObject message;
                        if (test["Message"] == null)
                        {
                            // A payload with no "Message" key is treated as the whole invoice,
                            // already decompressed above, so it is used as it is. A
                            // payload with the key carries a Serial and a Description next to the
                            // compressed invoice.
                            message = test;
                        }
                        else
                        {
                            // When the key is present, its value is decompressed a second time to
                            // get the invoice, and Serial and Description must sit beside it. If
                            // either is missing, ToString on the null token throws and the general
                            // error path runs.
                            message = JObject.Parse(Compress.decompress(test["Message"].ToString()));
                            Serial = test["Serial"].ToString();
                            Description = test["Description"].ToString();
                            txt_description.Text = Description;
                        }

                        // Checkbox defaults come from saved settings. When the reply has a head
                        // and rows, check_san and checkbank are overwritten later from the
                        // received amounts.
                        check_dialer.Checked = ValueSettings.Readbool("check_dealer");
                        check_driver.Checked = ValueSettings.Readbool("check_driver");
                        check_san.Checked = ValueSettings.Readbool("check_san");
                        checkbank.Checked = ValueSettings.Readbool("check_bank");
                        cehck_karpardaz.Checked = ValueSettings.Readbool("check_karpardaz");
                        //دریافت نوع فاکتور از جدول نوع فاکتور
                        factorkind = Models.Solrirex.FactorKind.With().getOne(Globals.GetFactorCodeSolrirex(pafactorkind));


                        //دریافت شماره جدید فاکتور
                        int newfactornum = Model.Solrirex.Factor.GetFuctorNewNum(factorkind.Code);
                        // GetFuctorNewNum returns -1 on failure. That stops the load before the
                        // details, head or rows are read.
                        if (newfactornum == -1)
                        {

                            lbl_message.Text = "در  دریافت شماره فاکتور جدید خطایی رخ داده است مجددا تلاش کنید";
                            panel_factorop.Enabled = true;
                            FactorLoadComplete = true;
                            InsertFactorAlarm(1);
                            return false;
                        }
                        else
                            lbl_newnumfactor.Text = Convert.ToString(newfactornum);

                        // The new document number is requested once for this -1 check and again
                        // for the label, so the label shows the result of the second call.
                        if (Document.GetNewDocumentNumber() == -1)
                        {
                            lbl_message.Text = "در  دریافت شماره سند جدید خطایی رخ داده است مجددا تلاش کنید";
                            panel_factorop.Enabled = true;
                            FactorLoadComplete = true;
                            InsertFactorAlarm(1);
                            return false;
                        }
                        else
                            lbl_newsanadnum.Text = Convert.ToString(Document.GetNewDocumentNumber());


                        //بازیابی اطلاعات فاکتور برای فعالیت مورد نظر
                        Status = Convert.ToChar(Factors[FactorIndex].status);
                        // FactorNumberServer takes the server ID of the list entry, not the
                        // FactorID argument.
                        FactorNumberServer = Convert.ToString(Factors[FactorIndex].ID);
                        // Details holds a JSON string whose keys carry the payment, account and
                        // signature data. A missing Details value converts to an empty string,
                        // which fails to parse and ends in the general error message.
                        JObject Des = JObject.Parse(Convert.ToString(message["Details"]));
                        Details = Globals.NormalizePersianNumber(Convert.ToString(Des["Des"]));
                        txt_details.Text = Details;
                        // Movjodi keeps its empty reset value when the key is absent.
                        if (Des["Movjodi"] != null)
                            Movjodi = Des["Movjodi"].ToString();

                        // If JSON2ROWS cannot turn Checks into rows, Checks is reset to "N".
                        // Checkrows then keeps the empty list cleared at the start of the load.
                        try
                        {
                            Checks = Convert.ToString(Des["Checks"]);
                            Checkrows = Check.JSON2ROWS(Checks);
                            
                        }
                        catch (Exception) { Checks = "N"; }

                        // Convert.ToString gives an empty string for a missing key instead of
                        // throwing. An empty Signature still reaches the image step below, where
                        // its own catch covers it.
                        try { Signature = Convert.ToString(Des["Signature"]); }
                        catch (Exception) { Signature = "N"; }

                        // A missing key gives an empty string. The new-customer prompt below
                        // checks for both "N" and empty.
                        try { NewCustomer = Convert.ToString(Des["NewCustomer"]); }
                        catch (Exception) { NewCustomer = "N"; }

                        try
                        {
                            // A missing key converts to 0. A value that is not a number throws and
                            // is set to 0 in the catch. Either way the label shows the amount.
                            Daryaft_Hand = Convert.ToDouble(Des["Daryaft_Hand"]);
                            lbl_daryaft_hand.Text = Convert.ToString(Daryaft_Hand);
                        }
                        catch (Exception) { 
                            Daryaft_Hand = 0;
                            lbl_daryaft_hand.Text = Convert.ToString(Daryaft_Hand);
                        }

                        try
                        {
                            Daryaft_Bank = Convert.ToDouble(Des["Daryaft_Bank"]);
                            lbl_daryaftbank.Text = Convert.ToString(Daryaft_Bank);

                        }
                        catch (Exception) { 
                            Daryaft_Bank = 0;
                            lbl_daryaftbank.Text = Convert.ToString(Daryaft_Bank);
                        }

                        try
                        {
                            // On success the label shows the days with a suffix, while the
                            // fallback shows a bare 0 with no suffix.
                            Tasvieh=Convert.ToInt32(Des["Tasvieh"]);
                            txt_tasvieh.Text = Convert.ToString(Tasvieh)+" روزه";

                        }
                        catch (Exception) { 
                            Tasvieh = 0;
                            txt_tasvieh.Text = Convert.ToString(Tasvieh);
                        }
                        

                       
                        try
                        {
                            // FKinde is read only after Type converts, so a failed Type conversion
                            // leaves Type blank and keeps pafactorkind from the list entry.
                            Type = Convert.ToChar(Des["Type"]);
                            pafactorkind = Convert.ToInt32(Des["FKinde"]);
                            
                        }
                        catch (Exception) { }

                        try
                        {
                            // Each code is split into three parts for the name lookup. Both codes
                            // share one try block, so if the cash account split or lookup throws,
                            // the bank code and name are not read at all.
                            SanCode = Convert.ToString(Des["SanCode"]);
                            lbl_sanCode.Text = SanCode;
                            int[] d = Model.Solrirex.Hesab.SplitHesab(SanCode);
                            lbl_sanname.Text = Model.Solrirex.Hesab.GetHesabNameByHcode(d[0], d[1], d[2]);

                            BankCode = Convert.ToString(Des["BankCode"]);
                            lbl_bankcode.Text = BankCode;
                            int[] e = Model.Solrirex.Hesab.SplitHesab(BankCode);
                            lbl_bankname.Text = Model.Solrirex.Hesab.GetHesabNameByHcode(e[0], e[1], e[2]);
                        }
                        catch (Exception) { }

                        // Only 'G' and 'V' change the type label. Any other value leaves the label
                        // and the stock button as they were.
                        if (Type == 'G')
                        {
                            lbl_type.Text = "پخش گرم";
                            btn_movjodi.Visible = true;
                        }
                        else if (Type == 'V')
                        {
                            lbl_type.Text = "پخش مویرگی";

                            btn_movjodi.Visible = false;
                        }


                        // The head and rows are read only when both keys exist. Otherwise the grid
                        // stays empty, and the load still goes on to dates and totals and returns
                        // true.
                        if (message["FactorHead"] != null && message["FactorRows"] != null)
                        {
                            // The head arrives as a JSON string inside the message, so it is
                            // parsed separately.
                            JObject FactorHead = JObject.Parse(message["FactorHead"].ToString());

                            factor.Factor_Num = Convert.ToInt32(FactorHead["Factor_Num"]);
                            factor.FactorKind = Convert.ToInt32(FactorHead["FactorKind"]);
                            factor.Number = Convert.ToDouble(FactorHead["Number"]);
                            factor.Factor_Date = Convert.ToString(FactorHead["Factor_Date"]);

                            //دریافت ساعت فاکتور دردرصورت وجود
                            try
                            {
                                // Factor_Time keeps "N" when the head has no time.
                                if (FactorHead.ContainsKey("Factor_Time"))
                                    Factor_Time = Convert.ToString(FactorHead["Factor_Time"]);
                                else
                                    Factor_Time = "N";
                            }
                            catch (Exception) { Factor_Time = "N"; }

                            factor.Acc_K = Convert.ToInt32(FactorHead["Acc_K"]);
                            factor.Acc_M = Convert.ToInt32(FactorHead["Acc_M"]);
                            factor.Acc_T = Convert.ToInt32(FactorHead["Acc_T"]);

                            factor.Dealer_K = Convert.ToInt32(FactorHead["Dealer_K"]);
                            factor.Dealer_M = Convert.ToInt32(FactorHead["Dealer_M"]);
                            factor.Dealer_T = Convert.ToInt32(FactorHead["Dealer_T"]);


                            // Math.Round with no decimals uses the default round-to-even rule, so
                            // 2.5 becomes 2 and 3.5 becomes 4. VAT and levy below are rounded the
                            // same way.
                            factor.Discont = Math.Round(Convert.ToDouble(FactorHead["FDiscont"]));

                            factor.FVatValue = Math.Round(Convert.ToDouble(FactorHead["FVatValue"]));

                            factor.AvarezKolValue = Math.Round(Convert.ToDouble(FactorHead["AvarezKolValue"]));

                            factor.StrhCode = Convert.ToInt32(FactorHead["StrhCode"]);
                            factor.StrhCodeDest = Convert.ToInt32(FactorHead["StrhCodeDest"]);

                            // The label shows the parts in T-M-K order; for example, T=1, M=2, K=5
                            // gives "1-2-5". LoadCustomerDetails splits this same text, so the
                            // customer lookup depends on this order.
                            lbl_HCode.Text = Convert.ToString(factor.Acc_T + "-" + factor.Acc_M + "-" + factor.Acc_K);
                            LoadCustomerDetails();

                            lbl_Dealer_Code.Text = Convert.ToString(factor.Dealer_T + "-" + factor.Dealer_M + "-" + factor.Dealer_K);


                            fdiscount = factor.Discont;
                            fmaliat = factor.FVatValue;
                            favarez = factor.AvarezKolValue;


                            // txt_takhkol shows the rounded head discount, and the dealer percent
                            // box is cleared on each load.
                            txt_takhkol.Text = Convert.ToString(fdiscount);
                            txt_dealerpercent.Text = "";

                            // The dealer name lookup passes the parts as K, M, T straight from the
                            // head instead of splitting the label text.
                            lbl_Dealer_Name.Text = Model.Solrirex.Hesab.GetHesabNameByHcode(factor.Dealer_K, factor.Dealer_M, factor.Dealer_T);

                            check_change = 0;
                            // stck tracks the warehouse of the row being written.
                            int stck = 1;
                            // Rows arrive as a JSON string that holds an array. Each element is
                            // parsed into its own Factor object, which is used only to fill the
                            // grid.
                            JArray FactorRows = JArray.Parse(message["FactorRows"].ToString());
                            for (int i = 0; i < FactorRows.Count; i++)
                            {
                                Model.Solrirex.Factor fr = new Model.Solrirex.Factor();
                                JObject FactorRow = JObject.Parse(FactorRows[i].ToString());

                                fr.GoodsCode = Convert.ToInt64(FactorRow["GoodsCode"]);
                                fr.Tedad = Convert.ToDouble(FactorRow["Tedad"]);
                                fr.Price = Convert.ToDouble(FactorRow["Price"]);
                                fr.Discont = Convert.ToDouble(FactorRow["Discont"]);

                                fr.VatValue = Convert.ToDouble(FactorRow["VatValue"]);
                                fr.AvarezRowValue = Convert.ToDouble(FactorRow["AvarezRowValue"]);

                                fr.GoodsComment = Globals.NormalizePersianNumber(Convert.ToString(FactorRow["GoodsComment"]));
                                // Every row takes the head's warehouse; no per-row warehouse is
                                // read from the reply.
                                fr.StrhCode = factor.StrhCode;
                                // With i rows already written, turning AllowUserToAddRows on makes
                                // the grid's new-row entry appear at index i so it can be cloned.
                                // Turning it off again removes that entry, so only real rows
                                // remain.
                                dataGridView1.AllowUserToAddRows = true;
                                System.Windows.Forms.DataGridViewRow row = (System.Windows.Forms.DataGridViewRow)dataGridView1.Rows[i].Clone();
                                dataGridView1.Rows.Add(row);
                                dataGridView1.AllowUserToAddRows = false;

                                // Cells are written into the row just added at index i, and the
                                // Row column numbers the rows from 1.
                                dataGridView1.Rows[i].Cells["Row"].Value = (i + 1).ToString();
                                dataGridView1.Rows[i].Cells["GoodsCode"].Value = fr.GoodsCode.ToString();
                                
                                // For 'V', every row uses the GoodsUpdateStrh setting, and a value
                                // of 0 or below becomes 1. For example, a setting of 0 gives 1 and
                                // a setting of 3 gives 3.
                                if (Type == 'V')
                                {
                                    int updstrh = ValueSettings.Readint("GoodsUpdateStrh");
                                     stck = updstrh > 0 ? updstrh : 1;
                                    dataGridView1.Rows[i].Cells["StrhCode"].Value = stck;
                                    StrhCodeKol = stck;
                                }
                                else
                                {
                                    dataGridView1.Rows[i].Cells["StrhCode"].Value = fr.StrhCode;
                                    StrhCodeKol = fr.StrhCode;
                                    stck = fr.StrhCode;
                                }
                                // The name, Equal and unit lookups search GoodList by code. They
                                // fall back to a text or to 0 instead of throwing.
                                dataGridView1.Rows[i].Cells["CName"].Value = GetGoodNameByCode(fr.GoodsCode);
                                double equal = GetEqual(fr.GoodsCode);
                               
                                // Other shows the count in the good's second unit: Tedad 30 with
                                // Equal 12 gives 2.5. An unknown good has Equal 0 and gets an
                                // empty cell instead of a division.
                                dataGridView1.Rows[i].Cells["Other"].Value = equal == 0 ? "" : Math.Round((fr.Tedad / equal), 2).ToString();
                                
                                dataGridView1.Rows[i].Cells["Tedad"].Value = fr.Tedad.ToString();
                                dataGridView1.Rows[i].Cells["Unit"].Value = GetGoodUnitName_1(fr.GoodsCode);
                                dataGridView1.Rows[i].Cells["Price"].Value = fr.Price.ToString();
                                dataGridView1.Rows[i].Cells["Discont"].Value = fr.Discont.ToString();
                                dataGridView1.Rows[i].Cells["FVat"].Value = fr.VatValue.ToString();

                                dataGridView1.Rows[i].Cells["FAvarez"].Value = fr.AvarezRowValue.ToString();

                                // FiKoll is the unrounded price times the count, with no discount,
                                // VAT or levy applied: 3 at 1500 gives 4500.
                                dataGridView1.Rows[i].Cells["FiKoll"].Value = Convert.ToString(fr.Price * fr.Tedad);
                                dataGridView1.Rows[i].Cells["GoodsComment"].Value = fr.GoodsComment;


                            }

                            Model.Solrirex.Goods good = new Model.Solrirex.Goods();
                            // Stock for the invoice warehouse is fetched after the loop, when
                            // StrhCodeKol holds the last row's warehouse. RefreshStatus is set to
                            // true once the fetch returns.
                            Strh = good.GetAsyncMovjodiStrh(StrhCodeKol).AsEnumerable().Select(p => p).ToList();
                            RefreshStatus = true;
                            check_factordate.Checked = ValueSettings.Readbool("check_datefactor");
                            check_time.Checked = ValueSettings.Readbool("check_timefactor");
                            check_sarresid.Checked = ValueSettings.Readbool("check_sarresidfactor");
                            check_number.Checked = ValueSettings.Readbool("check_numberfactor");

                            // These amounts override the saved defaults: any cash amount above 0
                            // ticks check_san, and any bank amount above 0 ticks checkbank.
                            if (Daryaft_Hand > 0)
                                check_san.Checked = true;
                            else
                                check_san.Checked = false;


                            if (Daryaft_Bank > 0)
                                checkbank.Checked = true;
                            else
                                checkbank.Checked = false;

                            check_change = 1;
                        }

                        
                        // When check_factordate is ticked, the invoice date is passed through
                        // Globals.DateCorrect; otherwise today's Shamsi date is used. Without a
                        // head, factor is the fresh instance created at the start of the load.
                        if (check_factordate.Checked)
                            Factor_Date = Globals.DateCorrect(factor.Factor_Date);
                        else
                            Factor_Date = Globals.GetShamsiDate(DateTime.Now);

                        if (check_number.Checked)
                            Number = factor.Number;
                        else
                            Number = 0;


                        // The custom format "####" prints nothing for 0, so an unticked
                        // check_number leaves the box empty.
                        txt_number.Text = Number.ToString("####");

                        txt_date.Text = Factor_Date;



                        // Only the unticked case writes the time, using the current clock. When
                        // the box is ticked, txt_time keeps its earlier contents.
                        if (!check_time.Checked)
                            txt_time.Text = DateTime.Now.ToString("HH:mm:ss");



                        if (!check_sarresid.Checked)
                            txt_sarresid.Visible = false;

                        // A NewCustomer payload other than "N" or empty asks whether to register
                        // the customer before the rest of the form is finished.
                        if (NewCustomer != "N" && !string.IsNullOrEmpty(NewCustomer))
                        {
                            using (frm_dialogs db = new frm_dialogs("توجه", "این فاکتور با مشتری جدید می باشد،آیا این مشتری را ثبت می کنید؟",
                                 frm_dialogs.TYPE_DIALOG_YESNO))
                            {

                                db.ShowDialog();
                                if (db.DialogResult == DialogResult.Yes)
                                {
                                    // The request carries Code -1, the received customer payload
                                    // and status 'B', and is passed to frm_newcustomer.
                                    MessageRequest Messagerequest = new MessageRequest();
                                    Messagerequest.Code = -1;
                                    Messagerequest.Request = NewCustomer;
                                    Messagerequest.Status = 'B';

                                    frm_newcustomer dc = new frm_newcustomer(Messagerequest);
                                    dc.ShowDialog();
                                    // A non-empty HesabCode from the dialog replaces the customer
                                    // code and reloads the customer labels. An empty one keeps the
                                    // invoice's own customer.
                                    if (dc.HesabCode != "")
                                    {
                                        lbl_HName.Text = Model.Solrirex.Hesab.GetHesabNameByHcode(dc.HesabCode);
                                        lbl_HCode.Text = dc.HesabCode;
                                        LoadCustomerDetails();
                                    }
                                }

                            }
                        }



                        //بازسازی تصویر امضا مشتری
                        if (Signature != "N")
                        {
                            try
                            {
                                // A signature that cannot be turned into an image is ignored, and
                                // the picture box keeps its current background.
                                picture_signature.BackgroundImage = ImageHandler.Base64ToImage(Signature);
                            }
                            catch { }
                        }

                        // A warehouse above 1 ticks check_anbar; 1 or below leaves the box as it
                        // was.
                        if (StrhCodeKol > 1)
                            check_anbar.Checked = true;

                        refreshanbar();




                        // maliatkol and avarezkol were zeroed at the start, so CalcMaliat and
                        // CalacTax run unless the first FillDetails pass sets them. FillDetails
                        // runs again after the calculations, and CheckWarning runs last.
                        FillDetails();
                        if (maliatkol == 0)
                            CalcMaliat();

                        if (avarezkol == 0)
                            CalacTax();

                        FillDetails();
                        CheckWarning();
                        FactorLoadCurrectly = true;

                    }
                    else
                    {
                        lbl_message.Text = "در دریافت اطلاعات از سرور خطایی رخ داده است مجددا تلاش کنید";
                        panel_factorop.Enabled = true;
                        FactorLoadComplete = true;
                        InsertFactorAlarm(1);
                        return false;
                    }

                }
                else
                {
                    lbl_message.Text = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                    panel_factorop.Enabled = true;
                    FactorLoadComplete = true;
                    InsertFactorAlarm(1);
                    return false;
                }
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین پردازش اطلاعات رخ داده است  با بخش پشتیبانی ما تماس بگیرید";
                panel_factorop.Enabled = true;
                InsertFactorAlarm(1);
                return false;
            }

            // Reached only after the server-success branch finishes. ChangeAnbar runs after
            // FactorLoadComplete is already true.
            panel_factorop.Enabled = true;
            FactorLoadComplete = true;
            ChangeAnbar();
            
            // Default_PishFactor 1 ticks check_pish and 2 ticks check_transfare. Any other value
            // leaves both as they are, and CheckPish runs in every case.
            var pis = ValueSettings.Readint("Default_PishFactor");
            if (pis == 1)
                check_pish.Checked = true;
            else if (pis == 2)
                check_transfare.Checked = true;

            CheckPish();
            return true;
        }
        private void ShowHideObject()
        {
            // The karpardaz checkbox is shown only for the Globals.Factor_Kinds_FOROSH kind.
            // GetFactor calls this right after taking the kind from the list entry.
            if (pafactorkind == Globals.Factor_Kinds_FOROSH)
            {
                cehck_karpardaz.Visible = true;
            }
            else
                cehck_karpardaz.Visible = false;
        }
        /// <summary>
        /// Server ID of the loaded invoice, set by GetFactor from the list entry.
        /// </summary>
        public string FactorNumberServer { get; set; }
        public void SelectStrh()
        {
        }
        public void LoadCustomerDetails()
        {
            // The customer code is read from the lbl_HCode text, so that text must already hold a
            // code SplitHesab accepts. GetFactor writes it in T-M-K order before calling here, and
            // the new-customer dialog writes its own code.
            int[] cuscode = Model.Solrirex.Hesab.SplitHesab(lbl_HCode.Text);
            Model.Solrirex.Hesab customer = Model.Solrirex.Hesab.With().GetHesabByHcode(cuscode[0], cuscode[1], cuscode[2]);

            lbl_HName.Text = customer.HesabName;
            // maxcheck is refreshed together with the labels every time the customer is reloaded.
            maxcheck = Models.Solrirex.MaxCheck.with().getMaxCheck(cuscode[0], cuscode[1], cuscode[2]);
            // Amounts are shown with thousands separators and no decimals; for example, 1234567.8
            // becomes 1,234,568.
            lbl_remain.Text = customer.Remain.ToString("#,##0");
            lbl_maxcredit.Text = customer.MaxCredit.ToString("#,##0");

            lbl_addresstel.Text = Model.Solrirex.Telephone.GetAddrssTel(cuscode[0], cuscode[1], cuscode[2]);
        }
        /// <summary>
        /// Returns the Equal value of the first GoodList row whose Code equals the argument, or 0
        /// when nothing matches. Any exception, such as a null GoodList or a Code column that is
        /// not double, also gives 0. GetFactor reads 0 as meaning no second unit.
        /// </summary>
        public double GetEqual(double Code)
        {
            try
            {
                List<System.Data.DataRow> rows = GoodList.Where(r => r.Field<double>("Code") == Convert.ToDouble(Code)).ToList();
                if (rows.Count > 0)
                {
                    return Convert.ToDouble(rows[0]["Equal"]);
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Searches GoodList the same way as GetEqual. No match and a failed search give the same
        /// fallback text, so a caller cannot tell the two apart.
        /// </summary>
        public string GetGoodNameByCode(double Code)
        {
            try
            {
                List<System.Data.DataRow> rows = GoodList.Where(r => r.Field<double>("Code") == Convert.ToDouble(Code)).ToList();
                if (rows.Count > 0)
                {
                    return rows[0]["CName"].ToString();
                }
                else
                {
                    return "کالا پیدا نشد";
                }
            }
            catch
            {
                return "کالا پیدا نشد";
            }
        }
        /// <summary>
        /// Searches GoodList for the first unit name. Unlike the name lookup, no match gives an
        /// unknown-unit text, while an exception gives the same not-found text as
        /// GetGoodNameByCode.
        /// </summary>
        public string GetGoodUnitName_1(double Code)
        {
            try
            {
                List<System.Data.DataRow> rows = GoodList.Where(r => r.Field<double>("Code") == Convert.ToDouble(Code)).ToList();
                if (rows.Count > 0)
                {
                    return rows[0]["UnitName_1"].ToString();
                }
                else
                {
                    return "نامشخص";
                }
            }
            catch
            {
                return "کالا پیدا نشد";
            }
        }
    }
}
