namespace ClientChat
{
    partial class frm_update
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_update));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_hesabsettings = new System.Windows.Forms.Button();
            this.check_factorsettings = new System.Windows.Forms.CheckBox();
            this.check_factors = new System.Windows.Forms.CheckBox();
            this.lbl_factors = new System.Windows.Forms.Label();
            this.btn_factors = new System.Windows.Forms.Button();
            this.combo_visitors = new System.Windows.Forms.ComboBox();
            this.check_selall = new System.Windows.Forms.CheckBox();
            this.check_visitor = new System.Windows.Forms.CheckBox();
            this.check_check = new System.Windows.Forms.CheckBox();
            this.check_movjodi = new System.Windows.Forms.CheckBox();
            this.check_forosh = new System.Windows.Forms.CheckBox();
            this.check_acbank = new System.Windows.Forms.CheckBox();
            this.check_accard = new System.Windows.Forms.CheckBox();
            this.check_tel = new System.Windows.Forms.CheckBox();
            this.check_hesab = new System.Windows.Forms.CheckBox();
            this.check_good = new System.Windows.Forms.CheckBox();
            this.check_accbanksetting = new System.Windows.Forms.CheckBox();
            this.check_accardsetting = new System.Windows.Forms.CheckBox();
            this.lbl_Dealer = new System.Windows.Forms.Label();
            this.btn_visitors = new System.Windows.Forms.Button();
            this.lbl_check = new System.Windows.Forms.Label();
            this.btn_check = new System.Windows.Forms.Button();
            this.btn_updatesetting = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_movjodi = new System.Windows.Forms.Label();
            this.lbl_forosh = new System.Windows.Forms.Label();
            this.lbl_cardbank = new System.Windows.Forms.Label();
            this.lbl_accCardhesab = new System.Windows.Forms.Label();
            this.lblb_tel = new System.Windows.Forms.Label();
            this.lbl_hesb = new System.Windows.Forms.Label();
            this.lbl_goods = new System.Windows.Forms.Label();
            this.btn_hesab = new System.Windows.Forms.Button();
            this.btn_accustomers = new System.Windows.Forms.Button();
            this.btn_forosh = new System.Windows.Forms.Button();
            this.btn_phonebook = new System.Windows.Forms.Button();
            this.btn_goods = new System.Windows.Forms.Button();
            this.btn_acbanks = new System.Windows.Forms.Button();
            this.btn_movjodi = new System.Windows.Forms.Button();
            this.lbl_time = new System.Windows.Forms.Label();
            this.lbl_date = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_allupdate = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_waiting = new System.Windows.Forms.Label();
            this.timer_time = new System.Windows.Forms.Timer(this.components);
            this.btn_garm = new System.Windows.Forms.Button();
            this.btn_aks = new System.Windows.Forms.Button();
            this.btn_holding = new System.Windows.Forms.Button();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.btn_hesabsettings);
            this.groupBox4.Controls.Add(this.check_factorsettings);
            this.groupBox4.Controls.Add(this.check_factors);
            this.groupBox4.Controls.Add(this.lbl_factors);
            this.groupBox4.Controls.Add(this.btn_factors);
            this.groupBox4.Controls.Add(this.combo_visitors);
            this.groupBox4.Controls.Add(this.check_selall);
            this.groupBox4.Controls.Add(this.check_visitor);
            this.groupBox4.Controls.Add(this.check_check);
            this.groupBox4.Controls.Add(this.check_movjodi);
            this.groupBox4.Controls.Add(this.check_forosh);
            this.groupBox4.Controls.Add(this.check_acbank);
            this.groupBox4.Controls.Add(this.check_accard);
            this.groupBox4.Controls.Add(this.check_tel);
            this.groupBox4.Controls.Add(this.check_hesab);
            this.groupBox4.Controls.Add(this.check_good);
            this.groupBox4.Controls.Add(this.check_accbanksetting);
            this.groupBox4.Controls.Add(this.check_accardsetting);
            this.groupBox4.Controls.Add(this.lbl_Dealer);
            this.groupBox4.Controls.Add(this.btn_visitors);
            this.groupBox4.Controls.Add(this.lbl_check);
            this.groupBox4.Controls.Add(this.btn_check);
            this.groupBox4.Controls.Add(this.btn_updatesetting);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.lbl_movjodi);
            this.groupBox4.Controls.Add(this.lbl_forosh);
            this.groupBox4.Controls.Add(this.lbl_cardbank);
            this.groupBox4.Controls.Add(this.lbl_accCardhesab);
            this.groupBox4.Controls.Add(this.lblb_tel);
            this.groupBox4.Controls.Add(this.lbl_hesb);
            this.groupBox4.Controls.Add(this.lbl_goods);
            this.groupBox4.Controls.Add(this.btn_hesab);
            this.groupBox4.Controls.Add(this.btn_accustomers);
            this.groupBox4.Controls.Add(this.btn_forosh);
            this.groupBox4.Controls.Add(this.btn_phonebook);
            this.groupBox4.Controls.Add(this.btn_goods);
            this.groupBox4.Controls.Add(this.btn_acbanks);
            this.groupBox4.Controls.Add(this.btn_movjodi);
            this.groupBox4.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(6, 0);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(687, 479);
            this.groupBox4.TabIndex = 68;
            this.groupBox4.TabStop = false;
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // btn_hesabsettings
            // 
            this.btn_hesabsettings.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_hesabsettings.FlatAppearance.BorderSize = 0;
            this.btn_hesabsettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_hesabsettings.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_hesabsettings.ForeColor = System.Drawing.Color.White;
            this.btn_hesabsettings.Location = new System.Drawing.Point(124, 101);
            this.btn_hesabsettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_hesabsettings.Name = "btn_hesabsettings";
            this.btn_hesabsettings.Size = new System.Drawing.Size(54, 34);
            this.btn_hesabsettings.TabIndex = 116;
            this.btn_hesabsettings.Text = "...";
            this.btn_hesabsettings.UseVisualStyleBackColor = false;
            this.btn_hesabsettings.Click += new System.EventHandler(this.btn_hesabsettings_Click);
            // 
            // check_factorsettings
            // 
            this.check_factorsettings.AutoSize = true;
            this.check_factorsettings.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_factorsettings.ForeColor = System.Drawing.Color.Black;
            this.check_factorsettings.Location = new System.Drawing.Point(41, 436);
            this.check_factorsettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_factorsettings.Name = "check_factorsettings";
            this.check_factorsettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_factorsettings.Size = new System.Drawing.Size(137, 29);
            this.check_factorsettings.TabIndex = 115;
            this.check_factorsettings.Text = "از آخرین بروز رسانی";
            this.check_factorsettings.UseVisualStyleBackColor = true;
            // 
            // check_factors
            // 
            this.check_factors.AutoSize = true;
            this.check_factors.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_factors.Location = new System.Drawing.Point(659, 446);
            this.check_factors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_factors.Name = "check_factors";
            this.check_factors.Size = new System.Drawing.Size(15, 14);
            this.check_factors.TabIndex = 114;
            this.check_factors.UseVisualStyleBackColor = true;
            this.check_factors.CheckedChanged += new System.EventHandler(this.check_factors_CheckedChanged);
            // 
            // lbl_factors
            // 
            this.lbl_factors.BackColor = System.Drawing.Color.Transparent;
            this.lbl_factors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_factors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_factors.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_factors.Location = new System.Drawing.Point(184, 434);
            this.lbl_factors.Name = "lbl_factors";
            this.lbl_factors.Size = new System.Drawing.Size(308, 34);
            this.lbl_factors.TabIndex = 113;
            this.lbl_factors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_factors
            // 
            this.btn_factors.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_factors.FlatAppearance.BorderSize = 0;
            this.btn_factors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_factors.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_factors.ForeColor = System.Drawing.Color.White;
            this.btn_factors.Location = new System.Drawing.Point(498, 434);
            this.btn_factors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_factors.Name = "btn_factors";
            this.btn_factors.Size = new System.Drawing.Size(152, 34);
            this.btn_factors.TabIndex = 112;
            this.btn_factors.Text = "ریز فاکتورها";
            this.btn_factors.UseVisualStyleBackColor = false;
            this.btn_factors.Click += new System.EventHandler(this.btn_factors_Click);
            // 
            // combo_visitors
            // 
            this.combo_visitors.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_visitors.FormattingEnabled = true;
            this.combo_visitors.Location = new System.Drawing.Point(22, 392);
            this.combo_visitors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.combo_visitors.Name = "combo_visitors";
            this.combo_visitors.Size = new System.Drawing.Size(156, 33);
            this.combo_visitors.TabIndex = 111;
            // 
            // check_selall
            // 
            this.check_selall.AutoSize = true;
            this.check_selall.Font = new System.Drawing.Font("Iranian Sans", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_selall.ForeColor = System.Drawing.Color.Black;
            this.check_selall.Location = new System.Drawing.Point(570, 26);
            this.check_selall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_selall.Name = "check_selall";
            this.check_selall.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_selall.Size = new System.Drawing.Size(104, 21);
            this.check_selall.TabIndex = 110;
            this.check_selall.Text = "انتخاب همه";
            this.check_selall.UseVisualStyleBackColor = true;
            this.check_selall.CheckedChanged += new System.EventHandler(this.check_selall_CheckedChanged);
            // 
            // check_visitor
            // 
            this.check_visitor.AutoSize = true;
            this.check_visitor.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_visitor.Location = new System.Drawing.Point(659, 401);
            this.check_visitor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_visitor.Name = "check_visitor";
            this.check_visitor.Size = new System.Drawing.Size(15, 14);
            this.check_visitor.TabIndex = 109;
            this.check_visitor.UseVisualStyleBackColor = true;
            this.check_visitor.CheckedChanged += new System.EventHandler(this.check_visitor_CheckedChanged);
            // 
            // check_check
            // 
            this.check_check.AutoSize = true;
            this.check_check.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_check.Location = new System.Drawing.Point(659, 361);
            this.check_check.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_check.Name = "check_check";
            this.check_check.Size = new System.Drawing.Size(15, 14);
            this.check_check.TabIndex = 108;
            this.check_check.UseVisualStyleBackColor = true;
            this.check_check.CheckedChanged += new System.EventHandler(this.check_check_CheckedChanged);
            // 
            // check_movjodi
            // 
            this.check_movjodi.AutoSize = true;
            this.check_movjodi.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_movjodi.Location = new System.Drawing.Point(659, 321);
            this.check_movjodi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_movjodi.Name = "check_movjodi";
            this.check_movjodi.Size = new System.Drawing.Size(15, 14);
            this.check_movjodi.TabIndex = 107;
            this.check_movjodi.UseVisualStyleBackColor = true;
            this.check_movjodi.CheckedChanged += new System.EventHandler(this.check_movjodi_CheckedChanged);
            // 
            // check_forosh
            // 
            this.check_forosh.AutoSize = true;
            this.check_forosh.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_forosh.Location = new System.Drawing.Point(659, 278);
            this.check_forosh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_forosh.Name = "check_forosh";
            this.check_forosh.Size = new System.Drawing.Size(15, 14);
            this.check_forosh.TabIndex = 106;
            this.check_forosh.UseVisualStyleBackColor = true;
            this.check_forosh.CheckedChanged += new System.EventHandler(this.check_forosh_CheckedChanged);
            // 
            // check_acbank
            // 
            this.check_acbank.AutoSize = true;
            this.check_acbank.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_acbank.Location = new System.Drawing.Point(659, 236);
            this.check_acbank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_acbank.Name = "check_acbank";
            this.check_acbank.Size = new System.Drawing.Size(15, 14);
            this.check_acbank.TabIndex = 105;
            this.check_acbank.UseVisualStyleBackColor = true;
            this.check_acbank.CheckedChanged += new System.EventHandler(this.check_acbank_CheckedChanged);
            // 
            // check_accard
            // 
            this.check_accard.AutoSize = true;
            this.check_accard.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_accard.Location = new System.Drawing.Point(659, 194);
            this.check_accard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_accard.Name = "check_accard";
            this.check_accard.Size = new System.Drawing.Size(15, 14);
            this.check_accard.TabIndex = 104;
            this.check_accard.UseVisualStyleBackColor = true;
            this.check_accard.CheckedChanged += new System.EventHandler(this.check_accard_CheckedChanged);
            // 
            // check_tel
            // 
            this.check_tel.AutoSize = true;
            this.check_tel.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_tel.Location = new System.Drawing.Point(659, 154);
            this.check_tel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_tel.Name = "check_tel";
            this.check_tel.Size = new System.Drawing.Size(15, 14);
            this.check_tel.TabIndex = 103;
            this.check_tel.UseVisualStyleBackColor = true;
            this.check_tel.CheckedChanged += new System.EventHandler(this.check_tel_CheckedChanged);
            // 
            // check_hesab
            // 
            this.check_hesab.AutoSize = true;
            this.check_hesab.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_hesab.Location = new System.Drawing.Point(659, 113);
            this.check_hesab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_hesab.Name = "check_hesab";
            this.check_hesab.Size = new System.Drawing.Size(15, 14);
            this.check_hesab.TabIndex = 102;
            this.check_hesab.UseVisualStyleBackColor = true;
            this.check_hesab.CheckedChanged += new System.EventHandler(this.check_hesab_CheckedChanged);
            // 
            // check_good
            // 
            this.check_good.AutoSize = true;
            this.check_good.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_good.Location = new System.Drawing.Point(659, 69);
            this.check_good.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_good.Name = "check_good";
            this.check_good.Size = new System.Drawing.Size(15, 14);
            this.check_good.TabIndex = 101;
            this.check_good.UseVisualStyleBackColor = true;
            this.check_good.CheckedChanged += new System.EventHandler(this.check_good_CheckedChanged);
            // 
            // check_accbanksetting
            // 
            this.check_accbanksetting.AutoSize = true;
            this.check_accbanksetting.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_accbanksetting.ForeColor = System.Drawing.Color.Black;
            this.check_accbanksetting.Location = new System.Drawing.Point(41, 227);
            this.check_accbanksetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_accbanksetting.Name = "check_accbanksetting";
            this.check_accbanksetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_accbanksetting.Size = new System.Drawing.Size(137, 29);
            this.check_accbanksetting.TabIndex = 100;
            this.check_accbanksetting.Text = "از آخرین بروز رسانی";
            this.check_accbanksetting.UseVisualStyleBackColor = true;
            this.check_accbanksetting.CheckedChanged += new System.EventHandler(this.check_accbanksetting_CheckedChanged);
            // 
            // check_accardsetting
            // 
            this.check_accardsetting.AutoSize = true;
            this.check_accardsetting.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_accardsetting.ForeColor = System.Drawing.Color.Black;
            this.check_accardsetting.Location = new System.Drawing.Point(41, 187);
            this.check_accardsetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.check_accardsetting.Name = "check_accardsetting";
            this.check_accardsetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_accardsetting.Size = new System.Drawing.Size(137, 29);
            this.check_accardsetting.TabIndex = 99;
            this.check_accardsetting.Text = "از آخرین بروز رسانی";
            this.check_accardsetting.UseVisualStyleBackColor = true;
            // 
            // lbl_Dealer
            // 
            this.lbl_Dealer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Dealer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Dealer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_Dealer.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Dealer.Location = new System.Drawing.Point(184, 391);
            this.lbl_Dealer.Name = "lbl_Dealer";
            this.lbl_Dealer.Size = new System.Drawing.Size(308, 34);
            this.lbl_Dealer.TabIndex = 97;
            this.lbl_Dealer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_visitors
            // 
            this.btn_visitors.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_visitors.FlatAppearance.BorderSize = 0;
            this.btn_visitors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_visitors.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_visitors.ForeColor = System.Drawing.Color.White;
            this.btn_visitors.Location = new System.Drawing.Point(498, 391);
            this.btn_visitors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_visitors.Name = "btn_visitors";
            this.btn_visitors.Size = new System.Drawing.Size(152, 34);
            this.btn_visitors.TabIndex = 96;
            this.btn_visitors.Text = "ویزیتور ها";
            this.btn_visitors.UseVisualStyleBackColor = false;
            this.btn_visitors.Click += new System.EventHandler(this.btn_visitors_Click);
            // 
            // lbl_check
            // 
            this.lbl_check.BackColor = System.Drawing.Color.Transparent;
            this.lbl_check.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_check.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_check.Location = new System.Drawing.Point(184, 349);
            this.lbl_check.Name = "lbl_check";
            this.lbl_check.Size = new System.Drawing.Size(308, 34);
            this.lbl_check.TabIndex = 93;
            this.lbl_check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_check
            // 
            this.btn_check.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_check.FlatAppearance.BorderSize = 0;
            this.btn_check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_check.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_check.ForeColor = System.Drawing.Color.White;
            this.btn_check.Location = new System.Drawing.Point(498, 349);
            this.btn_check.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_check.Name = "btn_check";
            this.btn_check.Size = new System.Drawing.Size(152, 34);
            this.btn_check.TabIndex = 92;
            this.btn_check.Text = "چک ها";
            this.btn_check.UseVisualStyleBackColor = false;
            this.btn_check.Click += new System.EventHandler(this.btn_check_Click);
            // 
            // btn_updatesetting
            // 
            this.btn_updatesetting.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_updatesetting.FlatAppearance.BorderSize = 0;
            this.btn_updatesetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_updatesetting.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_updatesetting.ForeColor = System.Drawing.Color.White;
            this.btn_updatesetting.Location = new System.Drawing.Point(124, 59);
            this.btn_updatesetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_updatesetting.Name = "btn_updatesetting";
            this.btn_updatesetting.Size = new System.Drawing.Size(54, 31);
            this.btn_updatesetting.TabIndex = 71;
            this.btn_updatesetting.Text = "...";
            this.btn_updatesetting.UseVisualStyleBackColor = false;
            this.btn_updatesetting.Click += new System.EventHandler(this.button2_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(185, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(307, 31);
            this.label6.TabIndex = 87;
            this.label6.Text = "آخرین تاریخ و ساعت بروز رسانی ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_movjodi
            // 
            this.lbl_movjodi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_movjodi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_movjodi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_movjodi.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_movjodi.Location = new System.Drawing.Point(184, 308);
            this.lbl_movjodi.Name = "lbl_movjodi";
            this.lbl_movjodi.Size = new System.Drawing.Size(308, 34);
            this.lbl_movjodi.TabIndex = 86;
            this.lbl_movjodi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_forosh
            // 
            this.lbl_forosh.BackColor = System.Drawing.Color.Transparent;
            this.lbl_forosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_forosh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_forosh.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_forosh.Location = new System.Drawing.Point(184, 266);
            this.lbl_forosh.Name = "lbl_forosh";
            this.lbl_forosh.Size = new System.Drawing.Size(308, 34);
            this.lbl_forosh.TabIndex = 85;
            this.lbl_forosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_cardbank
            // 
            this.lbl_cardbank.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cardbank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_cardbank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_cardbank.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_cardbank.Location = new System.Drawing.Point(184, 225);
            this.lbl_cardbank.Name = "lbl_cardbank";
            this.lbl_cardbank.Size = new System.Drawing.Size(308, 34);
            this.lbl_cardbank.TabIndex = 84;
            this.lbl_cardbank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_accCardhesab
            // 
            this.lbl_accCardhesab.BackColor = System.Drawing.Color.Transparent;
            this.lbl_accCardhesab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_accCardhesab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_accCardhesab.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_accCardhesab.Location = new System.Drawing.Point(184, 184);
            this.lbl_accCardhesab.Name = "lbl_accCardhesab";
            this.lbl_accCardhesab.Size = new System.Drawing.Size(308, 34);
            this.lbl_accCardhesab.TabIndex = 83;
            this.lbl_accCardhesab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblb_tel
            // 
            this.lblb_tel.BackColor = System.Drawing.Color.Transparent;
            this.lblb_tel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblb_tel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblb_tel.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblb_tel.Location = new System.Drawing.Point(184, 143);
            this.lblb_tel.Name = "lblb_tel";
            this.lblb_tel.Size = new System.Drawing.Size(308, 34);
            this.lblb_tel.TabIndex = 82;
            this.lblb_tel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hesb
            // 
            this.lbl_hesb.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hesb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hesb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_hesb.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_hesb.Location = new System.Drawing.Point(184, 101);
            this.lbl_hesb.Name = "lbl_hesb";
            this.lbl_hesb.Size = new System.Drawing.Size(308, 34);
            this.lbl_hesb.TabIndex = 81;
            this.lbl_hesb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_goods
            // 
            this.lbl_goods.BackColor = System.Drawing.Color.Transparent;
            this.lbl_goods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_goods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_goods.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_goods.Location = new System.Drawing.Point(184, 59);
            this.lbl_goods.Name = "lbl_goods";
            this.lbl_goods.Size = new System.Drawing.Size(308, 34);
            this.lbl_goods.TabIndex = 80;
            this.lbl_goods.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_hesab
            // 
            this.btn_hesab.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_hesab.FlatAppearance.BorderSize = 0;
            this.btn_hesab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_hesab.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_hesab.ForeColor = System.Drawing.Color.White;
            this.btn_hesab.Location = new System.Drawing.Point(498, 101);
            this.btn_hesab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_hesab.Name = "btn_hesab";
            this.btn_hesab.Size = new System.Drawing.Size(152, 34);
            this.btn_hesab.TabIndex = 54;
            this.btn_hesab.Text = "حساب ها";
            this.btn_hesab.UseVisualStyleBackColor = false;
            this.btn_hesab.Click += new System.EventHandler(this.btn_hesab_Click);
            // 
            // btn_accustomers
            // 
            this.btn_accustomers.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_accustomers.FlatAppearance.BorderSize = 0;
            this.btn_accustomers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_accustomers.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_accustomers.ForeColor = System.Drawing.Color.White;
            this.btn_accustomers.Location = new System.Drawing.Point(498, 184);
            this.btn_accustomers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_accustomers.Name = "btn_accustomers";
            this.btn_accustomers.Size = new System.Drawing.Size(152, 34);
            this.btn_accustomers.TabIndex = 58;
            this.btn_accustomers.Text = "کارت حساب بد/بس";
            this.btn_accustomers.UseVisualStyleBackColor = false;
            this.btn_accustomers.Click += new System.EventHandler(this.btn_cardmosh_Click);
            // 
            // btn_forosh
            // 
            this.btn_forosh.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_forosh.FlatAppearance.BorderSize = 0;
            this.btn_forosh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_forosh.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_forosh.ForeColor = System.Drawing.Color.White;
            this.btn_forosh.Location = new System.Drawing.Point(498, 266);
            this.btn_forosh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_forosh.Name = "btn_forosh";
            this.btn_forosh.Size = new System.Drawing.Size(152, 34);
            this.btn_forosh.TabIndex = 78;
            this.btn_forosh.Text = "فروش ده روز اخیر";
            this.btn_forosh.UseVisualStyleBackColor = false;
            this.btn_forosh.Click += new System.EventHandler(this.btn_forosh_Click);
            // 
            // btn_phonebook
            // 
            this.btn_phonebook.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_phonebook.FlatAppearance.BorderSize = 0;
            this.btn_phonebook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_phonebook.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_phonebook.ForeColor = System.Drawing.Color.White;
            this.btn_phonebook.Location = new System.Drawing.Point(498, 143);
            this.btn_phonebook.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_phonebook.Name = "btn_phonebook";
            this.btn_phonebook.Size = new System.Drawing.Size(152, 34);
            this.btn_phonebook.TabIndex = 59;
            this.btn_phonebook.Text = "دفتر تلفن";
            this.btn_phonebook.UseVisualStyleBackColor = false;
            this.btn_phonebook.Click += new System.EventHandler(this.btn_phonebook_Click);
            // 
            // btn_goods
            // 
            this.btn_goods.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_goods.FlatAppearance.BorderSize = 0;
            this.btn_goods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_goods.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_goods.ForeColor = System.Drawing.Color.White;
            this.btn_goods.Location = new System.Drawing.Point(498, 59);
            this.btn_goods.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_goods.Name = "btn_goods";
            this.btn_goods.Size = new System.Drawing.Size(152, 34);
            this.btn_goods.TabIndex = 53;
            this.btn_goods.Text = "کالاها";
            this.btn_goods.UseVisualStyleBackColor = false;
            this.btn_goods.Click += new System.EventHandler(this.btn_goods_Click);
            // 
            // btn_acbanks
            // 
            this.btn_acbanks.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_acbanks.FlatAppearance.BorderSize = 0;
            this.btn_acbanks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_acbanks.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_acbanks.ForeColor = System.Drawing.Color.White;
            this.btn_acbanks.Location = new System.Drawing.Point(498, 225);
            this.btn_acbanks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_acbanks.Name = "btn_acbanks";
            this.btn_acbanks.Size = new System.Drawing.Size(152, 34);
            this.btn_acbanks.TabIndex = 64;
            this.btn_acbanks.Text = "کارت حساب بانک ها";
            this.btn_acbanks.UseVisualStyleBackColor = false;
            this.btn_acbanks.Click += new System.EventHandler(this.btn_acbanks_Click);
            // 
            // btn_movjodi
            // 
            this.btn_movjodi.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_movjodi.FlatAppearance.BorderSize = 0;
            this.btn_movjodi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_movjodi.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_movjodi.ForeColor = System.Drawing.Color.White;
            this.btn_movjodi.Location = new System.Drawing.Point(498, 308);
            this.btn_movjodi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_movjodi.Name = "btn_movjodi";
            this.btn_movjodi.Size = new System.Drawing.Size(152, 34);
            this.btn_movjodi.TabIndex = 52;
            this.btn_movjodi.Text = "موجودی";
            this.btn_movjodi.UseVisualStyleBackColor = false;
            this.btn_movjodi.Click += new System.EventHandler(this.btn_movjodi_Click);
            // 
            // lbl_time
            // 
            this.lbl_time.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_time.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_time.ForeColor = System.Drawing.Color.Black;
            this.lbl_time.Location = new System.Drawing.Point(14, 563);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.Size = new System.Drawing.Size(172, 32);
            this.lbl_time.TabIndex = 95;
            this.lbl_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_date
            // 
            this.lbl_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_date.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_date.ForeColor = System.Drawing.Color.Black;
            this.lbl_date.Location = new System.Drawing.Point(12, 481);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(174, 71);
            this.lbl_date.TabIndex = 94;
            this.lbl_date.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 280;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_allupdate
            // 
            this.btn_allupdate.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_allupdate.FlatAppearance.BorderSize = 0;
            this.btn_allupdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_allupdate.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_allupdate.ForeColor = System.Drawing.Color.White;
            this.btn_allupdate.Location = new System.Drawing.Point(504, 481);
            this.btn_allupdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_allupdate.Name = "btn_allupdate";
            this.btn_allupdate.Size = new System.Drawing.Size(152, 34);
            this.btn_allupdate.TabIndex = 93;
            this.btn_allupdate.Text = "بروز رسانی همه";
            this.btn_allupdate.UseVisualStyleBackColor = false;
            this.btn_allupdate.Click += new System.EventHandler(this.btn_allupdate_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.DarkSlateGray;
            this.progressBar1.Location = new System.Drawing.Point(263, 520);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(418, 23);
            this.progressBar1.TabIndex = 94;
            // 
            // lbl_waiting
            // 
            this.lbl_waiting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lbl_waiting.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_waiting.ForeColor = System.Drawing.Color.Navy;
            this.lbl_waiting.Location = new System.Drawing.Point(263, 543);
            this.lbl_waiting.Name = "lbl_waiting";
            this.lbl_waiting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_waiting.Size = new System.Drawing.Size(418, 31);
            this.lbl_waiting.TabIndex = 95;
            this.lbl_waiting.Text = "لطفا صبور باشید در حال بروز رسانی داده ها";
            this.lbl_waiting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_waiting.Visible = false;
            this.lbl_waiting.Click += new System.EventHandler(this.lbl_waiting_Click_1);
            // 
            // timer_time
            // 
            this.timer_time.Enabled = true;
            this.timer_time.Tick += new System.EventHandler(this.timer_time_Tick);
            // 
            // btn_garm
            // 
            this.btn_garm.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_garm.FlatAppearance.BorderSize = 0;
            this.btn_garm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_garm.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_garm.ForeColor = System.Drawing.Color.White;
            this.btn_garm.Location = new System.Drawing.Point(375, 481);
            this.btn_garm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_garm.Name = "btn_garm";
            this.btn_garm.Size = new System.Drawing.Size(125, 34);
            this.btn_garm.TabIndex = 97;
            this.btn_garm.Text = "پخش گرم";
            this.btn_garm.UseVisualStyleBackColor = false;
            this.btn_garm.Click += new System.EventHandler(this.btn_garm_Click);
            // 
            // btn_aks
            // 
            this.btn_aks.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_aks.FlatAppearance.BorderSize = 0;
            this.btn_aks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_aks.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_aks.ForeColor = System.Drawing.Color.White;
            this.btn_aks.Location = new System.Drawing.Point(240, 481);
            this.btn_aks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_aks.Name = "btn_aks";
            this.btn_aks.Size = new System.Drawing.Size(129, 34);
            this.btn_aks.TabIndex = 98;
            this.btn_aks.Text = "عکس ساز کالا";
            this.btn_aks.UseVisualStyleBackColor = false;
            this.btn_aks.Click += new System.EventHandler(this.btn_aks_Click);
            // 
            // btn_holding
            // 
            this.btn_holding.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_holding.FlatAppearance.BorderSize = 0;
            this.btn_holding.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_holding.Font = new System.Drawing.Font("Iranian Sans", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_holding.ForeColor = System.Drawing.Color.White;
            this.btn_holding.Location = new System.Drawing.Point(204, 591);
            this.btn_holding.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_holding.Name = "btn_holding";
            this.btn_holding.Size = new System.Drawing.Size(125, 34);
            this.btn_holding.TabIndex = 99;
            this.btn_holding.Text = "زیر مجموعه هلدینگ";
            this.btn_holding.UseVisualStyleBackColor = false;
            this.btn_holding.Visible = false;
            this.btn_holding.Click += new System.EventHandler(this.btn_holding_Click);
            // 
            // frm_update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.ClientSize = new System.Drawing.Size(699, 604);
            this.Controls.Add(this.btn_holding);
            this.Controls.Add(this.btn_aks);
            this.Controls.Add(this.btn_garm);
            this.Controls.Add(this.btn_allupdate);
            this.Controls.Add(this.lbl_waiting);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbl_time);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.lbl_date);
            this.Font = new System.Drawing.Font("Iranian Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frm_update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بروز رسانی";
            this.Load += new System.EventHandler(this.frm_update_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_hesab;
        private System.Windows.Forms.Button btn_accustomers;
        private System.Windows.Forms.Button btn_forosh;
        private System.Windows.Forms.Button btn_phonebook;
        private System.Windows.Forms.Button btn_goods;
        private System.Windows.Forms.Button btn_acbanks;
        private System.Windows.Forms.Button btn_movjodi;
        private System.Windows.Forms.Label lbl_goods;
        private System.Windows.Forms.Label lbl_movjodi;
        private System.Windows.Forms.Label lbl_forosh;
        private System.Windows.Forms.Label lbl_cardbank;
        private System.Windows.Forms.Label lbl_accCardhesab;
        private System.Windows.Forms.Label lblb_tel;
        private System.Windows.Forms.Label lbl_hesb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_updatesetting;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbl_check;
        private System.Windows.Forms.Button btn_check;
        private System.Windows.Forms.Button btn_allupdate;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbl_waiting;
        private System.Windows.Forms.Timer timer_time;
        private System.Windows.Forms.Label lbl_time;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.Label lbl_Dealer;
        private System.Windows.Forms.Button btn_visitors;
        private System.Windows.Forms.CheckBox check_accbanksetting;
        private System.Windows.Forms.CheckBox check_accardsetting;
        private System.Windows.Forms.CheckBox check_visitor;
        private System.Windows.Forms.CheckBox check_check;
        private System.Windows.Forms.CheckBox check_movjodi;
        private System.Windows.Forms.CheckBox check_forosh;
        private System.Windows.Forms.CheckBox check_acbank;
        private System.Windows.Forms.CheckBox check_accard;
        private System.Windows.Forms.CheckBox check_tel;
        private System.Windows.Forms.CheckBox check_hesab;
        private System.Windows.Forms.CheckBox check_good;
        private System.Windows.Forms.CheckBox check_selall;
        private System.Windows.Forms.Button btn_garm;
        private System.Windows.Forms.Button btn_aks;
        private System.Windows.Forms.ComboBox combo_visitors;
        private System.Windows.Forms.CheckBox check_factorsettings;
        private System.Windows.Forms.CheckBox check_factors;
        private System.Windows.Forms.Label lbl_factors;
        private System.Windows.Forms.Button btn_factors;
        private System.Windows.Forms.Button btn_holding;
        private System.Windows.Forms.Button btn_hesabsettings;
    }
}
