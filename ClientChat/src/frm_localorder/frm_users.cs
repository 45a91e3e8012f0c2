/*
 * Runs the local user screen: it loads users through LocalUser.With(), lists them in the grid, and
 * lets the operator add, edit or delete a user, change a password, and pick two account codes and
 * a printer for each user. The current_mode field (Add, Edit, See) decides what the buttons do. In
 * See mode, entering a grid row fills the text boxes through FillItem; Add or Edit keeps the typed
 * values until save or cancel. Load must bind combo_status to its key/value dictionary before the
 * first refresh(0), because add and Save cast SelectedItem to KeyValuePair<int, string>. Every
 * write ends in refresh, which reloads listusers and rebuilds the grid.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ClientChat.frm_localorder
{
    public partial class frm_users : Form
    {
        /// <summary>
        /// Mode codes held in current_mode and switched on by refreshButtons, btn_add_Click and
        /// btn_save_Click.
        /// </summary>
        public const int Add = 101;
        public const int Edit = 102;
        public const int See = 103;
        /// <summary>
        /// The form opens in See mode, so the first save-button click means edit rather than save.
        /// </summary>
        int current_mode = See;
        /// <summary>
        /// Set from the MaxUsers setting in Load; it stays zero until Load runs.
        /// </summary>
        int maxusers;
        /// <summary>
        /// Cached copy of the users last read by refresh; FillItem, the duplicate-name check and
        /// delete all read from it, so it is null before the first refresh.
        /// </summary>
        List<LocalUser> listusers;
        public frm_users()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Reloads users, binds the grid to a projection whose property names match the columns'
        /// DataPropertyName, and returns to See mode. A nonzero id selects and fills that user's
        /// row; id 0 selects the first row; an empty list starts Add mode.
        /// </summary>
        public void refresh(int id)
        {
            listusers = LocalUser.With().GetUsers();
            // With this off, only the designer's columns appear and each is filled by its
            // DataPropertyName, so StatusTitle lands in GStatus and ID in the hidden GID.
            dataGridview1.AutoGenerateColumns = false;
            dataGridview1.DataSource = listusers.Select(x => new
            {
                x.ID,
                x.FullName,
                x.UserName,
                x.Status,
                StatusTitle = getStatus(x.Status)
            }).ToList();
            // Any Add or Edit in progress ends here, which is how btn_add_Click cancels and how
            // save and add return to browsing.
            current_mode = See;
            refreshButtons();
            int row_id = -1;
            if (listusers.Count > 0)
            {
                for (int i = 0; i < dataGridview1.RowCount; i++)
                {

                    // Even rows turn light blue first; the Status 0 check below runs afterwards,
                    // so an inactive user on row 2 ends up yellow.
                    if (i % 2 == 0)
                        dataGridview1.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;

                    // The row number is 1-based and is written after binding, since GRow has no
                    // DataPropertyName.
                    dataGridview1.Rows[i].Cells["GRow"].Value = (i + 1).ToString();
                    int DG_ID = Convert.ToInt32(dataGridview1.Rows[i].Cells["GID"].Value);
                    if (DG_ID == id)
                    {
                        row_id = i;
                    }
                    // The grid was built from this same list, so the ID lookup always finds one
                    // user.
                    if (listusers.Where(P => P.ID == DG_ID).ToList()[0].Status == 0)
                    {
                        dataGridview1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                }
            }
            else
            {
                ClearTextBoxes();
            }

            if (row_id > -1)
            {
                dataGridview1.Rows[row_id].Selected = true;
                FillItem(Convert.ToInt32(dataGridview1.Rows[row_id].Cells["GID"].Value));
                dataGridview1.Focus();
            }

            // With id 0 the first row is chosen. A nonzero id that matches no row leaves nothing
            // selected and the boxes unchanged.
            if (id == 0 && dataGridview1.RowCount > 0)
            {
                FillItem(Convert.ToInt32(dataGridview1.Rows[0].Cells["GID"].Value));
                dataGridview1.Rows[0].Selected = true;
                dataGridview1.Focus();
            }

            /*Open New User if there is no any users*/
            if (listusers.Count == 0 && current_mode == See)
            {
                // Enters Add mode through the button handler, so the MaxUsers check still applies:
                // with maxusers 0, 0 + 1 > 0 and the limit dialog shows instead.
                btn_add_Click(null, null);
            }
        }


        /// <summary>
        /// Puts the boxes in their new-user state: no account codes (the default label), printer id
        /// "0", the first status entry and user type G.
        /// </summary>
        public void ClearTextBoxes()
        {
            txt_id.Text = "";
            txt_fullname.Clear();
            txt_username.Clear();
            txt_sancode.Text = "";
            txt_sanname.Text = "پیش فرض";
            txt_bankcode.Text = "";
            txt_bankname.Text = "پیش فرض";
            txt_printer.Clear();
            txt_printerid.Text = 0.ToString();
            combo_status.SelectedIndex = 0;
            radio_garson.Checked = true;

        }
        /// <summary>
        /// Fills only in See mode, so moving between rows during Add or Edit does not overwrite
        /// what was typed.
        /// </summary>
        private void dataGridview1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (current_mode == See)
            {
                int ID = Convert.ToInt32(dataGridview1.Rows[e.RowIndex].Cells["GID"].Value.ToString());
                FillItem(ID);
            }
        }

        /// <summary>
        /// Copies one cached user into the boxes; the ID must be in listusers, or indexing the
        /// empty result throws. The printer id is written before RefreshPrinter, which reads it
        /// back from txt_printerid.
        /// </summary>
        public void FillItem(int ID)
        {

            var P = listusers.Where(x => x.ID == ID).ToList()[0];
            txt_id.Text = P.ID.ToString();
            txt_fullname.Text = P.FullName;
            txt_username.Text = P.UserName;
            txt_sancode.Text = P.SanCode;
            txt_bankcode.Text = P.BankCode;
            txt_printerid.Text = P.Printer.ToString();
            #region fill hesab name
            // An empty code shows the default label, matching btn_clearsan_Click; otherwise the
            // name comes from Hesab.GetHesabNameByHcode.
            if (txt_sancode.Text == "")
            {
                txt_sanname.Text = "پیش فرض";
            }
            else
            {
                txt_sanname.Text = Hesab.GetHesabNameByHcode(txt_sancode.Text);
            }

            if (txt_bankcode.Text == "")
            {
                txt_bankname.Text = "پیش فرض";
            }
            else
            {
                txt_bankname.Text = Hesab.GetHesabNameByHcode(txt_bankcode.Text);
            }

            #endregion
            // A UserType other than 'G' or 'C' leaves the radio buttons as they were.
            if (P.UserType == 'G')
            {
                radio_garson.Checked = true;
            }
            else if (P.UserType == 'C')
            {
                radio_customer.Checked = true;
            }
            // Selects by display text, so these titles must match the dictionary values set in
            // Load.
            combo_status.Text = getStatus(P.Status);
            RefreshPrinter();
        }

        /// <summary>
        /// Maps status 1, 2 and 0 to the titles used in the grid and combo; any other value gives
        /// an empty string.
        /// </summary>
        public string getStatus(int status)
        {
            switch (status)
            {
                case 1:
                    return "فعال";
                case 2:
                    return "ورود مجدد";
                case 0:
                    return "غیر فعال";
                default:
                    return "";
            }
        }


        /// <summary>
        /// Builds a new user from the boxes with the fixed initial password that the success dialog
        /// shows, then inserts it and refreshes with PART.ID. An ID of 0 there selects the first
        /// row.
        /// </summary>
        public void add()
        {
            LocalUser PART = new LocalUser();
            PART.FullName = txt_fullname.Text;
            PART.UserName = txt_username.Text;
            PART.Status = ((KeyValuePair<int, string>)combo_status.SelectedItem).Key;
            PART.Password = "123456";
            PART.HashCode = "";
            PART.SanCode = txt_sancode.Text;
            PART.BankCode = txt_bankcode.Text;
            // ClearTextBoxes sets this box to "0", so a user with no printer chosen parses to 0.
            PART.Printer = Convert.ToInt32(txt_printerid.Text);
            if (radio_garson.Checked)
            {
                PART.UserType = 'G';
            }
            else if (radio_customer.Checked)
            {
                PART.UserType = 'C';
            }
            LocalUser.With().InsertUser(PART);
            refresh(PART.ID);
            var frm = new frm_dialogs("تبریک", "کاربر با کلمه عبور پیش فرض 123456 با موفقیت ساخته شد", frm_dialogs.TYPE_DIALOG_OK);
            frm.ShowDialog();
        }

        /// <summary>
        /// One button does two jobs: in See mode the first click only switches to Edit
        /// (fromEditMode stops a save on that click); in Edit the next click calls Save, and in Add
        /// it calls add.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txt_fullname.Text == "" || txt_username.Text == "")
            {
                MessageBox.Show("نام و یا نام کاربر نمی تواند خالی باشد");
                txt_username.Focus();
                return;
            }

            // The duplicate user-name check runs only in Add mode, against the cached listusers.
            if (listusers.Where(x => x.UserName == txt_username.Text).ToList().Count > 0 && current_mode == Add)
            {
                MessageBox.Show("نام کاربری تکراری است");
                txt_username.Text = "";
                txt_username.Focus();
                return;
            }


            bool fromEditMode = false;
            if (current_mode == See)
            {
                current_mode = Edit;
                refreshButtons();
                fromEditMode = true;
            }
            
            if (current_mode == Add)
            {
                add();
            }

            if (current_mode == Edit && !fromEditMode)
            {
                Save();
            }
        }

        /// <summary>
        /// Updates the user whose ID is in txt_id, which must parse as an integer. Password is not
        /// set here; passwords change only through the grid's password button.
        /// </summary>
        public void Save()
        {
            int ID = Convert.ToInt32(txt_id.Text);
            LocalUser PART = new LocalUser();
            PART.ID = ID;
            PART.FullName = txt_fullname.Text;
            PART.UserName = txt_username.Text;
            PART.SanCode = txt_sancode.Text;
            PART.BankCode = txt_bankcode.Text;
            PART.Printer = Convert.ToInt32(txt_printerid.Text);
            PART.Status = ((KeyValuePair<int, string>)combo_status.SelectedItem).Key;
            if (radio_garson.Checked)
            {
                PART.UserType = 'G';
            }
            else if (radio_customer.Checked)
            {
                PART.UserType = 'C';
            }
            LocalUser.With().UpdateUser(PART);
            refresh(PART.ID);
        }
        /// <summary>
        /// In Add or Edit this is the cancel button: refresh drops the typed values and reselects
        /// the edited user, or the first row after Add. In See it starts Add unless the limit is
        /// reached: maxusers 5 with 5 rows gives 6 &gt; 5 and shows the limit dialog.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (current_mode != See)
            {
                if (current_mode == Add)
                    refresh(0);
                else if (current_mode == Edit)
                    refresh(Convert.ToInt32(txt_id.Text));
                txt_fullname.Focus();
            }
            else if (dataGridview1.RowCount + 1 > maxusers)
            {

                var frm = new frm_dialogs("توجه", "شما نمی توانید تعداد کاربر بیشتر از حد مجاز تعریف کنید،برای افزایش تعداد کاربران با واحد پشتیبانی تماس بگیرید",
    frm_dialogs.TYPE_DIALOG_OK);
                frm.ShowDialog();
            }
            else
            {
                current_mode = Add;
                ClearTextBoxes();
                txt_fullname.Focus();
            }
            refreshButtons();
        }

        private void frm_users_Load(object sender, EventArgs e)
        {
            // The limit is read before refresh(0), because an empty user list makes refresh call
            // btn_add_Click, which checks it.
            maxusers = ValueSettings.Readint("MaxUsers");
            this.Text = "کاربران-" + "تعداد کاربر مجاز " + maxusers.ToString();
            Dictionary<int, string> dics = new Dictionary<int, string>();
            dics.Add(1, "فعال");
            dics.Add(2, "ورود مجدد");
            dics.Add(0, "غیر فعال");
            // A BindingSource over the dictionary makes each item a KeyValuePair; Value is shown
            // and Key is the status that add and Save store.
            combo_status.DataSource = new BindingSource(dics, null);
            combo_status.DisplayMember = "Value";
            combo_status.ValueMember = "Key";
            refresh(0);
        }

        /// <summary>
        /// Deletes the user whose ID FillItem last put in txt_id; refreshButtons disables this
        /// button in Add and Edit, so that is a stored user. refresh(0) then selects the first
        /// remaining row.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (listusers.Count > 0)
            {
                int ID = Convert.ToInt32(txt_id.Text);
                LocalUser P = new LocalUser();
                P.ID = ID;
                LocalUser.With().DeleteUser(P);
                refresh(0);
            }
        }


        /// <summary>
        /// Sets button captions and enabled state for the mode; delete is off while a user is being
        /// added or edited.
        /// </summary>
        public void refreshButtons()
        {
            switch (current_mode)
            {
                case Edit:
                case Add:
                    {
                        btn_add.Text = "انصراف";
                        btn_save.Text = "ذخیره";
                        btn_add.Enabled = true;
                        btn_save.Enabled = true;
                        btn_delete.Enabled = false;
                        break;
                    }
                case See:
                    {
                        btn_add.Text = "جدید";
                        btn_save.Text = "ویرایش";
                        btn_add.Enabled = true;
                        btn_save.Enabled = true;
                        btn_delete.Enabled = true;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Header clicks have index -1 and are ignored. The ID comes from the clicked row's hidden
        /// GID cell, not from txt_id, so the password changes for that row whatever is filled in
        /// the form.
        /// </summary>
        private void dataGridview1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (dataGridview1.Columns[e.ColumnIndex].Name == "btn_changepass")
            {

                int ID = Convert.ToInt32(dataGridview1.Rows[e.RowIndex].Cells["GID"].Value);
                LocalUser PART = new LocalUser();
                PART.ID = ID;

                using (var fin = new frm_Input("", "کلمه عبور را وارد کنید"))
                {
                    fin.ShowDialog();
                    if (fin.DialogResult == DialogResult.OK)
                    {
                        PART.Password = fin.output;
                        if (LocalUser.With().ChangeUserPassword(PART))
                        {
                            var frm = new frm_dialogs("توجه", "کلمه عبور با موفقیت تغییر کرد", frm_dialogs.TYPE_DIALOG_OK);
                            frm.ShowDialog();
                        }
                    }
                }
            }
        }

        

        private void btn_sancode_Click(object sender, EventArgs e)
        {
            // Opens the account search, prefilled with the current code; only an OK result
            // replaces both code and name.
            using (var frm_s = new frm_search(txt_sancode.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
                frm_s.ShowDialog();
                if (frm_s.DialogResult == DialogResult.OK)
                {
                    txt_sancode.Text = frm_s.Codee;
                    txt_sanname.Text = frm_s.Namee;
                    txt_sancode.SelectAll();
                }
            }
        }

        private void btn_banksel_Click(object sender, EventArgs e)
        {
            // Same picker flow as btn_sancode_Click, for the second account code.
            using (var frm_s = new frm_search(txt_bankcode.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
                frm_s.ShowDialog();
                if (frm_s.DialogResult == DialogResult.OK)
                {
                    txt_bankcode.Text = frm_s.Codee;
                    txt_bankname.Text = frm_s.Namee;
                    txt_bankcode.SelectAll();
                }
            }
        }

        /// <summary>
        /// An empty code is the default state that FillItem and ClearTextBoxes also use.
        /// </summary>
        private void btn_clearsan_Click(object sender, EventArgs e)
        {
            txt_sancode.Text = "";
            txt_sanname.Text = "پیش فرض";
        }

        private void btn_claerbank_Click(object sender, EventArgs e)
        {
            txt_bankcode.Text = "";
            txt_bankname.Text = "پیش فرض";
        }

        private void btn_printersel_Click(object sender, EventArgs e)
        {
            // On OK only the id is copied; RefreshPrinter then looks up the name shown.
            using (var frm = new frm_printersettings(1))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.txt_printerid.Text = frm.PrinterID.ToString();
                    RefreshPrinter();
                }
            }
        }

        /// <summary>
        /// txt_printerid must hold an integer; when no printer is found for that id, the not-set
        /// label is shown.
        /// </summary>
        public void RefreshPrinter()
        {
            Printers PT = Printers.With().GetPrinterByID(Convert.ToInt32(txt_printerid.Text));
            if (PT != null)
            {
                txt_printer.Text = PT.Name;
            }
            else
            {
                txt_printer.Text = "تنظیم نشده";
            }
        }
        private void btn_printerclear_Click(object sender, EventArgs e)
        {
            // Resets the id to "0", the same value ClearTextBoxes uses, so add and Save can still
            // parse it.
            txt_printer.Text = "تنظیم نشده";
            txt_printerid.Text = "0";
        }

        /// <summary>
        /// The designer subscribes this and txt_fullname_KeyPress; removing either method means
        /// removing its subscription in InitializeComponent too.
        /// </summary>
        private void txt_fullname_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_fullname_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
    

}
