namespace ClientChat
{
    partial class frm_localsetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_localsetting));
            this.checkbox_chabgeServer = new System.Windows.Forms.CheckBox();
            this.groupboxserver = new System.Windows.Forms.GroupBox();
            this.combo_ServerAddress = new System.Windows.Forms.ComboBox();
            this.btn_changeserver = new System.Windows.Forms.Button();
            this.txt_serverAdress = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.combo_language = new System.Windows.Forms.ComboBox();
            this.lbl_language = new System.Windows.Forms.Label();
            this.btn_savelanguage = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.check_startup = new System.Windows.Forms.CheckBox();
            this.check_printlocal = new System.Windows.Forms.CheckBox();
            this.check_defaultprice = new System.Windows.Forms.CheckBox();
            this.check_askprint = new System.Windows.Forms.CheckBox();
            this.check_doubletable = new System.Windows.Forms.CheckBox();
            this.check_tasvieh = new System.Windows.Forms.CheckBox();
            this.check_changetable = new System.Windows.Forms.CheckBox();
            this.btn_printers = new System.Windows.Forms.Button();
            this.btn_reports = new System.Windows.Forms.Button();
            this.check_showmovjodi = new System.Windows.Forms.CheckBox();
            this.check_nomovjodinofactor = new System.Windows.Forms.CheckBox();
            this.btn_prints = new System.Windows.Forms.Button();
            this.check_planprice = new System.Windows.Forms.CheckBox();
            this.dataBaseServerSettings1 = new ClientChat.PAUserControls.DataBaseServerSettings();
            this.check_tasviehsan = new System.Windows.Forms.CheckBox();
            this.btn_seluser = new System.Windows.Forms.Button();
            this.lbl_seluser = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_accountsettings = new System.Windows.Forms.Button();
            this.groupboxserver.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkbox_chabgeServer
            // 
            this.checkbox_chabgeServer.AutoSize = true;
            this.checkbox_chabgeServer.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkbox_chabgeServer.Location = new System.Drawing.Point(294, 20);
            this.checkbox_chabgeServer.Name = "checkbox_chabgeServer";
            this.checkbox_chabgeServer.Size = new System.Drawing.Size(58, 26);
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
            this.groupboxserver.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            "http://app.server-one.example/",
            "http://app.server-two.example/"});
            this.combo_ServerAddress.Location = new System.Drawing.Point(70, 21);
            this.combo_ServerAddress.Name = "combo_ServerAddress";
            this.combo_ServerAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.combo_ServerAddress.Size = new System.Drawing.Size(220, 24);
            this.combo_ServerAddress.TabIndex = 2;
            this.combo_ServerAddress.Text = "http://app.server-one.example/";
            this.combo_ServerAddress.Visible = false;
            // 
            // btn_changeserver
            // 
            this.btn_changeserver.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_changeserver.FlatAppearance.BorderSize = 0;
            this.btn_changeserver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_changeserver.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_changeserver.ForeColor = System.Drawing.Color.White;
            this.btn_changeserver.Location = new System.Drawing.Point(6, 20);
            this.btn_changeserver.Name = "btn_changeserver";
            this.btn_changeserver.Size = new System.Drawing.Size(58, 29);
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
            this.txt_serverAdress.Text = "http://app.server-one.example/";
            this.txt_serverAdress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SteelBlue;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(609, 316);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 30);
            this.button1.TabIndex = 0;
            this.button1.Text = "حساب کاربری";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.SteelBlue;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(494, 316);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(109, 30);
            this.button2.TabIndex = 22;
            this.button2.Text = "خروج از حساب";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.SteelBlue;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(11, 316);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(170, 30);
            this.button3.TabIndex = 20;
            this.button3.Text = "بازگشت";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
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
            // check_startup
            // 
            this.check_startup.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_startup.Location = new System.Drawing.Point(398, 69);
            this.check_startup.Name = "check_startup";
            this.check_startup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_startup.Size = new System.Drawing.Size(320, 27);
            this.check_startup.TabIndex = 82;
            this.check_startup.Text = "اجرای برنامه نمونه اندروید هنگام شروع ویندوز";
            this.check_startup.UseVisualStyleBackColor = true;
            this.check_startup.CheckedChanged += new System.EventHandler(this.check_startup_CheckedChanged);
            // 
            // check_printlocal
            // 
            this.check_printlocal.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_printlocal.Location = new System.Drawing.Point(398, 89);
            this.check_printlocal.Name = "check_printlocal";
            this.check_printlocal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_printlocal.Size = new System.Drawing.Size(320, 27);
            this.check_printlocal.TabIndex = 83;
            this.check_printlocal.Text = "چاپ سفارش های دریافتی کاربران محیطی";
            this.check_printlocal.UseVisualStyleBackColor = true;
            this.check_printlocal.CheckedChanged += new System.EventHandler(this.check_printlocal_CheckedChanged);
            // 
            // check_defaultprice
            // 
            this.check_defaultprice.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_defaultprice.Location = new System.Drawing.Point(398, 130);
            this.check_defaultprice.Name = "check_defaultprice";
            this.check_defaultprice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_defaultprice.Size = new System.Drawing.Size(320, 27);
            this.check_defaultprice.TabIndex = 84;
            this.check_defaultprice.Text = "قیمت پیشفرض کاربران رایانه لوحی";
            this.check_defaultprice.UseVisualStyleBackColor = true;
            this.check_defaultprice.CheckedChanged += new System.EventHandler(this.check_defaultprice_CheckedChanged);
            // 
            // check_askprint
            // 
            this.check_askprint.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_askprint.Location = new System.Drawing.Point(398, 109);
            this.check_askprint.Name = "check_askprint";
            this.check_askprint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_askprint.Size = new System.Drawing.Size(320, 27);
            this.check_askprint.TabIndex = 85;
            this.check_askprint.Text = "دریافت تایید چاپ در زمان ثبت سفارش در رایانه لوحی";
            this.check_askprint.UseVisualStyleBackColor = true;
            this.check_askprint.CheckedChanged += new System.EventHandler(this.check_askprint_CheckedChanged);
            // 
            // check_doubletable
            // 
            this.check_doubletable.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_doubletable.Location = new System.Drawing.Point(398, 151);
            this.check_doubletable.Name = "check_doubletable";
            this.check_doubletable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_doubletable.Size = new System.Drawing.Size(320, 27);
            this.check_doubletable.TabIndex = 86;
            this.check_doubletable.Text = "انتخاب میز برای چندین سفارش در یک زمان";
            this.check_doubletable.UseVisualStyleBackColor = true;
            this.check_doubletable.CheckedChanged += new System.EventHandler(this.check_doubletable_CheckedChanged);
            // 
            // check_tasvieh
            // 
            this.check_tasvieh.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_tasvieh.Location = new System.Drawing.Point(316, 174);
            this.check_tasvieh.Name = "check_tasvieh";
            this.check_tasvieh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_tasvieh.Size = new System.Drawing.Size(402, 27);
            this.check_tasvieh.TabIndex = 87;
            this.check_tasvieh.Text = "تسویه حساب فاکتور سر میز";
            this.check_tasvieh.UseVisualStyleBackColor = true;
            this.check_tasvieh.CheckedChanged += new System.EventHandler(this.check_tasvieh_CheckedChanged);
            // 
            // check_changetable
            // 
            this.check_changetable.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_changetable.Location = new System.Drawing.Point(398, 196);
            this.check_changetable.Name = "check_changetable";
            this.check_changetable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_changetable.Size = new System.Drawing.Size(320, 27);
            this.check_changetable.TabIndex = 88;
            this.check_changetable.Text = "خالی کردن وضعیت میز توسط کاربران رایانه لوحی";
            this.check_changetable.UseVisualStyleBackColor = true;
            this.check_changetable.CheckedChanged += new System.EventHandler(this.check_changetable_CheckedChanged);
            // 
            // btn_printers
            // 
            this.btn_printers.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_printers.FlatAppearance.BorderSize = 0;
            this.btn_printers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_printers.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_printers.ForeColor = System.Drawing.Color.White;
            this.btn_printers.Location = new System.Drawing.Point(12, 161);
            this.btn_printers.Name = "btn_printers";
            this.btn_printers.Size = new System.Drawing.Size(169, 30);
            this.btn_printers.TabIndex = 89;
            this.btn_printers.Text = "پرینتر ها";
            this.btn_printers.UseVisualStyleBackColor = false;
            this.btn_printers.Click += new System.EventHandler(this.btn_printers_Click);
            // 
            // btn_reports
            // 
            this.btn_reports.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_reports.FlatAppearance.BorderSize = 0;
            this.btn_reports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reports.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_reports.ForeColor = System.Drawing.Color.White;
            this.btn_reports.Location = new System.Drawing.Point(12, 193);
            this.btn_reports.Name = "btn_reports";
            this.btn_reports.Size = new System.Drawing.Size(169, 30);
            this.btn_reports.TabIndex = 90;
            this.btn_reports.Text = "گزارشات";
            this.btn_reports.UseVisualStyleBackColor = false;
            this.btn_reports.Click += new System.EventHandler(this.btn_reports_Click);
            // 
            // check_showmovjodi
            // 
            this.check_showmovjodi.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_showmovjodi.Location = new System.Drawing.Point(398, 219);
            this.check_showmovjodi.Name = "check_showmovjodi";
            this.check_showmovjodi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_showmovjodi.Size = new System.Drawing.Size(320, 27);
            this.check_showmovjodi.TabIndex = 91;
            this.check_showmovjodi.Text = "نمایش موجودی برای کاربران رایانه لوحی";
            this.check_showmovjodi.UseVisualStyleBackColor = true;
            this.check_showmovjodi.CheckedChanged += new System.EventHandler(this.check_showmovjodi_CheckedChanged);
            // 
            // check_nomovjodinofactor
            // 
            this.check_nomovjodinofactor.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_nomovjodinofactor.Location = new System.Drawing.Point(398, 241);
            this.check_nomovjodinofactor.Name = "check_nomovjodinofactor";
            this.check_nomovjodinofactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_nomovjodinofactor.Size = new System.Drawing.Size(320, 27);
            this.check_nomovjodinofactor.TabIndex = 92;
            this.check_nomovjodinofactor.Text = "عدم ثبت کالا در صورت نداشتن موجودی";
            this.check_nomovjodinofactor.UseVisualStyleBackColor = true;
            this.check_nomovjodinofactor.CheckedChanged += new System.EventHandler(this.check_nomovjodinofactor_CheckedChanged);
            // 
            // btn_prints
            // 
            this.btn_prints.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_prints.FlatAppearance.BorderSize = 0;
            this.btn_prints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_prints.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_prints.ForeColor = System.Drawing.Color.White;
            this.btn_prints.Location = new System.Drawing.Point(12, 225);
            this.btn_prints.Name = "btn_prints";
            this.btn_prints.Size = new System.Drawing.Size(169, 30);
            this.btn_prints.TabIndex = 93;
            this.btn_prints.Text = "تنظیمات چاپ";
            this.btn_prints.UseVisualStyleBackColor = false;
            this.btn_prints.Click += new System.EventHandler(this.btn_prints_Click);
            // 
            // check_planprice
            // 
            this.check_planprice.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_planprice.Location = new System.Drawing.Point(350, 285);
            this.check_planprice.Name = "check_planprice";
            this.check_planprice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_planprice.Size = new System.Drawing.Size(368, 27);
            this.check_planprice.TabIndex = 94;
            this.check_planprice.Text = "ثبت و دسترسی به الگوهای مختلف قیمت،سرویس،مالیات";
            this.check_planprice.UseVisualStyleBackColor = true;
            this.check_planprice.Visible = false;
            this.check_planprice.CheckedChanged += new System.EventHandler(this.check_planprice_CheckedChanged);
            // 
            // dataBaseServerSettings1
            // 
            this.dataBaseServerSettings1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataBaseServerSettings1.Location = new System.Drawing.Point(9, 8);
            this.dataBaseServerSettings1.Name = "dataBaseServerSettings1";
            this.dataBaseServerSettings1.Size = new System.Drawing.Size(356, 148);
            this.dataBaseServerSettings1.TabIndex = 81;
            this.dataBaseServerSettings1.OnButtonSaveClick += new ClientChat.PAUserControls.DataDataBaseSaveClick(this.dataBaseServerSettings1_OnButtonSaveClick);
            this.dataBaseServerSettings1.BindingContextChanged += new System.EventHandler(this.dataBaseServerSettings1_BindingContextChanged);
            // 
            // check_tasviehsan
            // 
            this.check_tasviehsan.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_tasviehsan.Location = new System.Drawing.Point(350, 263);
            this.check_tasviehsan.Name = "check_tasviehsan";
            this.check_tasviehsan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_tasviehsan.Size = new System.Drawing.Size(368, 27);
            this.check_tasviehsan.TabIndex = 95;
            this.check_tasviehsan.Text = "ثبت تسویه حساب فاکتور در صندوق  بصورت پیشفرض";
            this.check_tasviehsan.UseVisualStyleBackColor = true;
            this.check_tasviehsan.CheckedChanged += new System.EventHandler(this.check_tasviehsan_CheckedChanged);
            // 
            // btn_seluser
            // 
            this.btn_seluser.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_seluser.FlatAppearance.BorderSize = 0;
            this.btn_seluser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_seluser.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_seluser.ForeColor = System.Drawing.Color.White;
            this.btn_seluser.Location = new System.Drawing.Point(11, 285);
            this.btn_seluser.Name = "btn_seluser";
            this.btn_seluser.Size = new System.Drawing.Size(29, 29);
            this.btn_seluser.TabIndex = 98;
            this.btn_seluser.Text = "...";
            this.btn_seluser.UseVisualStyleBackColor = false;
            this.btn_seluser.Click += new System.EventHandler(this.btn_seluser_Click);
            // 
            // lbl_seluser
            // 
            this.lbl_seluser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_seluser.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_seluser.Location = new System.Drawing.Point(41, 285);
            this.lbl_seluser.Name = "lbl_seluser";
            this.lbl_seluser.Size = new System.Drawing.Size(140, 30);
            this.lbl_seluser.TabIndex = 97;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(48, 263);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 21);
            this.label6.TabIndex = 96;
            this.label6.Text = "کاربر نرم افزار حسابداری";
            // 
            // btn_accountsettings
            // 
            this.btn_accountsettings.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_accountsettings.FlatAppearance.BorderSize = 0;
            this.btn_accountsettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_accountsettings.Font = new System.Drawing.Font("Benyamin", 8.25F);
            this.btn_accountsettings.ForeColor = System.Drawing.Color.White;
            this.btn_accountsettings.Location = new System.Drawing.Point(187, 316);
            this.btn_accountsettings.Name = "btn_accountsettings";
            this.btn_accountsettings.Size = new System.Drawing.Size(301, 30);
            this.btn_accountsettings.TabIndex = 99;
            this.btn_accountsettings.Text = "ویژه نرم افزار حسابداری شما";
            this.btn_accountsettings.UseVisualStyleBackColor = false;
            this.btn_accountsettings.Click += new System.EventHandler(this.btn_accountsettings_Click);
            // 
            // frm_localsetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(736, 358);
            this.Controls.Add(this.btn_accountsettings);
            this.Controls.Add(this.btn_seluser);
            this.Controls.Add(this.lbl_seluser);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.check_tasviehsan);
            this.Controls.Add(this.check_planprice);
            this.Controls.Add(this.btn_prints);
            this.Controls.Add(this.check_nomovjodinofactor);
            this.Controls.Add(this.check_showmovjodi);
            this.Controls.Add(this.btn_reports);
            this.Controls.Add(this.btn_printers);
            this.Controls.Add(this.check_changetable);
            this.Controls.Add(this.check_doubletable);
            this.Controls.Add(this.check_askprint);
            this.Controls.Add(this.check_defaultprice);
            this.Controls.Add(this.check_printlocal);
            this.Controls.Add(this.check_startup);
            this.Controls.Add(this.dataBaseServerSettings1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupboxserver);
            this.Controls.Add(this.check_tasvieh);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_localsetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات برنامه محیطی";
            this.Activated += new System.EventHandler(this.frm_setting_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_setting_FormClosing);
            this.Load += new System.EventHandler(this.frm_setting_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frm_setting_MouseDoubleClick);
            this.groupboxserver.ResumeLayout(false);
            this.groupboxserver.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkbox_chabgeServer;
        private System.Windows.Forms.GroupBox groupboxserver;
        private System.Windows.Forms.Button btn_changeserver;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox combo_ServerAddress;
        private System.Windows.Forms.TextBox txt_serverAdress;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ComboBox combo_language;
        private System.Windows.Forms.Label lbl_language;
        private System.Windows.Forms.Button btn_savelanguage;
        private System.Windows.Forms.GroupBox groupBox1;
        private PAUserControls.DataBaseServerSettings dataBaseServerSettings1;
        private System.Windows.Forms.CheckBox check_startup;
        private System.Windows.Forms.CheckBox check_printlocal;
        private System.Windows.Forms.CheckBox check_defaultprice;
        private System.Windows.Forms.CheckBox check_askprint;
        private System.Windows.Forms.CheckBox check_doubletable;
        private System.Windows.Forms.CheckBox check_tasvieh;
        private System.Windows.Forms.CheckBox check_changetable;
        private System.Windows.Forms.Button btn_printers;
        private System.Windows.Forms.Button btn_reports;
        private System.Windows.Forms.CheckBox check_showmovjodi;
        private System.Windows.Forms.CheckBox check_nomovjodinofactor;
        private System.Windows.Forms.Button btn_prints;
        private System.Windows.Forms.CheckBox check_planprice;
        private System.Windows.Forms.CheckBox check_tasviehsan;
        private System.Windows.Forms.Button btn_seluser;
        private System.Windows.Forms.Label lbl_seluser;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_accountsettings;

    }
}
