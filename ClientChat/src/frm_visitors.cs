/*
 * Manages the admin's users on one screen: it loads the list from a web service into the grid,
 * shows the selected row in the edit fields, and posts new, edited or deleted users back. Two
 * modes share the form, STATUS_NEWUSER and STATUS_EDIT, held in StatusUser. RefreshButtons
 * switches the controls between them, and in edit mode the grid's selection events call FillTexts
 * to copy the current row into the text boxes and the four limit strings. Those limit strings
 * change through the access dialogs and the mode resets, and reach the server with the next save.
 * The type chosen in comboBox1 decides which panels ShowObjects displays, the generated user name,
 * and the allowed and defined counts, which read admininfo from GetAdminInfo.
 */
using ClientChat.BineryOperations;
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using LanvoRa.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ClientChat.Prireren;
using LanvoRa.SupportHelper;

namespace ClientChat
{
    public partial class frm_visitors : Form
    {
        /// <summary>
        /// Mode values stored in StatusUser. They are compared by value, so the two must stay
        /// distinct.
        /// </summary>
        public static int STATUS_NEWUSER = 0;
        public static int STATUS_EDIT = 1;
        /// <summary>
        /// Account access limits as text, where "[]" is the empty value that CheckInfo tests for.
        /// LimitS and LimitsK are also reset to "[]" and LimitsP to "{}" by RefreshButtons,
        /// FillTexts and UserTypeChange; until one of those assigns them they stay null.
        /// </summary>
        string LimitH = "[]";
        string LimitS;
        string LimitsK;
        string LimitsP;
        /// <summary>
        /// Plan limits of the logged-in admin, set by GetAdminInfo. When that call fails this stays
        /// null, CountAllowedUer returns 0, and UserNameGenerator uses the stored UserName setting
        /// instead.
        /// </summary>
        LanvoRa.ViewModels.AdminLogin admininfo;
        /// <summary>
        /// Starts in edit mode, so the form opens on the existing users rather than on a blank
        /// entry.
        /// </summary>
        int StatusUser = STATUS_EDIT;
        DataTable dtanbar;
        /// <summary>
        /// List the grid is bound to directly, so a grid row index is also an index into this list;
        /// btn_limitkala_Click relies on that. Every GetAllVisitor call replaces it.
        /// </summary>
        List<ClientVisitors> orginalList;
        /// <summary>
        /// Type code of the user being shown or created. FillTexts takes it from the row; in
        /// new-user mode comboBox1_SelectedIndexChanged takes it from the combo.
        /// </summary>
        char TypeUser ;


        public frm_visitors()
        {
            InitializeComponent();
        }



        /// <summary>
        /// The order matters. The combo gets its items before anything selects an index in it, and
        /// the list loads before FillTexts has a row to read. FillTexts runs after GetAdminInfo, so
        /// the allowed count that its combo change may trigger sees admininfo.
        /// </summary>
        private async void frm_visitors_Load(object sender, EventArgs e)
        {
                // Setting the data source can raise SelectedIndexChanged. StatusUser is still edit
                // mode here, so only the count labels react.
                comboBox1.DataSource = Globals.GetUserTypeListItem();
                RefreshButtons();
                await GetAllVisitor();
                await GetAdminInfo();
                FillTexts();


        }

      /// <summary>
      /// Fetches all users for the AdminID setting and rebinds the grid. The reply carries an
      /// integer status and a message. Status 0 means the message is compressed text that
      /// decompresses to a JSON array of ClientVisitors. Any other status shows the message, a null
      /// reply shows a connection error, and any exception closes the form.
      /// </summary>
      async  Task GetAllVisitor()
        {
            try
            {
                AsyncOperation asyncRun = new AsyncOperation(); JObject result = await asyncRun.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/GetAll/" + ValueSettings.Readint("AdminID"), true);
                if (result != null)
                {
                    if ((int)result["status"] == 0)
                    {
                        // The decompressed result is turned into a string before the JSON parse
                        // below.
                        string bResult = ClientChat.BineryOperations.Compress.decompress(result["message"].ToString()).ToString();

                        orginalList = JsonConvert.DeserializeObject<List<ClientVisitors>>(bResult).ToList<ClientVisitors>();


                        // Columns come only from the designer and match properties through
                        // DataPropertyName. URow and UTitleType have none, so the loop below fills
                        // them.
                        dataGridView1.AutoGenerateColumns = false;
                        dataGridView1.DataSource = orginalList;
                        // Runs over every bound row after binding. Example: the row at i = 2 gets
                        // URow 3 and keeps the default back color, while the row at i = 3 is set
                        // to white.
                        for (int i = 0; i < dataGridView1.RowCount; i++)
                        {
                            if (i % 2 == 1)
                            {
                                dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }
                            dataGridView1.Rows[i].Cells["URow"].Value = (i + 1);
                            // The hidden Type cell holds one character. GlobalTitles turns it into
                            // the display title.
                            dataGridView1.Rows[i].Cells["UTitleType"].Value = GlobalTitles.GetTitleType(Convert.ToChar(dataGridView1.Rows[i].Cells["Type"].Value));


                        }
                        // The status strip shows the size of the loaded list, not the number of
                        // visible columns or filtered rows.
                        this.toolStripStatuscountuser.Text = "تعداد کاربران :" + orginalList.Count.ToString();
                    }
                    else
                    {
                        Globals.MyMessageBox("توجه", result["message"].ToString());
                    }
                }
                else
                {
                    Globals.MyMessageBox("توجه", "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                }
            }catch (Exception e)
            {
                // A failure anywhere in the load, including a decompress or JSON error, closes the
                // whole form.
                this.Close();
            }
        }


        /// <summary>
        /// Counts loaded users with the given type code and returns 0 before the list loads.
        /// Example: with two 'V' rows and one 'M' row, countDefinedUSer('V') returns 2.
        /// </summary>
        public int countDefinedUSer(char type)
        {
            if (orginalList != null)
                return orginalList.Where(x => x.Type == type).ToList().Count;
            else
                return 0;
        }

        /// <summary>
        /// Loads the admin's plan limits. The reply has the same status and compressed-message
        /// format as in GetAllVisitor, but only the array's first element is kept. Any exception is
        /// swallowed, and admininfo keeps its earlier value.
        /// </summary>
        async Task GetAdminInfo()
        {
            try
            { 
            AsyncOperation asyncRun = new AsyncOperation(); JObject result = await asyncRun.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/admin/GetAdminInfo?CompanyID=" + ValueSettings.Readint("AdminID"), true);
            if (result != null)
            {
                if ((int)result["status"] == 0)
                {
                    string bResult = ClientChat.BineryOperations.Compress.decompress(result["message"].ToString()).ToString();
                    List<AdminLogin> admin = JsonConvert.DeserializeObject<List<AdminLogin>>(bResult).ToList<AdminLogin>();
                    // An empty array throws here, and the catch swallows it, so admininfo is not
                    // set.
                    admininfo = admin[0];
                }
            }
            }catch(Exception e)
            {

            }
        }

        /// <summary>
        /// Empties every TextBox on the form, then puts back the default codes, blanks the name
        /// labels and unlocks the type combo.
        /// </summary>
        private void ClearTextBoxes()
        {
            // The delegate is declared as null first so the lambda can call itself for nested
            // containers such as the panels and group_user.
            Action<Control.ControlCollection> func = null;

            func = (controls) =>
            {
                foreach (Control control in controls)
                {
                    // A TextBox is cleared without looking inside it. Any other control is
                    // searched for child controls.
                    if (control is TextBox)
                        (control as TextBox).Clear();
                    else
                        func(control.Controls);
                }
            };
            func(Controls);
            // The code boxes sit inside the panels, so the sweep above also cleared them. These
            // lines put their default texts back.
            txt_Hcode.Text = "0-0-0";
            txt_sancode.Text = "0-0-0";
            txt_bankcode.Text = "0-0-0";
            txt_strhcode.Text = "0";
            txt_superviser.Text = "0";
            lbl_sanname.Text = "";
            lbl_bankname.Text = "";
            lbl_strhname.Text = "";
            lbl_hesabname.Text = "";
            comboBox1.Enabled = true;
            // When the index changes while in new-user mode, this raises SelectedIndexChanged,
            // which resets TypeUser, the panels and the limits through UserTypeChange.
            comboBox1.SelectedIndex = 0;
           
        }

        /// <summary>
        /// Save button. In new-user mode it builds a full ClientVisitors and posts it to
        /// SaveVisitor. In edit mode it posts only the editable fields to EditVisitor. Both paths
        /// run only when CheckInfo returns 5, which means all five of its checks passed. Both
        /// reload the list and refill the fields on success.
        /// </summary>
        private async void button4_Click(object sender, EventArgs e)
        {
            // Clears old markers first, so only the errors from this attempt remain.
            errorProvider1.Clear();

            try
            {
                if (this.StatusUser == STATUS_NEWUSER)
                {
                    // CheckInfo may show confirm dialogs, and it can change txt_Hcode to "0-0-0"
                    // before the fields below read it.
                    if (CheckInfo() == 5)
                    {
                        ClientVisitors Newuser = new ClientVisitors();
                        Newuser.FullName = txt_name.Text;
                        Newuser.MobilePhone = txt_phone.Text;
                        Newuser.City = txt_city.Text;
                        Newuser.Address = "بدون مقدار";
                        Newuser.Des = "بدون مقدار";
                        Newuser.UserName = txt_username.Text;
                        Newuser.Password = "123456";
                        // An empty supervisor box is saved as 0.
                        if (txt_superviser.Text != "")
                        {
                            Newuser.SuperViserID = Convert.ToInt32(txt_superviser.Text);
                        }
                        else
                            Newuser.SuperViserID = 0;

                        // The status code comes from the two check boxes. Active with forced
                        // re-login gives 'B', active alone gives 'A', and inactive gives 'C'.
                        // FillTexts maps 'A' and 'B' back to a checked box.
                        if (checkBox1.Checked)
                        {
                            if (check_againlogin.Checked)
                                Newuser.Status = 'B';
                            else
                                Newuser.Status = 'A';


                        }
                        else
                            Newuser.Status = 'C';

                        // Registration and last-login times use the local clock and the default
                        // string format of the current culture.
                        Newuser.DateRegister = DateTime.Now.ToString();
                        Newuser.LastTimeLogin = DateTime.Now.ToString();
                        Newuser.LastVerifyCode = "123456";
                        Newuser.AdminID = ValueSettings.Readint("AdminID");
                        Newuser.DetectionSRI = "no";
                        Newuser.SoftwareSerial = "no";
                        Newuser.Local = "ندارد";
                        Newuser.Route = "ندارد";
                        Newuser.HCode = txt_Hcode.Text;
                        Newuser.LatLong = "";
                        // The limits are whatever the access dialogs or the last mode reset left
                        // in the fields.
                        Newuser.LimitsH = LimitH;
                        Newuser.LimitsS = LimitS;
                        Newuser.LimitsK = LimitsK;
                        Newuser.LimitsP = LimitsP;
                        Newuser.SanCode = txt_sancode.Text;
                        Newuser.StrhCode = txt_strhcode.Text;
                        Newuser.BankCode = txt_bankcode.Text;
                        // The type is read after all other fields are set. A value of 'N' stops
                        // the save with a message, and nothing is sent.
                        char c = Convert.ToChar((comboBox1.SelectedItem as ComboboxItem).Value);
                        if (c == 'N')
                        {
                            Globals.MyMessageBox("توجه", "اطلاعات ناقص است");
                            return;
                        }

                        Newuser.Type = c;
                        // The post goes with the flag set to true, as every other web call on this
                        // form does.
                        AsyncOperation asyncRun = new AsyncOperation(); JObject Response = await asyncRun.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/SaveVisitor", Newuser, true);

                        if (Response != null)
                        {
                            if (((int)Response["status"]) == 0)
                            {
                                // On success the form goes back to edit mode before the reload, so
                                // the grid events raised by rebinding fill the fields from the
                                // list.
                                this.StatusUser = STATUS_EDIT;
                                RefreshButtons();
                                frm_dialogs frm = new frm_dialogs("تبریک", Response["message"].ToString(), frm_dialogs.TYPE_DIALOG_OK);
                                frm.ShowDialog();
                                // The reload waits until the dialog closes, so the new user
                                // appears in the grid and in the counts.
                                await GetAllVisitor();
                                dataGridView1.Refresh();
                                FillTexts();
                            }
                            else
                            {
                                Globals.MyMessageBox("توجه", Response["message"].ToString());
                            }
                        }
                        else
                        {
                            Globals.MyMessageBox("توجه", "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                        }
                    }
                }
                else if (StatusUser == STATUS_EDIT)
                {
                    if (CheckInfo() == 5)
                    { 

                        // Only these fields are sent for an edit. The user name is included; type,
                        // address and dates are not set here.
                        ClientVisitors Newuser = new ClientVisitors();
                        Newuser.FullName = txt_name.Text;
                        Newuser.MobilePhone = txt_phone.Text;
                        Newuser.City = txt_city.Text;
                        Newuser.UserName = txt_username.Text;

                        if (checkBox1.Checked)
                        {
                            if (check_againlogin.Checked)
                               Newuser.Status  = 'B';
                            else
                               Newuser.Status  = 'A';

                        }
                        else
                            Newuser.Status = 'C';

                        Newuser.HCode = txt_Hcode.Text;
                        Newuser.LimitsH = LimitH;
                        Newuser.LimitsS = LimitS;
                        Newuser.LimitsK = LimitsK;
                        Newuser.LimitsP = LimitsP;
                        // Read as an integer. FillTexts and btn_clear keep this box numeric, with
                        // "0" when no supervisor is set.
                        Newuser.SuperViserID = Convert.ToInt32(txt_superviser.Text);
                        Newuser.SanCode = txt_sancode.Text;
                        Newuser.StrhCode = txt_strhcode.Text;
                        Newuser.BankCode = txt_bankcode.Text;
                        AsyncOperation asyncRun = new AsyncOperation(); JObject Response = await asyncRun.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/EditVisitor", Newuser, true);

                        if (Response != null)
                        {
                            if (((int)Response["status"]) == 0)
                            {
                                this.StatusUser = STATUS_EDIT;
                                RefreshButtons();
                                Globals.MyMessageBox("توجه", Response["message"].ToString());
                                await GetAllVisitor();
                                dataGridView1.Refresh();
                                FillTexts();
                            }
                            else
                            {
                                Globals.MyMessageBox("توجه", Response["message"].ToString());
                            }
                        }
                        else
                        {
                            Globals.MyMessageBox("توجه", " در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                        }
                    }
                }
            }catch (Exception ex)
            {
                // Any exception, including a failed number conversion, ends in this one generic
                // message.
                Globals.MyMessageBox("توجه", "خطایی رخ داده است مجددا سعی کنید");
            }

        }

        /// <summary>
        /// Scores the form for saving, and the caller needs exactly 5. When a type is chosen (index
        /// above 0), it adds one point each for the account code check, the required texts, the
        /// phone pattern, the access-limit confirm and the account-limit rule. Index 0 returns 0,
        /// and it marks the combo with an error only when that item's value is 'X'.
        /// </summary>
        public int CheckInfo()
        {
            int Count = 0;
            if (comboBox1.SelectedIndex > 0)
            {
                // Types 'M' and 'D' get the account point without any lookup of the account code.
                if (Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value) == 'M' || Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value) == 'D')
                {
                    Count++;
                }
                else
                {
                    int IsRowHesabName = 0;
                    // Looks the code up in the local accounting data for the active software. A
                    // result of 0 leads to the confirm below.
                    if (Globals.GetSoftwareUSE() == "Solrirex")
                    {
                        IsRowHesabName = Hesab.IsRowHesabNameByHcode(txt_Hcode.Text);
                    }
                    else if (Globals.GetSoftwareUSE() == "Prireren")
                    {
                        // Prireren takes the book id from the third segment of the split code, so the
                        // text must hold three parts; "0-0-0" gives id 0.
                        int bid = Convert.ToInt32(Hesab.SplitHesab(txt_Hcode.Text)[2]);
                        IsRowHesabName = ClientChat.Models.Prireren.PrirerenBooks.With().IsRowBookNameByBID(bid);

                    }

                    // Zero means the code was not found. Software other than Solrirex or Prireren
                    // leaves this at 0, so the prompt always appears there. Yes resets the code to
                    // "0-0-0" and counts the check. No leaves the count short, so the save stops.
                    if (IsRowHesabName == 0)
                    {
                        frm_dialogs frm = new frm_dialogs("اخطار", "مطمئن به ثبت این کاربر بدون کد حساب می باشید", frm_dialogs.TYPE_DIALOG_YESNO);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.Yes)
                        {
                            txt_Hcode.Text = "0-0-0";
                            Count++;
                        }
                    }
                    else
                        Count++;
                }
               


                // CheckText marks each empty field, so all three errors can show at once, but it
                // adds only one point.
                if (CheckText())
                    Count++;


                // The pattern is not anchored, so it may match anywhere in the text, and the
                // dashes between groups are optional. Example: "09121234567" matches as 09, 12,
                // 123 and 4567. The KeyPress filter keeps typed input to digits.
                Regex reg = new Regex(@"09-?[0-9]{2}-?[0-9]{3}-?[0-9]{4}");
                if (reg.IsMatch(txt_phone.Text))
                    Count++;
                else
                    errorProvider1.SetError(txt_phone, "شماره تلفن صحیح نمی  باشد");

                // When there are no account limits, types 'M' and 'D' must confirm saving without
                // them. Declining leaves the score one point short, and the save is skipped. Other
                // types get the point without a prompt.
                if (LimitH == "[]")
                {
                    if (Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value) == 'M' || Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value) == 'D')
                    {
                        frm_dialogs frm = new frm_dialogs("اخطار", "برای این  کاربر سطح دسترسی  تعیین نشده است آیا مطمئن به ثبت کاربر  می باشد", frm_dialogs.TYPE_DIALOG_YESNO);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.Yes)
                            Count++;
                    }
                    else
                        Count++;
                }
                else
                    Count++;



                    // && binds tighter than ||, so this reads (LimitH is "[]" and type 'G') or
                    // (LimitH is "[]" and type 'V'). Under Solrirex such a user gets an error on
                    // btn_accesshesab and no point, so CheckInfo returns 4 and nothing is saved.
                    // Any other software counts the point.
                    if (LimitH == "[]" && Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value) == 'G' || LimitH == "[]" && Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value) == 'V')
                    {
                        if (Globals.GetSoftwareUSE() == "Solrirex")
                        {

                            this.errorProvider1.SetError(btn_accesshesab, "تعیین سطح دسترسی حساب ها برای این نوع کاربر الزامی می باشد");

                        }
                        else
                            Count++;


                    }
                    else
                        Count++;

                
            }
            else if (Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value) == 'X')
            {
                // Only the 'X' item at index 0 gets this marker. Any other first item just returns
                // 0 without one.
                this.errorProvider1.SetError(comboBox1, "نوع کاربر را مشخص نمایید");

            }


            // Example: an 'M' user with all texts filled, phone 09121234567 and LimitH "[]" who
            // answers yes to the confirm scores 1 + 1 + 1 + 1, and the final rule adds 1 because
            // the type is not 'G' or 'V', so the total is 5 and the save goes ahead.
            return Count;
        }

        /// <summary>
        /// Grid clicks and keys all lead to FillTexts in edit mode. In new-user mode they are
        /// ignored, so typed input is kept.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (StatusUser == STATUS_EDIT)
            {
                FillTexts();
            }
        }

       

        /// <summary>
        /// Switches to new-user mode. RefreshButtons does the clearing and the default setup.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.StatusUser = STATUS_NEWUSER;
            RefreshButtons();
        }

        /// <summary>
        /// Applies the current mode to the buttons and fields. New-user mode clears the form,
        /// unlocks the phone box, resets all four limits and the type to the first combo item, and
        /// shows the panels for that type. Edit mode refills the fields from the current grid row
        /// and locks the phone box and the type combo.
        /// </summary>
        private void RefreshButtons()
        {
            if (this.StatusUser == STATUS_NEWUSER)
            {
                btn_newuser.Visible = false;
                btn_cancel.Visible = true;
                btn_save.Visible = true;
                btn_delete.Visible = false;
                ClearTextBoxes();
                // The phone is typed only for new users, and it feeds the generated user name. In
                // edit mode it is read-only.
                this.txt_phone.ReadOnly = false;
                LimitH = "[]";
                LimitS = "[]";
                LimitsK = "[]";
                LimitsP = "{}";
                this.comboBox1.SelectedIndex = 0;
                // Set directly as well, because selecting index 0 raises no event when the combo
                // is already at 0.
                TypeUser = Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value);
                UserTypeChange();
                this.checkBox1.Checked = true;
                comboBox1.Enabled = true;
                comboBox1.Focus();
            }
            else if (StatusUser == STATUS_EDIT)
            {

                // FillTexts runs while the combo is still enabled, and the SelectedIndex change it
                // makes still refreshes the count labels.
                FillTexts();
                this.txt_phone.ReadOnly = true;
                btn_newuser.Visible = true;
                btn_cancel.Visible = false;
                btn_save.Visible = true;
                btn_delete.Visible = true;
                comboBox1.Enabled = false;
            }
            // Validation markers from the previous mode are dropped.
            errorProvider1.Clear();
        }

        /// <summary>
        /// Blocks any character that is neither a digit nor a control key such as backspace, so a
        /// typed phone number holds only digits.
        /// </summary>
        private void txt_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                                            && !Char.IsDigit(e.KeyChar))
            {

                e.Handled = true;


            }
        }

        /// <summary>
        /// Returns false if name, phone or city is empty, and sets an error on each empty one.
        /// </summary>
        public bool CheckText()
        {
            bool Count = true;
            if (txt_name.Text == "")
            {
                errorProvider1.SetError(txt_name, "نام را وارد نمایید");
                Count = false;
            }
            if (txt_phone.Text == "")
            {
                errorProvider1.SetError(txt_phone, "تلفن را وارد نمایید");
                Count = false;
            }
            if (txt_city.Text == "")
            {
                errorProvider1.SetError(txt_city, "شهر را وارد نمایید");
                Count = false;
            }
            return Count;
        }

      /// <summary>
      /// Copies the grid's current row into the text boxes, the limit strings and TypeUser. It then
      /// fills the name labels, the supervisor, the type combo and the active box, and shows the
      /// panels for the type. Nothing happens without a current row. Any exception stops the copy
      /// silently, which can leave the fields partly filled.
      /// </summary>
      public  void FillTexts()
        {
            if (dataGridView1.CurrentRow != null)
            {
                try
                {
                    // Limits and type are reset first, so if reading the row throws, they do not
                    // keep the previous user's values.
                    LimitH = "[]";
                    LimitS = "[]";
                    LimitsK = "[]";
                    LimitsP = "{}";
                    TypeUser = ' ';
          

                    if (dataGridView1.Rows.Count > 0)
                    {
                        // Forced re-login is never loaded from the row. It starts unchecked on
                        // every fill.
                        this.check_againlogin.Checked = false;
                        this.txt_name.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["FullName"].Value.ToString();
                        // Setting the phone text raises txt_phone_TextChanged_1, which writes a
                        // generated user name. The stored user name is written a few lines later,
                        // so the row's value is the one that remains.
                        this.txt_phone.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["MobilePhone"].Value.ToString();
                        this.txt_city.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["City"].Value.ToString();
                        this.txt_Hcode.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["HCode"].Value.ToString();
                        this.txt_username.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["UserName"].Value.ToString();
                        this.txt_id.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["ID"].Value.ToString();
                        LimitH = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["LimH"].Value.ToString();
                        TypeUser = Convert.ToChar(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["Type"].Value);
                        LimitS = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["LimS"].Value.ToString();
                        LimitsK = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["LimK"].Value.ToString();
                        LimitsP = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["LimP"].Value.ToString();
                        this.txt_sancode.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["SanCode"].Value.ToString();
                        this.txt_strhcode.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["StrhCode"].Value.ToString();
                        this.txt_bankcode.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["BankCode"].Value.ToString();

                        // The label lookups have their own try, so a failed lookup does not stop
                        // the supervisor, type and status steps below. A failure leaves the later
                        // labels in this block unchanged.
                        try
                        {
                            if (Globals.GetSoftwareUSE() == "Solrirex")
                            {
                                this.lbl_hesabname.Text = Hesab.GetHesabNameByHcode(txt_Hcode.Text);
                                this.lbl_sanname.Text = Hesab.GetHesabNameByHcode(this.txt_sancode.Text);
                                // The store code is converted to an integer, so it must be numeric
                                // text such as the default "0".
                                this.lbl_strhname.Text = Model.Solrirex.Anbar.GetStrhHouseName(Convert.ToInt32(txt_strhcode.Text));
                                this.lbl_bankname.Text = Hesab.GetHesabNameByHcode(this.txt_bankcode.Text);
                            }
                            else if (Globals.GetSoftwareUSE() == "WELVALIX")
                            {
                                // WELVALIX looks the name up by the third segment of the account code.
                                // Only the account name label is filled for WELVALIX.
                                lbl_hesabname.Text = ClientChat.Models.WELVALIX.ASAK_SlBusinssMan.with().getAll().FirstOrDefault(x => x.Code == (Hesab.SplitHesab(this.txt_Hcode.Text)[2].ToString() ?? "")).Lname;

                            }
                            else if (Globals.GetSoftwareUSE() == "Prireren")
                            {
                                // Each of the three account codes gives its book id from the third
                                // part of its split code. The store label uses the whole store
                                // code as its id.
                                int bid1 = Convert.ToInt32(Hesab.SplitHesab(txt_Hcode.Text)[2]);
                                lbl_hesabname.Text = ClientChat.Models.Prireren.PrirerenBooks.With().GetBookByBid(bid1).BName;
                                int bid2 = Convert.ToInt32(Hesab.SplitHesab(txt_sancode.Text)[2]);
                                lbl_sanname.Text = ClientChat.Models.Prireren.PrirerenBooks.With().GetBookByBid(bid2).BName;
                                lbl_strhname.Text = ClientChat.Models.Prireren.PrirerenStors.With().GetStoreByBid(Convert.ToInt32(txt_strhcode.Text)).AName;
                                int bid3 = Convert.ToInt32(Hesab.SplitHesab(txt_bankcode.Text)[2]);
                                lbl_bankname.Text = ClientChat.Models.Prireren.PrirerenBooks.With().GetBookByBid(bid3).BName;


                            }
                        }
                        catch (Exception ex)
                        {

                        }
                        try
                        {
                            // The supervisor id comes from the hidden column. The label shows the
                            // matching user's name from the loaded list, or null text when no user
                            // has that id.
                            int sid = Convert.ToInt32(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["SuperViserID"].Value);
                            this.txt_superviser.Text = sid.ToString() ?? "";
                            this.lbl_superviser.Text = orginalList.FirstOrDefault(x => x.ID == sid)?.FullName ;

                        }
                        catch (Exception ex)
                        {

                        }
                        // Selecting the index raises SelectedIndexChanged, which uses the TypeUser
                        // set above to show the allowed and defined counts.
                        this.comboBox1.SelectedIndex = DefineSelectedType(TypeUser);
                        // Status 'A' or 'B' marks the user active and 'C' marks them inactive. Any
                        // other value leaves the check box as it was.
                        char Status = Convert.ToChar(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["Status"].Value);

                        if (Status == 'A' || Status == 'B')
                        {
                            checkBox1.Checked = true;
                        }
                        else if (Status == 'C')
                        {
                            checkBox1.Checked = false;
                        }
                            ShowObjects(TypeUser);


                    }


                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Finds the combo index whose item value equals the given type. It returns 0, the first
        /// item, when none matches. Example: if the items held the values X, M and V, then 'V'
        /// gives 2 and ' ' gives 0.
        /// </summary>
        public int DefineSelectedType(char type)
        {
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                if (Convert.ToChar((comboBox1.Items[i] as ComboboxItem).Value) == type)
                {
                    return i;
                }
            }
            return 0;
        }
     
        /// <summary>
        /// In new-user mode the combo decides the type and resets the form for it. In edit mode
        /// TypeUser comes from FillTexts instead. Index 0 shows the plain captions; any other index
        /// shows the plan limit and the count of loaded users of type TypeUser.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.StatusUser == STATUS_NEWUSER)
            {
                this.TypeUser = Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value);
                UserTypeChange();
            }
            if (comboBox1.SelectedIndex == 0)
            {
                this.lbl_usercount.Text = "تعداد کاربر مجاز";
                this.lbl_defineduser.Text = "تعداد تعریف شده";
            }
            else
            {
                this.lbl_usercount.Text = "مجاز  " + CountAllowedUer(TypeUser).ToString();
                this.lbl_defineduser.Text = "تعریف شده " + countDefinedUSer(TypeUser).ToString();
            }

        }

        /// <summary>
        /// Shows the panels for TypeUser, regenerates the user name and clears all four limits, so
        /// limits chosen under one type do not carry over to another.
        /// </summary>
        public void UserTypeChange()
        {
            ShowObjects(this.TypeUser);
            this.txt_username.Text = UserNameGenerator();
            LimitH = "[]";
            LimitS = "[]";
            LimitsK = "[]";
            LimitsP = "{}";

        }


        /// <summary>
        /// Maps a type code to the matching plan limit in admininfo, with 'G' and 'V' sharing
        /// MaxVisitors. Unknown codes and a missing admininfo give 0.
        /// </summary>
        public int CountAllowedUer(char type)
        {
            if(admininfo != null)
            { 
            switch (type)
            {
                case 'G':  return admininfo.MaxVisitors;
                case 'V': return admininfo.MaxVisitors;
                case 'M': return admininfo.MaxManagers;
                case 'R': return admininfo.MaxDrivers;
                case 'C': return admininfo.MaxCustomers;
                case 'U': return admininfo.MaxUsers;
                case 'S': return admininfo.MaxOnline;
                case 'D': return admininfo.MaxDashboard;
                default: return 0;

            }
        }
            return 0;

        }



        /// <summary>
        /// Sets which panels and access buttons are visible for a type. Example: 'M' shows the
        /// account panel, the user group and the software and account buttons, and hides the store
        /// panel, the supervisor panel and the goods and price buttons. Any code not listed, such
        /// as ' ' after a failed fill, hides all of them.
        /// </summary>
        public void ShowObjects(char type)
        {
            switch (type)
            {
                // 'G' and 'R' show every control this method handles.
                case 'G':
                    this.panel_garmvisitor.Visible = true;
                    this.panel_hesab.Visible = true;
                    btn_accesslimitkala.Visible = true;
                    btn_accessSoft.Visible = true;
                    btn_aceessprice.Visible = true;
                    btn_accesshesab.Visible = true;
                    group_user.Visible = true;
                    panel_superviser.Visible = true;
                    break;
                case 'V':
                    this.panel_garmvisitor.Visible = false ;
                    this.panel_hesab.Visible = true;
                    btn_accesslimitkala.Visible = true;
                    btn_aceessprice.Visible = true;
                    btn_accessSoft.Visible = true;
                    btn_accesshesab.Visible = true;
                    group_user.Visible = true;
                    panel_superviser.Visible = true;
                    break;
                case 'M':
                    this.panel_garmvisitor.Visible = false;
                    this.panel_hesab.Visible = true;
                    btn_accesslimitkala.Visible = false;
                    btn_accessSoft.Visible = true;
                    btn_aceessprice.Visible = false;
                    btn_accesshesab.Visible = true;
                    group_user.Visible = true;
                    panel_superviser.Visible = false;
                    break;
                case 'R':
                    this.panel_garmvisitor.Visible = true;
                    this.panel_hesab.Visible = true;
                    btn_accesslimitkala.Visible = true;
                    btn_accessSoft.Visible = true;
                    btn_accesshesab.Visible = true;
                    btn_aceessprice.Visible = true;
                    group_user.Visible = true;
                    panel_superviser.Visible = true;
                    break;
                case 'C':
                    this.panel_garmvisitor.Visible = false;
                    this.panel_hesab.Visible = true;
                    btn_accesslimitkala.Visible = true;
                    btn_accessSoft.Visible = true;
                    btn_aceessprice.Visible = false;
                    btn_accesshesab.Visible = false;
                    group_user.Visible = false;
                    panel_superviser.Visible = false;
                    break;
                case 'U': this.panel_garmvisitor.Visible = false;
                    this.panel_hesab.Visible = true;
                    btn_accesslimitkala.Visible = false;
                    btn_accessSoft.Visible = true;
                    btn_accesshesab.Visible = false;
                    btn_aceessprice.Visible = false;
                    group_user.Visible = false;
                    panel_superviser.Visible = false;
                    break;
                case 'S':
                    this.panel_garmvisitor.Visible = false;
                    this.panel_hesab.Visible = true;
                    btn_accesslimitkala.Visible = false;
                    btn_accessSoft.Visible = true;
                    btn_accesshesab.Visible = false;
                    btn_aceessprice.Visible = false;
                    group_user.Visible = false;
                    panel_superviser.Visible = false;
                    break;
                case 'D':
                    this.panel_garmvisitor.Visible = false;
                    this.panel_hesab.Visible = true;
                    btn_accesslimitkala.Visible = false;
                    btn_accessSoft.Visible = true;
                    btn_accesshesab.Visible = true;
                    btn_aceessprice.Visible = false;
                    group_user.Visible = false;
                    panel_superviser.Visible = false;
                    break;
                default:
                    this.panel_garmvisitor.Visible = false;
                    this.panel_hesab.Visible = false;
                    btn_accesslimitkala.Visible = false;
                    btn_accessSoft.Visible = false;
                    btn_accesshesab.Visible = false;
                    btn_aceessprice.Visible = false;
                    group_user.Visible = false;
                    panel_superviser.Visible = false;
                    break;

            }
        }

        /// <summary>
        /// In edit mode, selects the entered row so the highlighted row and the filled fields
        /// agree.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

           

            if (StatusUser == STATUS_EDIT)
            {
                dataGridView1.Rows[e.RowIndex].Selected = true ;
                FillTexts();
            }
        }

        private void txt_phone_TextChanged(object sender, EventArgs e)
        {
           
        }

       

        /// <summary>
        /// Builds the user name from the type code, the first two letters of the admin's user name
        /// in upper case, and the phone text. Example: type 'V', admin name "admin" and phone
        /// "09121234567" give "VAD09121234567". When admininfo is null it uses the stored UserName
        /// setting.
        /// </summary>
        public string UserNameGenerator()
        {
            return Convert.ToChar((comboBox1.SelectedItem as ComboboxItem).Value).ToString() + (admininfo != null ? admininfo.UserName.Substring(0, 2).ToUpper() : ValueSettings.ReadString("UserName").Substring(0, 2).ToUpper()) +this.txt_phone.Text;
        }

        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

        }

        /// <summary>
        /// Keys pressed in the grid refill the fields, in the same way clicks do.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (StatusUser == STATUS_EDIT)
            {
                FillTexts();
            }
        }

        /// <summary>
        /// Opens the account limit dialog for the active software with the current LimitH. OK
        /// stores the result only in LimitH, which reaches the server on the next save. Any other
        /// software value does nothing.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (Globals.GetSoftwareUSE() == "Solrirex")
            {
                using (frm_limits frm = new frm_limits(this.LimitH))
                {
                    frm.NameVisitor = txt_name.Text;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.LimitH = frm.LResult;
                        Globals.MyMessageBox("توجه", "برای اعمال دسترسی های جدید دکمه ذخیره را کلیک کنید ");
                    }

                }
            }
            else if (Globals.GetSoftwareUSE() == "Prireren")
            {
                using (frmsokan_limithesab frm = new frmsokan_limithesab(this.LimitH))
                {
                    frm.NameVisitor = txt_name.Text;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.LimitH = frm.LResult;
                        Globals.MyMessageBox("توجه", "برای اعمال دسترسی های جدید دکمه ذخیره را کلیک کنید ");
                    }

                }
            }
        }

        /// <summary>
        /// Unchecking active also clears forced re-login. Together with
        /// check_againlogin_CheckedChanged, this means status 'B' can only be set for an active
        /// user.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                checkBox1.Text = "فعال";
            }
            else
            {
                this.checkBox1.Text = "غیر فعال";
                this.check_againlogin.Checked = false;
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            Globals.MyMessageBox("توجه", "این گزینه در نسخه طلایی ویزیتور فعال می باشد");
        }

        /// <summary>
        /// Cell clicks refill the fields in edit mode.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            if (StatusUser == STATUS_EDIT)
            {
                FillTexts();
            }
        }

        /// <summary>
        /// SelectionChanged also fires while the grid is rebound, so FillTexts runs during each
        /// reload.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (StatusUser == STATUS_EDIT)
                {
                    FillTexts();
                }
            }
            catch (Exception ex)
            {

            }

        }

        private void txt_username_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the user named in txt_username after a yes/no confirm, posting a JSON object
        /// that holds only that name. On status 0 the list reloads before the message shows.
        /// Exceptions are swallowed.
        /// </summary>
        private async void button3_Click(object sender, EventArgs e)
        {
            try
            {

            

            frm_dialogs frm = new frm_dialogs("توجه", "آیا مطمئن به حذف این کاربر می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Yes)
            {
                AsyncOperation asyncRun = new AsyncOperation(); JObject jsonObj = new JObject();
                jsonObj.Add("UserName", this.txt_username.Text);
                JObject Response = await asyncRun.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/DeleteVisitor", jsonObj, true);

                if (Response != null)
                {
                    if (((int)Response["status"]) == 0)
                    {
                        await GetAllVisitor();
                        dataGridView1.Refresh();
                        Globals.MyMessageBox("توجه",Response["message"].ToString());
                    }
                    else
                    {

                        Globals.MyMessageBox("توجه", Response["message"].ToString());
                    }
                }
                else
                {
                    Globals.MyMessageBox("توجه", "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                }
            }
            }catch(Exception ex)
            {

            }
        }

        private void lbl_userType_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// WELVALIX and Prireren return a single code, padded to three parts with "-0-0", while a Solrirex
        /// code is stored as returned. Under Prireren, Codee is set before the dialog opens.
        /// </summary>
        private void btn_s2_Click(object sender, EventArgs e)
        {
            using (frm_search frm = new frm_search(this.txt_sancode.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0,false))
            {
                if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    frm.Codee = "\\100100\\";
                }
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {

                    if (Globals.GetSoftwareUSE() == "Solrirex")
                    {
                        this.txt_sancode.Text = frm.Codee;
                    }
                    else if(Globals.GetSoftwareUSE() == "WELVALIX")
                    { 
                        this.txt_sancode.Text = frm.Codee + "-0-0";

                    }
                    else if (Globals.GetSoftwareUSE() == "Prireren")
                    {
                        this.txt_sancode.Text = frm.Codee + "-0-0";

                    }
                    this.lbl_sanname.Text = frm.Namee;
                this.txt_sancode.SelectAll();
            }

            }
        }

        /// <summary>
        /// Same flow as btn_s2_Click, for the bank code box. For Prireren the search starts from
        /// its own preset code.
        /// </summary>
        private void btn_s3_Click(object sender, EventArgs e)
        {
            using (frm_search frm = new frm_search(this.txt_bankcode.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0,false))
            {
                if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    frm.Codee = "\\100200\\";
                }
                frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                    if (Globals.GetSoftwareUSE() == "Solrirex")
                    {
                        this.txt_bankcode.Text = frm.Codee;
                    }
                    else if (Globals.GetSoftwareUSE() == "WELVALIX")
                    {
                        this.txt_bankcode.Text = frm.Codee + "-0-0";

                    }
                    else if (Globals.GetSoftwareUSE() == "Prireren")
                    {
                        this.txt_bankcode.Text = frm.Codee + "-0-0";

                    }
                    this.lbl_bankname.Text = frm.Namee;
                    this.txt_bankcode.SelectAll();
            }
            }
        }

        /// <summary>
        /// Store search. The returned code is stored as it is, whatever the software value.
        /// </summary>
        private void btn_s4_Click(object sender, EventArgs e)
        {
            using (frm_search frm = new frm_search("انبار را انتخاب کنید", frm_search.TYPE_SEARCH_STRH, "جستجو", 0,false))
            {


                frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                    this.lbl_strhname.Text = frm.Namee;
                this.txt_strhcode.Text = frm.Codee;
            }
            }
        }

        /// <summary>
        /// Same flow as btn_s2_Click, for the main account code box. The result is what CheckInfo
        /// later looks up.
        /// </summary>
        private void btn_s1_Click(object sender, EventArgs e)
        {
            using (frm_search frm = new frm_search(this.txt_Hcode.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو",0,false))
            {
                if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    frm.Codee = "\\110250\\";
                }
                frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                    if (Globals.GetSoftwareUSE() == "Solrirex")
                    {
                        this.txt_Hcode.Text = frm.Codee;
                    }
                    else if (Globals.GetSoftwareUSE() == "WELVALIX")
                    {
                        this.txt_Hcode.Text = frm.Codee + "-0-0";

                    }
                    else if (Globals.GetSoftwareUSE() == "Prireren")
                    {
                        this.txt_Hcode.Text = frm.Codee + "-0-0";

                    }
                    this.lbl_hesabname.Text = frm.Namee;
                    this.txt_Hcode.SelectAll();
            }
            }
        }

        /// <summary>
        /// Opens the software access dialog with TypeUser and LimitS unless the selected item is
        /// 'X'. OK replaces LimitS until the next save.
        /// </summary>
        private void btn_accessSoft_Click(object sender, EventArgs e)
        {

            if (Convert.ToChar((this.comboBox1.SelectedItem as ComboboxItem).Value) != 'X')
            {
                using (frm_limitss frm = new frm_limitss(this.TypeUser, this.LimitS))
                {
                    frm.NameVisitor = txt_name.Text;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.LimitS = frm.LimitsS;
                        Globals.MyMessageBox("توجه", "برای اعمال دسترسی های جدید دکمه ذخیره را کلیک کنید  ");
                    }

                }
            }
            else
            {
                Globals.MyMessageBox("توجه", "لطفا نوع کاربر را مشخص نمایید");

            }
        }

        /// <summary>
        /// Clears a check made while the user is inactive. That change raises this handler again,
        /// which then has nothing to do.
        /// </summary>
        private void check_againlogin_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox1.Checked)
            {
                check_againlogin.Checked = false;
            }
        }

        /// <summary>
        /// Under Solrirex the dialog gets the whole list and the user at the grid's current index.
        /// That index lines up with orginalList because the grid is bound straight to it. Abort
        /// reloads the list.
        /// </summary>
        private async void btn_limitkala_Click(object sender, EventArgs e)
        {
            if (Globals.GetSoftwareUSE() == "Solrirex")
            {
                using (frm_limitskala frm = new frm_limitskala(this.LimitsK, this.orginalList))
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        frm.NameVisitor = this.orginalList[dataGridView1.CurrentRow.Index];
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            this.LimitsK = frm.LResult;
                            Globals.MyMessageBox("توجه", "برای اعمال دسترسی های جدید دکمه ذخیره را کلیک کنید  ");
                        }
                        else if (frm.DialogResult == DialogResult.Abort)
                        {
                            await GetAllVisitor();
                        }
                    }
                    else
                    {
                        Globals.MyMessageBox("توجه", "لطفا یک کاربر را انتخاب نمایید");
                    }

                }
            }
            else
            {
                // Other software gets a dialog that takes only the limits text and the typed name.
                using (frmsokan_limitkala frm = new frmsokan_limitkala(this.LimitsK))
                {
                    frm.NameVisitor = txt_name.Text;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.LimitsK = frm.LResult;
                        Globals.MyMessageBox("توجه", "برای اعمال دسترسی های جدید دکمه ذخیره را کلیک کنید ");
                    }

                }
            }
        }

        /// <summary>
        /// Cancels new-user entry by going back to edit mode, which refills the fields from the
        /// current row.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.StatusUser = STATUS_EDIT;
            RefreshButtons();
        }

        private void panel_hesab_Enter(object sender, EventArgs e)
        {

        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Regenerates the user name whenever the phone text changes, including when FillTexts
        /// writes it.
        /// </summary>
        private void txt_phone_TextChanged_1(object sender, EventArgs e)
        {
            this.txt_username.Text = UserNameGenerator();
        }

        private void panel_garmvisitor_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the price limit dialog. LimitsP uses "{}" rather than "[]" as its empty value.
        /// </summary>
        private void btn_aceessprice_Click(object sender, EventArgs e)
        {
            using (frm_limitsp frm = new frm_limitsp(this.LimitsP))
            {
                frm.NameVisitor = txt_name.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.LimitsP = frm.LResult;
                    Globals.MyMessageBox("توجه", "برای اعمال دسترسی های جدید دکمه ذخیره را کلیک کنید  ");
                }


            }
        }

        private void group_user_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing a supervisor needs admininfo with MaxOnline above 0. The list dialog gets the
        /// loaded users and 'S'. OK stores the selected id and shows that user's name from
        /// orginalList.
        /// </summary>
        private void btn_superviser_Click(object sender, EventArgs e)
        {
            if(admininfo != null && admininfo.MaxOnline > 0)
            {
            using (frm_main.frm_visitorlist vs = new ClientChat.frm_main.frm_visitorlist(orginalList, 'S', frm_main.frm_visitorlist.OpenTypeSelect))
            {
                vs.ShowDialog();
                if(vs.DialogResult == DialogResult.OK)
                {
                        this.txt_superviser.Text = vs.Selectedid.ToString() ?? "";
                        this.lbl_superviser.Text = orginalList.FirstOrDefault(x => x.ID == vs.Selectedid)?.FullName;
                }
            }

            }
            else
            {
                Globals.MyMessageBox("توجه", "مجاز به تعریف و یا انتخاب کاربر سرپرست فروش نمی باشید");
            }
        }

        /// <summary>
        /// Resets only the code boxes and their captions to the designer's defaults. ClearTextBoxes
        /// blanks the same captions instead.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            this.txt_Hcode.Text = "0-0-0";
            this.txt_sancode.Text = "0-0-0";
            this.txt_bankcode.Text = "0-0-0";
            this.txt_strhcode.Text = "0";
            txt_superviser.Text = "0";
            lbl_hesabname.Text = "حساب";
            lbl_sanname.Text = "حساب صندوق";
            lbl_bankname.Text = "حساب بانک";
            lbl_strhname.Text = "انبار";
            lbl_superviser.Text = "سرپرست فروش";
           
        }
    }
}
