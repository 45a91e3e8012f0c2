/*
 * A Windows Forms dialog that shows one factor at a time from a list of factor messages, whichever
 * entry FactorIndex points to. On load it caches goods and stores from the local database. It then
 * calls GetFactor, which fetches the factor from the web service by ID and decompresses the JSON
 * reply. From that reply it fills labels, checkboxes and a grid of goods rows, and looks up names
 * and units in local database contexts. GetFactor first resets every per-factor field, so each
 * call starts from a clean state. Any failure shows a message, calls InsertFactorAlarm(1) and
 * returns false, and only a full success runs the tax, store and pre-factor follow-up steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;

namespace ClientChat
{
    public partial class frmsokan_factor : Form
    {
        private byte ErrorAlarmCount;
        private byte StatusAlarm;
        /// <summary>
        /// Index into Factors of the factor on screen. It drives the counter label, the status
        /// label and the type, and it starts at 0, so the form load shows the first entry.
        /// </summary>
        private int FactorIndex;
        /// <summary>
        /// GetFactor sets this to 0 while the grid rows are being filled and back to 1 afterwards,
        /// so other handlers can tell a programmatic fill from a user edit.
        /// </summary>
        private int check_change;
        private string CellValue;
        /// <summary>
        /// False while GetFactor runs. It becomes true after a success or after a connection or
        /// server-status failure, but it stays false when the outer catch handles a processing
        /// error.
        /// </summary>
        private bool FactorLoadComplete;
        private ClientChat.Model.Solrirex.Factor factor;
        private string Factor_Date;
        private string Factor_Time;
        private double Daryaft_Hand;
        private double Daryaft_Bank;
        private string SanCode;
        private string BankCode;
        private string Checks;
        private string Signature;
        private string NewCustomer;
        private double Number;
        /// <summary>
        /// Both arrays are replaced with new three-element arrays at the start of every GetFactor
        /// call.
        /// </summary>
        private int[] hesab;
        private int[] dealer;
        private double sumkol;
        private double sumcount;
        private double sumdiscount;
        private double sumdealer;
        private double sumcheckmoney;
        private double fdiscount;
        private double discountkol;
        private double maliat;
        private double awarez;
        private int Tasvieh;
        /// <summary>
        /// Reset to a space on each load and then read from Details.Type. The values 'G' and 'V'
        /// choose the type label, whether btn_movjodi is visible, and where each row's store code
        /// comes from.
        /// </summary>
        private char Type;
        private string Description;
        private string Serial;
        private int pafactorkind;
        private ClientChat.Models.Solrirex.FactorKind factorkind;
        /// <summary>
        /// Holds the status char of the current message as an int, so 'A' is stored as 65.
        /// </summary>
        private int Status;
        private List<TafziliMojodiKala> GoodList;
        /// <summary>
        /// Set to true once all grid rows of a factor have been added.
        /// </summary>
        private bool RefreshStatus;
        private int cellRightClick;
        private bool loadcompleate;
        private List<string> report;
        private List<ClientChat.Model.FactorMessage> Factors;
        private List<Store> strhs;
        private System.ComponentModel.IContainer components;
        private Label lbl_HCode;
        private Label lbl_HName;
        private Label lbl_Dealer_Name;
        private Label lbl_newnumfactor;
        private Label label5;
        private Label lbl_newsanadnum;
        private Label label7;
        private TextBox txt_details;
        private Label label3;
        private Label lbl_StrhCode;
        private Label label14;
        private Label lbl_remain;
        private Label label11;
        private Button btn_sabtsanad;
        private GroupBox group_garm;
        private Label lbl_sanname;
        private Label lbl_sanCode;
        private Label lbl_type;
        private Label lbl_bankname;
        private Label lbl_bankcode;
        private Label label6;
        private CheckBox checkbank;
        private CheckBox check_san;
        private CheckBox check_dialer;
        private Label txt_tasvieh;
        private Label lbl_tasvieh;
        private CheckBox check_number;
        private TextBox txt_number;
        private CheckBox check_factordate;
        private MaskedTextBox txt_date;
        private Label lbl_daryaftbank;
        private Label lbl_daryaft_hand;
        private DataGridView dataGridView1;
        private Button btn_addkala;
        private Button btn_changehesab;
        private Button btn_changedealer;
        private TextBox lbl_goodcomment;
        private GroupBox groupBox1;
        private Button btn_dealervalue;
        private Label lbl_checksum;
        private Label lbl_checkcounts;
        private Label txt_mandeh;
        private Label label16;
        private Label lbl_khales;
        private Label label15;
        private TextBox txt_takhkol;
        private Label label2;
        private Label lbl_Discountkala;
        private Label label13;
        private Label lbl_fikol;
        private Label label12;
        private Label lbl_sumcount;
        private Label label10;
        private Label txt_description;
        private Button btn_movjodi;
        private CheckBox check_autoclose;
        private Label lbl_addresstel;
        private Label label8;
        private Button btn_next;
        private Button btn_ago;
        private Label lbl_counter;
        private Label lbl_factorid;
        private Label lbl_factorstatus;
        private Button btn_sabtall;
        private Label lbl_message;
        private Button btn_stopsave;
        private Button btn_first;
        private JJorianClassLibrery.WaitControl waitControl1;
        private Panel panel1;
        private ComboBox combo_strh;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private CheckBox check_pish;
        private Button btn_print;
        private PictureBox picture_signature;
        private Button btn_selbank;
        private Button btn_selsan;
        private Button btn_bankvalue;
        private Button btn_handvalue;
        private Panel panel_factorop;
        private Timer timer1;
        private Label lbl_errorcoler;
        private CheckBox check_anbar;
        private TextBox txt_dealerpercent;
        private Button btn_calc;
        private Button btn_driver;
        private CheckBox check_driver;
        private Label lbl_driver_Name;
        private Label lbl_Dealer_Code;
        private Label lbl_driver_Code;
        private Label label20;
        private TextBox lbl_dealer;
        private CheckBox check_dealersum;
        private Button btn_checkist;
        private Button btn_discount;
        private TextBox txt_percentdiscound;
        private MaskedTextBox txt_sarresid;
        private MaskedTextBox txt_time;
        private CheckBox check_sarresid;
        private CheckBox check_time;
        private Label lbl_maliatawarez;
        private CheckBox check_maliatawarez;
        private Button btn_addgoodprize;
        private Button btn_percentkala;
        private DataGridViewTextBoxColumn Row;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn StrhCode;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn Tedad;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn FiKoll;
        private DataGridViewTextBoxColumn FAwarez;
        private DataGridViewTextBoxColumn FMaliat;
        private DataGridViewTextBoxColumn FPrize;
        private DataGridViewTextBoxColumn Discont;
        private DataGridViewTextBoxColumn PDiscount;
        private DataGridViewTextBoxColumn UnitName2;
        private DataGridViewTextBoxColumn UnitName3;
        private DataGridViewTextBoxColumn GoodsComment;
        private Button btn_readdes;
        /// <summary>
        /// Cleared at the start of each load and replaced only when Details.Checks parses. If the
        /// parse throws, it stays empty.
        /// </summary>
        private List<ClientChat.Model.Solrirex.Check> Checkrows = new List<ClientChat.Model.Solrirex.Check>();
        /// <summary>
        /// Reset to an empty string on every load and set only when Details contains a Movjodi key.
        /// </summary>
        private string Movjodi = "";
        /// <summary>
        /// Starts at 1. After the rows are loaded it holds the store code of the last row, and a
        /// value above 1 turns on check_anbar.
        /// </summary>
        private int StrhCodeKol = 1;
        private ContextMenuStrip cv = new ContextMenuStrip();

        /// <summary>
        /// Keeps a reference to the caller's list, so later changes to that list are visible
        /// through FactorIndex. The report list starts empty.
        /// </summary>
        public frmsokan_factor(List<ClientChat.Model.FactorMessage> factors)
        {
            InitializeComponent();
            Factors = factors;
            report = new List<string>();
        }

        /// <summary>
        /// Set during GetFactor to the ID of the current Factors entry, as text.
        /// </summary>
        public string FactorNumberServer { get; set; }

        /// <summary>
        /// Loads the factor with the given ID into the form and returns true only when every step
        /// succeeds. The labels, status and type come from Factors[FactorIndex], so callers should
        /// pass that entry's ID. Every field is reset first, the reply is decoded, Details fills
        /// the payment and account fields, and FactorHead with FactorRows fills the grid. Any
        /// exception in the main body is caught, shown as a message, and returns false.
        /// </summary>
        public async Task<bool> GetFactor(int FactorID)
        {
            FactorLoadComplete = false;
            // The operations panel stays disabled until the load ends. Every exit path enables it
            // again.
            panel_factorop.Enabled = false;
            lbl_message.Text = "";
            try
            {
                dataGridView1.Rows.Clear();
                Checkrows.Clear();
                factor = new ClientChat.Model.Solrirex.Factor();
                Factor_Date = "0000-00-00";
                Factor_Time = "N";
                Daryaft_Hand = 0d;
                Daryaft_Bank = 0d;
                SanCode = "0";
                BankCode = "0";
                Checks = "";
                Signature = "";
                NewCustomer = "";
                Number = 0d;
                hesab = new int[3];
                dealer = new int[3];
                sumkol = 0d;
                sumcount = 0d;
                sumdiscount = 0d;
                sumdealer = 0d;
                sumcheckmoney = 0d;
                fdiscount = 0d;
                discountkol = 0d;
                Tasvieh = 0;
                Type = ' ';
                Description = "";
                Movjodi = "";
                Serial = "";
                pafactorkind = 0;
                Status = 0;
                // Shows a one-based position and the total. With FactorIndex 0 and five factors,
                // the text starts with "1" and ends with "5".
                lbl_counter.Text = (FactorIndex + 1).ToString() + " از " + Factors.Count.ToString();
                lbl_factorid.Text = Factors[FactorIndex].ID.ToString();
                // Only status 'A' and status 'B' change the status label. Any other value leaves
                // the previous factor's text in place.
                if (Factors[FactorIndex].status == 'A')
                {
                    lbl_factorstatus.Text = "ثبت شده";
                }
                else if (Factors[FactorIndex].status == 'B')
                {
                    lbl_factorstatus.Text = "ثبت نشده";
                }
                // The kind starts as the message's Type and is overwritten later if Details.FKinde
                // converts.
                pafactorkind = Factors[FactorIndex].Type;
                this.Text = Globals.GetFactorType(pafactorkind);

                AsyncOperation operation = new AsyncOperation();
                string requestUri = "api/admin/GetFactor2?FactorID=" + FactorID.ToString();
                // Sends a GET to the admin GetFactor2 endpoint with the ID as a query parameter. A
                // null result means the request itself failed.
                JObject response = await operation.RunGetAsync(Globals.BASE_ADDRESS_WebService, requestUri, true);
                // Connection failure: the panel is enabled again, the load is marked complete, an
                // alarm is recorded, and the method returns false without touching the grid
                // further.
                if (response == null)
                {
                    lbl_message.Text = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                    panel_factorop.Enabled = true;
                    FactorLoadComplete = true;
                    InsertFactorAlarm(1);
                    return false;
                }
                // The server answered but reported a non-zero status, so the reply is treated as
                // failed in the same way as a null response.
                if ((int)response["status"] != 0)
                {
                    lbl_message.Text = "در دریافت اطلاعات از سرور خطایی رخ داده است مجددا تلاش کنید";
                    panel_factorop.Enabled = true;
                    FactorLoadComplete = true;
                    InsertFactorAlarm(1);
                    return false;
                }

                // The reply is compressed twice. The outer "message" is decompressed first. If
                // that JSON has no "Message" key, that JSON itself is used as the data.
                // Otherwise only the inner "Message" is decompressed, and Serial and
                // Description come from the envelope. In that case Serial and Description must
                // both be present, or the outer catch fires.
                string message = ClientChat.BineryOperations.Compress.decompress(response["message"].ToString());
                JObject envelope = JObject.Parse(message);
                JObject data;
                if (envelope["Message"] == null)
                {
                    data = envelope;
                }
                else
                {
                    data = JObject.Parse(ClientChat.BineryOperations.Compress.decompress(envelope["Message"].ToString()));
                    Serial = envelope["Serial"].ToString();
                    Description = envelope["Description"].ToString();
                    txt_description.Text = Description;
                }
                // Restores the checkbox states saved in the settings. check_san and checkbank are
                // overwritten further down when the factor has a head and rows.
                check_dialer.Checked = ValueSettings.Readbool("check_dealer");
                check_driver.Checked = ValueSettings.Readbool("check_driver");
                check_san.Checked = ValueSettings.Readbool("check_san");
                checkbank.Checked = ValueSettings.Readbool("check_bank");
                lbl_newnumfactor.Text = "1";
                // Shows the next local document number for the new entry.
                lbl_newsanadnum.Text = Convert.ToString(ClientChat.Model.Solrirex.Document.GetNewDocumentNumber());
                Status = Convert.ToChar(Factors[FactorIndex].status);
                FactorNumberServer = Convert.ToString(Factors[FactorIndex].ID);

                // Details arrives as a JSON string that needs its own parse. If it is missing, the
                // parse of an empty string throws, and the outer catch handles the error.
                JObject details = JObject.Parse(Convert.ToString(data["Details"]));
                txt_details.Text = Convert.ToString(details["Des"]);
                if (details["Movjodi"] != null)
                {
                    Movjodi = details["Movjodi"].ToString();
                }
                // Each optional Details field is read in its own try block, so one bad value falls
                // back to "N" or 0 without aborting the load. A key that is simply missing
                // converts to an empty string, not to "N".
                try
                {
                    Checks = Convert.ToString(details["Checks"]);
                    Checkrows = ClientChat.Model.Solrirex.Check.JSON2ROWS(Checks);
                }
                catch (Exception)
                {
                    Checks = "N";
                }
                try
                {
                    Signature = Convert.ToString(details["Signature"]);
                }
                catch (Exception)
                {
                    Signature = "N";
                }
                try
                {
                    NewCustomer = Convert.ToString(details["NewCustomer"]);
                }
                catch (Exception)
                {
                    NewCustomer = "N";
                }
                try
                {
                    // A missing amount converts to 0. A value that is not numeric throws and also
                    // ends as 0.
                    Daryaft_Hand = Convert.ToDouble(details["Daryaft_Hand"]);
                    lbl_daryaft_hand.Text = Convert.ToString(Daryaft_Hand);
                }
                catch (Exception)
                {
                    Daryaft_Hand = 0d;
                    lbl_daryaft_hand.Text = Convert.ToString(Daryaft_Hand);
                }
                try
                {
                    Daryaft_Bank = Convert.ToDouble(details["Daryaft_Bank"]);
                    lbl_daryaftbank.Text = Convert.ToString(Daryaft_Bank);
                }
                catch (Exception)
                {
                    Daryaft_Bank = 0d;
                    lbl_daryaftbank.Text = Convert.ToString(Daryaft_Bank);
                }
                try
                {
                    // On success the label shows the number followed by a suffix. The fallback
                    // shows a bare 0.
                    Tasvieh = Convert.ToInt32(details["Tasvieh"]);
                    txt_tasvieh.Text = Convert.ToString(Tasvieh) + " روزه";
                }
                catch (Exception)
                {
                    Tasvieh = 0;
                    txt_tasvieh.Text = Convert.ToString(Tasvieh);
                }
                // Type and FKinde are read together, so when Type fails, pafactorkind keeps the
                // value taken from the message.
                try
                {
                    Type = Convert.ToChar(details["Type"]);
                    pafactorkind = Convert.ToInt32(details["FKinde"]);
                }
                catch (Exception)
                {
                }
                // The San and bank accounts share one try block. If the San code fails to split or
                // look up, the bank code and name are left unset as well. Index 2 of each split
                // account is shown and used for the name lookup.
                try
                {
                    SanCode = Convert.ToString(details["SanCode"]);
                    int[] sanHesab = ClientChat.Model.Solrirex.Hesab.SplitHesab(SanCode);
                    lbl_sanCode.Text = sanHesab[2].ToString();
                    lbl_sanname.Text = ClientChat.Models.Prireren.PrirerenBooks.With().GetBookByBid(sanHesab[2]).BName;
                    BankCode = Convert.ToString(details["BankCode"]);
                    int[] bankHesab = ClientChat.Model.Solrirex.Hesab.SplitHesab(BankCode);
                    lbl_bankcode.Text = bankHesab[2].ToString();
                    lbl_bankname.Text = ClientChat.Models.Prireren.PrirerenBooks.With().GetBookByBid(bankHesab[2]).BName;
                }
                catch (Exception)
                {
                }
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

                // The head and rows are handled only when both keys are present. Otherwise the
                // grid stays empty and the date, amount checkboxes and check_change are not
                // updated.
                if (data["FactorHead"] != null && data["FactorRows"] != null)
                {
                    JObject head = JObject.Parse(data["FactorHead"].ToString());
                    factor.Factor_Num = Convert.ToInt32(head["Factor_Num"]);
                    factor.FactorKind = Convert.ToInt32(head["FactorKind"]);
                    factor.Number = Convert.ToDouble(head["Number"]);
                    factor.Factor_Date = Convert.ToString(head["Factor_Date"]);
                    try
                    {
                        Factor_Time = head.ContainsKey("Factor_Time") ? Convert.ToString(head["Factor_Time"]) : "N";
                    }
                    catch (Exception)
                    {
                        Factor_Time = "N";
                    }
                    factor.Acc_K = Convert.ToInt32(head["Acc_K"]);
                    factor.Acc_M = Convert.ToInt32(head["Acc_M"]);
                    factor.Acc_T = Convert.ToInt32(head["Acc_T"]);
                    factor.Dealer_K = Convert.ToInt32(head["Dealer_K"]);
                    factor.Dealer_M = Convert.ToInt32(head["Dealer_M"]);
                    factor.Dealer_T = Convert.ToInt32(head["Dealer_T"]);
                    // The head discount is rounded to a whole number, so 1234.6 becomes 1235, and
                    // it also becomes the value of txt_takhkol.
                    factor.Discont = Math.Round(Convert.ToDouble(head["FDiscont"]));
                    factor.StrhCode = Convert.ToInt32(head["StrhCode"]);
                    factor.StrhCodeDest = Convert.ToInt32(head["StrhCodeDest"]);
                    // lbl_HCode must be set before LoadCustomerDetails, because that method reads
                    // the account number back from this label.
                    lbl_HCode.Text = factor.Acc_T.ToString();
                    LoadCustomerDetails();
                    lbl_Dealer_Code.Text = factor.Dealer_T.ToString();
                    fdiscount = factor.Discont;
                    txt_takhkol.Text = fdiscount.ToString();
                    txt_dealerpercent.Text = "";
                    lbl_Dealer_Name.Text = ClientChat.Models.Prireren.PrirerenBooks.With().GetBookByBid(factor.Dealer_T).BName;
                    check_change = 0;
                    int strhCode = 1;
                    JArray rows = JArray.Parse(data["FactorRows"].ToString());
                    check_maliatawarez.Checked = ValueSettings.Readbool("check_maliatavarez");
                    // Adding rows is enabled only for the fill loop and turned off again right
                    // after it.
                    dataGridView1.AllowUserToAddRows = true;
                    for (int index = 0; index < rows.Count; index++)
                    {
                        ClientChat.Model.Solrirex.Factor item = new ClientChat.Model.Solrirex.Factor();
                        JObject rowJson = JObject.Parse(rows[index].ToString());
                        item.GoodsCode = Convert.ToInt64(rowJson["GoodsCode"]);
                        item.Tedad = Convert.ToDouble(rowJson["Tedad"]);
                        item.Price = Convert.ToDouble(rowJson["Price"]);
                        item.Discont = Convert.ToDouble(rowJson["Discont"]);
                        item.GoodsComment = Convert.ToString(rowJson["GoodsComment"]);
                        item.StrhCode = factor.StrhCode;

                        int rowIndex = dataGridView1.Rows.Add();
                        DataGridViewRow gridRow = dataGridView1.Rows[rowIndex];
                        gridRow.Cells["Row"].Value = (index + 1).ToString();
                        gridRow.Cells["GoodsCode"].Value = item.GoodsCode.ToString();
                        // For type 'V', every row uses the GoodsUpdateStrh setting, or 1 when that
                        // setting is 0 or less. Other types use the StrhCode from the head, so all
                        // rows share one store.
                        if (Type == 'V')
                        {
                            int updateStrh = ValueSettings.Readint("GoodsUpdateStrh");
                            strhCode = updateStrh > 0 ? updateStrh : 1;
                            gridRow.Cells["StrhCode"].Value = strhCode;
                            StrhCodeKol = strhCode;
                        }
                        else
                        {
                            gridRow.Cells["StrhCode"].Value = item.StrhCode;
                            StrhCodeKol = item.StrhCode;
                            strhCode = item.StrhCode;
                        }

                        TafziliMojodiKala kala = null;
                        // A new context is opened for each row. The first unit name comes from
                        // VolId1, and the second and third are filled only when their ids are
                        // above 0.
                        using (ClientChat.DataBase.PrirerenContext context = new ClientChat.DataBase.PrirerenContext())
                        {
                            kala = context.TafziliMojodiKalas.FirstOrDefault(x => x.Bid == item.GoodsCode);
                            gridRow.Cells["Unit"].Value = context.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId1).Cname;
                            if (kala.VolId2 > 0)
                            {
                                gridRow.Cells["UnitName2"].Value = context.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId2).Cname;
                            }
                            if (kala.VolId3 > 0)
                            {
                                gridRow.Cells["UnitName3"].Value = context.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId3).Cname;
                            }
                        }
                        gridRow.Cells["CName"].Value = kala.FrasiName;
                        gridRow.Cells["Tedad"].Value = item.Tedad.ToString();
                        gridRow.Cells["Price"].Value = item.Price.ToString();
                        gridRow.Cells["Discont"].Value = item.Discont.ToString();
                        // The row total is price times count, so a price of 2500 with a count of 4
                        // gives 10000.
                        double fiKoll = item.Price * item.Tedad;
                        gridRow.Cells["FiKoll"].Value = fiKoll.ToString();
                        // Passes the looked-up goods and the loop index, which is the grid row
                        // just filled because the grid was cleared first.
                        CalcMaliatAwarez(kala, index);
                        gridRow.Cells["GoodsComment"].Value = item.GoodsComment;
                        // Rows priced at 1 or less, such as 0 or 1, are flagged with FPrize 1. All
                        // other rows get 0.
                        if (item.Price <= 1d)
                        {
                            gridRow.Cells["FPrize"].Value = 1;
                        }
                        else
                        {
                            gridRow.Cells["FPrize"].Value = 0;
                        }
                    }
                    dataGridView1.AllowUserToAddRows = false;
                    RefreshStatus = true;
                    // The checkbox still holds its state from before the settings are read two
                    // lines below. When it is checked, the server date is corrected and used;
                    // otherwise today's Shamsi date is used.
                    if (check_factordate.Checked)
                    {
                        Factor_Date = Globals.DateCorrect(factor.Factor_Date);
                    }
                    else
                    {
                        Factor_Date = GetShamsiDate(DateTime.Now);
                    }
                    txt_date.Text = Factor_Date;
                    check_factordate.Checked = ValueSettings.Readbool("check_datefactor");
                    check_time.Checked = ValueSettings.Readbool("check_timefactor");
                    check_sarresid.Checked = ValueSettings.Readbool("check_sarresidfactor");
                    check_number.Checked = ValueSettings.Readbool("check_numberfactor");
                    // The San and bank checkboxes follow whether a hand amount or bank amount
                    // above 0 was received, and this overrides the saved settings.
                    if (Daryaft_Hand > 0d)
                    {
                        check_san.Checked = true;
                    }
                    else
                    {
                        check_san.Checked = false;
                    }
                    if (Daryaft_Bank > 0d)
                    {
                        checkbank.Checked = true;
                    }
                    else
                    {
                        checkbank.Checked = false;
                    }
                    check_change = 1;
                }

                // The factor number is used only when check_number is on. With no head,
                // factor.Number is 0, and the "####" format turns 0 into an empty text box.
                if (check_number.Checked)
                {
                    Number = factor.Number;
                }
                else
                {
                    Number = 0d;
                }
                txt_number.Text = Number.ToString("####");
                // When the time is not kept, the current clock time is shown in 24-hour form.
                if (!check_time.Checked)
                {
                    txt_time.Text = DateTime.Now.ToString("HH:mm:ss");
                }
                if (!check_sarresid.Checked)
                {
                    txt_sarresid.Visible = false;
                }
                // A NewCustomer value that is not empty and not "N" makes the form ask the user.
                // On Yes, frm_newcustomer opens with code -1 and status 'B', and a non-empty
                // HesabCode replaces the account labels and reloads the customer details.
                if (NewCustomer != "N" && !string.IsNullOrEmpty(NewCustomer))
                {
                    using (frm_dialogs dialog = new frm_dialogs("توجه", "این فاکتور با مشتری جدید می باشد،آیا این مشتری را ثبت می کنید؟", frm_dialogs.TYPE_DIALOG_YESNO))
                    {
                        dialog.ShowDialog();
                        if (dialog.DialogResult == DialogResult.Yes)
                        {
                            frm_newcustomer newCustomerForm = new frm_newcustomer(new ClientChat.Model.MessageRequest() { Code = -1, Request = NewCustomer, Status = 'B' });
                            newCustomerForm.ShowDialog();
                            if (newCustomerForm.HesabCode != "")
                            {
                                lbl_HName.Text = ClientChat.Model.Solrirex.Hesab.GetHesabNameByHcode(newCustomerForm.HesabCode);
                                lbl_HCode.Text = newCustomerForm.HesabCode;
                                LoadCustomerDetails();
                            }
                        }
                    }
                }
                // The signature is decoded from Base64. Any decoding failure is ignored and leaves
                // the picture unchanged.
                if (Signature != "N")
                {
                    try
                    {
                        picture_signature.BackgroundImage = ImageHandler.Base64ToImage(Signature);
                    }
                    catch
                    {
                    }
                }
                // StrhCodeKol now holds the last row's store code, so any store above 1 turns the
                // store checkbox on.
                if (StrhCodeKol > 1)
                {
                    check_anbar.Checked = true;
                }
                // Both calls run only after all fields and grid rows are filled.
                FillDetails();
                CheckWarning();
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین پردازش اطلاعات رخ داده است  با بخش پشتیبانی ما تماس بگیرید";
                panel_factorop.Enabled = true;
                InsertFactorAlarm(1);
                return false;
            }
            panel_factorop.Enabled = true;
            FactorLoadComplete = true;
            // These steps run only after a successful load. The pre-factor checkbox is turned on
            // when the Default_PishFactor setting is above 0, and only then is CheckPish applied.
            ShowHideMaliatAwarez();
            ChangeAnbar();
            check_pish.Checked = ValueSettings.Readint("Default_PishFactor") > 0;
            CheckPish();
            return true;
        }

        public void SelectStrh()
        {
        }

        /// <summary>
        /// Looks up the customer whose Bid equals the number in lbl_HCode. When found, it fills the
        /// name, the Remain value of the Book with the same BID, and the address and first phone
        /// joined by a comma. When no customer matches, the labels keep their previous text.
        /// </summary>
        public void LoadCustomerDetails()
        {
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
            {
                Ashkha customer = context.Ashkhas.FirstOrDefault(x => x.Bid == Convert.ToInt32(lbl_HCode.Text));
                if (customer != null)
                {
                    lbl_HName.Text = customer.Nme;
                    lbl_remain.Text = context.Books.FirstOrDefault(x => x.BID == Convert.ToInt32(lbl_HCode.Text)).Remain.ToString();
                    lbl_addresstel.Text = customer.Address + "," + customer.Tel1;
                }
            }
        }

        /// <summary>
        /// Fixes the width at 1024, stretches the height to the working area, centres the window
        /// and caches goods and stores. It then loads the factor at FactorIndex. loadcompleate
        /// stays false until that load and the auto-close setting are both done.
        /// </summary>
        private async void frm_factor_Load(object sender, EventArgs e)
        {
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.MaximumSize = new System.Drawing.Size(1024, Screen.PrimaryScreen.WorkingArea.Height);
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            // With a working area 1920 pixels wide, x is (1920 - 1024) / 2 = 448. y is 0 because
            // the height equals the working-area height.
            Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            loadcompleate = false;
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
            {
                GoodList = context.TafziliMojodiKalas.ToList();
                // The combo box shows each store's AName and returns its Aid as the selected
                // value.
                combo_strh.DisplayMember = "AName";
                combo_strh.ValueMember = "Aid";
                strhs = context.Stores.ToList();
                combo_strh.DataSource = strhs;
            }
            // The load handler does not check the result. A failed load still leaves the form
            // open, with the message label set.
            await GetFactor(Factors[FactorIndex].ID);
            check_autoclose.Checked = ValueSettings.Readbool("FactorFrmAutoClose");
            loadcompleate = true;
        }
    }
}
