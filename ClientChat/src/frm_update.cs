/*
 * Uploads local data to a web service one section at a time and shows, for each section, when it
 * last succeeded or why it failed. Each section has a method that builds JSON from a model object,
 * passes it through Compress.compress and hands it to UpdateData2. UpdateData2 posts the payload
 * and records the server's answer under that section's settings key through UpdateSetting.
 * UpdateLabels then repaints every section label from those stored records, and ChangeColorLabels
 * colours the label just run and moves progressBar1 forward by one. Single-section buttons set the
 * progress maximum to 1, while btn_allupdate sets it to the number of ticked boxes and runs the
 * sections in a fixed order. The account-card and factor sections either send a date range
 * starting at the last stored success time or send the full data in pages of 10,000 rows.
 */
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;
using ClientChat.BineryOperations;
using ClientChat.Models.Solrirex;
using System.Globalization;
using ClientChat.Model;
using System.Threading.Tasks;

namespace ClientChat
{
    public partial class frm_update : Form
    {
        /// <summary>
        /// Visitor rows from the web service, filled by GetAllVisitorSimple on an OK answer.
        /// GetAllCodes reads every row, including rows whose Type is neither 'V' nor 'G' and so
        /// never reach combo_visitors.
        /// </summary>
        DataTable VisitorList;
        frm_panel parent;
        /// <summary>
        /// One 0/1 flag per section, index 0 for check_good through 9 for check_factors, in the
        /// order RefreshCheckBoxes reads and SaveCheckBoxSetting writes them. The CheckedChanged
        /// handlers keep it in step with the boxes, but a box that stays unchecked because it is
        /// disabled leaves its loaded flag untouched.
        /// </summary>
        int[] CheckBoxSettings;
        /// <summary>
        /// start_timer reads this code to pick the title in lbl_waiting. Callers set it before
        /// start_timer; otherwise the blinking text names whichever section ran before.
        /// </summary>
        public int Update_Code_now;
        /// <summary>
        /// Rows per page when ACCardUpdate and ACBankUpdate send their whole table instead of a
        /// date range.
        /// </summary>
        const int PAGING_PER_PAGE_AC = 10000;
        /// <summary>
        /// Rows per page for the full factor upload, applied to the header table and the row table
        /// separately.
        /// </summary>
        const int PAGING_PER_PAGE_FC = 10000;

        /// <summary>
        /// Only builds the controls; access rules, labels, saved ticks and the visitor list are
        /// loaded later in frm_update_Load.
        /// </summary>
        public frm_update()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AccessCheckBox runs before RefreshCheckBoxes because RefreshCheckBoxes ticks a box only
        /// if it is enabled. UpdateLabels runs before the range boxes are set from the same stored
        /// records. The visitor list comes last because it waits on the network.
        /// </summary>
        private async void frm_update_Load(object sender, EventArgs e)
        {
            this.AccessCheckBox();
            this.UpdateLabels();

            // The saved ticks are a JSON object, and the flag array is sized from its property
            // count. RefreshCheckBoxes writes indexes 0 to 9, so the object needs at least ten
            // properties or loading throws.
            JObject AllChecks = JObject.Parse(ValueSettings.ReadString("UpdateCheckBoxSetting"));
            CheckBoxSettings = new int[AllChecks.Count];
            RefreshCheckBoxes(AllChecks);
            // A stored status of 1, the value UpdateData2 writes on a lost connection or an
            // exception, clears the range box. The next account-card run then sends everything in
            // pages, instead of a range whose start would be parsed from a Result that may hold
            // error text. Any other status ticks the box.
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateACHesab")) == 1)
                check_accardsetting.Checked = false;
            else
                check_accardsetting.Checked = true;
            // Same rule for the bank account-card range box, read from the UpdateACBank record.
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateACBank")) == 1)
                check_accbanksetting.Checked = false;
            else
                check_accbanksetting.Checked = true;
            // Same rule for the factor range box; the UpdateFactors record is written by both the
            // header upload and the row upload.
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateFactors")) == 1)
                check_factorsettings.Checked = false;
            else
                check_factorsettings.Checked = true;


            // Fills VisitorList and combo_visitors. btn_visitors_Click and GetAllCodes rely on
            // this having finished with an OK answer.
            await this.GetAllVisitorSimple();
        }

        /// <summary>
        /// Maps an update code to the Persian section title that start_timer shows. The three
        /// factor codes share one title, and any other code falls through to the default text.
        /// </summary>
        public string GetUpdateTitle(int Code)
        {
            switch (Code)
            {
                case (int)SourceUpdate.UController.UpdateCode.goods:
                    return "کالا ها";
                case (int)SourceUpdate.UController.UpdateCode.hesab:
                    return "حساب ها";
                case (int)SourceUpdate.UController.UpdateCode.motabar2:
                    return "موجودی";
                case (int)SourceUpdate.UController.UpdateCode.telephone:
                    return "دفترچه تلفن";
                case (int)SourceUpdate.UController.UpdateCode.accard:
                    return " کارت حساب";
                case (int)SourceUpdate.UController.UpdateCode.acbank:
                    return "بانک ها";
                case (int)SourceUpdate.UController.UpdateCode.forosh:
                    return "فروش";
                case (int)SourceUpdate.UController.UpdateCode.check:
                    return "چک ها";
                case (int)SourceUpdate.UController.UpdateCode.dealer:
                    return "ویزیتور";
                case (int)SourceUpdate.UController.UpdateCode.factorrow:
                    return "ریز فاکتورها";
                case (int)SourceUpdate.UController.UpdateCode.factorhead:
                    return "ریز فاکتورها";
                case (int)SourceUpdate.UController.UpdateCode.factorall:
                    return "ریز فاکتورها";
                default:
                    return "نامشخص";
            }
        }

        /// <summary>
        /// Runs only the goods upload, and only when check_good is ticked. The progress maximum of
        /// 1 matches the single ChangeColorLabels call at the end, which raises Value from 0 to 1.
        /// UpdateLabels runs first so the label text shows the newly stored record;
        /// ChangeColorLabels then sets the colour from the returned flag.
        /// </summary>
        private async void btn_goods_Click(object sender, EventArgs e)
        {
            if (check_good.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                lbl_goods.ForeColor = Color.White;
                // Code used only for the waiting text here; GoodUpdate passes its own literal code
                // to UpdateData2.
                this.Update_Code_now = 251;
                this.start_timer();
                bool res = await GoodUpdate();

                this.stop_timer();
                this.UpdateLabels();
                this.ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.goods, res);
            }
        }

        /// <summary>
        /// Serializes the goods through Goods.GoodsToJson(0), compresses the text and sends it as
        /// page 1 with ExtraTag "no". The method is static and touches no control, so btn_allupdate
        /// calls it with no waiting text shown. A failure while building the data is logged and
        /// returns false without writing a status, so the label keeps its earlier record.
        /// </summary>
        public static async Task<bool> GoodUpdate()
        {
            try
            {
                Goods goods = new Goods();
                string data = Compress.compress(goods.GoodsToJson(0));
                return await UpdateData2(251, data, 1, "no");
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "بروز رسانی کالاها");
                return false;
            }
        }
        /// <summary>
        /// Posts one compressed payload to api/admin/SaveData2 and records the outcome for the
        /// section through UpdateSetting in three cases: an OK answer, a non-OK answer, and no
        /// answer. No answer arrives as null from RunPostAsync and is stored with status 1 and a
        /// fixed connection text. Only an OK answer also stamps LastUpdate with the local time and
        /// returns true.
        /// </summary>
        public static async Task<bool> UpdateData2(int Code, string Data,
            int Page, string extraTag)
        {
            try
            {
                DataMessage data = new DataMessage();
                data.Code = Code;
                data.Page = Page;
                // CompanyID comes from the AdminID setting, the same value the visitor and holding
                // requests put in their addresses.
                data.CompanyID = ValueSettings.Readint("AdminID");
                data.Data = Data;
                // Local time with a fixed pattern of four-digit year, month, day, 24-hour hour,
                // minute and second.
                data.UpdateDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                data.ExtraTag = extraTag;

                AsyncOperation AsyncClass = new AsyncOperation();
                JObject ResPost = await AsyncClass.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/admin/SaveData2", data, true);
                if (ResPost != null)
                {
                    // A missing or non-numeric status throws here and ends in the catch block
                    // below, which stores status 1.
                    int Status = (int)ResPost["status"];
                    if (Status == (int)ResultPanel.OK)
                    {
                        // On OK the server's message is stored as Result. UpdateLabels and the
                        // range uploads later parse that text with Convert.ToDateTime, so an OK
                        // message has to be a date-time text.
                        UpdateSetting(Code, Convert.ToString(ResPost["message"]), Status);
                        ValueSettings.write("LastUpdate", DateTime.Now.ToString());
                        return true;
                    }
                    else
                    {
                        UpdateSetting(Code, Convert.ToString(ResPost["message"]), Status);
                        return false;
                    }
                }
                else //not connect
                {
                    // frm_update_Load reads status 1 on the range sections and clears their range
                    // boxes, so a lost connection forces the next run into full paged mode.
                    UpdateSetting(Code, "خطا در اتصال به اینترنت", 1);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building the message, posting or reading the answer are logged
                // and recorded with the same status 1 as a lost connection.
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی کالا ها");
                UpdateSetting(Code, "خطایی در حین انجام عملیات", 1);
                return false;
            }
        }

        /// <summary>
        /// Stores {"Status": Status, "Result": Str} as text under the settings key for the code.
        /// The tests are separate ifs rather than a chain. A code that matches none of them writes
        /// nothing, and that includes factorall.
        /// </summary>
        public static void UpdateSetting(int Code, string Str, int Status)
        {
            JObject status = new JObject();
            status.Add("Status", Status);
            status.Add("Result", Str);
            if (Code == (int)SourceUpdate.UController.UpdateCode.goods)
                ValueSettings.write("UpdateGoods", status.ToString());
            if (Code == (int)SourceUpdate.UController.UpdateCode.hesab)
                ValueSettings.write("UpdateHesab", status.ToString());
            if (Code == (int)SourceUpdate.UController.UpdateCode.motabar2)
                ValueSettings.write("UpdateMovjodi", status.ToString());
            if (Code == (int)SourceUpdate.UController.UpdateCode.telephone)
                ValueSettings.write("UpdateTel", status.ToString());
            if (Code == (int)SourceUpdate.UController.UpdateCode.accard)
                ValueSettings.write("UpdateACHesab", status.ToString());
            if (Code == (int)SourceUpdate.UController.UpdateCode.acbank)
                ValueSettings.write("UpdateACBank", status.ToString());
            if (Code == (int)SourceUpdate.UController.UpdateCode.forosh)
                ValueSettings.write("UpdateForosh", status.ToString());
            if (Code == (int)SourceUpdate.UController.UpdateCode.check)
                ValueSettings.write("UpdateCheck", status.ToString());
            if (Code == (int)SourceUpdate.UController.UpdateCode.dealer)
                ValueSettings.write("UpdateDealer", status.ToString());
            // Header and row uploads share one key, so the record reflects whichever ran last;
            // FactorUpdate sends headers first and rows second.
            if (Code == (int)SourceUpdate.UController.UpdateCode.factorrow || 
                Code == (int)SourceUpdate.UController.UpdateCode.factorhead)
                ValueSettings.write("UpdateFactors", status.ToString());
        }

        /// <summary>
        /// Enables section boxes by the AdminType setting. 'F' enables check_good, check_hesab,
        /// check_tel and check_movjodi. 'D' also enables check_accard, check_acbank, check_forosh
        /// and check_check. 'M' enables all ten. Any other value leaves the boxes as the designer
        /// made them; the designer sets no Enabled value, so they stay enabled. This method only
        /// sets Enabled, and RefreshCheckBoxes keeps disabled boxes unchecked.
        /// </summary>
        public void AccessCheckBox()
        {
            if (ValueSettings.Readchar("AdminType") == 'F')
            {
                check_good.Enabled = true;
                check_hesab.Enabled = true;
                check_tel.Enabled = true;
                check_accard.Enabled = false;
                check_acbank.Enabled = false;
                check_forosh.Enabled = false;
                check_movjodi.Enabled = true;
                check_check.Enabled = false;
                check_visitor.Enabled = false;
                check_factors.Enabled = false;
            }
            else
            {
                if(ValueSettings.Readchar("AdminType") == 'D')
                {
                    check_good.Enabled = true;
                    check_hesab.Enabled = true;
                    check_tel.Enabled = true;
                    check_accard.Enabled = true;
                    check_acbank.Enabled = true;
                    check_forosh.Enabled = true;
                    check_movjodi.Enabled = true;
                    check_check.Enabled = true;
                    check_visitor.Enabled = false;
                    check_factors.Enabled = false;
                }
            else
                {
                    if (ValueSettings.Readchar("AdminType") == 'M')
                    {
                        check_good.Enabled = true;
                        check_hesab.Enabled = true;
                        check_tel.Enabled = true;
                        check_accard.Enabled = true;
                        check_acbank.Enabled = true;
                        check_forosh.Enabled = true;
                        check_movjodi.Enabled = true;
                        check_check.Enabled = true;
                        check_visitor.Enabled = true;
                        check_factors.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Repaints all ten section labels from their stored status records. An OK record has its
        /// Result parsed as a date-time and shown in green through Globals.GetShamsiDateTime; any
        /// other status shows the Result text itself in orange-red. GetUpdateSettingStatus throws
        /// on a record that is not such a JSON object, and an OK record whose Result is not a date
        /// throws in Convert.ToDateTime, so every key needs a valid record before this runs.
        /// </summary>
        public void UpdateLabels()
        {
            //Good
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateGoods")) == (int)ResultPanel.OK)
            {
                // Convert.ToDateTime uses the current culture, so the date text stored from the
                // server has to be readable in that culture.
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateGoods")));
                lbl_goods.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_goods.ForeColor = Color.ForestGreen;
            }
            else
            {
                // A failed record shows its Result exactly as stored: the server's message, the
                // fixed connection text, or the fixed exception text.
                lbl_goods.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateGoods"));
                lbl_goods.ForeColor = Color.OrangeRed;
            }
            //Hesab
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateHesab")) == (int)ResultPanel.OK)
            {
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateHesab")));
                lbl_hesb.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_hesb.ForeColor = Color.ForestGreen;
            }
            else
            {
                lbl_hesb.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateHesab"));
                lbl_hesb.ForeColor = Color.OrangeRed;
            }
            //Telephone
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateTel")) == (int)ResultPanel.OK)
            {
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateTel")));
                lblb_tel.Text = Globals.GetShamsiDateTime(tmpTime);
                lblb_tel.ForeColor = Color.ForestGreen;
            }
            else
            {
                lblb_tel.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateTel"));
                lblb_tel.ForeColor = Color.OrangeRed;
            }
            //AccountCardHesab
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateACHesab")) == (int)ResultPanel.OK)
            {
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateACHesab")));
                lbl_accCardhesab.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_accCardhesab.ForeColor = Color.ForestGreen;
            }
            else
            {
                lbl_accCardhesab.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateACHesab"));
                lbl_accCardhesab.ForeColor = Color.OrangeRed;
            }
            //ACCardBank
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateACBank")) == (int)ResultPanel.OK)
            {
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateACBank")));
                lbl_cardbank.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_cardbank.ForeColor = Color.ForestGreen;
            }
            else
            {
                lbl_cardbank.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateACBank"));
                lbl_cardbank.ForeColor = Color.OrangeRed;
            }
            //Forosh
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateForosh")) == (int)ResultPanel.OK)
            {
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateForosh")));
                lbl_forosh.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_forosh.ForeColor = Color.ForestGreen;
            }
            else
            {
                lbl_forosh.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateForosh"));
                lbl_forosh.ForeColor = Color.OrangeRed;
            }
            //Mojodi
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateMovjodi")) == (int)ResultPanel.OK)
            {
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateMovjodi")));
                lbl_movjodi.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_movjodi.ForeColor = Color.ForestGreen;
            }
            else
            {
                lbl_movjodi.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateMovjodi"));
                lbl_movjodi.ForeColor = Color.OrangeRed;
            }
            //Check
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateCheck")) == (int)ResultPanel.OK)
            {
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateCheck")));
                lbl_check.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_check.ForeColor = Color.ForestGreen;
            }
            else
            {
                lbl_check.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateCheck"));
                lbl_check.ForeColor = Color.OrangeRed;
            }
            //Dealer
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateDealer")) == (int)ResultPanel.OK)
            {
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateDealer")));
                lbl_Dealer.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_Dealer.ForeColor = Color.ForestGreen;
            }
            else
            {
                lbl_Dealer.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateDealer"));
                lbl_Dealer.ForeColor = Color.OrangeRed;
            }
            //Factors
            if (GetUpdateSettingStatus(ValueSettings.ReadString("UpdateFactors")) == (int)ResultPanel.OK)
            {
                // Both factor codes write UpdateFactors, so this label shows whichever of the
                // header or row uploads stored its record last.
                DateTime tmpTime = Convert.ToDateTime(GetUpdateSettingText(ValueSettings.ReadString("UpdateFactors")));
                lbl_factors.Text = Globals.GetShamsiDateTime(tmpTime);
                lbl_factors.ForeColor = Color.ForestGreen;
            }
            else
            {
                lbl_factors.Text = GetUpdateSettingText(ValueSettings.ReadString("UpdateFactors"));
                lbl_factors.ForeColor = Color.OrangeRed;
            }
        }

        /// <summary>
        /// Returns the Result property of a stored record. Unparsable JSON, or a missing Result
        /// whose ToString call then fails on null, returns a fixed Persian error text. If that text
        /// reaches Convert.ToDateTime in a range upload it throws, and the caller's catch turns the
        /// section into a false result.
        /// </summary>
        public string GetUpdateSettingText(string JUpdate)
        {
            try
            {
                return JObject.Parse(JUpdate)["Result"].ToString();
            }
            catch (Exception)
            {
                return "خطا:عدم پردازش تاریخ و زمان";
            }
        }

        /// <summary>
        /// Reads Status as an integer. Unlike GetUpdateSettingText it has no fallback, so bad JSON
        /// or a missing Status throws to the caller.
        /// </summary>
        public int GetUpdateSettingStatus(string JUpdate)
        {
            return Convert.ToInt32(JObject.Parse(JUpdate)["Status"].ToString());
        }

        /// <summary>
        /// Sets all ten labels to light blue before a full run. Each step of btn_allupdate calls
        /// UpdateLabels, which recolours every label from its stored status, so the light blue
        /// lasts only until the first section finishes.
        /// </summary>
        public void ResetLabels()
        {
            lbl_goods.ForeColor = Color.LightBlue;
            lbl_hesb.ForeColor = Color.LightBlue;
            lblb_tel.ForeColor = Color.LightBlue;
            lbl_accCardhesab.ForeColor = Color.LightBlue;
            lbl_cardbank.ForeColor = Color.LightBlue;
            lbl_forosh.ForeColor = Color.LightBlue;
            lbl_movjodi.ForeColor = Color.LightBlue;
            lbl_check.ForeColor = Color.LightBlue;
            lbl_Dealer.ForeColor = Color.LightBlue;
            lbl_factors.ForeColor = Color.LightBlue;
        }

        /// <summary>
        /// Counts the ticked section boxes for the progress maximum. btn_allupdate calls
        /// ChangeColorLabels once per ticked box and each call adds 1. With check_good, check_tel
        /// and check_check ticked the maximum is 3, and Value goes 1, 2, 3.
        /// </summary>
        public int CountUpdate()
        {
            int Mcount = 0;
            if (check_good.Checked)
                Mcount++;
            if (check_hesab.Checked)
                Mcount++;
            if (check_tel.Checked)
                Mcount++;
            if (check_accard.Checked)
                Mcount++;
            if (check_acbank.Checked)
                Mcount++;
            if (check_movjodi.Checked)
                Mcount++;
            if (check_forosh.Checked)
                Mcount++;
            if (check_check.Checked)
                Mcount++;
            if (check_visitor.Checked)
                Mcount++;
            if (check_factors.Checked)
                Mcount++;
            return Mcount;
        }

        #region UpdateData

        /// <summary>
        /// Formats a date in the Persian calendar as year/month/day with two-digit month and day,
        /// then a space and the culture's long time pattern. For example, month 5 day 7 gives
        /// "Y/05/07" followed by the time.
        /// </summary>
        public string GetShamsiDate(DateTime datetime)
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime date = datetime;
            string y = pc.GetYear(date).ToString();
            string m = pc.GetMonth(date).ToString("D2");
            string d = pc.GetDayOfMonth(date).ToString("D2");
            return y + "/" + m + "/" + d + " " + date.ToString("T");
        }

        /// <summary>
        /// Same flow as btn_goods_Click, for check_hesab and lbl_hesb under code 252.
        /// </summary>
        private async void btn_hesab_Click(object sender, EventArgs e)
        {
            if (check_hesab.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                lbl_hesb.ForeColor = Color.White;
                this.Update_Code_now = 252;
                this.start_timer();
                bool res = await HesabUpdate();

                this.stop_timer();
                this.UpdateLabels();
                this.ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.hesab, res);
            }
        }

        /// <summary>
        /// Builds the payload from Hesab.HesabToJson and sends it as page 1. A failure while
        /// building is logged and returns false with no status written.
        /// </summary>
        public static async Task<bool> HesabUpdate()
        {
            try
            {
                Hesab Hesab = new Hesab();
                string data = Compress.compress(Hesab.HesabToJson());
                return await UpdateData2(252, data, 1, "no");
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "بروزرسانی حساب ها");
                return false;
            }
        }

        /// <summary>
        /// Same flow as btn_goods_Click, for check_tel and lblb_tel under code 254.
        /// </summary>
        private async void btn_phonebook_Click(object sender, EventArgs e)
        {
            if (check_tel.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                lblb_tel.ForeColor = Color.White;
                this.Update_Code_now = 254;
                this.start_timer();
                bool res = await PhoneBookUpdate();

                this.stop_timer();
                this.UpdateLabels();
                this.ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.telephone, res);
            }
        }

        /// <summary>
        /// TelToJson is awaited and its text passed through Globals.SafeFarsiStr before
        /// compression; this is the only section in this form that does so.
        /// </summary>
        public static async Task<bool> PhoneBookUpdate()
        {
            try
            {
                Telephone MyTel = new Telephone();
                string data = Compress.compress(Globals.SafeFarsiStr(await MyTel.TelToJson()));

                return await UpdateData2(254, data, 1, "no");
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی دفتر تلفن");
                return false;
            }
        }

        /// <summary>
        /// Runs the bank account-card upload when check_acbank is ticked. ACBankUpdate drives the
        /// waiting label and UpdateLabels itself, so this handler only sets the progress range and
        /// colours the label from the result.
        /// </summary>
        private async void btn_acbanks_Click(object sender, EventArgs e)
        {
            if (check_acbank.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.acbank, await ACBankUpdate());
            }
        }

        /// <summary>
        /// Sends account-card rows under code 256 for the two account codes held in the Bank and
        /// Cost settings. With check_accbanksetting ticked, it sends one payload covering the
        /// Persian-date range from the last stored UpdateACBank time to now. Otherwise it sends the
        /// whole table in numbered pages. It is an instance method because it reads the range box
        /// and drives the waiting label.
        /// </summary>
        public async Task<bool> ACBankUpdate()
        {
            try
            {
                int[] ACodes = { Globals.GetACFromSettings(Model.Solrirex.Hesab.Bank),
                                    Globals.GetACFromSettings(Model.Solrirex.Hesab.Cost)};

                lbl_cardbank.ForeColor = Color.White;
                // Set here so the waiting text is right both from btn_acbanks_Click and from
                // btn_allupdate, which calls this method directly.
                this.Update_Code_now = 256;
                this.start_timer();

                PersianCalendar newPC = new PersianCalendar();
                int currentyear = newPC.GetYear(DateTime.Now.AddYears(-1));
                string from = "";
                string to = "";
                bool Result = false;

                Model.Solrirex.AccountCard Acards = new Model.Solrirex.AccountCard();
                // The range start is the stored Result of the UpdateACBank record. A record
                // holding error text makes Convert.ToDateTime throw, and the catch returns false.
                if (check_accbanksetting.Checked)
                {
                    JObject obj = new JObject();
                    from = Globals.DateCorrect(Globals.GetShamsiDate(Convert.ToDateTime(
                      GetUpdateSettingText(ValueSettings.ReadString("UpdateACBank")))));
                    to = Globals.DateCorrect(Globals.GetShamsiDate(DateTime.Now));
                    obj.Add("from", from);
                    obj.Add("to", to);

                    string data = Compress.compress(await Acards.CardHesabToJson(ACodes, from, to,
                        (int)SourceUpdate.UController.UpdateCode.acbank));
                    // The ranged upload goes as page 0 with a from/to object as ExtraTag. The full
                    // path numbers its pages from 1 and sends "no".
                    Result = await UpdateData2(256, data, 0, obj.ToString());
                    this.stop_timer();
                    this.UpdateLabels();
                }
                else
                {
                    // Page count is rows / 10000 rounded up, at least 1. For example, 25,000 rows
                    // give 3 pages of 10,000, 10,000 and 5,000, numbered from 1, and no rows give
                    // one empty page.
                    int countloop = Math.Max(1, (Acards.CountAccountCard(ACodes) + PAGING_PER_PAGE_AC - 1) / PAGING_PER_PAGE_AC);

                    DataTable dt = await Acards.DataTableOutACCard(ACodes, (int)SourceUpdate.UController.UpdateCode.acbank);
                    for (int i = 1; i <= countloop; i++)
                    {
                        int semat = PAGING_PER_PAGE_AC;
                        // CopyToDataTable throws on an empty sequence, so an empty table is
                        // replaced by dt.Clone(), which keeps the columns and no rows. Page i
                        // takes up to 10,000 rows starting at row (i - 1) * 10,000; page 3 of
                        // 25,000 rows takes rows 20,000 to 24,999.
                        DataTable dt2 = dt.Rows.Count == 0 ? dt.Clone() : dt.Rows.Cast<DataRow>().Skip((i - 1) * semat).Take(semat).CopyToDataTable();
                        JObject obj = new JObject();

                        // The page is serialized with DataTableConverter and then wrapped under
                        // "ACards" in an object, so the table travels as a JSON string inside
                        // JSON.
                        string strData = JsonConvert.SerializeObject(dt2, new DataTableConverter());
                        obj.Add("ACards", strData);
                        string data = Compress.compress(obj.ToString());
                        // Each page is a separate SaveData2 call, and its record is written before
                        // the next page starts. The label is refreshed after every page, and the
                        // loop stops at the first failed page with Result false. After a good page
                        // the waiting label is turned back on for the next one.
                        Result = await UpdateData2(256, data, i, "no");
                        this.stop_timer();
                        this.UpdateLabels();
                        if (!Result)
                            break;
                        else
                            this.start_timer();
                    }
                    this.stop_timer();
                }
                // Returns the outcome of the last call made: either the single ranged upload or
                // the last page sent.
                return Result;
            }
            catch (Exception ex)
            {
                // Any exception, including a bad stored date in ranged mode, is logged and returns
                // false; no status record is written for it here.
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی کارت حساب بانک ها");
                return false;
            }
        }

        /// <summary>
        /// Same flow as btn_goods_Click, for check_forosh and lbl_forosh under code 257.
        /// </summary>
        private async void btn_forosh_Click(object sender, EventArgs e)
        {
            if (check_forosh.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                lbl_forosh.ForeColor = Color.White;
                this.Update_Code_now = 257;
                this.start_timer();
                bool res = await ForoshUpdate();

                this.stop_timer();
                this.UpdateLabels();
                this.ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.forosh, res);
            }
        }

        /// <summary>
        /// Sends account-card rows for the single account code in the Sell setting over the last
        /// ten days. 'to' is today and 'from' is ten days earlier, both as Persian dates from
        /// Globals.GetShamsiDate. The range is fixed and does not depend on any stored record.
        /// </summary>
        public static async Task<bool> ForoshUpdate()
        {
            try
            {
                DateTime myDate = new DateTime();
                myDate = DateTime.Now;
                string to = Globals.GetShamsiDate(myDate);
                myDate = myDate.AddDays(-10);
                string from = Globals.GetShamsiDate(myDate);

                Model.Solrirex.AccountCard Card = new Model.Solrirex.AccountCard();
                string data = Compress.compress(await Card.CardHesabToJson(
                    new int[] { Globals.GetACFromSettings(Model.Solrirex.Hesab.Sell) },
                    from, to, (int)SourceUpdate.UController.UpdateCode.forosh));

                return await UpdateData2(257, data, 1, "no");
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی فروش روزانه");
                return false;
            }
        }

        /// <summary>
        /// Runs the upload under code 253. Unlike the other section buttons, it does not look at
        /// check_movjodi, so it runs whether or not that box is ticked.
        /// </summary>
        private async void btn_movjodi_Click(object sender, EventArgs e)
        {
            progressBar1.Maximum = 1;
            progressBar1.Value = 0;
            Update_Code_now = 253;
            lbl_movjodi.ForeColor = Color.White;
            start_timer();
            bool res = await MojodiUpdate();

            stop_timer();
            UpdateLabels();
            this.ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.motabar2, res);
        }

        /// <summary>
        /// Reads data through Goods.GetAsyncMovjodiGoods with the GoodsUpdateStrh setting and sends
        /// it as page 1.
        /// </summary>
        public static async Task<bool> MojodiUpdate()
        {
            try
            {
                Goods Goods = new Goods();
                string data = Compress.compress(await Goods.GetAsyncMovjodiGoods(ValueSettings.Readint("GoodsUpdateStrh")));
                return await UpdateData2(253, data, 1, "no");
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی موجودی");
                return false;
            }
        }

        /// <summary>
        /// Wired to btn_accustomers. Runs ACCardUpdate when check_accard is ticked; that method
        /// handles the waiting label and the label refresh itself.
        /// </summary>
        private async void btn_cardmosh_Click(object sender, EventArgs e)
        {
            if (check_accard.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.accard, await ACCardUpdate());
            }
        }

        /// <summary>
        /// Same two modes as ACBankUpdate, but it uses the three account codes in the Bed, Bes and
        /// Cash settings, code 255, the check_accardsetting box and the UpdateACHesab record.
        /// Ranged mode sends page 0 with the range in ExtraTag. Full mode sends pages numbered from
        /// 1 and stops at the first failed page.
        /// </summary>
        public async Task<bool> ACCardUpdate()
        {
            try
            {
                int[] ACodes = { Globals.GetACFromSettings(Model.Solrirex.Hesab.Bed),
                                    Globals.GetACFromSettings(Model.Solrirex.Hesab.Bes),
                                    Globals.GetACFromSettings(Model.Solrirex.Hesab.Cash)};

                lbl_accCardhesab.ForeColor = Color.White;
                this.Update_Code_now = 255;
                this.start_timer();

                PersianCalendar newPC = new PersianCalendar();
                int currentyear = newPC.GetYear(DateTime.Now.AddYears(-1));
                string from = "";
                string to = "";

                bool Result = false;

                Model.Solrirex.AccountCard Acards = new Model.Solrirex.AccountCard();
                if (check_accardsetting.Checked)
                {
                    JObject obj = new JObject();

                    // frm_update_Load clears check_accardsetting when the record holds status 1.
                    // If the box is ticked by hand over such an error record, this parse throws
                    // and the section returns false.
                    from = Globals.DateCorrect(Globals.GetShamsiDate(Convert.ToDateTime(
                        GetUpdateSettingText(ValueSettings.ReadString("UpdateACHesab")))));
                    to = Globals.DateCorrect(Globals.GetShamsiDate(DateTime.Now));

                    obj.Add("from", from);
                    obj.Add("to", to);

                    string data = Compress.compress(await Acards.CardHesabToJson(ACodes, from, to,
                        (int)SourceUpdate.UController.UpdateCode.accard));
                    // The ranged mode writes the UpdateACHesab record once, so the next ranged run
                    // starts from this answer's time.
                    Result = await UpdateData2(255, data, 0, obj.ToString());

                    this.stop_timer();
                    this.UpdateLabels();
                }
                else
                {
                    // Same page rule as the bank cards: rows / 10000 rounded up, at least 1.
                    int countloop = Math.Max(1, (Acards.CountAccountCard(ACodes) + PAGING_PER_PAGE_AC - 1) / PAGING_PER_PAGE_AC);

                    DataTable dt = await Acards.DataTableOutACCard(ACodes, (int)SourceUpdate.UController.UpdateCode.accard);
                    for (int i = 1; i <= countloop; i++)
                    {
                        int semat = PAGING_PER_PAGE_AC;
                        // An empty table becomes a column-only clone because CopyToDataTable
                        // throws when there are no rows.
                        DataTable dt2 = dt.Rows.Count == 0 ? dt.Clone() : dt.Rows.Cast<DataRow>().Skip((i - 1) * semat).Take(semat).CopyToDataTable();
                        JObject obj = new JObject();

                        string strData = JsonConvert.SerializeObject(dt2, new DataTableConverter());
                        obj.Add("ACards", strData);
                        string data = Compress.compress(obj.ToString());
                        Result = await UpdateData2(255, data, i, "no");
                        this.stop_timer();
                        this.UpdateLabels();
                        if (!Result)
                            break;
                        else
                            this.start_timer();
                    }
                    this.stop_timer();
                }
                return Result;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی کارت حساب ها");
                return false;
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void pictures_maker_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to btn_updatesetting; shows frm_updatesetting modally and disposes it when closed.
        /// The boxes and labels on this form are not refreshed afterwards.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            using (frm_updatesetting RForm = new frm_updatesetting())
            {
                RForm.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles lbl_waiting on each tick of timer1, whose 280 ms interval makes the waiting text
        /// blink while an upload runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lbl_waiting.Visible = !lbl_waiting.Visible;
        }

        /// <summary>
        /// Sets the waiting text from Update_Code_now and starts the blink. The label is made
        /// visible at once so it does not wait for the first tick.
        /// </summary>
        private void start_timer()
        {
            lbl_waiting.Text = "صبور باشید در حال بروز رسانی " + GetUpdateTitle(Update_Code_now);
            timer1.Enabled = true;
            lbl_waiting.Visible = true;
        }

        /// <summary>
        /// Disabling the timer before hiding the label keeps a later tick from making it visible
        /// again.
        /// </summary>
        private void stop_timer()
        {
            timer1.Enabled = false;
            lbl_waiting.Visible = false;
        }

        private void lbl_waiting_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the upload under code 258 when check_check is ticked; CheckUpdate manages the
        /// waiting text and the labels.
        /// </summary>
        private async void btn_check_Click(object sender, EventArgs e)
        {
            if (check_check.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.check, await this.CheckUpdate());
            }
        }

        /// <summary>
        /// Sends Check.CheckToJson as page 1 under code 258. As an instance method it shows and
        /// hides the waiting label around the post, so btn_allupdate also shows a waiting text for
        /// this section.
        /// </summary>
        public async Task<bool> CheckUpdate()
        {
            try
            {
                Update_Code_now = 258;
                lbl_check.ForeColor = Color.White;
                start_timer();
                Model.Solrirex.Check Check = new Model.Solrirex.Check();
                string data = Compress.compress(Check.CheckToJson());
                bool res = await UpdateData2(258, data, 1, "no");
                stop_timer();
                UpdateLabels();
                return res;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی چک ها");
                return false;
            }

        }
        /// <summary>
        /// Paints one section label ForestGreen on success or OrangeRed on failure, and adds 1 to
        /// progressBar1.Value. The factor branch also accepts factorall, the code that
        /// btn_factors_Click and btn_allupdate pass. A code matching no branch changes nothing,
        /// progress included. ProgressBar.Value throws above Maximum, so callers set Maximum to the
        /// number of calls they will make.
        /// </summary>
        public void ChangeColorLabels(int Code, bool res)
        {
            if (Code == (int)SourceUpdate.UController.UpdateCode.goods)
            {
                if (!res)
                    lbl_goods.ForeColor = Color.OrangeRed;
                else
                    lbl_goods.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.hesab)
            {
                if (!res)
                    lbl_hesb.ForeColor = Color.OrangeRed;
                else
                    lbl_hesb.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.telephone)
            {
                if (!res)
                    lblb_tel.ForeColor = Color.OrangeRed;
                else
                    lblb_tel.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.accard)
            {
                if (!res)
                    lbl_accCardhesab.ForeColor = Color.OrangeRed;
                else
                    lbl_accCardhesab.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.acbank)
            {
                if (!res)
                    lbl_cardbank.ForeColor = Color.OrangeRed;
                else
                    lbl_cardbank.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.forosh)
            {
                if (!res)
                    lbl_forosh.ForeColor = Color.OrangeRed;
                else
                    lbl_forosh.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.motabar2)
            {
                if (!res)
                    lbl_movjodi.ForeColor = Color.OrangeRed;
                else
                    lbl_movjodi.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.check)
            {
                if (!res)
                    lbl_check.ForeColor = Color.OrangeRed;
                else
                    lbl_check.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.dealer)
            {
                if (!res)
                    lbl_Dealer.ForeColor = Color.OrangeRed;
                else
                    lbl_Dealer.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
            else if (Code == (int)SourceUpdate.UController.UpdateCode.factorall ||
                Code == (int)SourceUpdate.UController.UpdateCode.factorrow ||
                Code == (int)SourceUpdate.UController.UpdateCode.factorhead)
            {
                if (!res)
                    lbl_factors.ForeColor = Color.OrangeRed;
                else
                    lbl_factors.ForeColor = Color.ForestGreen;
                progressBar1.Value = progressBar1.Value + 1;
            }
        }

        /// <summary>
        /// Runs every ticked section one after another in this order: GoodUpdate, HesabUpdate,
        /// PhoneBookUpdate, ACCardUpdate, ACBankUpdate, ForoshUpdate, MojodiUpdate, CheckUpdate,
        /// UpadateDealer, FactorUpdate. The ticks are saved first. The button stays disabled until
        /// the run ends or fails, so a second click cannot start an overlapping run.
        /// </summary>
        private async void btn_allupdate_Click(object sender, EventArgs e)
        {
            SaveCheckBoxSetting();
            ResetLabels();
            btn_allupdate.Enabled = false;
            try
            {
                progressBar1.Value = 0;
                // Maximum equals the number of ticked boxes, matching the one ChangeColorLabels
                // call per ticked section below. With nothing ticked it is 0 and no section runs.
                progressBar1.Maximum = CountUpdate();
                bool res;

                if (check_good.Checked)
                {
                    // The static section methods do not call start_timer, so no waiting text shows
                    // while they run here. The instance methods, such as ACCardUpdate and
                    // CheckUpdate, show their own.
                    res = await GoodUpdate();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.goods, res);
                }
                if (check_hesab.Checked)
                {
                    res = await HesabUpdate();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.hesab, res);
                }
                if (check_tel.Checked)
                {
                    res = await PhoneBookUpdate();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.telephone, res);
                }
                if (check_accard.Checked)
                {
                    res = await this.ACCardUpdate();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.accard, res);
                }
                if (check_acbank.Checked)
                {
                    res = await this.ACBankUpdate();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.acbank, res);
                }
                if (check_forosh.Checked)
                {
                    res = await ForoshUpdate();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.forosh, res);
                }
                if (check_movjodi.Checked)
                {
                    res = await MojodiUpdate();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.motabar2, res);
                }
                if (check_check.Checked)
                {
                    res = await CheckUpdate();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.check, res);
                }
                //updatevisitorcustomers
                if (check_visitor.Checked)
                {
                    // This path calls UpadateDealer directly, without CheckAccess or the
                    // visitor-count test that btn_visitors_Click applies.
                    res = await UpadateDealer();
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.dealer, res);
                }
                //UpdateFactors
                if (check_factors.Checked)
                {
                    // The factor upload follows check_factorsettings: ranged when it is ticked,
                    // the full paged upload otherwise.
                    res = await FactorUpdate(0,0,0,0,check_factorsettings.Checked);
                    UpdateLabels();
                    ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.factorall, res);
                }
                UpdateLabels();
                btn_allupdate.Enabled = true;
                stop_timer();
            }
            catch
            {
                btn_allupdate.Enabled = true;
                MessageBox.Show("در فرایند بروز رسانی خطایی رخ داد است ،اتصال به اینترنت را بررسی کنید و مجدد امتحان کنید");
                stop_timer();
            }
        }

        private void lbl_waiting_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the clock and the Persian date on each tick of timer_time, which the designer
        /// enables from the start. The date has a weekday line from Globals.GetDayPersian, then
        /// year/month/day without zero padding, so month 5 day 7 shows as "Y/5/7".
        /// </summary>
        private void timer_time_Tick(object sender, EventArgs e)
        {
            lbl_time.Text = DateTime.Now.ToString("T");
            //Jalali
            PersianCalendar pc = new PersianCalendar();
            string date = "امروز " + Globals.GetDayPersian(pc.GetDayOfWeek(System.DateTime.Now).ToString()) + "\n" + pc.GetYear(System.DateTime.Now).ToString() + "/" + pc.GetMonth(System.DateTime.Now).ToString() + "/" + pc.GetDayOfMonth(System.DateTime.Now).ToString();
            lbl_date.Text = date;
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the visitor upload when check_visitor is ticked and CheckAccess allows it.
        /// GetAllVisitorSimple puts a fixed entry first in combo_visitors, so a count above 1 means
        /// at least one entry beyond it. Otherwise an error record is stored under the dealer key
        /// and the label is painted red. Each path past the tick test makes exactly one
        /// ChangeColorLabels call, matching the maximum of 1.
        /// </summary>
        private async void btn_visitors_Click(object sender, EventArgs e)
        {
            if (check_visitor.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                if (CheckAccess((int)SourceUpdate.UController.UpdateCode.dealer))
                {
                    if (combo_visitors.Items.Count > 1)
                    {
                        ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.dealer, await this.UpadateDealer());
                    }
                    else
                    {
                        // The error record is stored before UpdateLabels, so the label shows this
                        // text in orange-red.
                        UpdateSetting((int)SourceUpdate.UController.UpdateCode.dealer, "کاربری تعریف نشده است", ((int)ResultPanel.ERROR));
                        ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.dealer, false);
                        this.UpdateLabels();
                    }
                }
            }
        }

        /// <summary>
        /// Only the dealer code is restricted. A UserType of 'M' stores an error record for it,
        /// paints the label, refreshes the labels and returns false. Every other code, and every
        /// other user type, returns true with no side effects.
        /// </summary>
        public bool CheckAccess(int Code)
        {
            if (Code == (int)SourceUpdate.UController.UpdateCode.dealer)
            {
                if (ValueSettings.Readchar("UserType") == 'M')
                {
                    UpdateSetting(Code, "در این نسخه قابل دسترس نیست", (int)ResultPanel.ERROR);
                    ChangeColorLabels(Code, false);
                    this.UpdateLabels();
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Sends visitor data under code 259 for the account codes of every row in VisitorList,
        /// over the range described below. It relies on GetAllCodes, so VisitorList must already be
        /// loaded; while it is null the call throws and the catch returns false.
        /// </summary>
        public async Task<bool> UpadateDealer()
        {
            try
            {
                Update_Code_now = (int)SourceUpdate.UController.UpdateCode.dealer;
                lbl_Dealer.ForeColor = Color.White;
                start_timer();
                string fromDate = "";
                string toDate = "";

                PersianCalendar pc = new PersianCalendar();
                // The range runs from the first day of the previous Shamsi month to today. For
                // example, month 5 day 17 gives "Y/4/01" to "Y/5/17" before DateCorrect, and month
                // 1 starts at month 12 of the year before.
                DateTime lastMonth = pc.AddMonths(DateTime.Now, -1);
                fromDate = Globals.DateCorrect(pc.GetYear(lastMonth) + "/" + pc.GetMonth(lastMonth) + "/01");
                toDate = Globals.DateCorrect(pc.GetYear(DateTime.Now) + "/" + pc.GetMonth(DateTime.Now) + "/" + pc.GetDayOfMonth(DateTime.Now));

                Dealer Delargm = new Dealer();

                string data;
                // Three comma lists, one for each part of the split HCode, passed to DelaerToJson
                // in that order.
                var H_F_G = this.GetAllCodes();
                int Ve_Ka_Ge = 0;
                data = Compress.compress(
                    Delargm.DelaerToJson(H_F_G[0], H_F_G[1], H_F_G[2],
                    fromDate, toDate, Ve_Ka_Ge));

                bool res = await UpdateData2(259, data, 1, "no");
                stop_timer();
                UpdateLabels();
                return res;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی کارت حساب ها");
                return false;
            }
        }

        /// <summary>
        /// Splits each visitor's HCode with Hesab.HesabSplitter into three integers and builds one
        /// comma list per position, skipping rows whose three parts are all "0". For example,
        /// splits [1,2,3] and [4,5,6] give "1,4", "2,5" and "3,6".
        /// </summary>
        public string[] GetAllCodes()
        {
            string H_code = "";
            string f_Code = "";
            string t_Code = "";
            for (int i = 0; i < VisitorList.Rows.Count; i++)
            {
                int[] tmp = Model.Solrirex.Hesab.HesabSplitter(VisitorList.Rows[i]["HCode"].ToString());
                string H = tmp[0].ToString();
                string f = tmp[1].ToString();
                string t = tmp[2].ToString();
                if (H != "0" || f != "0" || t != "0")
                {
                    H_code = H_code + H + ",";
                    f_Code = f_Code + f + ",";
                    t_Code = t_Code + t + ",";
                }
            }
            // Drops the trailing comma. If no row was kept, the strings are empty, Remove gets
            // index -1 and throws ArgumentOutOfRangeException, which UpadateDealer catches as a
            // failure.
            H_code = H_code.Remove(H_code.Length - 1, 1);
            f_Code = f_Code.Remove(f_Code.Length - 1, 1);
            t_Code = t_Code.Remove(t_Code.Length - 1, 1);
            return new string[] { H_code, f_Code, t_Code };
        }

        /// <summary>
        /// Shows frm_dialogs modally with the given title, message and type, and disposes it on
        /// close. It is static and uses no form state.
        /// </summary>
        public static void MyMessageBox(string Title, string Message, int type)
        {
            using (frm_dialogs frm = new frm_dialogs(Title, Message, type))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens frm_help non-modally with a fixed address; the handler returns at once and the
        /// form lives until the user closes it.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            frm_help frm = new frm_help("Http://mobilesync.example/");
            frm.Show();
        }

        /// <summary>
        /// Loads the ten flags by name into CheckBoxSettings. A missing name reads as 0, because
        /// Convert.ToInt32 returns 0 for null. A box is ticked only when its flag is nonzero and
        /// the box is enabled, and ticking fires its CheckedChanged handler, which writes 1 back to
        /// the same index. A flag of 1 on a disabled box leaves the box unchecked without firing an
        /// event, so the flag stays 1 and is saved unchanged. With AdminType 'F', for example, a
        /// saved ACCard of 1 survives while check_accard stays clear.
        /// </summary>
        public void RefreshCheckBoxes(JObject obj)
        {
            CheckBoxSettings[0] = Convert.ToInt32(obj["Good"]);
            CheckBoxSettings[1] = Convert.ToInt32(obj["Hesab"]);
            CheckBoxSettings[2] = Convert.ToInt32(obj["Tel"]);
            CheckBoxSettings[3] = Convert.ToInt32(obj["ACCard"]);
            CheckBoxSettings[4] = Convert.ToInt32(obj["ACBank"]);
            CheckBoxSettings[5] = Convert.ToInt32(obj["Forosh"]);
            CheckBoxSettings[6] = Convert.ToInt32(obj["Movjodi"]);
            CheckBoxSettings[7] = Convert.ToInt32(obj["Check"]);
            CheckBoxSettings[8] = Convert.ToInt32(obj["Visitor"]);
            CheckBoxSettings[9] = Convert.ToInt32(obj["Factor"]);
            check_good.Checked = Convert.ToBoolean(CheckBoxSettings[0]) == true && check_good.Enabled == true ? true : false;
            check_hesab.Checked = Convert.ToBoolean(CheckBoxSettings[1]) == true && check_hesab.Enabled == true ? true : false;
            check_tel.Checked = Convert.ToBoolean(CheckBoxSettings[2]) == true && check_tel.Enabled == true ? true : false;
            check_accard.Checked = Convert.ToBoolean(CheckBoxSettings[3]) == true && check_accard.Enabled == true ? true : false;
            check_acbank.Checked = Convert.ToBoolean(CheckBoxSettings[4]) == true && check_acbank.Enabled == true ? true : false;
            check_forosh.Checked = Convert.ToBoolean(CheckBoxSettings[5]) == true && check_forosh.Enabled == true ? true : false;
            check_movjodi.Checked = Convert.ToBoolean(CheckBoxSettings[6]) == true && check_movjodi.Enabled == true ? true : false;
            check_check.Checked = Convert.ToBoolean(CheckBoxSettings[7]) == true && check_check.Enabled == true ? true : false;
            check_visitor.Checked = Convert.ToBoolean(CheckBoxSettings[8]) == true && check_visitor.Enabled == true ? true : false;
            check_factors.Checked = Convert.ToBoolean(CheckBoxSettings[9]) == true && check_factors.Enabled == true ? true : false;
        }
        /// <summary>
        /// ذخیره تنظیمات بروز رسانی
        /// </summary>
        public void SaveCheckBoxSetting()
        {
            // Writes the flags under the same ten names RefreshCheckBoxes reads, so an object
            // saved here always has the ten properties that loading needs.
            JObject obj = new JObject();
            obj.Add("Good", CheckBoxSettings[0] );//goods
            obj.Add("Hesab",CheckBoxSettings[1] );//hesabs
            obj.Add("Tel",CheckBoxSettings[2] );//phonebook
            obj.Add("ACCard",CheckBoxSettings[3] );//acCardhesab
            obj.Add("ACBank",CheckBoxSettings[4] );//ACCardbank
            obj.Add("Forosh",CheckBoxSettings[5] );//forosh
            obj.Add("Movjodi",CheckBoxSettings[6] );//mojody
            obj.Add("Check", CheckBoxSettings[7]);//check
            obj.Add("Visitor", CheckBoxSettings[8]);//Visitor
            obj.Add("Factor", CheckBoxSettings[9]);//FactorAll
            ValueSettings.write("UpdateCheckBoxSetting", obj.ToString());
        }

        /// <summary>
        /// Mirrors check_good into flag 0; the handlers below do the same for indexes 1 to 9. They
        /// also fire when code sets Checked, as check_selall_CheckedChanged and RefreshCheckBoxes
        /// do.
        /// </summary>
        private void check_good_CheckedChanged(object sender, EventArgs e)
        {
            if (check_good.Checked)
                CheckBoxSettings[0] = 1;//good
            else
                CheckBoxSettings[0] = 0;//good
        }

        /// <summary>
        /// Ticking sets check_good, check_hesab, check_tel and check_movjodi without testing
        /// Enabled, and the other six only when enabled; unticking clears all ten. Each change goes
        /// through the boxes' own handlers, so CheckBoxSettings follows.
        /// </summary>
        private void check_selall_CheckedChanged(object sender, EventArgs e)
        {
            if (check_selall.Checked)
            {
                //انتخاب همه
                check_good.Checked = true;
                check_hesab.Checked = true;
                check_tel.Checked = true;
                if (check_accard.Enabled)
                    check_accard.Checked = true;
                if (check_acbank.Enabled)
                    check_acbank.Checked = true;
                if (check_forosh.Enabled)
                    check_forosh.Checked = true;
                check_movjodi.Checked = true;
                if (check_check.Enabled)
                    check_check.Checked = true;
                if (check_visitor.Enabled)
                    check_visitor.Checked = true;
                if (check_factors.Enabled)
                    check_factors.Checked = true;
            }
            else
            {
                // غیرفعال
                check_good.Checked = false;
                check_hesab.Checked = false;
                check_tel.Checked = false;
                check_accard.Checked = false;
                check_acbank.Checked = false;
                check_forosh.Checked = false;
                check_movjodi.Checked = false;
                check_check.Checked = false;
                check_visitor.Checked = false;
                check_factors.Checked = false;
            }
        }

        private void check_hesab_CheckedChanged(object sender, EventArgs e)
        {
            if (check_hesab.Checked)
                CheckBoxSettings[1] = 1;//hesab
            else
                CheckBoxSettings[1] = 0;//hesab
        }

        private void check_tel_CheckedChanged(object sender, EventArgs e)
        {
            if (check_tel.Checked)
                CheckBoxSettings[2] = 1;//tel
            else
                CheckBoxSettings[2] = 0;//tel
        }

        private void check_accard_CheckedChanged(object sender, EventArgs e)
        {
            if (check_accard.Checked)
                CheckBoxSettings[3] = 1;//accard
            else
                CheckBoxSettings[3] = 0;//accard
        }

        private void check_acbank_CheckedChanged(object sender, EventArgs e)
        {
            if (check_acbank.Checked)
                CheckBoxSettings[4] = 1;//acbank
            else
                CheckBoxSettings[4] = 0;//acbank
        }

        private void check_forosh_CheckedChanged(object sender, EventArgs e)
        {
            if (check_forosh.Checked)
                CheckBoxSettings[5] = 1;//forosh
            else
                CheckBoxSettings[5] = 0;//forosh
        }

        private void check_movjodi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_movjodi.Checked)
                CheckBoxSettings[6] = 1;//mojodi
            else
                CheckBoxSettings[6] = 0;//mojodi
        }

        private void check_check_CheckedChanged(object sender, EventArgs e)
        {
            if (check_check.Checked)
                CheckBoxSettings[7] = 1;//check
            else
                CheckBoxSettings[7] = 0;//check
        }

        private void check_visitor_CheckedChanged(object sender, EventArgs e)
        {
            if (check_visitor.Checked)
                CheckBoxSettings[8] = 1;//Visitor
            else
                CheckBoxSettings[8] = 0;//Visitor
        }

        private void check_accbanksetting_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_garm_Click(object sender, EventArgs e)
        {
            frm_garm frm = new frm_garm();
            // This form is closed before the modal dialog opens.
            this.Close();
            // ShowDialog blocks this handler until frm_garm is closed.
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows frm_imagemaker modally; the handler returns when that form closes.
        /// </summary>
        private void btn_aks_Click(object sender, EventArgs e)
        {
            frm_imagemaker frm = new frm_imagemaker();
            frm.ShowDialog();
        }

        #region Factors
        /// <summary>
        /// Fetches the visitor list for the AdminID company from api/visitor/GetAllSimple. On an OK
        /// answer the compressed message is unpacked into VisitorList, and combo_visitors is
        /// rebuilt with a fixed first entry followed by rows of Type 'V' or 'G' only, each with a
        /// suffix for its type. A non-OK answer still returns true. No answer, or an exception,
        /// returns false and leaves VisitorList as it was.
        /// </summary>
        async Task<bool> GetAllVisitorSimple()
        {
            try
            {
                AsyncOperation AsyncClass = new AsyncOperation();
                JObject ResPost = await AsyncClass
                    .RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/GetAllSimple/" +
                    ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID").ToString(), true);
                if (ResPost != null)
                {
                    if ((int)ResPost["status"] == (int)ResultPanel.OK)
                    {
                        var unzippedstr = Compress.decompress(ResPost["message"].ToString());
                        // DeserializeObject<DataTable> builds the columns from the JSON itself;
                        // GetAllCodes later reads the HCode column and this loop reads FullName
                        // and Type.
                        VisitorList = JsonConvert.DeserializeObject<DataTable>(unzippedstr);
                        combo_visitors.Items.Clear();
                        combo_visitors.Items.Add("همه کاربران");
                        for (int i = 0; i < VisitorList.Rows.Count; i++)
                        {
                            DataRow item = VisitorList.Rows[i];
                            string displayname = Convert.ToString(item["FullName"]);

                            // Convert.ToChar needs a one-character Type value. Rows of other types
                            // stay in VisitorList and still feed GetAllCodes.
                            if (Convert.ToChar(item["Type"]) == 'V')
                            {
                                displayname += "-مویرگی";
                                combo_visitors.Items.Add(displayname);
                            }
                            if (Convert.ToChar(item["Type"]) == 'G')
                            {
                                displayname += "-گرم";
                                combo_visitors.Items.Add(displayname);
                            }
                        }
                        if (combo_visitors.Items.Count > 0)
                        {
                            combo_visitors.SelectedIndex = 0;
                        }
                        return true;
                    }
                    else
                    {
                        // A non-OK answer leaves VisitorList unchanged and only appends the
                        // message as a combo item, after any items already there.
                        combo_visitors.Items.Add((string)ResPost["message"]);
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the factor upload under factorall when check_factors is ticked, ranged or full
        /// according to check_factorsettings.
        /// </summary>
        private async void btn_factors_Click(object sender, EventArgs e)
        {
            if (check_factors.Checked)
            {
                progressBar1.Maximum = 1;
                progressBar1.Value = 0;
                lbl_factors.ForeColor = Color.White;
                this.Update_Code_now = (int)SourceUpdate.UController.UpdateCode.factorall;
                this.start_timer();
                bool res = await FactorUpdate(0,0,0,0, check_factorsettings.Checked);

                this.stop_timer();
                this.UpdateLabels();
                this.ChangeColorLabels((int)SourceUpdate.UController.UpdateCode.factorall, res);
            }
        }
        /// <summary>
        /// 0 سرفاکتور و فاکتور سطر هم
        /// 1 سرفاکتور و فاکتور سطر هم با fnum  و fkind
        /// </summary>
        /// <returns></returns>
        public async Task<bool> FactorUpdate(int code,int fnum,int tcode,int fkind, bool settings)
        {
            try
            {
                PersianCalendar newPC = new PersianCalendar();
                string SDate = "";
                string EDate = "";
                bool Result = false;
                Model.Solrirex.Factor factor = new Model.Solrirex.Factor();
                // Code 0 uploads all factors of the three kinds named by the Factor_Forosh,
                // Factor_Kharid and Factor_BackForosh settings, headers first and then rows. Code
                // 1 uploads one factor. Any other code sends nothing and returns false.
                if (code == 0)
                {
                    // Ranged mode starts at the stored UpdateFactors time and sends headers and
                    // rows each as page 0, with the same from/to object in ExtraTag.
                    if (settings) { 
                    JObject obj = new JObject();
                    SDate = Globals.DateCorrect(Globals.GetShamsiDate(Convert.ToDateTime(
                    GetUpdateSettingText(ValueSettings.ReadString("UpdateFactors")))));
                    EDate = Globals.DateCorrect(Globals.GetShamsiDate(DateTime.Now));
                    obj.Add("from", SDate);
                    obj.Add("to", EDate);

                    string data;
                    string Data_row = await factor.GetFactorHeadersToJson(new int[] { FactorKind.With().getOne(ValueSettings.Readint("Factor_Forosh")).Code, FactorKind.With().getOne(ValueSettings.Readint("Factor_Kharid")).Code, FactorKind.With().getOne(ValueSettings.Readint("Factor_BackForosh")).Code }, SDate, EDate, (int)SourceUpdate.UController.UpdateCode.factorhead);
                    JObject DR = new JObject();
                    DR.Add("FactorHeads", Data_row);
                    data = Compress.compress(DR.ToString());
                    Result = await UpdateData2((int)SourceUpdate.UController.UpdateCode.factorhead, data, 0, obj.ToString());
                    // Rows are sent only after the headers went, so that their OK time does not
                    // move the next range past headers that were never sent.
                    if (!Result)
                        return false;

                    Data_row = await factor.GetFactorRowsToJson(new int[] { FactorKind.With().getOne(ValueSettings.Readint("Factor_Forosh")).Code, FactorKind.With().getOne(ValueSettings.Readint("Factor_Kharid")).Code, FactorKind.With().getOne(ValueSettings.Readint("Factor_BackForosh")).Code }, SDate, EDate, (int)SourceUpdate.UController.UpdateCode.factorrow);
                    JObject DRows = new JObject();
                    DRows.Add("FactorRows", Data_row);
                    data = Compress.compress(DRows.ToString());
                    Result = await UpdateData2((int)SourceUpdate.UController.UpdateCode.factorrow, data, 0, obj.ToString());
                    }
                    else
                    {
                        // Full mode reads the whole header and row tables and sends each in pages
                        // of 10,000 numbered from 1, with ExtraTag "no". An empty table is sent as
                        // "[]" in a single page, because CopyToDataTable throws when there are no
                        // rows.
                        Model.Solrirex.Factor fc = new Model.Solrirex.Factor();
                        DataTable dthead = await fc.DataTableFactorHeaders(new int[] { FactorKind.With().getOne(ValueSettings.Readint("Factor_Forosh")).Code, FactorKind.With().getOne(ValueSettings.Readint("Factor_Kharid")).Code, FactorKind.With().getOne(ValueSettings.Readint("Factor_BackForosh")).Code });
                        // For example, 10,001 headers give 2 pages: 10,000 rows, then 1.
                        int countloop = Math.Max(1, (dthead.Rows.Count + PAGING_PER_PAGE_FC - 1) / PAGING_PER_PAGE_FC);
                        for (int i = 1; i <= countloop; i++)
                        {
                            int semat = PAGING_PER_PAGE_FC;
                            JObject DR = new JObject();
                            string Data_head = "";
                            if (dthead.Rows.Count == 0)
                                Data_head = "[]";
                            else
                                Data_head = JsonConvert.SerializeObject(dthead.Rows.Cast<DataRow>()
                                .Skip((i - 1) * semat).Take(semat).CopyToDataTable(), new DataTableConverter());
                            
                            DR.Add("FactorHeads", Data_head);
                            string save_data = Compress.compress(DR.ToString());

                            // Each header page is a separate SaveData2 call, and the loop stops at
                            // the first failed page.
                            Result = await UpdateData2((int)SourceUpdate.UController.UpdateCode.factorhead, save_data, i, "no");
                            if (!Result)
                                break;
                        }
                        // The row pages run whether or not the header loop stopped early, and
                        // Result ends as the outcome of the last row page sent.
                        DataTable dtrows = await fc.DataTableFactorRows(new int[] { FactorKind.With().getOne(ValueSettings.Readint("Factor_Forosh")).Code, FactorKind.With().getOne(ValueSettings.Readint("Factor_Kharid")).Code, FactorKind.With().getOne(ValueSettings.Readint("Factor_BackForosh")).Code });
                        countloop = Math.Max(1, (dtrows.Rows.Count + PAGING_PER_PAGE_FC - 1) / PAGING_PER_PAGE_FC);
                        for (int i = 1; i <= countloop; i++)
                        {
                            int semat = PAGING_PER_PAGE_FC;
                            JObject DR = new JObject();
                            string Data_rows = "";
                            if (dtrows.Rows.Count == 0)
                                Data_rows = "[]";
                            else
                                Data_rows = JsonConvert.SerializeObject(dtrows.Rows.Cast<DataRow>()
                                .Skip((i - 1) * semat).Take(semat).CopyToDataTable(), new DataTableConverter());
                            
                            DR.Add("FactorRows", Data_rows);
                            string save_data = Compress.compress(DR.ToString());

                            Result = await UpdateData2((int)SourceUpdate.UController.UpdateCode.factorrow, save_data, i, "no");
                            if (!Result)
                                break;
                        }
                    }
                }
                else if (code == 1)
                {
                    //one factor number
                    JObject obj = new JObject();
                    // Single-factor mode sends page -1 with fnum and fkind in ExtraTag, while the
                    // lookups use tcode and fnum.
                    obj.Add("fnum", fnum);
                    obj.Add("fkind", fkind);
                    string data;
                    string Data_row = await factor.GetFactorHeadersToJsonByFnumFKind(tcode, fnum);
                    JObject DR = new JObject();
                    DR.Add("FactorHeads", Data_row);
                    data = Compress.compress(DR.ToString());
                    Result = await UpdateData2((int)SourceUpdate.UController.UpdateCode.factorhead, data, -1, obj.ToString());

                    Data_row = await factor.GetFactorRowsToJsonByFnumFKind(tcode, fnum);
                    JObject DRows = new JObject();
                    DRows.Add("FactorRows", Data_row);
                    data = Compress.compress(DRows.ToString());
                    // The returned value is the row upload's outcome; the header outcome is
                    // recorded only through UpdateSetting.
                    Result = await UpdateData2((int)SourceUpdate.UController.UpdateCode.factorrow, data, -1, obj.ToString());
                }
                return Result;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message.ToString(), "بروز رسانی فاکتور ها");
                return false;
            }

        }

        private void check_factors_CheckedChanged(object sender, EventArgs e)
        {
            if (check_factors.Checked)
                CheckBoxSettings[9] = 1;//Factor
            else
                CheckBoxSettings[9] = 0;//Factor
        }
        #endregion

        /// <summary>
        /// Asks api/admin/CheckHolding about the AdminID company. A non-OK answer shows its message
        /// in a box, and no answer does nothing.
        /// </summary>
        private async void btn_holding_Click(object sender, EventArgs e)
        {
            AsyncOperation AsyncClass = new AsyncOperation();
            JObject ResPost = await AsyncClass.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/admin/CheckHolding?CID=" 
                + ValueSettings.Readint("AdminID").ToString(),true);

            if (ResPost != null)
            {
                int Status = (int)ResPost["status"];
                string Message = ResPost["message"].ToString();
                if (Status == (int)ClientChat.ResultPanel.OK)
                {
                    // On OK the message is decompressed and parsed as a JSON array of objects with
                    // HID and HName. These are collected into a dictionary and shown modally in
                    // frm_goodholdingbalance; a repeated HID makes Dictionary.Add throw.
                    JArray msg = JArray.Parse(Compress.decompress(Message));
                    Dictionary<int, string> Holdings = new Dictionary<int, string>();
                    for (int i = 0; i < msg.Count; i++)
                    {
                        JObject json = JObject.Parse(msg[i].ToString());
                        Holdings.Add(Convert.ToInt32(json["HID"]), json["HName"].ToString());
                    }
                    frm_main.frm_goodholdingbalance frmdelete =
                       new frm_main.frm_goodholdingbalance(Holdings);
                    frmdelete.ShowDialog();
                }
                else
                {
                    MessageBox.Show(Message, "توجه");
                }
            }
        }

        #region New Setting
        /// <summary>
        /// Wired to btn_hesabsettings; shows frm_updatehesabsettings modally and disposes it when
        /// closed.
        /// </summary>
        private void btn_hesabsettings_Click(object sender, EventArgs e)
        {
            using (ClientChat.frm_settings.frm_updatehesabsettings form = new ClientChat.frm_settings.frm_updatehesabsettings())
            {
                form.ShowDialog();
            }
        }
        #endregion
    }
}
