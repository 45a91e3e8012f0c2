/*
 * Settings window for the tablet ordering add-on: on Load it copies stored values from
 * Models.MDalleVan.ValueSettings and Properties.Settings into the checkboxes, and afterwards each
 * toggle writes its own key back. The private `check` flag stays false until loading ends, so the
 * boolean handlers that test it don't write while the form is filling itself in. Some options open
 * a dialog for extra data (price, table settlement, price plans) and store the dialog's result.
 * The form also edits the online server address, logs out, selects the accounting software user
 * and opens printer, report and print dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ClientChat.PAUserControls;
using ClientChat.frm_localorder;

namespace ClientChat
{
    public partial class frm_localsetting : Form
    {

        /// <summary>
        /// Settings window for the tablet ordering add-on. Most checkboxes write straight to
        /// MDalleVan.ValueSettings when toggled, and the `check` flag keeps that from happening
        /// while stored values are loaded.
        /// </summary>
        public frm_localsetting()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Builds a three-part code from the current Persian-calendar date and time, all offset by
        /// minute + 10. Example: month 3, day 5, minute 7, hour 15 gives fixN 17, hour 15 % 12 = 3,
        /// and the result "25-20-17". Hours 0 to 12 are used as they are.
        /// </summary>
        public string CreatorPassword(string ID)
        {
            PersianCalendar persianCalendar = new PersianCalendar();
            int DayMonth = persianCalendar.GetDayOfMonth(DateTime.Now);
            int Month = persianCalendar.GetMonth(DateTime.Now);
            int fixN = persianCalendar.GetMinute(DateTime.Now) + 10;
            int Hour = persianCalendar.GetHour(DateTime.Now);
            if (Hour > 12)
                Hour = Hour % 12;
            return (Month + DayMonth + fixN).ToString() + "-" + (Hour + fixN).ToString() + "-" + fixN.ToString();
        }
        private void frm_setting_Load(object sender, EventArgs e)
        {
            // RunStartup lives in application settings, not ValueSettings. Its handler does not
            // test `check`, so a stored true raises CheckedChanged here, which saves the setting
            // again and rewrites the Run value.
            check_startup.Checked = Properties.Settings.Default.RunStartup;
            check_printlocal.Checked = Models.MDalleVan.ValueSettings.Readbool("PrintLocal");
            check_askprint.Checked = Models.MDalleVan.ValueSettings.Readbool("AskPrintLocal");
            check_tasviehsan.Checked = Models.MDalleVan.ValueSettings.Readbool("check_tasviehsan");
            check_changetable.Checked = Models.MDalleVan.ValueSettings.Readbool("ChangeTableStatus");
            // A stored price ID above zero means a tablet default price is set. An empty
            // LocalTasvieh string means table settlement is off.
            check_defaultprice.Checked = Models.MDalleVan.ValueSettings.Readint("DefaultPrice") > 0 ? true : false;
            check_tasvieh.Checked = Models.MDalleVan.ValueSettings.ReadString("LocalTasvieh") == "" ? false : true;
            try
            {
                // PlanPrice holds a JSON array. Any exception, including a null deserialization
                // result reaching Count, is swallowed and leaves check_planprice as it was.
                var planprice = JsonConvert.DeserializeObject<List<ClientChat.Models.DalleVan.LocalPlanPrice>>(Models.MDalleVan.ValueSettings.ReadString("PlanPrice"));

                if (planprice.Count > 0)
                    check_planprice.Checked = true;
                else
                    check_planprice.Checked = false;
            }
            catch { }
            if(Models.MDalleVan.ValueSettings.Readbool("DoubleTable"))
                check_doubletable.Checked = true;
            else
                check_doubletable.Checked = false;

            if (Models.MDalleVan.ValueSettings.Readbool("ShowMovjodi"))
                check_showmovjodi.Checked = true;
            else
                check_showmovjodi.Checked = false;

            if (Models.MDalleVan.ValueSettings.Readbool("NoMovjodiNoFactor"))
                check_nomovjodinofactor.Checked = true;
            else
                check_nomovjodinofactor.Checked = false;

            // These rewrite the two checkbox captions to show the stored price label and the
            // settlement amounts.
            ReadPriceDefault();
            ReadLocalTasvieh();
            // From here on, toggling a guarded checkbox persists its value.
            check = true;

            txt_serverAdress.Text = Models.MDalleVan.ValueSettings.ReadString("ServerAddress");
            combo_ServerAddress.Text = Models.MDalleVan.ValueSettings.ReadString("ServerAddress");
            var UserType = Models.MDalleVan.ValueSettings.Readchar("UserType");

            // Fills the accounting-user label from the stored SoftwareUserID.
            RefreshForm();
        }
        private void checkbox_chabgeServer_CheckedChanged(object sender, EventArgs e)
        {
            // Checking shows a warning first and then unlocks the address fields. Unchecking,
            // including the programmatic reset in btn_changeserver_Click, locks them again.
            if (checkbox_chabgeServer.Checked == true)
            {
                frm_dialogs frm = new frm_dialogs("توجه", "ممکن است با تغییر آدرس سرور آنلاین نرم افزار درست کار نکند", frm_dialogs.TYPE_DIALOG_OK);
                frm.ShowDialog();
                combo_ServerAddress.Visible = true;
                txt_serverAdress.ReadOnly = false;
                txt_serverAdress.Focus();
                txt_serverAdress.SelectAll();
            }
            else
            {
                txt_serverAdress.ReadOnly = true;
                combo_ServerAddress.Visible = false;
            }
        }
        private void btn_changeserver_Click(object sender, EventArgs e)
        {
            // The value saved is taken from the combo box, not the text box. The text box is only
            // refreshed from the stored value afterward.
            Models.MDalleVan.ValueSettings.write("ServerAddress", combo_ServerAddress.Text);

            var serveradd = Models.MDalleVan.ValueSettings.ReadString("ServerAddress");
            // The chat and web-service base addresses are both pointed at the same stored server,
            // so later requests use the new address at once.
            Globals.BASE_ADDRESS_CHAT = serveradd;
            Globals.BASE_ADDRESS_WebService = serveradd;
            txt_serverAdress.Text = serveradd;
            checkbox_chabgeServer.Checked = false;
            txt_serverAdress.ReadOnly = true;
            // TestServerConnect is async void, so this handler returns before the test finishes,
            // and its result appears later as a dialog.
            TestServerConnect();
        }
        /// <summary>
        /// Calls api/hesab/testAdmin on the current web-service base address. For any status value
        /// it shows the server's "message" field. A null response gives a connection-failure
        /// dialog, and any exception, such as a missing "status" or "message", gives a generic
        /// error dialog.
        /// </summary>
        public async void TestServerConnect()
        {

            try
            {

                AsyncOperation AO = new AsyncOperation();
                JObject jObject = await AO.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/hesab/testAdmin", true);
                if (jObject != null)
                {
                    if ((int)jObject["status"] == 0)
                    {
                        frm_dialogs frm;
                        frm = new frm_dialogs("پیغام سرور", jObject["message"].ToString(), frm_dialogs.TYPE_DIALOG_OK);
                        frm.ShowDialog();
                    }
                    else
                    {
                        frm_dialogs frm;
                        frm = new frm_dialogs("پیغام سرور", jObject["message"].ToString(), frm_dialogs.TYPE_DIALOG_OK);
                        frm.ShowDialog();
                    }
                }
                else
                {
                    frm_dialogs frm;
                    frm = new frm_dialogs("پیغام برنامه", "ارتباط ناموفق  مجددا سعی کنید یا آدرس سرور را تصحیح کنید ", frm_dialogs.TYPE_DIALOG_OK);
                    frm.ShowDialog();
                }




            }
            catch (Exception)
            {
                frm_dialogs frm;
                frm = new frm_dialogs("پیغام برنامه", "خطایی رخ داده است مجددا سعی کنید،از اتصال به اینترنت مطمئن شوید ", frm_dialogs.TYPE_DIALOG_OK);
                frm.ShowDialog();
            }


        }
        private void frm_setting_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                frm_hesab frm = new frm_hesab();
                frm.ShowDialog();
            }
            catch (Exception)
            {


            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Reset is given the session ID before it is zeroed, so this order matters. A
            // DialogResult of No lets the caller tell a logout apart from a plain close.
            Models.MDalleVan.ValueSettings.Reset(Properties.Settings.Default.SessionID);
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            Properties.Settings.Default.SessionID = 0;
            Properties.Settings.Default.ExitFlag = false;
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)  
        {
            this.Close();
        }
        /// <summary>
        /// Takes the integer before the first ':' and rejects values under 10 with a dialog.
        /// "15:00" gives true and "09:30" gives false. Text with no leading number, such as "" or
        /// "ab:10", throws inside Convert.ToInt32 and ends in the invalid-time dialog, returning
        /// false.
        /// </summary>
        public bool GetTimeSecond(string Clock)
        {
            try
            {
                int minute = Convert.ToInt32(Clock.Split(':')[0]);
                if (minute < 10)
                {
                    frm_dialogs frm;
                    frm = new frm_dialogs("پیغام برنامه", "زمان خودکار انتخابی نمی تواند زیر ده دقیقه باشد", frm_dialogs.TYPE_DIALOG_OK);
                    frm.ShowDialog();
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception)
            {
                frm_dialogs frm;
                frm = new frm_dialogs("پیغام برنامه", "زمان وارد شده صحیح نمی باشد لطفا زمان را بصورت کامل و صحیح وارد کنید", frm_dialogs.TYPE_DIALOG_OK);
                frm.ShowDialog();

                return false;
            }
        }

        /// <summary>
        /// Stays false during Load so that assigning stored values to checkboxes doesn't write them
        /// back. Load sets it true.
        /// </summary>
        bool check;
        public void RefreshForm()
        {
            LoadUserSoft(Models.MDalleVan.ValueSettings.Readint("SoftwareUserID"));
        }

        private async void btn_accountsettings_Click(object sender, EventArgs e)
        {
            Model.Solrirex.GoodsGroup gg = new Model.Solrirex.GoodsGroup();
            // The database connection is tested before the coding form is opened. Afterwards the
            // user label is reloaded from the stored SoftwareUserID.
            if (await gg.TestConnect())
            {
                frm_coding frm = new frm_coding();
                frm.ShowDialog();
                RefreshForm();
            }
            else
            {
                frm_dialogs frm = new frm_dialogs("تو.جه", "ارتباط با بانک اطلاعاتی برقرار نمی باشد", frm_dialogs.TYPE_DIALOG_OK);
                frm.ShowDialog();

            }
        }

        private void frm_setting_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the form background asks for the support password. Only an exact match
        /// of the entered text opens the support helper, which is shown modeless.
        /// </summary>
        private void frm_setting_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            frm_Input frm = new frm_Input("", "کلمه عبور مخصوص بخش پشتیبانی را وارد کنید");
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {

                if (frm.output == "<support-password>")
                {
                    frm_main.frm_supporthelper frm1 = new frm_main.frm_supporthelper();

                    frm1.Show();
                }

            }
            else
            {
                frm.Close();
            }
        }


        private void btn_savelanguage_Click(object sender, EventArgs e)
        {
            // Stores the selection as an integer under "Language", the key TranslateForm reads
            // with Readint.
            Models.MDalleVan.ValueSettings.write("Language", Convert.ToInt32(combo_language.SelectedValue));
        }
        /// <summary>
        /// Looks up this form's language section by its Name, then fetches each caption by control
        /// name. Only the window title and the three online-server controls are translated.
        /// </summary>
        public void TranslateForm()
        {
            int idLanguage = Models.MDalleVan.ValueSettings.Readint("Language");
            long Section = Globals.getLanguageSectionID(this.Name);
            this.Text = Globals.getTitleLanguage(idLanguage, "caption", Section);
            groupboxserver.Text = Globals.getTitleLanguage(idLanguage, groupboxserver.Name, Section);
            checkbox_chabgeServer.Text = Globals.getTitleLanguage(idLanguage, checkbox_chabgeServer.Name, Section);
            btn_changeserver.Text = Globals.getTitleLanguage(idLanguage, btn_changeserver.Name, Section);


        }

        /// <summary>
        /// Both outcomes reload the accounting-user label, because the database settings control
        /// may have changed which database that user is read from.
        /// </summary>
        private void dataBaseServerSettings1_OnButtonSaveClick(bool result)
        {
            if (result)
            {
                MessageBox.Show("تنظیمات با موفقیت ثبت شد");
                RefreshForm();
            }
            else
            {
                MessageBox.Show("عملیات موفقیت آمیز نبود،تنظیمات را بررسی نمایید");
                RefreshForm();
            }
        }

        private void dataBaseServerSettings1_BindingContextChanged(object sender, EventArgs e)
        {

        }

        private void check_startup_CheckedChanged(object sender, EventArgs e)
        {

            // The choice is stored in application settings and mirrored in the per-user Run key
            // through RegisterInStartup.
            if (check_startup.Checked)
            {
                Properties.Settings.Default.RunStartup = true;
                Properties.Settings.Default.Save();
                RegisterInStartup(true);
            }

            else
            {
                Properties.Settings.Default.RunStartup = false;
                Properties.Settings.Default.Save();
                RegisterInStartup(false);
            }

        }
        private void RegisterInStartup(bool isChecked)
        {
            // Writes or removes the per-user Windows Run value "DalleVan", which starts the current
            // executable at logon.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (isChecked)
            {

                registryKey.SetValue("DalleVan", Application.ExecutablePath);
            }
            else
            {
                registryKey.DeleteValue("DalleVan");
            }
        }

        private void check_printlocal_CheckedChanged(object sender, EventArgs e)
        {

            // Like the other guarded handlers, this writes the checkbox state under its own key
            // only after Load has set `check`.
            if (check)
            {
                if (check_printlocal.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("PrintLocal", true);
                }
                else
                {
                    Models.MDalleVan.ValueSettings.write("PrintLocal",false);
                }
            }
        }

        private void check_defaultprice_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            {
                // Checking opens the price dialog, and on OK the chosen price ID is stored. On
                // cancel nothing is written, although the box stays checked. Unchecking stores 0,
                // which Load reads as off.
                if (check_defaultprice.Checked)
                {
                    using (frm_dialogprice dialog = new frm_dialogprice())
                    {
                        dialog.ShowDialog();
                        if (dialog.DialogResult == DialogResult.OK)
                        {
                            Models.MDalleVan.ValueSettings.write("DefaultPrice",dialog.SelectedPrice);
                            ReadPriceDefault();
                        }

                    }
                }
                else
                {
                    Models.MDalleVan.ValueSettings.write("DefaultPrice", 0);
                    ReadPriceDefault();

                }
            }

        }
        /// <summary>
        /// A stored 0 is shown as price ID 1. For example, with no default set, the caption shows
        /// GetlabelPrice(1).
        /// </summary>
        public void ReadPriceDefault()
        {
            int idPrice = Models.MDalleVan.ValueSettings.Readint("DefaultPrice");
            if (idPrice == 0) idPrice = 1;
            check_defaultprice.Text = "قیمت تعیین شده برای رایانه لوحی (" + frm_dialogprice.GetlabelPrice(idPrice) + ")";
        }
        public  void ReadLocalTasvieh()
        {
                // LocalTasvieh is either empty or a JSON object with Service, Maliat and Coin
                // fields. Each value is shown with "#,##0", so 12500 becomes "12,500" and 12.6
                // becomes "13". A missing field converts from null to 0. A nonempty value that
                // isn't a JSON object makes JObject.Parse throw out of this method.
                var localtasvieh = Models.MDalleVan.ValueSettings.ReadString("LocalTasvieh");
            if (localtasvieh != "")
            {
                var jWork = JObject.Parse(localtasvieh);
                double serv = Convert.ToDouble(jWork["Service"]);
                double mal = Convert.ToDouble(jWork["Maliat"]);
                double sek = Convert.ToDouble(jWork["Coin"]);
                check_tasvieh.Text = "تسویه حساب سر میز  سرویس " + serv.ToString("#,##0") + " مالیات " + mal.ToString("#,##0") + " سکه " + sek.ToString("#,##0");
            }
            else
            {
                check_tasvieh.Text = "تسویه حساب سر میز ";

            }
        }

        private void check_askprint_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            {
                if (check_askprint.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("AskPrintLocal", true);
                }
                else
                {
                    Models.MDalleVan.ValueSettings.write("AskPrintLocal", false);
                }
            }

        }

        private void check_doubletable_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            {
                if (check_doubletable.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("DoubleTable", true);
                }
                else
                {
                    Models.MDalleVan.ValueSettings.write("DoubleTable", false);
                }
            }
        }

        private void check_tasvieh_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            { 
            		if (check_tasvieh.Checked)
                {
                    // Checking opens the settlement dialog, and its output string is stored as the
                    // LocalTasvieh JSON. On cancel the box stays checked, but the setting is not
                    // changed.
                    using (frm_dialoglocaltasvieh frm = new frm_dialoglocaltasvieh())
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            Models.MDalleVan.ValueSettings.write("LocalTasvieh",frm.output);
                            ReadLocalTasvieh();
                        }
                    }
                }
                else
                {
                    // An empty string is what Load and ReadLocalTasvieh both treat as off.
                    Models.MDalleVan.ValueSettings.write("LocalTasvieh","");
                    ReadLocalTasvieh();
                }
            }
        }

        private void check_changetable_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            {
                if (check_changetable.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("ChangeTableStatus", true);
                }
                else
                {
                    Models.MDalleVan.ValueSettings.write("ChangeTableStatus", false);
                }
            }
        }

        private void btn_printers_Click(object sender, EventArgs e)
        {
            // Both the printer and the report forms are opened with 0 as their argument.
            frm_printersettings frm = new frm_printersettings(0);
            frm.ShowDialog();
        }

        private void btn_reports_Click(object sender, EventArgs e)
        {
            frm_reportdesign frm = new frm_reportdesign(0);
            frm.ShowDialog();

        }

        private void check_showmovjodi_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            {
                if (check_showmovjodi.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("ShowMovjodi", true);
                }
                else
                {
                    // Hiding stock also clears the no-stock-no-invoice option. Setting its Checked
                    // raises that handler, which writes false for it.
                    Models.MDalleVan.ValueSettings.write("ShowMovjodi", false);
                    check_nomovjodinofactor.Checked = false;
                }
            }
        }

        private void check_nomovjodinofactor_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            {
                // NoMovjodiNoFactor can only be true while ShowMovjodi is checked. Otherwise the
                // box is forced off, and false is written. Setting it to false raises this handler
                // again, which takes the same branch and stops there because the value no longer
                // changes.
                if (check_showmovjodi.Checked)
                {
                    if (check_nomovjodinofactor.Checked)
                    {
                        Models.MDalleVan.ValueSettings.write("NoMovjodiNoFactor", true);
                    }
                    else
                    {
                        Models.MDalleVan.ValueSettings.write("NoMovjodiNoFactor", false);
                    }
                }
                else
                {
                    check_nomovjodinofactor.Checked = false;
          
                    Models.MDalleVan.ValueSettings.write("NoMovjodiNoFactor", false);

                }

            }

        }

        private void btn_prints_Click(object sender, EventArgs e)
        {
            using (frm_print frm = new frm_print())
            {
                frm.ShowDialog();
            }

        }

        private void check_planprice_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            {
                // On OK the plan list from the dialog is stored. Unchecking stores "[]", which
                // Load deserializes to an empty list, leaving the box unchecked.
                if (check_planprice.Checked)
                {
                    using (frm_localplanprice frm = new frm_localplanprice())
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            Models.MDalleVan.ValueSettings.write("PlanPrice",frm.PlanPricies);
                        }
                    }
                }
                else
                {
                    				Models.MDalleVan.ValueSettings.write("PlanPrice","[]");
                }
            }
            
        }

        private void check_tasviehsan_CheckedChanged(object sender, EventArgs e)
        {
            if (check)
            {
                if (check_tasviehsan.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("check_tasviehsan", true);
                }
                else
                {
                    Models.MDalleVan.ValueSettings.write("check_tasviehsan",false);
                }
            }
        }

        private void btn_seluser_Click(object sender, EventArgs e)
        {
            // On OK the selected user's code is stored as SoftwareUserID and read back before it
            // is displayed, so the label shows the value that was persisted.
            using (frm_search frm = new frm_search("", frm_search.TYPE_SEARCH_USER, "جستجو", 0, false))
            {
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    Models.MDalleVan.ValueSettings.write("SoftwareUserID", frm.Codee);
                    LoadUserSoft(Models.MDalleVan.ValueSettings.Readint("SoftwareUserID"));
                }
            }
        }
        /// <summary>
        /// An ID of 0 means no accounting user is chosen, and no lookup is made. Otherwise the user
        /// is fetched and shown as "UName--FName LName".
        /// </summary>
        public void LoadUserSoft(int id)
        {
            if (id == 0)
            {
                lbl_seluser.Text = "کاربر تعیین نشده";
                return;
            }
            var user = Models.Solrirex.User.with().getUser(id);
            lbl_seluser.Text = user.UName + "--" + user.FName + " " + user.LName;


        }
    }
}
