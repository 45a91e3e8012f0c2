/*
 * Shows and edits the settings that link this program to an online site, each kept as a named
 * string through ValueSettings. On Load every control is filled from its key, and each interval
 * box is ticked only when its stored value is not "00:00". Separate buttons save the server
 * address and the two sync intervals. The three account rows are written the moment a pick or a
 * clear happens, not by the save button. Each account row is redrawn by loadHesabs, which shows
 * the stored code and the name Hesab.GetHesabNameByHcode returns for it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using ClientChat.Properties;

namespace ClientChat.frm_onlinesite
{
    /// <summary>
    /// Settings for the online shop link: the server address, the two sync intervals, and the
    /// default customer, cash-box and bank accounts. All are kept through ValueSettings.
    /// </summary>
    public class frmonline_settings : frm_base
    {
        private IContainer components;
        private GroupBox groupboxserver;
        /// <summary>
        /// Hidden until the change box is ticked, and sits over txt_serverAdress at nearly the same
        /// spot and size. Its text is the one btn_changeserver_Click stores.
        /// </summary>
        private ComboBox combo_ServerAddress;
        private Button btn_changeserver;
        private TextBox txt_serverAdress;
        private CheckBox checkbox_chabgeServer;
        private GroupBox update_groupbox;
        /// <summary>
        /// Switches the order sync on or off, paired with txt_forosh, whose mask "90:00" makes the
        /// first digit optional, unlike the "00:00" mask on txt_time_anbar.
        /// </summary>
        private CheckBox ch_forosh;
        private MaskedTextBox txt_forosh;
        private Label label2;
        private Button btn_savesetting;
        /// <summary>
        /// Switches the stock sync on or off, paired with txt_time_anbar.
        /// </summary>
        private CheckBox ch_anbar;
        private MaskedTextBox txt_time_anbar;
        private Label label3;
        private Label lbl_sanname;
        private TextBox txt_sancode;
        private Button btn_sancode;
        private Label label6;
        /// <summary>
        /// Holds the cash-box row, keyed "online_san"; panel1 holds the bank row and panel2 the
        /// customer row.
        /// </summary>
        private Panel panel_hesab;
        private Button btn_clearsan;
        private Panel panel1;
        private Button btn_clearbank;
        private Label lbl_bankname;
        private TextBox txt_bankcode;
        private Button btn_bankcode;
        private Label label4;
        private Panel panel2;
        private Button btn_clearhesab;
        private Label lbl_hesab;
        private TextBox txt_hesab;
        private Button btn_hesab;
        private Label label5;

        /// <summary>
        /// InitializeComponent wires the Load handler, so stored values reach the controls only
        /// when the form is first shown, not here.
        /// </summary>
        public frmonline_settings()
        {
            this.InitializeComponent();
        }

        private void frmonline_settings_Load(object sender, EventArgs e)
        {
            // Both controls get the stored address, so saving without editing the combo writes the
            // same value back.
            this.txt_serverAdress.Text = ValueSettings.ReadString("online_baseserveraddress");
            this.combo_ServerAddress.Text = ValueSettings.ReadString("online_baseserveraddress");
            this.txt_time_anbar.Text = ValueSettings.ReadString("online_timermovjodi");
            this.txt_forosh.Text = ValueSettings.ReadString("online_timerorder");
            // "00:00" is the stored value for a disabled sync, and the designer leaves both boxes
            // unchecked. Setting Checked here fires the CheckedChanged handler, which focuses and
            // selects the interval loaded just above.
            if (ValueSettings.ReadString("online_timermovjodi") != "00:00")
            {
                this.ch_anbar.Checked = true;
            }
            if (ValueSettings.ReadString("online_timerorder") != "00:00")
            {
                this.ch_forosh.Checked = true;
            }
            // All three account rows are read at once here. The pick and clear buttons later
            // refresh one row each.
            this.loadHesabs(true, true, true);
        }

        private void btn_changeserver_Click(object sender, EventArgs e)
        {
            // The address comes from the combo, not from txt_serverAdress. It is read back so the
            // text box shows exactly what was stored.
            ValueSettings.write("online_baseserveraddress", this.combo_ServerAddress.Text);
            var text = ValueSettings.ReadString("online_baseserveraddress");
            this.txt_serverAdress.Text = text;
            // Clearing the box fires checkbox_chabgeServer_CheckedChanged, which hides the combo.
            // The ReadOnly line that follows also covers the case where the box was already clear
            // and no event fires.
            this.checkbox_chabgeServer.Checked = false;
            this.txt_serverAdress.ReadOnly = true;
            Globals.MyMessageBox("پیغام برنامه", "تنظیمات با موفقیت ذخیره شد");
        }

        /// <summary>
        /// Unchecking forces "00:00", the value that save and load both treat as off.
        /// </summary>
        private void ch_anbar_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_anbar.Checked)
            {
                this.txt_time_anbar.Focus();
                this.txt_time_anbar.SelectAll();
            }
            else
                this.txt_time_anbar.Text = "00:00";
        }

        private void ch_forosh_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_forosh.Checked)
            {
                this.txt_forosh.Focus();
                this.txt_forosh.SelectAll();
            }
            else
                this.txt_forosh.Text = "00:00";
        }

        private void btn_savesetting_Click(object sender, EventArgs e)
        {
            // A failed GetTimeSecond check stores "00:00", the same as leaving the box unchecked.
            // The second argument is 10 here and 1 for orders.
            if (ch_anbar.Checked && Globals.GetTimeSecond(this.txt_time_anbar.Text, 10))
            {
                ValueSettings.write("online_timermovjodi", this.txt_time_anbar.Text);
            }
            else
            {
                ValueSettings.write("online_timermovjodi", "00:00");
                // If the box was checked, clearing it fires ch_anbar_CheckedChanged, which sets
                // the text to "00:00" to match what was just stored.
                this.ch_anbar.Checked = false;
            }
            if (ch_forosh.Checked && Globals.GetTimeSecond(this.txt_forosh.Text, 1))
            {
                ValueSettings.write("online_timerorder", this.txt_forosh.Text);
            }
            else
            {
                ValueSettings.write("online_timerorder", "00:00");
                // As with the stock box, clearing a ticked box fires ch_forosh_CheckedChanged and
                // resets the text to "00:00".
                this.ch_forosh.Checked = false;
            }
            // The message appears even when an interval was rejected and stored as "00:00", so it
            // does not confirm that both intervals were kept.
            Globals.MyMessageBox("توجه", "تنظیمات با موفقیت ذخیره شد");
        }

        /// <summary>
        /// The combo is visible only while the change box is checked, and btn_changeserver_Click
        /// clears the box again after saving.
        /// </summary>
        private void checkbox_chabgeServer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkbox_chabgeServer.Checked)
            {
                this.combo_ServerAddress.Visible = true;
                this.txt_serverAdress.ReadOnly = false;
                // Focus goes to the text box, though while ticked the visible combo covers it and
                // the combo's text is what gets saved.
                this.txt_serverAdress.Focus();
                this.txt_serverAdress.SelectAll();
            }
            else
            {
                this.txt_serverAdress.ReadOnly = true;
                this.combo_ServerAddress.Visible = false;
            }
        }

        private void btn_sancode_Click(object sender, EventArgs e)
        {
            // The current code is passed to the dialog. The using block disposes the dialog only
            // after Codee and Namee have been read.
            using (var form = new frm_search(this.txt_sancode.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0,false))
            {
                // For Prireren, the dialog gets a preset Codee before it opens, and each picker sets
                // its own value.
                if (Globals.GetSoftwareUSE() == "Prireren")
                    form.Codee = @"\100100\";
                form.ShowDialog();
                // Any result other than OK leaves the text box, the label and the stored setting
                // unchanged.
                if (form.DialogResult == DialogResult.OK)
                {
                    // Only the text box gets the "-0-0" suffix for WELVALIX and Prireren. The setting
                    // stores the bare code, so a pick of "123" shows "123-0-0" until loadHesabs
                    // next shows "123". For other software values the box keeps its old text, but
                    // the label and the setting still change.
                    if (Globals.GetSoftwareUSE() == "Solrirex")
                        this.txt_sancode.Text = form.Codee;
                    else if (Globals.GetSoftwareUSE() == "WELVALIX")
                        this.txt_sancode.Text = form.Codee + "-0-0";
                    else if (Globals.GetSoftwareUSE() == "Prireren")
                        this.txt_sancode.Text = form.Codee + "-0-0";
                    this.lbl_sanname.Text = form.Namee;
                    // The pick takes effect here at once. btn_savesetting_Click does not touch the
                    // three account keys.
                    ValueSettings.write("online_san", form.Codee);
                    this.txt_sancode.SelectAll();
                }
            }
        }

        private void btn_bankcode_Click(object sender, EventArgs e)
        {
            using (var form = new frm_search(this.txt_bankcode.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0,false))
            {
                // Same flow as btn_sancode_Click, with its own preset code and the key
                // "online_bank".
                if (Globals.GetSoftwareUSE() == "Prireren")
                    form.Codee = @"\100200\";
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    if (Globals.GetSoftwareUSE() == "Solrirex")
                        this.txt_bankcode.Text = form.Codee;
                    else if (Globals.GetSoftwareUSE() == "WELVALIX")
                        this.txt_bankcode.Text = form.Codee + "-0-0";
                    else if (Globals.GetSoftwareUSE() == "Prireren")
                        this.txt_bankcode.Text = form.Codee + "-0-0";
                    this.lbl_bankname.Text = form.Namee;
                    ValueSettings.write("online_bank", form.Codee);
                    this.txt_bankcode.SelectAll();
                }
            }
        }

        private void btn_hesab_Click(object sender, EventArgs e)
        {
            using (var form = new frm_search(this.txt_hesab.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0,false))
            {
                // Same flow again, for the customer row and the key "online_customer".
                if (Globals.GetSoftwareUSE() == "Prireren")
                    form.Codee = @"\110250\";
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    if (Globals.GetSoftwareUSE() == "Solrirex")
                        this.txt_hesab.Text = form.Codee;
                    else if (Globals.GetSoftwareUSE() == "WELVALIX")
                        this.txt_hesab.Text = form.Codee + "-0-0";
                    else if (Globals.GetSoftwareUSE() == "Prireren")
                        this.txt_hesab.Text = form.Codee + "-0-0";
                    this.lbl_hesab.Text = form.Namee;
                    ValueSettings.write("online_customer", form.Codee);
                    this.txt_hesab.SelectAll();
                }
            }
        }

        /// <summary>
        /// Runs without confirmation, and any earlier customer pick is overwritten in storage at
        /// once.
        /// </summary>
        private void btn_clearhesab_Click(object sender, EventArgs e)
        {
            // Resets the customer to the fixed code "0-1-12". Only that row is reloaded, so the
            // other two keep what is on screen.
            ValueSettings.write("online_customer", "0-1-12");
            this.loadHesabs(true, false, false);
        }

        /// <summary>
        /// Each flag re-reads one stored code. The label shows the name found for that code, and
        /// the text box shows the raw code.
        /// </summary>
        public void loadHesabs(bool cus, bool san,bool bank)
        {
            // The flags are independent and all false does nothing. For example,
            // btn_clearsan_Click passes (false, true, false), so only "online_san" is read and
            // only lbl_sanname and txt_sancode change.
            if (cus)
            {
                var code = ValueSettings.ReadString("online_customer");
                // The name is looked up from the raw stored code. A code picked under WELVALIX or
                // Prireren is therefore shown without the "-0-0" the pick handlers add.
                lbl_hesab.Text = Hesab.GetHesabNameByHcode(code);
                txt_hesab.Text = code;
            }
            if (san)
            {
                var code = ValueSettings.ReadString("online_san");
                lbl_sanname.Text = Hesab.GetHesabNameByHcode(code);
                txt_sancode.Text = code;
            }
            if (bank)
            {
                var code = ValueSettings.ReadString("online_bank");
                lbl_bankname.Text = Hesab.GetHesabNameByHcode(code);
                txt_bankcode.Text = code;
            }
        }

        private void btn_clearsan_Click(object sender, EventArgs e)
        {
            // Resets the cash box to the fixed code "0-1-10" and reloads only that row.
            ValueSettings.write("online_san", "0-1-10");
            this.loadHesabs(false, true, false);
        }

        private void btn_clearbank_Click(object sender, EventArgs e)
        {
            // Resets the bank to "0-0-0" and reloads only that row.
            ValueSettings.write("online_bank", "0-0-0");
            this.loadHesabs(false, false, true);
        }

        /// <summary>
        /// components is disposed only when disposing is true and it is not null. The base class
        /// then releases the form's own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five top-level containers: two group boxes and three account panels. Layout is
        /// suspended on each until all children are added. It hooks the Load event, three
        /// CheckedChanged handlers and eight Click handlers. The text values set here, such as
        /// "0-0-0" in the code boxes and "1000" in both interval boxes, are overwritten by
        /// frmonline_settings_Load before the user sees them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupboxserver = new System.Windows.Forms.GroupBox();
            this.combo_ServerAddress = new System.Windows.Forms.ComboBox();
            this.btn_changeserver = new System.Windows.Forms.Button();
            this.txt_serverAdress = new System.Windows.Forms.TextBox();
            this.checkbox_chabgeServer = new System.Windows.Forms.CheckBox();
            this.update_groupbox = new System.Windows.Forms.GroupBox();
            this.ch_forosh = new System.Windows.Forms.CheckBox();
            this.txt_forosh = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_savesetting = new System.Windows.Forms.Button();
            this.ch_anbar = new System.Windows.Forms.CheckBox();
            this.txt_time_anbar = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_sanname = new System.Windows.Forms.Label();
            this.txt_sancode = new System.Windows.Forms.TextBox();
            this.btn_sancode = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_hesab = new System.Windows.Forms.Panel();
            this.btn_clearsan = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_clearbank = new System.Windows.Forms.Button();
            this.lbl_bankname = new System.Windows.Forms.Label();
            this.txt_bankcode = new System.Windows.Forms.TextBox();
            this.btn_bankcode = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_clearhesab = new System.Windows.Forms.Button();
            this.lbl_hesab = new System.Windows.Forms.Label();
            this.txt_hesab = new System.Windows.Forms.TextBox();
            this.btn_hesab = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupboxserver.SuspendLayout();
            this.update_groupbox.SuspendLayout();
            this.panel_hesab.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            //
            // groupboxserver
            //
            this.groupboxserver.Controls.Add(this.combo_ServerAddress);
            this.groupboxserver.Controls.Add(this.btn_changeserver);
            this.groupboxserver.Controls.Add(this.txt_serverAdress);
            this.groupboxserver.Controls.Add(this.checkbox_chabgeServer);
            this.groupboxserver.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupboxserver.Location = new System.Drawing.Point(374, 12);
            this.groupboxserver.Name = "groupboxserver";
            this.groupboxserver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupboxserver.Size = new System.Drawing.Size(357, 53);
            this.groupboxserver.TabIndex = 67;
            this.groupboxserver.TabStop = false;
            this.groupboxserver.Text = "سرور آنلاین";
            //
            // combo_ServerAddress
            //
            this.combo_ServerAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_ServerAddress.FormattingEnabled = true;
            this.combo_ServerAddress.Location = new System.Drawing.Point(70, 19);
            this.combo_ServerAddress.Name = "combo_ServerAddress";
            this.combo_ServerAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.combo_ServerAddress.Size = new System.Drawing.Size(220, 24);
            this.combo_ServerAddress.TabIndex = 2;
            this.combo_ServerAddress.Text = "http://example.com/";
            this.combo_ServerAddress.Visible = false;
            //
            // btn_changeserver
            //
            this.btn_changeserver.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_changeserver.FlatAppearance.BorderSize = 0;
            this.btn_changeserver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_changeserver.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_changeserver.ForeColor = System.Drawing.Color.White;
            this.btn_changeserver.Location = new System.Drawing.Point(6, 20);
            this.btn_changeserver.Name = "btn_changeserver";
            this.btn_changeserver.Size = new System.Drawing.Size(58, 25);
            this.btn_changeserver.TabIndex = 4;
            this.btn_changeserver.Text = "ثبت";
            this.btn_changeserver.UseVisualStyleBackColor = false;
            this.btn_changeserver.Click += new System.EventHandler(this.btn_changeserver_Click);
            //
            // txt_serverAdress
            //
            this.txt_serverAdress.BackColor = System.Drawing.Color.White;
            this.txt_serverAdress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_serverAdress.Location = new System.Drawing.Point(70, 20);
            this.txt_serverAdress.Name = "txt_serverAdress";
            this.txt_serverAdress.ReadOnly = true;
            this.txt_serverAdress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_serverAdress.Size = new System.Drawing.Size(217, 22);
            this.txt_serverAdress.TabIndex = 3;
            this.txt_serverAdress.Text = "http://example.com/";
            this.txt_serverAdress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // checkbox_chabgeServer
            //
            this.checkbox_chabgeServer.AutoSize = true;
            this.checkbox_chabgeServer.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkbox_chabgeServer.Location = new System.Drawing.Point(294, 20);
            this.checkbox_chabgeServer.Name = "checkbox_chabgeServer";
            this.checkbox_chabgeServer.Size = new System.Drawing.Size(53, 27);
            this.checkbox_chabgeServer.TabIndex = 1;
            this.checkbox_chabgeServer.Text = "تغییر";
            this.checkbox_chabgeServer.UseVisualStyleBackColor = true;
            this.checkbox_chabgeServer.CheckedChanged += new System.EventHandler(this.checkbox_chabgeServer_CheckedChanged);
            //
            // update_groupbox
            //
            this.update_groupbox.Controls.Add(this.ch_forosh);
            this.update_groupbox.Controls.Add(this.txt_forosh);
            this.update_groupbox.Controls.Add(this.label2);
            this.update_groupbox.Controls.Add(this.btn_savesetting);
            this.update_groupbox.Controls.Add(this.ch_anbar);
            this.update_groupbox.Controls.Add(this.txt_time_anbar);
            this.update_groupbox.Controls.Add(this.label3);
            this.update_groupbox.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.update_groupbox.Location = new System.Drawing.Point(12, 12);
            this.update_groupbox.Name = "update_groupbox";
            this.update_groupbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.update_groupbox.Size = new System.Drawing.Size(322, 128);
            this.update_groupbox.TabIndex = 68;
            this.update_groupbox.TabStop = false;
            this.update_groupbox.Text = "بروز رسانی ها ی خودکار";
            //
            // ch_forosh
            //
            this.ch_forosh.AutoSize = true;
            this.ch_forosh.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ch_forosh.Location = new System.Drawing.Point(190, 55);
            this.ch_forosh.Name = "ch_forosh";
            this.ch_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ch_forosh.Size = new System.Drawing.Size(105, 27);
            this.ch_forosh.TabIndex = 6;
            this.ch_forosh.Text = "سفارشات دریافتی";
            this.ch_forosh.UseVisualStyleBackColor = true;
            this.ch_forosh.CheckedChanged += new System.EventHandler(this.ch_forosh_CheckedChanged);
            //
            // txt_forosh
            //
            this.txt_forosh.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_forosh.Location = new System.Drawing.Point(84, 53);
            this.txt_forosh.Mask = "90:00";
            this.txt_forosh.Name = "txt_forosh";
            this.txt_forosh.Size = new System.Drawing.Size(100, 30);
            this.txt_forosh.TabIndex = 77;
            this.txt_forosh.Text = "1000";
            this.txt_forosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_forosh.ValidatingType = typeof(DateTime);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 23);
            this.label2.TabIndex = 75;
            this.label2.Text = "دقیقه";
            //
            // btn_savesetting
            //
            this.btn_savesetting.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_savesetting.FlatAppearance.BorderSize = 0;
            this.btn_savesetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_savesetting.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_savesetting.ForeColor = System.Drawing.Color.White;
            this.btn_savesetting.Location = new System.Drawing.Point(6, 89);
            this.btn_savesetting.Name = "btn_savesetting";
            this.btn_savesetting.Size = new System.Drawing.Size(310, 30);
            this.btn_savesetting.TabIndex = 9;
            this.btn_savesetting.Text = "ثبت تنظیمات همگام سازی";
            this.btn_savesetting.UseVisualStyleBackColor = false;
            this.btn_savesetting.Click += new System.EventHandler(this.btn_savesetting_Click);
            //
            // ch_anbar
            //
            this.ch_anbar.AutoSize = true;
            this.ch_anbar.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ch_anbar.Location = new System.Drawing.Point(208, 23);
            this.ch_anbar.Name = "ch_anbar";
            this.ch_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ch_anbar.Size = new System.Drawing.Size(87, 27);
            this.ch_anbar.TabIndex = 5;
            this.ch_anbar.Text = "موجودی انبار";
            this.ch_anbar.UseVisualStyleBackColor = true;
            this.ch_anbar.CheckedChanged += new System.EventHandler(this.ch_anbar_CheckedChanged);
            //
            // txt_time_anbar
            //
            this.txt_time_anbar.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_time_anbar.Location = new System.Drawing.Point(84, 20);
            this.txt_time_anbar.Mask = "00:00";
            this.txt_time_anbar.Name = "txt_time_anbar";
            this.txt_time_anbar.Size = new System.Drawing.Size(100, 30);
            this.txt_time_anbar.TabIndex = 38;
            this.txt_time_anbar.Text = "1000";
            this.txt_time_anbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_time_anbar.ValidatingType = typeof(DateTime);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 23);
            this.label3.TabIndex = 36;
            this.label3.Text = "دقیقه";
            //
            // lbl_sanname
            //
            this.lbl_sanname.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_sanname.Location = new System.Drawing.Point(30, 1);
            this.lbl_sanname.Name = "lbl_sanname";
            this.lbl_sanname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_sanname.Size = new System.Drawing.Size(181, 28);
            this.lbl_sanname.TabIndex = 42;
            this.lbl_sanname.Text = "حساب";
            this.lbl_sanname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_sancode
            //
            this.txt_sancode.BackColor = System.Drawing.Color.White;
            this.txt_sancode.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sancode.Location = new System.Drawing.Point(240, 3);
            this.txt_sancode.Name = "txt_sancode";
            this.txt_sancode.ReadOnly = true;
            this.txt_sancode.Size = new System.Drawing.Size(93, 27);
            this.txt_sancode.TabIndex = 6;
            this.txt_sancode.Text = "0-0-0";
            this.txt_sancode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // btn_sancode
            //
            this.btn_sancode.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_sancode.BackgroundImage = ((System.Drawing.Image)(Resources.ico_selectlist));
            this.btn_sancode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_sancode.FlatAppearance.BorderSize = 0;
            this.btn_sancode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sancode.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_sancode.Location = new System.Drawing.Point(212, 3);
            this.btn_sancode.Name = "btn_sancode";
            this.btn_sancode.Size = new System.Drawing.Size(25, 25);
            this.btn_sancode.TabIndex = 11;
            this.btn_sancode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_sancode.UseVisualStyleBackColor = false;
            this.btn_sancode.Click += new System.EventHandler(this.btn_sancode_Click);
            //
            // label6
            //
            this.label6.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(338, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 19);
            this.label6.TabIndex = 25;
            this.label6.Text = "صندوق";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panel_hesab
            //
            this.panel_hesab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_hesab.Controls.Add(this.btn_clearsan);
            this.panel_hesab.Controls.Add(this.lbl_sanname);
            this.panel_hesab.Controls.Add(this.txt_sancode);
            this.panel_hesab.Controls.Add(this.btn_sancode);
            this.panel_hesab.Controls.Add(this.label6);
            this.panel_hesab.Location = new System.Drawing.Point(340, 119);
            this.panel_hesab.Name = "panel_hesab";
            this.panel_hesab.Size = new System.Drawing.Size(391, 34);
            this.panel_hesab.TabIndex = 69;
            //
            // btn_clearsan
            //
            this.btn_clearsan.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_clearsan.BackgroundImage = ((System.Drawing.Image)(Resources.exit2));
            this.btn_clearsan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_clearsan.FlatAppearance.BorderSize = 0;
            this.btn_clearsan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clearsan.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_clearsan.Location = new System.Drawing.Point(3, 3);
            this.btn_clearsan.Name = "btn_clearsan";
            this.btn_clearsan.Size = new System.Drawing.Size(25, 25);
            this.btn_clearsan.TabIndex = 43;
            this.btn_clearsan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_clearsan.UseVisualStyleBackColor = false;
            this.btn_clearsan.Click += new System.EventHandler(this.btn_clearsan_Click);
            //
            // panel1
            //
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_clearbank);
            this.panel1.Controls.Add(this.lbl_bankname);
            this.panel1.Controls.Add(this.txt_bankcode);
            this.panel1.Controls.Add(this.btn_bankcode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(340, 159);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(391, 34);
            this.panel1.TabIndex = 70;
            //
            // btn_clearbank
            //
            this.btn_clearbank.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_clearbank.BackgroundImage = ((System.Drawing.Image)(Resources.exit2));
            this.btn_clearbank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_clearbank.FlatAppearance.BorderSize = 0;
            this.btn_clearbank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clearbank.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_clearbank.Location = new System.Drawing.Point(3, 3);
            this.btn_clearbank.Name = "btn_clearbank";
            this.btn_clearbank.Size = new System.Drawing.Size(25, 25);
            this.btn_clearbank.TabIndex = 43;
            this.btn_clearbank.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_clearbank.UseVisualStyleBackColor = false;
            this.btn_clearbank.Click += new System.EventHandler(this.btn_clearbank_Click);
            //
            // lbl_bankname
            //
            this.lbl_bankname.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_bankname.Location = new System.Drawing.Point(30, 1);
            this.lbl_bankname.Name = "lbl_bankname";
            this.lbl_bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_bankname.Size = new System.Drawing.Size(181, 28);
            this.lbl_bankname.TabIndex = 42;
            this.lbl_bankname.Text = "حساب";
            this.lbl_bankname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_bankcode
            //
            this.txt_bankcode.BackColor = System.Drawing.Color.White;
            this.txt_bankcode.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bankcode.Location = new System.Drawing.Point(240, 3);
            this.txt_bankcode.Name = "txt_bankcode";
            this.txt_bankcode.ReadOnly = true;
            this.txt_bankcode.Size = new System.Drawing.Size(93, 27);
            this.txt_bankcode.TabIndex = 6;
            this.txt_bankcode.Text = "0-0-0";
            this.txt_bankcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // btn_bankcode
            //
            this.btn_bankcode.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_bankcode.BackgroundImage = ((System.Drawing.Image)(Resources.ico_selectlist));
            this.btn_bankcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_bankcode.FlatAppearance.BorderSize = 0;
            this.btn_bankcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bankcode.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_bankcode.Location = new System.Drawing.Point(212, 3);
            this.btn_bankcode.Name = "btn_bankcode";
            this.btn_bankcode.Size = new System.Drawing.Size(25, 25);
            this.btn_bankcode.TabIndex = 11;
            this.btn_bankcode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_bankcode.UseVisualStyleBackColor = false;
            this.btn_bankcode.Click += new System.EventHandler(this.btn_bankcode_Click);
            //
            // label4
            //
            this.label4.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(338, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 19);
            this.label4.TabIndex = 25;
            this.label4.Text = "بانک";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panel2
            //
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_clearhesab);
            this.panel2.Controls.Add(this.lbl_hesab);
            this.panel2.Controls.Add(this.txt_hesab);
            this.panel2.Controls.Add(this.btn_hesab);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(340, 83);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(391, 34);
            this.panel2.TabIndex = 70;
            //
            // btn_clearhesab
            //
            this.btn_clearhesab.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_clearhesab.BackgroundImage = ((System.Drawing.Image)(Resources.exit2));
            this.btn_clearhesab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_clearhesab.FlatAppearance.BorderSize = 0;
            this.btn_clearhesab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clearhesab.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_clearhesab.Location = new System.Drawing.Point(3, 3);
            this.btn_clearhesab.Name = "btn_clearhesab";
            this.btn_clearhesab.Size = new System.Drawing.Size(25, 25);
            this.btn_clearhesab.TabIndex = 43;
            this.btn_clearhesab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_clearhesab.UseVisualStyleBackColor = false;
            this.btn_clearhesab.Click += new System.EventHandler(this.btn_clearhesab_Click);
            //
            // lbl_hesab
            //
            this.lbl_hesab.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_hesab.Location = new System.Drawing.Point(30, 1);
            this.lbl_hesab.Name = "lbl_hesab";
            this.lbl_hesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_hesab.Size = new System.Drawing.Size(181, 28);
            this.lbl_hesab.TabIndex = 42;
            this.lbl_hesab.Text = "حساب";
            this.lbl_hesab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_hesab
            //
            this.txt_hesab.BackColor = System.Drawing.Color.White;
            this.txt_hesab.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_hesab.Location = new System.Drawing.Point(240, 3);
            this.txt_hesab.Name = "txt_hesab";
            this.txt_hesab.ReadOnly = true;
            this.txt_hesab.Size = new System.Drawing.Size(93, 27);
            this.txt_hesab.TabIndex = 6;
            this.txt_hesab.Text = "0-0-0";
            this.txt_hesab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // btn_hesab
            //
            this.btn_hesab.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_hesab.BackgroundImage = ((System.Drawing.Image)(Resources.ico_selectlist));
            this.btn_hesab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_hesab.FlatAppearance.BorderSize = 0;
            this.btn_hesab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_hesab.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_hesab.Location = new System.Drawing.Point(212, 3);
            this.btn_hesab.Name = "btn_hesab";
            this.btn_hesab.Size = new System.Drawing.Size(25, 25);
            this.btn_hesab.TabIndex = 11;
            this.btn_hesab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_hesab.UseVisualStyleBackColor = false;
            this.btn_hesab.Click += new System.EventHandler(this.btn_hesab_Click);
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(338, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 19);
            this.label5.TabIndex = 25;
            this.label5.Text = "حساب";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // frmonline_settings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 205);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_hesab);
            this.Controls.Add(this.groupboxserver);
            this.Controls.Add(this.update_groupbox);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "frmonline_settings";
            this.Text = "تنظیمات اتصال به سایت آنلاین";
            this.Load += new System.EventHandler(this.frmonline_settings_Load);
            this.groupboxserver.ResumeLayout(false);
            this.groupboxserver.PerformLayout();
            this.update_groupbox.ResumeLayout(false);
            this.update_groupbox.PerformLayout();
            this.panel_hesab.ResumeLayout(false);
            this.panel_hesab.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
