/*
 * Settings window for the client. Load copies stored values from ValueSettings and
 * Properties.Settings into the controls, and setting those controls fires their CheckedChanged
 * handlers. The `check` field keeps the password handler from prompting while that happens. The
 * password, startup and local-order checkboxes write their setting as soon as they change, but the
 * four sync intervals are written only by the save button. RefreshForm recolors the accounting
 * button and reloads the accounting-user label; it runs at the end of Load and again after dialogs
 * that can change that state.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json.Linq;
using ClientChat.Models.MDalleVan;
using System.Globalization;
using ClientChat.frm_main;
using ClientChat.BineryOperations;
using UtilsLayer;
using ClientChat.Model.Solrirex;
using ClientChat.PAUserControls;
using ClientChat.frm_settings;
using System.Net.Http;

namespace ClientChat
{
    public partial class frm_setting : Form
    {
        /// <summary>
        /// Starts false, so the CheckedChanged that Load triggers by ticking check_password (when a
        /// password exists) skips the prompt; the handler then sets it true. Load also sets it true
        /// afterwards, and from then on every user tick prompts.
        /// </summary>
        bool check;
        /// <summary>
        /// UserType read once in Load; later writes by check_localorder do not update it.
        /// </summary>
        char type;
        public frm_setting()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds a dash-joined code from the current Persian date and time. Example: month 3, day
        /// 15, 14:40 gives minute 50 and hour 2, so "68-52-50". The minute is not wrapped, so at
        /// :55 the minute part is 65.
        /// </summary>
        public string CreatorPassword( string ID)
        {
           
            PersianCalendar pc = new PersianCalendar();
            int day = pc.GetDayOfMonth(DateTime.Now);
            int month =pc.GetMonth(DateTime.Now);
            int minute = pc.GetMinute(DateTime.Now) + 10;
            int hour = pc.GetHour(DateTime.Now);

            // Only hours 13 to 23 are reduced; 0 and 12 pass through unchanged.
            if (hour>12)
            {
                hour = hour % 12;
            }

           string Creator_pass = (month + day + minute).ToString() + "-" + (hour + minute).ToString() + "-" + minute;

            return Creator_pass;
        }
        private void frm_setting_Load(object sender, EventArgs e)
        {
            // Read before the checkboxes are set, so the 'M'/'F'/'D' test below sees the stored
            // value.
            type = Models.MDalleVan.ValueSettings.Readchar("UserType");
            // An empty string is how the form marks "no password": the password handler writes ""
            // when unticked.
            if (ValueSettings.ReadString("Password") != "")
            {
                // Fires check_password_CheckedChanged while check is still false, so the stored
                // password is kept and no prompt appears.
                check_password.Checked = true;
            }
            if (ValueSettings.Readchar("UserType")=='L')
            {
                check_localorder.Checked = true;
            }
            // Setting Checked to true fires check_startup_CheckedChanged, which saves RunStartup
            // and rewrites the Run value with the current executable path; when false, nothing
            // fires because the box starts unchecked.
            if(ClientChat.Properties.Settings.Default.RunStartup)
            {
                check_startup.Checked = true;
            }
            else
            {
                check_startup.Checked = false;
            }
            check = true;
            txt_serverAdress.Text = ValueSettings.ReadString("ServerAddress");
            combo_ServerAddress.Text = ValueSettings.ReadString("ServerAddress");
            txt_time_factor.Text = ValueSettings.ReadString("CheckFactor");
            txt_time_request.Text = ValueSettings.ReadString("CheckRequest");
            txt_time_anbar.Text = ValueSettings.ReadString("TimeMovjodi");
            txt_forosh.Text = ValueSettings.ReadString("TimerForosh");
            lbl_softwarepath.Text = ValueSettings.ReadString("SoftwarePath");

            // For these user types the invoice interval cannot be turned on or off here.
            if(type == 'M' || type == 'F' || type == 'D')
            {
                ch_factor.Enabled = false;
            }
            // "00:00" is the off value for invoices and requests, so any other stored time ticks
            // the box.
            if (ValueSettings.ReadString("CheckFactor") != "00:00")
            {
                ch_factor.Checked = true;
            }
            if (ValueSettings.ReadString("CheckRequest") != "00:00")
            {
                ch_request.Checked = true;
            }
            if (ValueSettings.Readbool("CheckMovjodi") == true)
            {
                ch_anbar.Checked = true;
            }
            if (ValueSettings.Readbool("CheckForosh") == true)
            {
                ch_forosh.Checked = true;
            }

            // Colors the accounting button and fills the accounting-user label from the stored
            // user ID.
            RefreshForm();
        }



        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Editing is shown only while the box is ticked: the combo box appears over the read-only
        /// text box, and unticking hides it and locks the text box again.
        /// </summary>
        private void checkbox_chabgeServer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkbox_chabgeServer.Checked)
            {
                MyMessageBox("توجه", "ممکن است با تغییر آدرس سرور آنلاین نرم افزار درست کار نکند", frm_dialogs.TYPE_DIALOG_OK);
               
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
            
            // The value saved is the combo box text; the text box is only refreshed from the
            // stored value.
            ValueSettings.write("ServerAddress", combo_ServerAddress.Text);
           string  url=  ValueSettings.ReadString("ServerAddress");
            // Both global base addresses point at the same server, so chat and web-service calls
            // switch together.
            Globals.BASE_ADDRESS_CHAT = url;
            Globals.BASE_ADDRESS_WebService = url;
            txt_serverAdress.Text = url;
            // Unticking fires checkbox_chabgeServer_CheckedChanged, which hides the combo box and
            // restores read-only.
            checkbox_chabgeServer.Checked = false;
            txt_serverAdress.ReadOnly = true;
            // Not awaited; the result arrives later as a dialog.
            TestServerConnect();
        }

        private async void btn_testserver_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Calls the admin test endpoint on the current web-service address and reports in a modal
        /// dialog. A null reply means no connection; any exception, including a missing "status" or
        /// "message" field, shows the generic error.
        /// </summary>
        public async void TestServerConnect()
        {
           
            try
            {
                
                AsyncOperation ao = new AsyncOperation();
                var jsonObj = await ao.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/hesab/testAdmin", true);

                if (jsonObj != null)
                {
                    // A status of 0 and any other status both show the server's own message.
                    if ((int)jsonObj["status"] == 0)
                    {
                        MyMessageBox("پیغام سرور", jsonObj["message"].ToString(), frm_dialogs.TYPE_DIALOG_OK);
                    }
                    else
                    {
                        MyMessageBox("پیغام سرور", jsonObj["message"].ToString(), frm_dialogs.TYPE_DIALOG_OK);
                    }
                }
                else
                {
                    MyMessageBox("پیغام برنامه", "ارتباط ناموفق  مجددا سعی کنید یا آدرس سرور را تصحیح کنید ", frm_dialogs.TYPE_DIALOG_OK);

                }

            }
            catch (Exception)
            {
                MyMessageBox("پیغام برنامه", "خطایی رخ داده است مجددا سعی کنید،از اتصال به اینترنت مطمئن شوید ", frm_dialogs.TYPE_DIALOG_OK);

               
            }
        }
        /// <summary>
        /// Each interval is stored only if its box is ticked and Globals.GetTimeSecond accepts the
        /// text with 10 as its second argument; otherwise the box is unticked.
        /// </summary>
        private void btn_savesetting_Click(object sender, EventArgs e)
        {
            if(ch_anbar.Checked && Globals.GetTimeSecond(txt_time_anbar.Text, 10) )
            {
                ValueSettings.write("CheckMovjodi", "true");
                ValueSettings.write("TimeMovjodi", txt_time_anbar.Text);

            }
            else
            {
                // The stock flag is cleared, but the old TimeMovjodi value stays stored.
                ValueSettings.write("CheckMovjodi", "false");
                ch_anbar.Checked = false;

            }

            
            if (ch_forosh.Checked && Globals.GetTimeSecond(txt_forosh.Text, 10))
            {
               
                ValueSettings.write("CheckForosh", "true");
                ValueSettings.write("TimerForosh", txt_forosh.Text);

            }
            else
            {
                // As with stock, only the flag is cleared; TimerForosh keeps its last value.
                ValueSettings.write("CheckForosh", "false");

                ch_forosh.Checked = false;

            }
            //فاکتورها
            if (ch_factor.Checked && Globals.GetTimeSecond(txt_time_factor.Text, 10))
            {
                // Invoices and requests have no flag of their own: "00:00" is off, as Load and
                // frm_panel read it.
                ValueSettings.write("CheckFactor", txt_time_factor.Text);

            }
            else
            {
                ValueSettings.write("CheckFactor", "00:00");
                ch_factor.Checked = false;
            }

            if (ch_request.Checked && Globals.GetTimeSecond(txt_time_request.Text, 10))
            {
                ValueSettings.write("CheckRequest", txt_time_request.Text);
            }
            else
            {
                ValueSettings.write("CheckRequest", "00:00");
                ch_request.Checked = false;
            }

            MessageBox.Show("تنظیمات با موفقیت ذخیره شد");

        }

        /// <summary>
        /// The four interval checkboxes only move focus to their time box when ticked; nothing is
        /// stored until btn_savesetting_Click.
        /// </summary>
        private void ch_anbar_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_anbar.Checked)
            {
                
                txt_time_anbar.Focus();
                txt_time_anbar.SelectAll();
            }
           
        }

        private void ch_factor_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_factor.Checked)
            {
                
                txt_time_factor.Focus();
                txt_time_factor.SelectAll();
            }
           
        }

        private void ch_request_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_request.Checked)
            {
               
                txt_time_request.Focus();
                txt_time_request.SelectAll();
            }
          
        }

        private void ch_forosh_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_forosh.Checked)
            {
                
                txt_forosh.Focus();
                txt_forosh.SelectAll();
            }
           
        }

        private void lbl_warning_Click(object sender, EventArgs e)
        {

        }

        private void frm_setting_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the account dialog modally; any exception from creating or showing it is
        /// swallowed.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                frm_hesab s = new frm_hesab();
                s.ShowDialog();
            }
            catch (Exception)
            {

                
            }
           
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Runs before SessionID is zeroed, so Reset receives the session that is ending.
            ClientChat.Models.MDalleVan.ValueSettings.Reset(ClientChat.Properties.Settings.Default.SessionID);
            // No lets the caller tell sign-out apart from a plain close, which leaves Cancel when
            // the form is shown with ShowDialog.
            DialogResult = DialogResult.No;
            ClientChat.Properties.Settings.Default.SessionID = 0;
            // Saved together with SessionID so both values persist across restarts.
            ClientChat.Properties.Settings.Default.ExitFlag = false;
            ClientChat.Properties.Settings.Default.Save();
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same as sign-out (button2_Click_1) but without Reset, so the session's stored values are
        /// kept.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            ClientChat.Properties.Settings.Default.SessionID = 0;
            ClientChat.Properties.Settings.Default.ExitFlag = false;
            ClientChat.Properties.Settings.Default.Save();
            Close();
        }

        private void lbl_year_Click(object sender, EventArgs e)
        {

        }

      

        /// <summary>
        /// Ticking asks for a password and stores it compressed; cancelling the prompt unticks the
        /// box.
        /// </summary>
        private void check_password_CheckedChanged(object sender, EventArgs e)
        {
            
            if (check_password.Checked)
            {
                
                if (check)
                {
                    frm_Input frm_pass = new frm_Input("", "کلمه عبور را وارد کنید");
                    frm_pass.ShowDialog();
                    if (frm_pass.DialogResult == DialogResult.OK)
                    {
                        
                            // Stored through Compress.compress, never as the typed text; Load only
                            // checks that it is non-empty.
                            ValueSettings.write("Password", Compress.compress(frm_pass.output));
                            check = true;

                        
                    }
                    else
                    {
                        // Unticking fires this handler again, and that nested call takes the else
                        // branch and writes "".
                        check_password.Checked = false;
                    }


                }



            }
            else
            {
                // Clears the password, which Load reads as "no password required".
                ValueSettings.write("Password", "");
            }
            check = true;
        }



        /// <summary>
        /// Called after Load, after the coding dialogs and after database settings are saved, so
        /// the button color and user label match the stored state.
        /// </summary>
        public  void RefreshForm()
        {
            if (!Globals.CheckCode())
            {
                // OrangeRed marks a failed Globals.CheckCode, prompting the user to open the
                // account settings.
                btn_accountsettings.BackColor = Color.OrangeRed;
            }
            else
            {
                btn_accountsettings.BackColor = Color.SteelBlue;
            }
            // An ID of 0 shows the "not set" text instead of querying a user.
            LoadUserSoft(Models.MDalleVan.ValueSettings.Readint("SoftwareUserID"));
            
        }

        private void check_salemali_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The coding form opens only if the database test connection succeeds. Software other than
        /// Solrirex or Prireren opens nothing, but the form is still refreshed.
        /// </summary>
        private async void btn_accountsettings_Click(object sender, EventArgs e)
        {
            // The database test runs first; if it fails, only the message below is shown and no
            // coding form opens.
            Model.Solrirex.GoodsGroup gg = new Model.Solrirex.GoodsGroup();
            var res = await gg.TestConnect();
            if (res)
            {
                if (Globals.GetSoftwareUSE() == "Solrirex")
                {
                    frm_coding f = new frm_coding();
                    f.ShowDialog();
                }
                else if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    frmsokan_coding f = new frmsokan_coding();
                    f.ShowDialog();
                }

                // Runs after either modal coding form closes, so any change it made shows in the
                // button color.
                RefreshForm();
            }
            else
                MyMessageBox("تو.جه", "ارتباط با بانک اطلاعاتی برقرار نمی باشد", frm_dialogs.TYPE_DIALOG_OK);
        }

        private void update_groupbox_Enter(object sender, EventArgs e)
        {

        }

        private void frm_setting_Activated(object sender, EventArgs e)
        {

        }

        private void btn_passcreator_Click_1(object sender, EventArgs e)
        {
            dialog_settemppass d = new dialog_settemppass();
            d.ShowDialog();
        }
        /// <summary>
        /// Shows a modal dialog and disposes it when it closes; the chosen result is read but not
        /// returned.
        /// </summary>
        void MyMessageBox(string Title, string Message, int type)
        {
            using (frm_dialogs frmdlg = new frm_dialogs(Title, Message, type))
            {
                frmdlg.ShowDialog();

                DialogResult result = frmdlg.DialogResult;
            }
        }

        /// <summary>
        /// Double-clicking the form background asks for the support password.
        /// </summary>
        private void frm_setting_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            frm_Input frm_pass = new frm_Input("", "کلمه عبور مخصوص بخش پشتیبانی را وارد کنید");
            frm_pass.ShowDialog();
            if (frm_pass.DialogResult == DialogResult.OK)
            {
                // Only an exact match opens the helper; any other entry closes the prompt
                // silently.
                if (frm_pass.output == "SUPPORT_PASSWORD_PLACEHOLDER")
                {
                    frm_supporthelper sh = new frm_supporthelper();
                    // Opened non-modally with Show, so it stays usable alongside this form.
                    sh.Show();
                }
            }
            else
            {
                frm_pass.Close();
            }
        }

        /// <summary>
        /// Writes 'L' or 'G' to UserType at once; Load's own tick rewrites 'L' when it is already
        /// stored.
        /// </summary>
        private void check_localorder_CheckedChanged(object sender, EventArgs e)
        {
            if (check_localorder.Checked)
            {
                ValueSettings.write("UserType", 'L');
            }
            else
            {
                ValueSettings.write("UserType", 'G');
            }
        }
        private void btn_savelanguage_Click(object sender, EventArgs e)
        {
            // Stored as an integer, the key TranslateForm reads with Readint.
            ValueSettings.write("Language", Convert.ToInt32(combo_language.SelectedValue));
        }
        /// <summary>
        /// Looks up one section ID from the form's Name, then fetches each text by a key: "caption"
        /// for the title, each control's Name for the three server controls.
        /// </summary>
        public void TranslateForm()
        {
            int Language = Models.MDalleVan.ValueSettings.Readint("Language");
            long ID = Globals.getLanguageSectionID(this.Name);
            this.Text = Globals.getTitleLanguage(Language, "caption", ID);

            groupboxserver.Text = Globals.getTitleLanguage(Language, groupboxserver.Name, ID);
            checkbox_chabgeServer.Text = Globals.getTitleLanguage(Language, checkbox_chabgeServer.Name, ID);
            btn_changeserver.Text = Globals.getTitleLanguage(Language, btn_changeserver.Name, ID);

        }

        /// <summary>
        /// Raised by the embedded database settings control with the outcome of its save.
        /// </summary>
        private void dataBaseServerSettings1_OnButtonSaveClick(bool result)
        {
            if (result)
            {
                System.Windows.Forms.MessageBox.Show("تنظیمات با موفقیت ثبت شد");
                RefreshForm();
                // After a successful save, the coding form opens only for this software name, then
                // the form is refreshed again once it closes.
                if (Globals.GetSoftwareUSE() == "Solrirex")
                {
                    frm_coding f = new frm_coding();
                    f.ShowDialog();
                    RefreshForm();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("عملیات موفقیت آمیز نبود،تنظیمات را بررسی نمایید");
                RefreshForm();
            }

        }

        /// <summary>
        /// Saves the RunStartup setting first, then adds or removes the Run registry value to match
        /// it.
        /// </summary>
        private void check_startup_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Adds or removes the "DalleVan" value under the current user's Run key. DeleteValue with
        /// false does not throw when the value is absent.
        /// </summary>
        private void RegisterInStartup(bool isChecked)
        {
            // Opened writable, because the value is set or deleted below.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (isChecked)
            {
                registryKey.SetValue("DalleVan", Application.ExecutablePath);
            }
            else
            {
                registryKey.DeleteValue("DalleVan", false);
            }
        }

        private void btn_setalarms_Click(object sender, EventArgs e)
        {
            frm_alerts f = new frm_alerts();
            f.ShowDialog();
        }

        private void lbl_softwarepath_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts a file only when its name matches the one expected for the configured software.
        /// The check is an exact, case-sensitive string comparison. For any other software name,
        /// nothing is preset and nothing is saved.
        /// </summary>
        private void btn_selpath_Click(object sender, EventArgs e)
        {
            string softname =Globals.GetSoftwareUSE();
            if (softname == "Solrirex")
            {
                openFileDialog1.FileName = "Solrirex.exe";
            }
            else if(softname == "Prireren")
            {
                openFileDialog1.FileName = "prireren.exe";
            }
            
            // Set after the FileName preset, so the dialog opens filtered to executables.
            openFileDialog1.Filter = "EXE File|*.exe";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (softname == "Solrirex")
                {
                    if (openFileDialog1.SafeFileName == "Solrirex.exe")
                    {
                        // The full path is stored; the label then shows the stored value read
                        // back.
                        ValueSettings.write("SoftwarePath", openFileDialog1.FileName);
                        lbl_softwarepath.Text = ValueSettings.ReadString("SoftwarePath");
                    }
                    else
                    {
                        // The error text replaces the label, but the previously stored path is
                        // kept.
                        lbl_softwarepath.Text = "فابل انتخاب شده اشتباه است";
                    }
                }
                else if (softname == "Prireren")
                {
                    if (openFileDialog1.SafeFileName == "prireren.exe")
                    {
                        ValueSettings.write("SoftwarePath", openFileDialog1.FileName);
                        lbl_softwarepath.Text = ValueSettings.ReadString("SoftwarePath");
                    }
                    else
                    {
                        lbl_softwarepath.Text = "فابل انتخاب شده اشتباه است";
                    }
                }
            }
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void dataBaseServerSettings1_Load(object sender, EventArgs e)
        {

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                frm_support fs = new frm_support(0);
                fs.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets the user pick an accounting user with the search dialog; only an OK result stores
        /// its Codee as SoftwareUserID.
        /// </summary>
        private void btn_seluser_Click(object sender, EventArgs e)
        {
            using (frm_search frm = new frm_search("", frm_search.TYPE_SEARCH_USER, "جستجو", 0, false))
            {
                frm.ShowDialog();


                if (frm.DialogResult == DialogResult.OK)
                {
                    Models.MDalleVan.ValueSettings.write("SoftwareUserID",frm.Codee);
                    // Reads the ID back from settings, so the label shows what was actually
                    // stored.
                    LoadUserSoft(Models.MDalleVan.ValueSettings.Readint("SoftwareUserID"));
                }
            }
        }

        /// <summary>
        /// 0 means no user is chosen. Otherwise the label reads UName, "--", then first and last
        /// name: for UName "u1", FName "A", LName "B" it shows "u1--A B".
        /// </summary>
        public void LoadUserSoft(int id)
        {
            if(id==0)
            {
                lbl_seluser.Text = "کاربر تعیین نشده";
                return;
            }
            ClientChat.Models.Solrirex.User u = ClientChat.Models.Solrirex.User.with().getUser(id);
            lbl_seluser.Text = u.UName + "--" + u.FName + " "+ u.LName;
        }
    }
}
