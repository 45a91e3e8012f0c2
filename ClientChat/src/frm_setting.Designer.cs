namespace ClientChat
{
    partial class frm_setting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_setting));
            this.label3 = new System.Windows.Forms.Label();
            this.ch_anbar = new System.Windows.Forms.CheckBox();
            this.txt_time_anbar = new System.Windows.Forms.MaskedTextBox();
            this.btn_accountsettings = new System.Windows.Forms.Button();
            this.checkbox_chabgeServer = new System.Windows.Forms.CheckBox();
            this.groupboxserver = new System.Windows.Forms.GroupBox();
            this.combo_ServerAddress = new System.Windows.Forms.ComboBox();
            this.btn_changeserver = new System.Windows.Forms.Button();
            this.txt_serverAdress = new System.Windows.Forms.TextBox();
            this.update_groupbox = new System.Windows.Forms.GroupBox();
            this.ch_forosh = new System.Windows.Forms.CheckBox();
            this.txt_forosh = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_savesetting = new System.Windows.Forms.Button();
            this.ch_factor = new System.Windows.Forms.CheckBox();
            this.txt_time_factor = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_time_request = new System.Windows.Forms.MaskedTextBox();
            this.ch_request = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lbl_messagesave = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.check_password = new System.Windows.Forms.CheckBox();
            this.btn_passcreator = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.check_localorder = new System.Windows.Forms.CheckBox();
            this.combo_language = new System.Windows.Forms.ComboBox();
            this.lbl_language = new System.Windows.Forms.Label();
            this.btn_savelanguage = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataBaseServerSettings1 = new ClientChat.PAUserControls.DataBaseServerSettings();
            this.check_startup = new System.Windows.Forms.CheckBox();
            this.btn_setalarms = new System.Windows.Forms.Button();
            this.btn_changeuser = new System.Windows.Forms.Button();
            this.lbl_softwarepath = new System.Windows.Forms.Label();
            this.btn_selpath = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btn_help = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_seluser = new System.Windows.Forms.Label();
            this.btn_seluser = new System.Windows.Forms.Button();
            this.groupboxserver.SuspendLayout();
            this.update_groupbox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            // ch_anbar
            // 
            this.ch_anbar.AutoSize = true;
            this.ch_anbar.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ch_anbar.Location = new System.Drawing.Point(262, 25);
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
            this.txt_time_anbar.ValidatingType = typeof(System.DateTime);
            // 
            // btn_accountsettings
            // 
            this.btn_accountsettings.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_accountsettings.FlatAppearance.BorderSize = 0;
            this.btn_accountsettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_accountsettings.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_accountsettings.ForeColor = System.Drawing.Color.White;
            this.btn_accountsettings.Location = new System.Drawing.Point(9, 364);
            this.btn_accountsettings.Name = "btn_accountsettings";
            this.btn_accountsettings.Size = new System.Drawing.Size(350, 30);
            this.btn_accountsettings.TabIndex = 18;
            this.btn_accountsettings.Text = "ویژه نرم افزار حسابداری شما";
            this.btn_accountsettings.UseVisualStyleBackColor = false;
            this.btn_accountsettings.Click += new System.EventHandler(this.btn_accountsettings_Click);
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
            // groupboxserver
            // 
            this.groupboxserver.Controls.Add(this.combo_ServerAddress);
            this.groupboxserver.Controls.Add(this.btn_changeserver);
            this.groupboxserver.Controls.Add(this.txt_serverAdress);
            this.groupboxserver.Controls.Add(this.checkbox_chabgeServer);
            this.groupboxserver.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupboxserver.Location = new System.Drawing.Point(372, 8);
            this.groupboxserver.Name = "groupboxserver";
            this.groupboxserver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupboxserver.Size = new System.Drawing.Size(357, 53);
            this.groupboxserver.TabIndex = 65;
            this.groupboxserver.TabStop = false;
            this.groupboxserver.Text = "سرور آنلاین";
            this.groupboxserver.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // combo_ServerAddress
            // 
            this.combo_ServerAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_ServerAddress.FormattingEnabled = true;
            this.combo_ServerAddress.Items.AddRange(new object[] {
            "http://app.sync-server.example/",
            "http://app.mirror-server.example/"});
            this.combo_ServerAddress.Location = new System.Drawing.Point(70, 21);
            this.combo_ServerAddress.Name = "combo_ServerAddress";
            this.combo_ServerAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.combo_ServerAddress.Size = new System.Drawing.Size(220, 24);
            this.combo_ServerAddress.TabIndex = 2;
            this.combo_ServerAddress.Text = "http://app.sync-server.example/";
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
            this.txt_serverAdress.Location = new System.Drawing.Point(70, 23);
            this.txt_serverAdress.Name = "txt_serverAdress";
            this.txt_serverAdress.ReadOnly = true;
            this.txt_serverAdress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_serverAdress.Size = new System.Drawing.Size(217, 22);
            this.txt_serverAdress.TabIndex = 3;
            this.txt_serverAdress.Text = "http://app.sync-server.example/";
            this.txt_serverAdress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // update_groupbox
            // 
            this.update_groupbox.Controls.Add(this.ch_forosh);
            this.update_groupbox.Controls.Add(this.txt_forosh);
            this.update_groupbox.Controls.Add(this.label2);
            this.update_groupbox.Controls.Add(this.btn_savesetting);
            this.update_groupbox.Controls.Add(this.ch_factor);
            this.update_groupbox.Controls.Add(this.txt_time_factor);
            this.update_groupbox.Controls.Add(this.label1);
            this.update_groupbox.Controls.Add(this.ch_anbar);
            this.update_groupbox.Controls.Add(this.txt_time_anbar);
            this.update_groupbox.Controls.Add(this.txt_time_request);
            this.update_groupbox.Controls.Add(this.ch_request);
            this.update_groupbox.Controls.Add(this.label3);
            this.update_groupbox.Controls.Add(this.label4);
            this.update_groupbox.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.update_groupbox.Location = new System.Drawing.Point(3, 8);
            this.update_groupbox.Name = "update_groupbox";
            this.update_groupbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.update_groupbox.Size = new System.Drawing.Size(356, 203);
            this.update_groupbox.TabIndex = 66;
            this.update_groupbox.TabStop = false;
            this.update_groupbox.Text = "بروز رسانی ها ی خودکار";
            this.update_groupbox.Enter += new System.EventHandler(this.update_groupbox_Enter);
            // 
            // ch_forosh
            // 
            this.ch_forosh.AutoSize = true;
            this.ch_forosh.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ch_forosh.Location = new System.Drawing.Point(292, 56);
            this.ch_forosh.Name = "ch_forosh";
            this.ch_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ch_forosh.Size = new System.Drawing.Size(58, 27);
            this.ch_forosh.TabIndex = 6;
            this.ch_forosh.Text = "فروش";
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
            this.txt_forosh.ValidatingType = typeof(System.DateTime);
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
            this.btn_savesetting.Location = new System.Drawing.Point(6, 158);
            this.btn_savesetting.Name = "btn_savesetting";
            this.btn_savesetting.Size = new System.Drawing.Size(350, 30);
            this.btn_savesetting.TabIndex = 9;
            this.btn_savesetting.Text = "ثبت تنظیمات همگام سازی";
            this.btn_savesetting.UseVisualStyleBackColor = false;
            this.btn_savesetting.Click += new System.EventHandler(this.btn_savesetting_Click);
            // 
            // ch_factor
            // 
            this.ch_factor.AutoSize = true;
            this.ch_factor.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ch_factor.Location = new System.Drawing.Point(285, 89);
            this.ch_factor.Name = "ch_factor";
            this.ch_factor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ch_factor.Size = new System.Drawing.Size(65, 27);
            this.ch_factor.TabIndex = 7;
            this.ch_factor.Text = "فاکتورها";
            this.ch_factor.UseVisualStyleBackColor = true;
            this.ch_factor.CheckedChanged += new System.EventHandler(this.ch_factor_CheckedChanged);
            // 
            // txt_time_factor
            // 
            this.txt_time_factor.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_time_factor.Location = new System.Drawing.Point(84, 87);
            this.txt_time_factor.Mask = "90:00";
            this.txt_time_factor.Name = "txt_time_factor";
            this.txt_time_factor.Size = new System.Drawing.Size(100, 30);
            this.txt_time_factor.TabIndex = 72;
            this.txt_time_factor.Text = "1000";
            this.txt_time_factor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_time_factor.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(6, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 23);
            this.label1.TabIndex = 71;
            this.label1.Text = "دقیقه";
            // 
            // txt_time_request
            // 
            this.txt_time_request.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_time_request.Location = new System.Drawing.Point(84, 120);
            this.txt_time_request.Mask = "90:00";
            this.txt_time_request.Name = "txt_time_request";
            this.txt_time_request.Size = new System.Drawing.Size(100, 30);
            this.txt_time_request.TabIndex = 42;
            this.txt_time_request.Text = "1000";
            this.txt_time_request.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_time_request.ValidatingType = typeof(System.DateTime);
            this.txt_time_request.Visible = false;
            // 
            // ch_request
            // 
            this.ch_request.AutoSize = true;
            this.ch_request.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ch_request.Location = new System.Drawing.Point(226, 125);
            this.ch_request.Name = "ch_request";
            this.ch_request.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ch_request.Size = new System.Drawing.Size(124, 27);
            this.ch_request.TabIndex = 8;
            this.ch_request.Text = "درخواست های آنلاین";
            this.ch_request.UseVisualStyleBackColor = true;
            this.ch_request.Visible = false;
            this.ch_request.CheckedChanged += new System.EventHandler(this.ch_request_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(6, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 23);
            this.label4.TabIndex = 40;
            this.label4.Text = "دقیقه";
            this.label4.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SteelBlue;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(555, 186);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(162, 30);
            this.button1.TabIndex = 0;
            this.button1.Text = "تنظیمات حساب کاربری";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lbl_messagesave
            // 
            this.lbl_messagesave.AutoSize = true;
            this.lbl_messagesave.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_messagesave.Location = new System.Drawing.Point(416, 372);
            this.lbl_messagesave.Name = "lbl_messagesave";
            this.lbl_messagesave.Size = new System.Drawing.Size(317, 28);
            this.lbl_messagesave.TabIndex = 79;
            this.lbl_messagesave.Text = "مواردی را که تغییر می دهید حتما گزینه ثبت را انتخاب کنید";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.SteelBlue;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(387, 222);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(162, 30);
            this.button2.TabIndex = 22;
            this.button2.Text = "خروج از حساب کاربری";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.SteelBlue;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(555, 258);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(162, 30);
            this.button3.TabIndex = 20;
            this.button3.Text = "بازگشت به صفحه اصلی";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // check_password
            // 
            this.check_password.AutoSize = true;
            this.check_password.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_password.Location = new System.Drawing.Point(502, 110);
            this.check_password.Name = "check_password";
            this.check_password.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_password.Size = new System.Drawing.Size(216, 27);
            this.check_password.TabIndex = 19;
            this.check_password.Text = "درخواست کلمه عبور در هر باز شدن برنامه";
            this.check_password.UseVisualStyleBackColor = true;
            this.check_password.CheckedChanged += new System.EventHandler(this.check_password_CheckedChanged);
            // 
            // btn_passcreator
            // 
            this.btn_passcreator.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_passcreator.FlatAppearance.BorderSize = 0;
            this.btn_passcreator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_passcreator.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_passcreator.ForeColor = System.Drawing.Color.White;
            this.btn_passcreator.Location = new System.Drawing.Point(555, 222);
            this.btn_passcreator.Name = "btn_passcreator";
            this.btn_passcreator.Size = new System.Drawing.Size(162, 30);
            this.btn_passcreator.TabIndex = 23;
            this.btn_passcreator.Text = "رمز ادامه عملیات رایانه لوحی";
            this.btn_passcreator.UseVisualStyleBackColor = false;
            this.btn_passcreator.Click += new System.EventHandler(this.btn_passcreator_Click_1);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // check_localorder
            // 
            this.check_localorder.AutoSize = true;
            this.check_localorder.Enabled = false;
            this.check_localorder.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_localorder.Location = new System.Drawing.Point(492, 83);
            this.check_localorder.Name = "check_localorder";
            this.check_localorder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_localorder.Size = new System.Drawing.Size(226, 27);
            this.check_localorder.TabIndex = 80;
            this.check_localorder.Text = "اجرای برنامه محیطی بعد از ورود به نرم افزار";
            this.check_localorder.UseVisualStyleBackColor = true;
            this.check_localorder.CheckedChanged += new System.EventHandler(this.check_localorder_CheckedChanged);
            // 
            // combo_language
            // 
            this.combo_language.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_language.FormattingEnabled = true;
            this.combo_language.Items.AddRange(new object[] {
            "عربی",
            "فارسی",
            "English",
            "کردی",
            "ترکی"});
            this.combo_language.Location = new System.Drawing.Point(153, 24);
            this.combo_language.Name = "combo_language";
            this.combo_language.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.combo_language.Size = new System.Drawing.Size(130, 27);
            this.combo_language.TabIndex = 5;
            // 
            // lbl_language
            // 
            this.lbl_language.AutoSize = true;
            this.lbl_language.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_language.Location = new System.Drawing.Point(289, 25);
            this.lbl_language.Name = "lbl_language";
            this.lbl_language.Size = new System.Drawing.Size(63, 23);
            this.lbl_language.TabIndex = 78;
            this.lbl_language.Text = "انتخاب زبان";
            // 
            // btn_savelanguage
            // 
            this.btn_savelanguage.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_savelanguage.FlatAppearance.BorderSize = 0;
            this.btn_savelanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_savelanguage.Font = new System.Drawing.Font("Iranian Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_savelanguage.ForeColor = System.Drawing.Color.White;
            this.btn_savelanguage.Location = new System.Drawing.Point(15, 22);
            this.btn_savelanguage.Name = "btn_savelanguage";
            this.btn_savelanguage.Size = new System.Drawing.Size(132, 30);
            this.btn_savelanguage.TabIndex = 5;
            this.btn_savelanguage.Text = "ثبت و اجرای مجدد";
            this.btn_savelanguage.UseVisualStyleBackColor = false;
            this.btn_savelanguage.Click += new System.EventHandler(this.btn_savelanguage_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_savelanguage);
            this.groupBox1.Controls.Add(this.combo_language);
            this.groupBox1.Controls.Add(this.lbl_language);
            this.groupBox1.Enabled = false;
            this.groupBox1.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(841, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(357, 72);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            // 
            // dataBaseServerSettings1
            // 
            this.dataBaseServerSettings1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataBaseServerSettings1.Location = new System.Drawing.Point(3, 210);
            this.dataBaseServerSettings1.Name = "dataBaseServerSettings1";
            this.dataBaseServerSettings1.Size = new System.Drawing.Size(356, 148);
            this.dataBaseServerSettings1.TabIndex = 81;
            this.dataBaseServerSettings1.OnButtonSaveClick += new ClientChat.PAUserControls.DataDataBaseSaveClick(this.dataBaseServerSettings1_OnButtonSaveClick);
            this.dataBaseServerSettings1.Load += new System.EventHandler(this.dataBaseServerSettings1_Load);
            // 
            // check_startup
            // 
            this.check_startup.AutoSize = true;
            this.check_startup.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_startup.Location = new System.Drawing.Point(472, 56);
            this.check_startup.Name = "check_startup";
            this.check_startup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_startup.Size = new System.Drawing.Size(246, 27);
            this.check_startup.TabIndex = 82;
            this.check_startup.Text = "اجرای برنامه پارسیان اندروید هنگام شروع ویندوز";
            this.check_startup.UseVisualStyleBackColor = true;
            this.check_startup.CheckedChanged += new System.EventHandler(this.check_startup_CheckedChanged);
            // 
            // btn_setalarms
            // 
            this.btn_setalarms.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_setalarms.FlatAppearance.BorderSize = 0;
            this.btn_setalarms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setalarms.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_setalarms.ForeColor = System.Drawing.Color.White;
            this.btn_setalarms.Location = new System.Drawing.Point(387, 186);
            this.btn_setalarms.Name = "btn_setalarms";
            this.btn_setalarms.Size = new System.Drawing.Size(162, 30);
            this.btn_setalarms.TabIndex = 83;
            this.btn_setalarms.Text = "تنظیمات آلارم ها";
            this.btn_setalarms.UseVisualStyleBackColor = false;
            this.btn_setalarms.Click += new System.EventHandler(this.btn_setalarms_Click);
            // 
            // btn_changeuser
            // 
            this.btn_changeuser.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_changeuser.FlatAppearance.BorderSize = 0;
            this.btn_changeuser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_changeuser.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_changeuser.ForeColor = System.Drawing.Color.White;
            this.btn_changeuser.Location = new System.Drawing.Point(387, 258);
            this.btn_changeuser.Name = "btn_changeuser";
            this.btn_changeuser.Size = new System.Drawing.Size(162, 30);
            this.btn_changeuser.TabIndex = 21;
            this.btn_changeuser.Text = "تغییر کاربر";
            this.btn_changeuser.UseVisualStyleBackColor = false;
            this.btn_changeuser.Click += new System.EventHandler(this.button4_Click);
            // 
            // lbl_softwarepath
            // 
            this.lbl_softwarepath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_softwarepath.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_softwarepath.Location = new System.Drawing.Point(387, 312);
            this.lbl_softwarepath.Name = "lbl_softwarepath";
            this.lbl_softwarepath.Size = new System.Drawing.Size(296, 28);
            this.lbl_softwarepath.TabIndex = 78;
            this.lbl_softwarepath.Click += new System.EventHandler(this.lbl_softwarepath_Click);
            // 
            // btn_selpath
            // 
            this.btn_selpath.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_selpath.FlatAppearance.BorderSize = 0;
            this.btn_selpath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selpath.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_selpath.ForeColor = System.Drawing.Color.White;
            this.btn_selpath.Location = new System.Drawing.Point(683, 313);
            this.btn_selpath.Name = "btn_selpath";
            this.btn_selpath.Size = new System.Drawing.Size(34, 26);
            this.btn_selpath.TabIndex = 84;
            this.btn_selpath.Text = "...";
            this.btn_selpath.UseVisualStyleBackColor = false;
            this.btn_selpath.Click += new System.EventHandler(this.btn_selpath_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(573, 291);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 21);
            this.label5.TabIndex = 85;
            this.label5.Text = "انتخاب مسیر نرم افزار حسابداری";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.exe";
            this.openFileDialog1.Title = "انتخاب مسیر نرم افزار";
            // 
            // btn_help
            // 
            this.btn_help.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_help.BackgroundImage = global::ClientChat.Properties.Resources.help;
            this.btn_help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_help.FlatAppearance.BorderSize = 0;
            this.btn_help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_help.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_help.Location = new System.Drawing.Point(387, 370);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(29, 30);
            this.btn_help.TabIndex = 86;
            this.btn_help.UseVisualStyleBackColor = false;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(607, 345);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 21);
            this.label6.TabIndex = 87;
            this.label6.Text = "کاربر نرم افزار حسابداری";
            // 
            // lbl_seluser
            // 
            this.lbl_seluser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_seluser.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_seluser.Location = new System.Drawing.Point(416, 339);
            this.lbl_seluser.Name = "lbl_seluser";
            this.lbl_seluser.Size = new System.Drawing.Size(194, 30);
            this.lbl_seluser.TabIndex = 88;
            // 
            // btn_seluser
            // 
            this.btn_seluser.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_seluser.FlatAppearance.BorderSize = 0;
            this.btn_seluser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_seluser.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_seluser.ForeColor = System.Drawing.Color.White;
            this.btn_seluser.Location = new System.Drawing.Point(387, 340);
            this.btn_seluser.Name = "btn_seluser";
            this.btn_seluser.Size = new System.Drawing.Size(29, 29);
            this.btn_seluser.TabIndex = 89;
            this.btn_seluser.Text = "...";
            this.btn_seluser.UseVisualStyleBackColor = false;
            this.btn_seluser.Click += new System.EventHandler(this.btn_seluser_Click);
            // 
            // frm_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(740, 401);
            this.Controls.Add(this.btn_seluser);
            this.Controls.Add(this.lbl_seluser);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btn_selpath);
            this.Controls.Add(this.lbl_softwarepath);
            this.Controls.Add(this.btn_setalarms);
            this.Controls.Add(this.check_startup);
            this.Controls.Add(this.dataBaseServerSettings1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.check_localorder);
            this.Controls.Add(this.btn_accountsettings);
            this.Controls.Add(this.btn_passcreator);
            this.Controls.Add(this.check_password);
            this.Controls.Add(this.btn_changeuser);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.lbl_messagesave);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupboxserver);
            this.Controls.Add(this.update_groupbox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات برنامه";
            this.Activated += new System.EventHandler(this.frm_setting_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_setting_FormClosing);
            this.Load += new System.EventHandler(this.frm_setting_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frm_setting_MouseDoubleClick);
            this.groupboxserver.ResumeLayout(false);
            this.groupboxserver.PerformLayout();
            this.update_groupbox.ResumeLayout(false);
            this.update_groupbox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ch_anbar;
        private System.Windows.Forms.MaskedTextBox txt_time_anbar;
        private System.Windows.Forms.CheckBox checkbox_chabgeServer;
        private System.Windows.Forms.GroupBox groupboxserver;
        private System.Windows.Forms.Button btn_changeserver;
        private System.Windows.Forms.GroupBox update_groupbox;
        private System.Windows.Forms.CheckBox ch_factor;
        private System.Windows.Forms.MaskedTextBox txt_time_factor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_savesetting;
        private System.Windows.Forms.CheckBox ch_forosh;
        private System.Windows.Forms.MaskedTextBox txt_forosh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lbl_messagesave;
        private System.Windows.Forms.MaskedTextBox txt_time_request;
        private System.Windows.Forms.CheckBox ch_request;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox check_password;
        private System.Windows.Forms.Button btn_accountsettings;
        private System.Windows.Forms.Button btn_passcreator;
        private System.Windows.Forms.ComboBox combo_ServerAddress;
        private System.Windows.Forms.TextBox txt_serverAdress;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox check_localorder;
        private System.Windows.Forms.ComboBox combo_language;
        private System.Windows.Forms.Label lbl_language;
        private System.Windows.Forms.Button btn_savelanguage;
        private System.Windows.Forms.GroupBox groupBox1;
        private ClientChat.PAUserControls.DataBaseServerSettings dataBaseServerSettings1;
        private System.Windows.Forms.CheckBox check_startup;
        private System.Windows.Forms.Button btn_setalarms;
        private System.Windows.Forms.Button btn_changeuser;
        private System.Windows.Forms.Label lbl_softwarepath;
        private System.Windows.Forms.Button btn_selpath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btn_help;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_seluser;
        private System.Windows.Forms.Button btn_seluser;
    }
}
