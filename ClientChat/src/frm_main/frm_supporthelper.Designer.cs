namespace ClientChat.frm_main
{
    partial class frm_supporthelper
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
            this.components = new System.ComponentModel.Container();
            this.txt_dbname = new System.Windows.Forms.TextBox();
            this.txt_servername = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txt_sqlquery = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_insert = new System.Windows.Forms.Button();
            this.check_usersa = new System.Windows.Forms.CheckBox();
            this.txt_pass = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btn_clear = new System.Windows.Forms.Button();
            this.btn_run = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btn_selmoein = new System.Windows.Forms.Button();
            this.txt_moeenselcode = new System.Windows.Forms.TextBox();
            this.btn_fetchmoein = new System.Windows.Forms.Button();
            this.txt_date = new System.Windows.Forms.TextBox();
            this.btn_deletedate = new System.Windows.Forms.Button();
            this.btn_deltafsili = new System.Windows.Forms.Button();
            this.btn_deleteall = new System.Windows.Forms.Button();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_delmoeen = new System.Windows.Forms.Button();
            this.lbl_countinseted = new System.Windows.Forms.Label();
            this.lbl_count = new System.Windows.Forms.Label();
            this.progressBarmoeintrans = new System.Windows.Forms.ProgressBar();
            this.check_selall = new System.Windows.Forms.CheckBox();
            this.btn_selkol = new System.Windows.Forms.Button();
            this.txt_kolsel = new System.Windows.Forms.TextBox();
            this.btn_trans = new System.Windows.Forms.Button();
            this.txt_tafsilitrans = new System.Windows.Forms.TextBox();
            this.txt_moeentrans = new System.Windows.Forms.TextBox();
            this.txt_koltrans = new System.Windows.Forms.TextBox();
            this.btn_selmoen = new System.Windows.Forms.Button();
            this.btn_moenfetch = new System.Windows.Forms.Button();
            this.dataGridMoeinsTrans = new System.Windows.Forms.DataGridView();
            this.KolCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoeenCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TafsiliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstRemain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ss = new System.Windows.Forms.TabPage();
            this.btn_deleteresturant = new System.Windows.Forms.Button();
            this.btn_sanadresturant = new System.Windows.Forms.Button();
            this.txt_factorquery = new System.Windows.Forms.TextBox();
            this.datefactor1 = new JJorianClassLibrery.BirthdayTextbox();
            this.datefactor2 = new JJorianClassLibrery.BirthdayTextbox();
            this.check_factordate = new System.Windows.Forms.CheckBox();
            this.btn_fetchfactors = new System.Windows.Forms.Button();
            this.dataGridViewFactorRepeat = new System.Windows.Forms.DataGridView();
            this.RFactor_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RHCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RFactor_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.RSanad_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RTitleCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_fetchrepeatfactor = new System.Windows.Forms.Button();
            this.btn_sanadkharid = new System.Windows.Forms.Button();
            this.progressFactor = new System.Windows.Forms.ProgressBar();
            this.txt_factorkind = new System.Windows.Forms.TextBox();
            this.lbl_factorcount = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.btn_second = new System.Windows.Forms.Button();
            this.btn_first = new System.Windows.Forms.Button();
            this.dataGridfactores = new System.Windows.Forms.DataGridView();
            this.FSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lbl_factormessage = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_salemali2 = new System.Windows.Forms.TextBox();
            this.txt_salemali1 = new System.Windows.Forms.TextBox();
            this.tab_goods = new System.Windows.Forms.TabPage();
            this.check_selallgood = new System.Windows.Forms.CheckBox();
            this.btn_transfaregood2 = new System.Windows.Forms.Button();
            this.dataGridgoods = new System.Windows.Forms.DataGridView();
            this.GName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_converttogood = new System.Windows.Forms.Button();
            this.btn_level1good = new System.Windows.Forms.Button();
            this.btn_level2good = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.list_good2cat = new System.Windows.Forms.ListBox();
            this.txt_goodsearch = new System.Windows.Forms.TextBox();
            this.combo_groupcode = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txt_newpassword = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.txt_setpasswordsqlite = new System.Windows.Forms.Button();
            this.txt_oldpassword = new System.Windows.Forms.TextBox();
            this.txt_sqlitedatabase = new System.Windows.Forms.RichTextBox();
            this.dataGridViewSqlite = new System.Windows.Forms.DataGridView();
            this.btn_sqliterun = new System.Windows.Forms.Button();
            this.tab_errors = new System.Windows.Forms.TabPage();
            this.dataGridViewDocs = new System.Windows.Forms.DataGridView();
            this.DocDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lbl_repeatdoc = new System.Windows.Forms.Label();
            this.txt_repeatdoccountlimit = new System.Windows.Forms.TextBox();
            this.btn_searchrepeatdoc = new System.Windows.Forms.Button();
            this.dataGridViewRepeatDoc = new System.Windows.Forms.DataGridView();
            this.RDRepeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RDComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RDSanadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_checkzerosoulotion = new System.Windows.Forms.Button();
            this.dataGridViewcheck = new System.Windows.Forms.DataGridView();
            this.btn_checksanadzero = new System.Windows.Forms.Button();
            this.btn_dealer = new System.Windows.Forms.Button();
            this.tab_checks = new System.Windows.Forms.TabPage();
            this.btn_deletesanadzero = new System.Windows.Forms.Button();
            this.btn_deletecheckzero = new System.Windows.Forms.Button();
            this.btndelete_check = new System.Windows.Forms.Button();
            this.dataGridViewRepeates = new System.Windows.Forms.DataGridView();
            this.btn_repeatchecks = new System.Windows.Forms.Button();
            this.dataGridViewChecks = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txt_garantyyear = new System.Windows.Forms.TextBox();
            this.btn_garantyregister = new System.Windows.Forms.Button();
            this.txt_factortypegaranty = new System.Windows.Forms.TextBox();
            this.btn_fetchgaranty = new System.Windows.Forms.Button();
            this.dataGridGaranty = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMoeinsTrans)).BeginInit();
            this.ss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFactorRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridfactores)).BeginInit();
            this.tab_goods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridgoods)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSqlite)).BeginInit();
            this.tab_errors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRepeatDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewcheck)).BeginInit();
            this.tab_checks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRepeates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChecks)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGaranty)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_dbname
            // 
            this.txt_dbname.Location = new System.Drawing.Point(708, 14);
            this.txt_dbname.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_dbname.Name = "txt_dbname";
            this.txt_dbname.Size = new System.Drawing.Size(154, 30);
            this.txt_dbname.TabIndex = 0;
            // 
            // txt_servername
            // 
            this.txt_servername.Location = new System.Drawing.Point(868, 13);
            this.txt_servername.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_servername.Name = "txt_servername";
            this.txt_servername.Size = new System.Drawing.Size(154, 30);
            this.txt_servername.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(7, 173);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1003, 418);
            this.dataGridView1.TabIndex = 2;
            // 
            // txt_sqlquery
            // 
            this.txt_sqlquery.Location = new System.Drawing.Point(7, 10);
            this.txt_sqlquery.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_sqlquery.Name = "txt_sqlquery";
            this.txt_sqlquery.Size = new System.Drawing.Size(1003, 114);
            this.txt_sqlquery.TabIndex = 4;
            this.txt_sqlquery.Text = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(7, 9);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(348, 39);
            this.button1.TabIndex = 5;
            this.button1.Text = "جایگزینی نقطه با اسلش";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(161, 129);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(642, 39);
            this.label1.TabIndex = 6;
            this.label1.Text = "نتیجه";
            // 
            // btn_insert
            // 
            this.btn_insert.Location = new System.Drawing.Point(809, 129);
            this.btn_insert.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(201, 39);
            this.btn_insert.TabIndex = 7;
            this.btn_insert.Text = "درج کالاها";
            this.btn_insert.UseVisualStyleBackColor = true;
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // check_usersa
            // 
            this.check_usersa.AutoSize = true;
            this.check_usersa.Checked = true;
            this.check_usersa.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_usersa.Location = new System.Drawing.Point(472, 15);
            this.check_usersa.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.check_usersa.Name = "check_usersa";
            this.check_usersa.Size = new System.Drawing.Size(70, 26);
            this.check_usersa.TabIndex = 8;
            this.check_usersa.Text = "UserSa";
            this.check_usersa.UseVisualStyleBackColor = true;
            this.check_usersa.CheckedChanged += new System.EventHandler(this.check_usersa_CheckedChanged);
            // 
            // txt_pass
            // 
            this.txt_pass.Location = new System.Drawing.Point(548, 14);
            this.txt_pass.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.Size = new System.Drawing.Size(154, 30);
            this.txt_pass.TabIndex = 9;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.ss);
            this.tabControl1.Controls.Add(this.tab_goods);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tab_errors);
            this.tabControl1.Controls.Add(this.tab_checks);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(8, 51);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 636);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.tabPage1.Controls.Add(this.btn_clear);
            this.tabPage1.Controls.Add(this.txt_sqlquery);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.btn_insert);
            this.tabPage1.Controls.Add(this.btn_run);
            this.tabPage1.Location = new System.Drawing.Point(4, 31);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPage1.Size = new System.Drawing.Size(1016, 601);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "اجرای مستقیم دستورت";
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(7, 129);
            this.btn_clear.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(40, 39);
            this.btn_clear.TabIndex = 8;
            this.btn_clear.Text = "C";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_run
            // 
            this.btn_run.Location = new System.Drawing.Point(53, 129);
            this.btn_run.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_run.Name = "btn_run";
            this.btn_run.Size = new System.Drawing.Size(100, 39);
            this.btn_run.TabIndex = 3;
            this.btn_run.Text = "اجرای دستورات";
            this.btn_run.UseVisualStyleBackColor = true;
            this.btn_run.Click += new System.EventHandler(this.btn_run_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.tabPage2.Controls.Add(this.btn_selmoein);
            this.tabPage2.Controls.Add(this.txt_moeenselcode);
            this.tabPage2.Controls.Add(this.btn_fetchmoein);
            this.tabPage2.Controls.Add(this.txt_date);
            this.tabPage2.Controls.Add(this.btn_deletedate);
            this.tabPage2.Controls.Add(this.btn_deltafsili);
            this.tabPage2.Controls.Add(this.btn_deleteall);
            this.tabPage2.Controls.Add(this.lbl_message);
            this.tabPage2.Controls.Add(this.btn_delmoeen);
            this.tabPage2.Controls.Add(this.lbl_countinseted);
            this.tabPage2.Controls.Add(this.lbl_count);
            this.tabPage2.Controls.Add(this.progressBarmoeintrans);
            this.tabPage2.Controls.Add(this.check_selall);
            this.tabPage2.Controls.Add(this.btn_selkol);
            this.tabPage2.Controls.Add(this.txt_kolsel);
            this.tabPage2.Controls.Add(this.btn_trans);
            this.tabPage2.Controls.Add(this.txt_tafsilitrans);
            this.tabPage2.Controls.Add(this.txt_moeentrans);
            this.tabPage2.Controls.Add(this.txt_koltrans);
            this.tabPage2.Controls.Add(this.btn_selmoen);
            this.tabPage2.Controls.Add(this.btn_moenfetch);
            this.tabPage2.Controls.Add(this.dataGridMoeinsTrans);
            this.tabPage2.Location = new System.Drawing.Point(4, 31);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPage2.Size = new System.Drawing.Size(1016, 601);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "انتقال حساب های معین";
            // 
            // btn_selmoein
            // 
            this.btn_selmoein.Location = new System.Drawing.Point(445, 17);
            this.btn_selmoein.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_selmoein.Name = "btn_selmoein";
            this.btn_selmoein.Size = new System.Drawing.Size(106, 39);
            this.btn_selmoein.TabIndex = 27;
            this.btn_selmoein.Text = "انتخاب کد معین";
            this.btn_selmoein.UseVisualStyleBackColor = true;
            this.btn_selmoein.Click += new System.EventHandler(this.btn_selmoein_Click);
            // 
            // txt_moeenselcode
            // 
            this.txt_moeenselcode.Location = new System.Drawing.Point(395, 20);
            this.txt_moeenselcode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_moeenselcode.Name = "txt_moeenselcode";
            this.txt_moeenselcode.Size = new System.Drawing.Size(42, 30);
            this.txt_moeenselcode.TabIndex = 26;
            this.txt_moeenselcode.Text = "1";
            // 
            // btn_fetchmoein
            // 
            this.btn_fetchmoein.Location = new System.Drawing.Point(146, 17);
            this.btn_fetchmoein.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_fetchmoein.Name = "btn_fetchmoein";
            this.btn_fetchmoein.Size = new System.Drawing.Size(241, 39);
            this.btn_fetchmoein.TabIndex = 25;
            this.btn_fetchmoein.Text = "واکشی حساب های تفضیلی";
            this.btn_fetchmoein.UseVisualStyleBackColor = true;
            this.btn_fetchmoein.Click += new System.EventHandler(this.btn_fetchmoein_Click);
            // 
            // txt_date
            // 
            this.txt_date.Location = new System.Drawing.Point(337, 520);
            this.txt_date.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_date.Name = "txt_date";
            this.txt_date.Size = new System.Drawing.Size(116, 30);
            this.txt_date.TabIndex = 24;
            // 
            // btn_deletedate
            // 
            this.btn_deletedate.Location = new System.Drawing.Point(460, 516);
            this.btn_deletedate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_deletedate.Name = "btn_deletedate";
            this.btn_deletedate.Size = new System.Drawing.Size(195, 39);
            this.btn_deletedate.TabIndex = 23;
            this.btn_deletedate.Text = "حذف سال";
            this.btn_deletedate.UseVisualStyleBackColor = true;
            this.btn_deletedate.Click += new System.EventHandler(this.btn_deletedate_Click);
            // 
            // btn_deltafsili
            // 
            this.btn_deltafsili.Location = new System.Drawing.Point(662, 516);
            this.btn_deltafsili.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_deltafsili.Name = "btn_deltafsili";
            this.btn_deltafsili.Size = new System.Drawing.Size(344, 39);
            this.btn_deltafsili.TabIndex = 22;
            this.btn_deltafsili.Text = "حذف کلیه حساب های تفضیل  بالا بهمراه تفضیل و ریز حساب";
            this.btn_deltafsili.UseVisualStyleBackColor = true;
            this.btn_deltafsili.Click += new System.EventHandler(this.btn_deltafsili_Click);
            // 
            // btn_deleteall
            // 
            this.btn_deleteall.Location = new System.Drawing.Point(662, 475);
            this.btn_deleteall.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_deleteall.Name = "btn_deleteall";
            this.btn_deleteall.Size = new System.Drawing.Size(344, 39);
            this.btn_deleteall.TabIndex = 21;
            this.btn_deleteall.Text = "حذف کلیه حساب های معین بالا بهمراه تفضیل و ریز حساب";
            this.btn_deleteall.UseVisualStyleBackColor = true;
            this.btn_deleteall.Click += new System.EventHandler(this.btn_deleteall_Click);
            // 
            // lbl_message
            // 
            this.lbl_message.Location = new System.Drawing.Point(19, 484);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(98, 66);
            this.lbl_message.TabIndex = 20;
            this.lbl_message.Text = "0";
            this.lbl_message.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_delmoeen
            // 
            this.btn_delmoeen.Location = new System.Drawing.Point(331, 433);
            this.btn_delmoeen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_delmoeen.Name = "btn_delmoeen";
            this.btn_delmoeen.Size = new System.Drawing.Size(264, 39);
            this.btn_delmoeen.TabIndex = 19;
            this.btn_delmoeen.Text = "حذف همه حساب های معین انتخاب شده بالا";
            this.btn_delmoeen.UseVisualStyleBackColor = true;
            this.btn_delmoeen.Click += new System.EventHandler(this.button2_Click);
            // 
            // lbl_countinseted
            // 
            this.lbl_countinseted.AutoSize = true;
            this.lbl_countinseted.Location = new System.Drawing.Point(30, 445);
            this.lbl_countinseted.Name = "lbl_countinseted";
            this.lbl_countinseted.Size = new System.Drawing.Size(18, 22);
            this.lbl_countinseted.TabIndex = 18;
            this.lbl_countinseted.Text = "0";
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = true;
            this.lbl_count.Location = new System.Drawing.Point(99, 445);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(18, 22);
            this.lbl_count.TabIndex = 17;
            this.lbl_count.Text = "0";
            // 
            // progressBarmoeintrans
            // 
            this.progressBarmoeintrans.Location = new System.Drawing.Point(7, 559);
            this.progressBarmoeintrans.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.progressBarmoeintrans.Name = "progressBarmoeintrans";
            this.progressBarmoeintrans.Size = new System.Drawing.Size(999, 39);
            this.progressBarmoeintrans.TabIndex = 16;
            // 
            // check_selall
            // 
            this.check_selall.AutoSize = true;
            this.check_selall.Location = new System.Drawing.Point(14, 22);
            this.check_selall.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.check_selall.Name = "check_selall";
            this.check_selall.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_selall.Size = new System.Drawing.Size(94, 26);
            this.check_selall.TabIndex = 15;
            this.check_selall.Text = "انتخاب همه";
            this.check_selall.UseVisualStyleBackColor = true;
            this.check_selall.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btn_selkol
            // 
            this.btn_selkol.Location = new System.Drawing.Point(900, 17);
            this.btn_selkol.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_selkol.Name = "btn_selkol";
            this.btn_selkol.Size = new System.Drawing.Size(106, 39);
            this.btn_selkol.TabIndex = 14;
            this.btn_selkol.Text = "انتخاب کد کل";
            this.btn_selkol.UseVisualStyleBackColor = true;
            this.btn_selkol.Click += new System.EventHandler(this.btn_selkol_Click);
            // 
            // txt_kolsel
            // 
            this.txt_kolsel.Location = new System.Drawing.Point(850, 20);
            this.txt_kolsel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_kolsel.Name = "txt_kolsel";
            this.txt_kolsel.Size = new System.Drawing.Size(42, 30);
            this.txt_kolsel.TabIndex = 13;
            this.txt_kolsel.Text = "12";
            // 
            // btn_trans
            // 
            this.btn_trans.Location = new System.Drawing.Point(331, 475);
            this.btn_trans.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_trans.Name = "btn_trans";
            this.btn_trans.Size = new System.Drawing.Size(264, 39);
            this.btn_trans.TabIndex = 11;
            this.btn_trans.Text = "انتقال کلیه حساب های انتخاب با ریز گردش";
            this.btn_trans.UseVisualStyleBackColor = true;
            this.btn_trans.Click += new System.EventHandler(this.btn_trans_Click);
            // 
            // txt_tafsilitrans
            // 
            this.txt_tafsilitrans.Location = new System.Drawing.Point(755, 435);
            this.txt_tafsilitrans.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_tafsilitrans.Name = "txt_tafsilitrans";
            this.txt_tafsilitrans.Size = new System.Drawing.Size(69, 30);
            this.txt_tafsilitrans.TabIndex = 10;
            // 
            // txt_moeentrans
            // 
            this.txt_moeentrans.Location = new System.Drawing.Point(678, 435);
            this.txt_moeentrans.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_moeentrans.Name = "txt_moeentrans";
            this.txt_moeentrans.Size = new System.Drawing.Size(69, 30);
            this.txt_moeentrans.TabIndex = 9;
            // 
            // txt_koltrans
            // 
            this.txt_koltrans.Location = new System.Drawing.Point(601, 435);
            this.txt_koltrans.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_koltrans.Name = "txt_koltrans";
            this.txt_koltrans.Size = new System.Drawing.Size(69, 30);
            this.txt_koltrans.TabIndex = 8;
            // 
            // btn_selmoen
            // 
            this.btn_selmoen.Location = new System.Drawing.Point(832, 435);
            this.btn_selmoen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_selmoen.Name = "btn_selmoen";
            this.btn_selmoen.Size = new System.Drawing.Size(174, 39);
            this.btn_selmoen.TabIndex = 7;
            this.btn_selmoen.Text = "انتخاب حساب معین مقصد";
            this.btn_selmoen.UseVisualStyleBackColor = true;
            this.btn_selmoen.Click += new System.EventHandler(this.btn_selmoen_Click);
            // 
            // btn_moenfetch
            // 
            this.btn_moenfetch.Location = new System.Drawing.Point(601, 17);
            this.btn_moenfetch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_moenfetch.Name = "btn_moenfetch";
            this.btn_moenfetch.Size = new System.Drawing.Size(241, 39);
            this.btn_moenfetch.TabIndex = 6;
            this.btn_moenfetch.Text = "واکشی حساب های معین ";
            this.btn_moenfetch.UseVisualStyleBackColor = true;
            this.btn_moenfetch.Click += new System.EventHandler(this.btn_moenfetch_Click);
            // 
            // dataGridMoeinsTrans
            // 
            this.dataGridMoeinsTrans.AllowUserToAddRows = false;
            this.dataGridMoeinsTrans.AllowUserToDeleteRows = false;
            this.dataGridMoeinsTrans.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridMoeinsTrans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridMoeinsTrans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KolCode,
            this.MoeenCode,
            this.TafsiliCode,
            this.CName,
            this.MaxCredit,
            this.AccNum,
            this.FirstRemain,
            this.Select});
            this.dataGridMoeinsTrans.Location = new System.Drawing.Point(7, 66);
            this.dataGridMoeinsTrans.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridMoeinsTrans.Name = "dataGridMoeinsTrans";
            this.dataGridMoeinsTrans.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridMoeinsTrans.Size = new System.Drawing.Size(999, 359);
            this.dataGridMoeinsTrans.TabIndex = 3;
            // 
            // KolCode
            // 
            this.KolCode.DataPropertyName = "KolCode";
            this.KolCode.HeaderText = "کل";
            this.KolCode.Name = "KolCode";
            // 
            // MoeenCode
            // 
            this.MoeenCode.DataPropertyName = "MoeenCode";
            this.MoeenCode.HeaderText = "معین";
            this.MoeenCode.Name = "MoeenCode";
            // 
            // TafsiliCode
            // 
            this.TafsiliCode.DataPropertyName = "TafsiliCode";
            this.TafsiliCode.HeaderText = "تفضیل";
            this.TafsiliCode.Name = "TafsiliCode";
            // 
            // CName
            // 
            this.CName.DataPropertyName = "CName";
            this.CName.HeaderText = "نام";
            this.CName.Name = "CName";
            this.CName.Width = 250;
            // 
            // MaxCredit
            // 
            this.MaxCredit.DataPropertyName = "MaxCredit";
            this.MaxCredit.HeaderText = "اعتبار";
            this.MaxCredit.Name = "MaxCredit";
            // 
            // AccNum
            // 
            this.AccNum.DataPropertyName = "AccNum";
            this.AccNum.HeaderText = "حساب";
            this.AccNum.Name = "AccNum";
            // 
            // FirstRemain
            // 
            this.FirstRemain.DataPropertyName = "FirstRemain";
            this.FirstRemain.HeaderText = "مانده اولیه";
            this.FirstRemain.Name = "FirstRemain";
            // 
            // Select
            // 
            this.Select.HeaderText = "انتخاب";
            this.Select.Name = "Select";
            // 
            // ss
            // 
            this.ss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ss.Controls.Add(this.btn_deleteresturant);
            this.ss.Controls.Add(this.btn_sanadresturant);
            this.ss.Controls.Add(this.txt_factorquery);
            this.ss.Controls.Add(this.datefactor1);
            this.ss.Controls.Add(this.datefactor2);
            this.ss.Controls.Add(this.check_factordate);
            this.ss.Controls.Add(this.btn_fetchfactors);
            this.ss.Controls.Add(this.dataGridViewFactorRepeat);
            this.ss.Controls.Add(this.btn_delete);
            this.ss.Controls.Add(this.btn_fetchrepeatfactor);
            this.ss.Controls.Add(this.btn_sanadkharid);
            this.ss.Controls.Add(this.progressFactor);
            this.ss.Controls.Add(this.txt_factorkind);
            this.ss.Controls.Add(this.lbl_factorcount);
            this.ss.Controls.Add(this.button5);
            this.ss.Controls.Add(this.btn_second);
            this.ss.Controls.Add(this.btn_first);
            this.ss.Controls.Add(this.dataGridfactores);
            this.ss.Controls.Add(this.lbl_factormessage);
            this.ss.Controls.Add(this.label3);
            this.ss.Controls.Add(this.label2);
            this.ss.Controls.Add(this.txt_salemali2);
            this.ss.Controls.Add(this.txt_salemali1);
            this.ss.Location = new System.Drawing.Point(4, 31);
            this.ss.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ss.Name = "ss";
            this.ss.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ss.Size = new System.Drawing.Size(1016, 601);
            this.ss.TabIndex = 2;
            this.ss.Text = "فاکتور ها";
            // 
            // btn_deleteresturant
            // 
            this.btn_deleteresturant.Location = new System.Drawing.Point(436, 4);
            this.btn_deleteresturant.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_deleteresturant.Name = "btn_deleteresturant";
            this.btn_deleteresturant.Size = new System.Drawing.Size(164, 39);
            this.btn_deleteresturant.TabIndex = 38;
            this.btn_deleteresturant.Text = "حذف اسناد رستوران";
            this.btn_deleteresturant.UseVisualStyleBackColor = true;
            this.btn_deleteresturant.Click += new System.EventHandler(this.btn_deleteresturant_Click);
            // 
            // btn_sanadresturant
            // 
            this.btn_sanadresturant.Location = new System.Drawing.Point(289, 508);
            this.btn_sanadresturant.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_sanadresturant.Name = "btn_sanadresturant";
            this.btn_sanadresturant.Size = new System.Drawing.Size(156, 39);
            this.btn_sanadresturant.TabIndex = 37;
            this.btn_sanadresturant.Text = "صدور سند رستوران";
            this.btn_sanadresturant.UseVisualStyleBackColor = true;
            this.btn_sanadresturant.Click += new System.EventHandler(this.btn_sanadresturant_Click);
            // 
            // txt_factorquery
            // 
            this.txt_factorquery.Location = new System.Drawing.Point(349, 50);
            this.txt_factorquery.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_factorquery.Name = "txt_factorquery";
            this.txt_factorquery.Size = new System.Drawing.Size(116, 30);
            this.txt_factorquery.TabIndex = 36;
            this.txt_factorquery.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // datefactor1
            // 
            this.datefactor1.BackColor = System.Drawing.Color.White;
            this.datefactor1.Date = "1398/01/01";
            this.datefactor1.Day = 1;
            this.datefactor1.Location = new System.Drawing.Point(154, 4);
            this.datefactor1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.datefactor1.Month = 1;
            this.datefactor1.Name = "datefactor1";
            this.datefactor1.Seperator = '/';
            this.datefactor1.Size = new System.Drawing.Size(161, 38);
            this.datefactor1.TabIndex = 35;
            this.datefactor1.Year = 1398;
            // 
            // datefactor2
            // 
            this.datefactor2.BackColor = System.Drawing.Color.White;
            this.datefactor2.Date = "1398/12/29";
            this.datefactor2.Day = 29;
            this.datefactor2.Location = new System.Drawing.Point(10, 5);
            this.datefactor2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.datefactor2.Month = 12;
            this.datefactor2.Name = "datefactor2";
            this.datefactor2.Seperator = '/';
            this.datefactor2.Size = new System.Drawing.Size(138, 35);
            this.datefactor2.TabIndex = 34;
            this.datefactor2.Year = 1398;
            // 
            // check_factordate
            // 
            this.check_factordate.AutoSize = true;
            this.check_factordate.Checked = true;
            this.check_factordate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_factordate.Location = new System.Drawing.Point(319, 10);
            this.check_factordate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.check_factordate.Name = "check_factordate";
            this.check_factordate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_factordate.Size = new System.Drawing.Size(87, 26);
            this.check_factordate.TabIndex = 33;
            this.check_factordate.Text = "فیلتر تاریخ";
            this.check_factordate.UseVisualStyleBackColor = true;
            // 
            // btn_fetchfactors
            // 
            this.btn_fetchfactors.Location = new System.Drawing.Point(221, 45);
            this.btn_fetchfactors.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_fetchfactors.Name = "btn_fetchfactors";
            this.btn_fetchfactors.Size = new System.Drawing.Size(122, 39);
            this.btn_fetchfactors.TabIndex = 32;
            this.btn_fetchfactors.Text = "واکشی فاکتور ها";
            this.btn_fetchfactors.UseVisualStyleBackColor = true;
            this.btn_fetchfactors.Click += new System.EventHandler(this.btn_fetchfactors_Click);
            // 
            // dataGridViewFactorRepeat
            // 
            this.dataGridViewFactorRepeat.AllowUserToAddRows = false;
            this.dataGridViewFactorRepeat.AllowUserToDeleteRows = false;
            this.dataGridViewFactorRepeat.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridViewFactorRepeat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFactorRepeat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RFactor_Num,
            this.RKol,
            this.RHCode,
            this.RFactor_Date,
            this.RDelete,
            this.RSanad_Num,
            this.RTitleCode});
            this.dataGridViewFactorRepeat.Location = new System.Drawing.Point(10, 85);
            this.dataGridViewFactorRepeat.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridViewFactorRepeat.Name = "dataGridViewFactorRepeat";
            this.dataGridViewFactorRepeat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridViewFactorRepeat.Size = new System.Drawing.Size(525, 418);
            this.dataGridViewFactorRepeat.TabIndex = 31;
            this.dataGridViewFactorRepeat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFactorRepeat_CellClick);
            this.dataGridViewFactorRepeat.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFactorRepeat_CellContentClick);
            // 
            // RFactor_Num
            // 
            this.RFactor_Num.DataPropertyName = "Factor_Num";
            this.RFactor_Num.HeaderText = "شماره";
            this.RFactor_Num.Name = "RFactor_Num";
            this.RFactor_Num.Width = 45;
            // 
            // RKol
            // 
            this.RKol.DataPropertyName = "Kol";
            this.RKol.HeaderText = "جمع";
            this.RKol.Name = "RKol";
            this.RKol.Width = 75;
            // 
            // RHCode
            // 
            this.RHCode.DataPropertyName = "HCode";
            this.RHCode.HeaderText = "کد";
            this.RHCode.Name = "RHCode";
            this.RHCode.Width = 40;
            // 
            // RFactor_Date
            // 
            this.RFactor_Date.DataPropertyName = "Factor_Date";
            this.RFactor_Date.HeaderText = "تاریخ";
            this.RFactor_Date.Name = "RFactor_Date";
            this.RFactor_Date.Width = 50;
            // 
            // RDelete
            // 
            this.RDelete.HeaderText = "حذف";
            this.RDelete.Name = "RDelete";
            this.RDelete.Text = "حذف";
            this.RDelete.UseColumnTextForButtonValue = true;
            this.RDelete.Width = 45;
            // 
            // RSanad_Num
            // 
            this.RSanad_Num.DataPropertyName = "Sanad_Num";
            this.RSanad_Num.HeaderText = "سند";
            this.RSanad_Num.Name = "RSanad_Num";
            // 
            // RTitleCode
            // 
            this.RTitleCode.DataPropertyName = "TitleCode";
            this.RTitleCode.HeaderText = "کدعنوان";
            this.RTitleCode.Name = "RTitleCode";
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(820, 508);
            this.btn_delete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(190, 39);
            this.btn_delete.TabIndex = 30;
            this.btn_delete.Text = "حذف فاکتور های انتخاب شده";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_fetchrepeatfactor
            // 
            this.btn_fetchrepeatfactor.Location = new System.Drawing.Point(10, 45);
            this.btn_fetchrepeatfactor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_fetchrepeatfactor.Name = "btn_fetchrepeatfactor";
            this.btn_fetchrepeatfactor.Size = new System.Drawing.Size(196, 39);
            this.btn_fetchrepeatfactor.TabIndex = 29;
            this.btn_fetchrepeatfactor.Text = "جستجوی فاکتور های تکراری";
            this.btn_fetchrepeatfactor.UseVisualStyleBackColor = true;
            this.btn_fetchrepeatfactor.Click += new System.EventHandler(this.btn_fetchrepeatfactor_Click);
            // 
            // btn_sanadkharid
            // 
            this.btn_sanadkharid.Location = new System.Drawing.Point(451, 508);
            this.btn_sanadkharid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_sanadkharid.Name = "btn_sanadkharid";
            this.btn_sanadkharid.Size = new System.Drawing.Size(174, 39);
            this.btn_sanadkharid.TabIndex = 28;
            this.btn_sanadkharid.Text = "ارسال سند فاکتور های خرید";
            this.btn_sanadkharid.UseVisualStyleBackColor = true;
            this.btn_sanadkharid.Click += new System.EventHandler(this.btn_sanadkharid_Click);
            // 
            // progressFactor
            // 
            this.progressFactor.Location = new System.Drawing.Point(6, 557);
            this.progressFactor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.progressFactor.Name = "progressFactor";
            this.progressFactor.Size = new System.Drawing.Size(1000, 39);
            this.progressFactor.TabIndex = 27;
            // 
            // txt_factorkind
            // 
            this.txt_factorkind.Location = new System.Drawing.Point(471, 50);
            this.txt_factorkind.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_factorkind.Name = "txt_factorkind";
            this.txt_factorkind.Size = new System.Drawing.Size(116, 30);
            this.txt_factorkind.TabIndex = 26;
            this.txt_factorkind.Text = "1";
            // 
            // lbl_factorcount
            // 
            this.lbl_factorcount.Location = new System.Drawing.Point(8, 508);
            this.lbl_factorcount.Name = "lbl_factorcount";
            this.lbl_factorcount.Size = new System.Drawing.Size(275, 44);
            this.lbl_factorcount.TabIndex = 25;
            this.lbl_factorcount.Text = "به";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(631, 508);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(186, 39);
            this.button5.TabIndex = 24;
            this.button5.Text = "ارسال سند در سال مالی مققصد";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // btn_second
            // 
            this.btn_second.Location = new System.Drawing.Point(593, 45);
            this.btn_second.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_second.Name = "btn_second";
            this.btn_second.Size = new System.Drawing.Size(209, 39);
            this.btn_second.TabIndex = 23;
            this.btn_second.Text = "واکشی از سال مالی مقصد";
            this.btn_second.UseVisualStyleBackColor = true;
            this.btn_second.Click += new System.EventHandler(this.btn_salemali2_Click);
            // 
            // btn_first
            // 
            this.btn_first.Location = new System.Drawing.Point(835, 45);
            this.btn_first.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_first.Name = "btn_first";
            this.btn_first.Size = new System.Drawing.Size(175, 39);
            this.btn_first.TabIndex = 22;
            this.btn_first.Text = "واکشی از سال مالی مبدا";
            this.btn_first.UseVisualStyleBackColor = true;
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // dataGridfactores
            // 
            this.dataGridfactores.AllowUserToAddRows = false;
            this.dataGridfactores.AllowUserToDeleteRows = false;
            this.dataGridfactores.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridfactores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridfactores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FSelect});
            this.dataGridfactores.Location = new System.Drawing.Point(541, 85);
            this.dataGridfactores.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridfactores.Name = "dataGridfactores";
            this.dataGridfactores.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridfactores.Size = new System.Drawing.Size(469, 418);
            this.dataGridfactores.TabIndex = 21;
            this.dataGridfactores.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridfactores_CellContentClick);
            this.dataGridfactores.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridfactores_RowEnter);
            // 
            // FSelect
            // 
            this.FSelect.HeaderText = "انتخاب";
            this.FSelect.Name = "FSelect";
            // 
            // lbl_factormessage
            // 
            this.lbl_factormessage.Location = new System.Drawing.Point(408, 10);
            this.lbl_factormessage.Name = "lbl_factormessage";
            this.lbl_factormessage.Size = new System.Drawing.Size(179, 34);
            this.lbl_factormessage.TabIndex = 20;
            this.lbl_factormessage.Text = "به";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(808, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 22);
            this.label3.TabIndex = 19;
            this.label3.Text = "به";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(957, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 18;
            this.label2.Text = "انتقال از";
            // 
            // txt_salemali2
            // 
            this.txt_salemali2.Location = new System.Drawing.Point(686, 10);
            this.txt_salemali2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_salemali2.Name = "txt_salemali2";
            this.txt_salemali2.Size = new System.Drawing.Size(116, 30);
            this.txt_salemali2.TabIndex = 11;
            this.txt_salemali2.Text = "db_41392";
            // 
            // txt_salemali1
            // 
            this.txt_salemali1.Location = new System.Drawing.Point(835, 10);
            this.txt_salemali1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_salemali1.Name = "txt_salemali1";
            this.txt_salemali1.Size = new System.Drawing.Size(116, 30);
            this.txt_salemali1.TabIndex = 10;
            this.txt_salemali1.Text = "db_1400";
            // 
            // tab_goods
            // 
            this.tab_goods.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.tab_goods.Controls.Add(this.check_selallgood);
            this.tab_goods.Controls.Add(this.btn_transfaregood2);
            this.tab_goods.Controls.Add(this.dataGridgoods);
            this.tab_goods.Controls.Add(this.btn_converttogood);
            this.tab_goods.Controls.Add(this.btn_level1good);
            this.tab_goods.Controls.Add(this.btn_level2good);
            this.tab_goods.Controls.Add(this.label5);
            this.tab_goods.Controls.Add(this.label4);
            this.tab_goods.Controls.Add(this.list_good2cat);
            this.tab_goods.Controls.Add(this.txt_goodsearch);
            this.tab_goods.Controls.Add(this.combo_groupcode);
            this.tab_goods.Location = new System.Drawing.Point(4, 31);
            this.tab_goods.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tab_goods.Name = "tab_goods";
            this.tab_goods.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tab_goods.Size = new System.Drawing.Size(1016, 601);
            this.tab_goods.TabIndex = 3;
            this.tab_goods.Text = "کالا ها";
            this.tab_goods.Click += new System.EventHandler(this.tab_goods_Click);
            this.tab_goods.Enter += new System.EventHandler(this.tab_goods_Enter);
            // 
            // check_selallgood
            // 
            this.check_selallgood.AutoSize = true;
            this.check_selallgood.Location = new System.Drawing.Point(410, 80);
            this.check_selallgood.Name = "check_selallgood";
            this.check_selallgood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_selallgood.Size = new System.Drawing.Size(94, 26);
            this.check_selallgood.TabIndex = 28;
            this.check_selallgood.Text = "انتخاب همه";
            this.check_selallgood.UseVisualStyleBackColor = true;
            this.check_selallgood.CheckedChanged += new System.EventHandler(this.check_selallgood_CheckedChanged);
            // 
            // btn_transfaregood2
            // 
            this.btn_transfaregood2.Location = new System.Drawing.Point(288, 496);
            this.btn_transfaregood2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_transfaregood2.Name = "btn_transfaregood2";
            this.btn_transfaregood2.Size = new System.Drawing.Size(252, 34);
            this.btn_transfaregood2.TabIndex = 27;
            this.btn_transfaregood2.Text = "انتقال کالاهای انتخاب شده به سطح 2";
            this.btn_transfaregood2.UseVisualStyleBackColor = true;
            this.btn_transfaregood2.Click += new System.EventHandler(this.btn_transfaregood2_Click);
            // 
            // dataGridgoods
            // 
            this.dataGridgoods.AllowUserToAddRows = false;
            this.dataGridgoods.AllowUserToDeleteRows = false;
            this.dataGridgoods.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridgoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridgoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GName,
            this.GCode,
            this.GSelect});
            this.dataGridgoods.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridgoods.Location = new System.Drawing.Point(10, 108);
            this.dataGridgoods.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridgoods.Name = "dataGridgoods";
            this.dataGridgoods.Size = new System.Drawing.Size(634, 378);
            this.dataGridgoods.TabIndex = 26;
            this.dataGridgoods.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridgoods_CellClick);
            // 
            // GName
            // 
            this.GName.DataPropertyName = "Name";
            this.GName.HeaderText = "نام";
            this.GName.Name = "GName";
            this.GName.Width = 260;
            // 
            // GCode
            // 
            this.GCode.DataPropertyName = "Code";
            this.GCode.HeaderText = "کد";
            this.GCode.Name = "GCode";
            // 
            // GSelect
            // 
            this.GSelect.HeaderText = "انتخاب";
            this.GSelect.Name = "GSelect";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // btn_converttogood
            // 
            this.btn_converttogood.Location = new System.Drawing.Point(10, 496);
            this.btn_converttogood.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_converttogood.Name = "btn_converttogood";
            this.btn_converttogood.Size = new System.Drawing.Size(124, 34);
            this.btn_converttogood.TabIndex = 25;
            this.btn_converttogood.Text = "تبدیل به کالا";
            this.btn_converttogood.UseVisualStyleBackColor = true;
            this.btn_converttogood.Click += new System.EventHandler(this.btn_converttogood_Click);
            // 
            // btn_level1good
            // 
            this.btn_level1good.Location = new System.Drawing.Point(650, 496);
            this.btn_level1good.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_level1good.Name = "btn_level1good";
            this.btn_level1good.Size = new System.Drawing.Size(355, 34);
            this.btn_level1good.TabIndex = 24;
            this.btn_level1good.Text = "انتقال کالا به سطح 1";
            this.btn_level1good.UseVisualStyleBackColor = true;
            this.btn_level1good.Click += new System.EventHandler(this.btn_level1good_Click);
            // 
            // btn_level2good
            // 
            this.btn_level2good.Location = new System.Drawing.Point(141, 496);
            this.btn_level2good.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_level2good.Name = "btn_level2good";
            this.btn_level2good.Size = new System.Drawing.Size(140, 34);
            this.btn_level2good.TabIndex = 23;
            this.btn_level2good.Text = "تبدیل کالا به سر گروه";
            this.btn_level2good.UseVisualStyleBackColor = true;
            this.btn_level2good.Click += new System.EventHandler(this.btn_level2good_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(793, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 22);
            this.label5.TabIndex = 21;
            this.label5.Text = "کالا های سطح دو";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 22);
            this.label4.TabIndex = 20;
            this.label4.Text = "کالا های سطح یک";
            // 
            // list_good2cat
            // 
            this.list_good2cat.FormattingEnabled = true;
            this.list_good2cat.ItemHeight = 22;
            this.list_good2cat.Location = new System.Drawing.Point(650, 108);
            this.list_good2cat.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.list_good2cat.Name = "list_good2cat";
            this.list_good2cat.Size = new System.Drawing.Size(355, 378);
            this.list_good2cat.TabIndex = 3;
            // 
            // txt_goodsearch
            // 
            this.txt_goodsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_goodsearch.Location = new System.Drawing.Point(7, 50);
            this.txt_goodsearch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_goodsearch.Name = "txt_goodsearch";
            this.txt_goodsearch.Size = new System.Drawing.Size(270, 26);
            this.txt_goodsearch.TabIndex = 2;
            this.txt_goodsearch.TextChanged += new System.EventHandler(this.txt_goodsearch_TextChanged);
            // 
            // combo_groupcode
            // 
            this.combo_groupcode.FormattingEnabled = true;
            this.combo_groupcode.Location = new System.Drawing.Point(7, 10);
            this.combo_groupcode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.combo_groupcode.Name = "combo_groupcode";
            this.combo_groupcode.Size = new System.Drawing.Size(270, 30);
            this.combo_groupcode.TabIndex = 1;
            this.combo_groupcode.SelectedIndexChanged += new System.EventHandler(this.combo_groupcode_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.tabPage3.Controls.Add(this.txt_newpassword);
            this.tabPage3.Controls.Add(this.button4);
            this.tabPage3.Controls.Add(this.txt_setpasswordsqlite);
            this.tabPage3.Controls.Add(this.txt_oldpassword);
            this.tabPage3.Controls.Add(this.txt_sqlitedatabase);
            this.tabPage3.Controls.Add(this.dataGridViewSqlite);
            this.tabPage3.Controls.Add(this.btn_sqliterun);
            this.tabPage3.Location = new System.Drawing.Point(4, 31);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPage3.Size = new System.Drawing.Size(1016, 601);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "کمکی دیتابیس محلی";
            // 
            // txt_newpassword
            // 
            this.txt_newpassword.Location = new System.Drawing.Point(178, 15);
            this.txt_newpassword.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_newpassword.Name = "txt_newpassword";
            this.txt_newpassword.Size = new System.Drawing.Size(156, 30);
            this.txt_newpassword.TabIndex = 9;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(510, 15);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(154, 39);
            this.button4.TabIndex = 8;
            this.button4.Text = "SetPassword";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // txt_setpasswordsqlite
            // 
            this.txt_setpasswordsqlite.Location = new System.Drawing.Point(350, 15);
            this.txt_setpasswordsqlite.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_setpasswordsqlite.Name = "txt_setpasswordsqlite";
            this.txt_setpasswordsqlite.Size = new System.Drawing.Size(154, 39);
            this.txt_setpasswordsqlite.TabIndex = 7;
            this.txt_setpasswordsqlite.Text = "SetPassword";
            this.txt_setpasswordsqlite.UseVisualStyleBackColor = true;
            this.txt_setpasswordsqlite.Click += new System.EventHandler(this.txt_setpasswordsqlite_Click);
            // 
            // txt_oldpassword
            // 
            this.txt_oldpassword.Location = new System.Drawing.Point(7, 15);
            this.txt_oldpassword.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_oldpassword.Name = "txt_oldpassword";
            this.txt_oldpassword.Size = new System.Drawing.Size(164, 30);
            this.txt_oldpassword.TabIndex = 6;
            // 
            // txt_sqlitedatabase
            // 
            this.txt_sqlitedatabase.Location = new System.Drawing.Point(7, 59);
            this.txt_sqlitedatabase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_sqlitedatabase.Name = "txt_sqlitedatabase";
            this.txt_sqlitedatabase.Size = new System.Drawing.Size(1003, 84);
            this.txt_sqlitedatabase.TabIndex = 5;
            this.txt_sqlitedatabase.Text = "";
            // 
            // dataGridViewSqlite
            // 
            this.dataGridViewSqlite.AllowUserToAddRows = false;
            this.dataGridViewSqlite.AllowUserToDeleteRows = false;
            this.dataGridViewSqlite.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridViewSqlite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSqlite.Location = new System.Drawing.Point(7, 153);
            this.dataGridViewSqlite.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridViewSqlite.Name = "dataGridViewSqlite";
            this.dataGridViewSqlite.Size = new System.Drawing.Size(1003, 443);
            this.dataGridViewSqlite.TabIndex = 3;
            // 
            // btn_sqliterun
            // 
            this.btn_sqliterun.Location = new System.Drawing.Point(670, 15);
            this.btn_sqliterun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_sqliterun.Name = "btn_sqliterun";
            this.btn_sqliterun.Size = new System.Drawing.Size(232, 39);
            this.btn_sqliterun.TabIndex = 0;
            this.btn_sqliterun.Text = "Run Query";
            this.btn_sqliterun.UseVisualStyleBackColor = true;
            this.btn_sqliterun.Click += new System.EventHandler(this.btn_sqliterun_Click);
            // 
            // tab_errors
            // 
            this.tab_errors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.tab_errors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab_errors.Controls.Add(this.dataGridViewDocs);
            this.tab_errors.Controls.Add(this.lbl_repeatdoc);
            this.tab_errors.Controls.Add(this.txt_repeatdoccountlimit);
            this.tab_errors.Controls.Add(this.btn_searchrepeatdoc);
            this.tab_errors.Controls.Add(this.dataGridViewRepeatDoc);
            this.tab_errors.Controls.Add(this.btn_checkzerosoulotion);
            this.tab_errors.Controls.Add(this.dataGridViewcheck);
            this.tab_errors.Controls.Add(this.btn_checksanadzero);
            this.tab_errors.Controls.Add(this.btn_dealer);
            this.tab_errors.Location = new System.Drawing.Point(4, 31);
            this.tab_errors.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tab_errors.Name = "tab_errors";
            this.tab_errors.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tab_errors.Size = new System.Drawing.Size(1016, 601);
            this.tab_errors.TabIndex = 5;
            this.tab_errors.Text = "مشکلات احتمالی";
            this.tab_errors.Click += new System.EventHandler(this.tab_errors_Click);
            // 
            // dataGridViewDocs
            // 
            this.dataGridViewDocs.AllowUserToAddRows = false;
            this.dataGridViewDocs.AllowUserToDeleteRows = false;
            this.dataGridViewDocs.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridViewDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDocs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DocDelete});
            this.dataGridViewDocs.Location = new System.Drawing.Point(302, 343);
            this.dataGridViewDocs.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridViewDocs.Name = "dataGridViewDocs";
            this.dataGridViewDocs.ReadOnly = true;
            this.dataGridViewDocs.Size = new System.Drawing.Size(706, 246);
            this.dataGridViewDocs.TabIndex = 23;
            this.dataGridViewDocs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDocs_CellClick);
            // 
            // DocDelete
            // 
            this.DocDelete.HeaderText = "حذف";
            this.DocDelete.Name = "DocDelete";
            this.DocDelete.ReadOnly = true;
            this.DocDelete.Text = "حذف";
            this.DocDelete.UseColumnTextForButtonValue = true;
            // 
            // lbl_repeatdoc
            // 
            this.lbl_repeatdoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_repeatdoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_repeatdoc.Location = new System.Drawing.Point(525, 4);
            this.lbl_repeatdoc.Name = "lbl_repeatdoc";
            this.lbl_repeatdoc.Size = new System.Drawing.Size(155, 37);
            this.lbl_repeatdoc.TabIndex = 22;
            this.lbl_repeatdoc.Text = "0";
            this.lbl_repeatdoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_repeatdoccountlimit
            // 
            this.txt_repeatdoccountlimit.Location = new System.Drawing.Point(302, 6);
            this.txt_repeatdoccountlimit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_repeatdoccountlimit.Name = "txt_repeatdoccountlimit";
            this.txt_repeatdoccountlimit.Size = new System.Drawing.Size(154, 30);
            this.txt_repeatdoccountlimit.TabIndex = 12;
            this.txt_repeatdoccountlimit.Text = "2";
            this.txt_repeatdoccountlimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_searchrepeatdoc
            // 
            this.btn_searchrepeatdoc.Location = new System.Drawing.Point(686, 4);
            this.btn_searchrepeatdoc.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_searchrepeatdoc.Name = "btn_searchrepeatdoc";
            this.btn_searchrepeatdoc.Size = new System.Drawing.Size(322, 39);
            this.btn_searchrepeatdoc.TabIndex = 11;
            this.btn_searchrepeatdoc.Text = "جستجوی اسناد احتمالا تکراری";
            this.btn_searchrepeatdoc.UseVisualStyleBackColor = true;
            this.btn_searchrepeatdoc.Click += new System.EventHandler(this.btn_searchrepeatdoc_Click);
            // 
            // dataGridViewRepeatDoc
            // 
            this.dataGridViewRepeatDoc.AllowUserToAddRows = false;
            this.dataGridViewRepeatDoc.AllowUserToDeleteRows = false;
            this.dataGridViewRepeatDoc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridViewRepeatDoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRepeatDoc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RDRepeat,
            this.RDComment,
            this.RDSanadDate});
            this.dataGridViewRepeatDoc.Location = new System.Drawing.Point(302, 46);
            this.dataGridViewRepeatDoc.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridViewRepeatDoc.Name = "dataGridViewRepeatDoc";
            this.dataGridViewRepeatDoc.ReadOnly = true;
            this.dataGridViewRepeatDoc.Size = new System.Drawing.Size(706, 295);
            this.dataGridViewRepeatDoc.TabIndex = 10;
            this.dataGridViewRepeatDoc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRepeatDoc_CellClick);
            // 
            // RDRepeat
            // 
            this.RDRepeat.DataPropertyName = "Rep";
            this.RDRepeat.HeaderText = "تکرار";
            this.RDRepeat.Name = "RDRepeat";
            this.RDRepeat.ReadOnly = true;
            this.RDRepeat.Width = 40;
            // 
            // RDComment
            // 
            this.RDComment.DataPropertyName = "Comment";
            this.RDComment.HeaderText = "کامنت";
            this.RDComment.Name = "RDComment";
            this.RDComment.ReadOnly = true;
            this.RDComment.Width = 450;
            // 
            // RDSanadDate
            // 
            this.RDSanadDate.DataPropertyName = "SanadDate";
            this.RDSanadDate.HeaderText = "تاریخ";
            this.RDSanadDate.Name = "RDSanadDate";
            this.RDSanadDate.ReadOnly = true;
            this.RDSanadDate.Width = 130;
            // 
            // btn_checkzerosoulotion
            // 
            this.btn_checkzerosoulotion.Location = new System.Drawing.Point(3, 556);
            this.btn_checkzerosoulotion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_checkzerosoulotion.Name = "btn_checkzerosoulotion";
            this.btn_checkzerosoulotion.Size = new System.Drawing.Size(282, 39);
            this.btn_checkzerosoulotion.TabIndex = 9;
            this.btn_checkzerosoulotion.Text = "رفع مشکل";
            this.btn_checkzerosoulotion.UseVisualStyleBackColor = true;
            this.btn_checkzerosoulotion.Click += new System.EventHandler(this.btn_checkzerosoulotion_Click);
            // 
            // dataGridViewcheck
            // 
            this.dataGridViewcheck.AllowUserToAddRows = false;
            this.dataGridViewcheck.AllowUserToDeleteRows = false;
            this.dataGridViewcheck.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridViewcheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewcheck.Location = new System.Drawing.Point(3, 102);
            this.dataGridViewcheck.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridViewcheck.Name = "dataGridViewcheck";
            this.dataGridViewcheck.ReadOnly = true;
            this.dataGridViewcheck.Size = new System.Drawing.Size(281, 444);
            this.dataGridViewcheck.TabIndex = 8;
            // 
            // btn_checksanadzero
            // 
            this.btn_checksanadzero.Location = new System.Drawing.Point(4, 53);
            this.btn_checksanadzero.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_checksanadzero.Name = "btn_checksanadzero";
            this.btn_checksanadzero.Size = new System.Drawing.Size(280, 39);
            this.btn_checksanadzero.TabIndex = 7;
            this.btn_checksanadzero.Text = "مشاهده چک ها با سند صفر";
            this.btn_checksanadzero.UseVisualStyleBackColor = true;
            this.btn_checksanadzero.Click += new System.EventHandler(this.btn_checksanadzero_Click);
            // 
            // btn_dealer
            // 
            this.btn_dealer.Location = new System.Drawing.Point(5, 4);
            this.btn_dealer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_dealer.Name = "btn_dealer";
            this.btn_dealer.Size = new System.Drawing.Size(280, 39);
            this.btn_dealer.TabIndex = 6;
            this.btn_dealer.Text = "حل پورسانت ویزیتورها";
            this.btn_dealer.UseVisualStyleBackColor = true;
            this.btn_dealer.Click += new System.EventHandler(this.btn_dealer_Click);
            // 
            // tab_checks
            // 
            this.tab_checks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.tab_checks.Controls.Add(this.btn_deletesanadzero);
            this.tab_checks.Controls.Add(this.btn_deletecheckzero);
            this.tab_checks.Controls.Add(this.btndelete_check);
            this.tab_checks.Controls.Add(this.dataGridViewRepeates);
            this.tab_checks.Controls.Add(this.btn_repeatchecks);
            this.tab_checks.Controls.Add(this.dataGridViewChecks);
            this.tab_checks.Location = new System.Drawing.Point(4, 31);
            this.tab_checks.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tab_checks.Name = "tab_checks";
            this.tab_checks.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tab_checks.Size = new System.Drawing.Size(1016, 601);
            this.tab_checks.TabIndex = 6;
            this.tab_checks.Text = "چک ها";
            // 
            // btn_deletesanadzero
            // 
            this.btn_deletesanadzero.Location = new System.Drawing.Point(6, 53);
            this.btn_deletesanadzero.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_deletesanadzero.Name = "btn_deletesanadzero";
            this.btn_deletesanadzero.Size = new System.Drawing.Size(264, 39);
            this.btn_deletesanadzero.TabIndex = 8;
            this.btn_deletesanadzero.Text = "حذف اسناد با بدهکار بستانکار صفر";
            this.btn_deletesanadzero.UseVisualStyleBackColor = true;
            this.btn_deletesanadzero.Click += new System.EventHandler(this.btn_deletesanadzero_Click);
            // 
            // btn_deletecheckzero
            // 
            this.btn_deletecheckzero.Location = new System.Drawing.Point(6, 4);
            this.btn_deletecheckzero.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_deletecheckzero.Name = "btn_deletecheckzero";
            this.btn_deletecheckzero.Size = new System.Drawing.Size(264, 39);
            this.btn_deletecheckzero.TabIndex = 7;
            this.btn_deletecheckzero.Text = "حذف چک های با شماره و مبلغ صفر";
            this.btn_deletecheckzero.UseVisualStyleBackColor = true;
            this.btn_deletecheckzero.Click += new System.EventHandler(this.btn_deletecheckzero_Click);
            // 
            // btndelete_check
            // 
            this.btndelete_check.Location = new System.Drawing.Point(6, 552);
            this.btndelete_check.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btndelete_check.Name = "btndelete_check";
            this.btndelete_check.Size = new System.Drawing.Size(381, 39);
            this.btndelete_check.TabIndex = 6;
            this.btndelete_check.Text = "حذف چک از حساب این فرد";
            this.btndelete_check.UseVisualStyleBackColor = true;
            this.btndelete_check.Click += new System.EventHandler(this.btndelete_check_Click);
            // 
            // dataGridViewRepeates
            // 
            this.dataGridViewRepeates.AllowUserToAddRows = false;
            this.dataGridViewRepeates.AllowUserToDeleteRows = false;
            this.dataGridViewRepeates.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridViewRepeates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRepeates.Location = new System.Drawing.Point(6, 102);
            this.dataGridViewRepeates.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridViewRepeates.Name = "dataGridViewRepeates";
            this.dataGridViewRepeates.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridViewRepeates.Size = new System.Drawing.Size(684, 440);
            this.dataGridViewRepeates.TabIndex = 5;
            // 
            // btn_repeatchecks
            // 
            this.btn_repeatchecks.Location = new System.Drawing.Point(696, 552);
            this.btn_repeatchecks.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_repeatchecks.Name = "btn_repeatchecks";
            this.btn_repeatchecks.Size = new System.Drawing.Size(300, 39);
            this.btn_repeatchecks.TabIndex = 4;
            this.btn_repeatchecks.Text = "جستجوی چک های تکراری";
            this.btn_repeatchecks.UseVisualStyleBackColor = true;
            this.btn_repeatchecks.Click += new System.EventHandler(this.btn_repeatchecks_Click);
            // 
            // dataGridViewChecks
            // 
            this.dataGridViewChecks.AllowUserToAddRows = false;
            this.dataGridViewChecks.AllowUserToDeleteRows = false;
            this.dataGridViewChecks.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridViewChecks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChecks.Location = new System.Drawing.Point(696, 102);
            this.dataGridViewChecks.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridViewChecks.Name = "dataGridViewChecks";
            this.dataGridViewChecks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridViewChecks.Size = new System.Drawing.Size(300, 440);
            this.dataGridViewChecks.TabIndex = 3;
            this.dataGridViewChecks.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChecks_RowEnter);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.tabPage4.Controls.Add(this.txt_garantyyear);
            this.tabPage4.Controls.Add(this.btn_garantyregister);
            this.tabPage4.Controls.Add(this.txt_factortypegaranty);
            this.tabPage4.Controls.Add(this.btn_fetchgaranty);
            this.tabPage4.Controls.Add(this.dataGridGaranty);
            this.tabPage4.Location = new System.Drawing.Point(4, 31);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPage4.Size = new System.Drawing.Size(1016, 601);
            this.tabPage4.TabIndex = 7;
            this.tabPage4.Text = "گارانتی ها";
            // 
            // txt_garantyyear
            // 
            this.txt_garantyyear.Location = new System.Drawing.Point(805, 562);
            this.txt_garantyyear.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_garantyyear.Name = "txt_garantyyear";
            this.txt_garantyyear.Size = new System.Drawing.Size(85, 30);
            this.txt_garantyyear.TabIndex = 12;
            // 
            // btn_garantyregister
            // 
            this.btn_garantyregister.Location = new System.Drawing.Point(6, 557);
            this.btn_garantyregister.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_garantyregister.Name = "btn_garantyregister";
            this.btn_garantyregister.Size = new System.Drawing.Size(301, 39);
            this.btn_garantyregister.TabIndex = 11;
            this.btn_garantyregister.Text = "ثبت گارانتی برای فاکتورها";
            this.btn_garantyregister.UseVisualStyleBackColor = true;
            this.btn_garantyregister.Click += new System.EventHandler(this.btn_garantyregister_Click);
            // 
            // txt_factortypegaranty
            // 
            this.txt_factortypegaranty.Location = new System.Drawing.Point(715, 562);
            this.txt_factortypegaranty.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_factortypegaranty.Name = "txt_factortypegaranty";
            this.txt_factortypegaranty.Size = new System.Drawing.Size(84, 30);
            this.txt_factortypegaranty.TabIndex = 10;
            this.txt_factortypegaranty.Text = "1";
            // 
            // btn_fetchgaranty
            // 
            this.btn_fetchgaranty.Location = new System.Drawing.Point(386, 557);
            this.btn_fetchgaranty.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_fetchgaranty.Name = "btn_fetchgaranty";
            this.btn_fetchgaranty.Size = new System.Drawing.Size(301, 39);
            this.btn_fetchgaranty.TabIndex = 1;
            this.btn_fetchgaranty.Text = "فرواخونی فاکتور ها";
            this.btn_fetchgaranty.UseVisualStyleBackColor = true;
            this.btn_fetchgaranty.Click += new System.EventHandler(this.btn_fetchgaranty_Click);
            // 
            // dataGridGaranty
            // 
            this.dataGridGaranty.AllowUserToAddRows = false;
            this.dataGridGaranty.AllowUserToDeleteRows = false;
            this.dataGridGaranty.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridGaranty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridGaranty.Location = new System.Drawing.Point(9, 10);
            this.dataGridGaranty.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridGaranty.Name = "dataGridGaranty";
            this.dataGridGaranty.ReadOnly = true;
            this.dataGridGaranty.Size = new System.Drawing.Size(990, 547);
            this.dataGridGaranty.TabIndex = 0;
            // 
            // frm_supporthelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 692);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txt_pass);
            this.Controls.Add(this.check_usersa);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txt_servername);
            this.Controls.Add(this.txt_dbname);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "frm_supporthelper";
            this.ShowInTaskbar = true;
            this.Text = "دستیار کمکی بخش پشتیبانی پارسیان اندروید";
            this.Load += new System.EventHandler(this.frm_supporthelper_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMoeinsTrans)).EndInit();
            this.ss.ResumeLayout(false);
            this.ss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFactorRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridfactores)).EndInit();
            this.tab_goods.ResumeLayout(false);
            this.tab_goods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridgoods)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSqlite)).EndInit();
            this.tab_errors.ResumeLayout(false);
            this.tab_errors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRepeatDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewcheck)).EndInit();
            this.tab_checks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRepeates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChecks)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGaranty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txt_dbname;
        private System.Windows.Forms.TextBox txt_servername;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.RichTextBox txt_sqlquery;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_insert;
        private System.Windows.Forms.CheckBox check_usersa;
        private System.Windows.Forms.TextBox txt_pass;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btn_selmoen;
        private System.Windows.Forms.Button btn_moenfetch;
        private System.Windows.Forms.DataGridView dataGridMoeinsTrans;
        private System.Windows.Forms.TextBox txt_tafsilitrans;
        private System.Windows.Forms.TextBox txt_moeentrans;
        private System.Windows.Forms.TextBox txt_koltrans;
        private System.Windows.Forms.Button btn_trans;
        private System.Windows.Forms.Button btn_selkol;
        private System.Windows.Forms.TextBox txt_kolsel;
        private System.Windows.Forms.CheckBox check_selall;
        private System.Windows.Forms.ProgressBar progressBarmoeintrans;
        private System.Windows.Forms.Label lbl_countinseted;
        private System.Windows.Forms.Label lbl_count;
        private System.Windows.Forms.Button btn_delmoeen;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Button btn_deleteall;
        private System.Windows.Forms.Button btn_deltafsili;
        private System.Windows.Forms.Button btn_deletedate;
        private System.Windows.Forms.TextBox txt_date;
        private System.Windows.Forms.TabPage ss;
        private System.Windows.Forms.Label lbl_factormessage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_salemali2;
        private System.Windows.Forms.TextBox txt_salemali1;
        private System.Windows.Forms.DataGridView dataGridfactores;
        private System.Windows.Forms.Button btn_second;
        private System.Windows.Forms.Button btn_first;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label lbl_factorcount;
        private System.Windows.Forms.TextBox txt_factorkind;
        private System.Windows.Forms.ProgressBar progressFactor;
        private System.Windows.Forms.Button btn_sanadkharid;
        private System.Windows.Forms.Button btn_selmoein;
        private System.Windows.Forms.TextBox txt_moeenselcode;
        private System.Windows.Forms.Button btn_fetchmoein;
        private System.Windows.Forms.DataGridViewTextBoxColumn KolCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoeenCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn TafsiliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstRemain;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.TabPage tab_goods;
        private System.Windows.Forms.TextBox txt_goodsearch;
        private System.Windows.Forms.ComboBox combo_groupcode;
        private System.Windows.Forms.ListBox list_good2cat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_level2good;
        private System.Windows.Forms.Button btn_level1good;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Button btn_converttogood;
        private System.Windows.Forms.DataGridView dataGridgoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn GName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GCode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GSelect;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dataGridViewSqlite;
        private System.Windows.Forms.Button btn_sqliterun;
        private System.Windows.Forms.RichTextBox txt_sqlitedatabase;
        private System.Windows.Forms.Button txt_setpasswordsqlite;
        private System.Windows.Forms.TextBox txt_oldpassword;
        private System.Windows.Forms.TabPage tab_errors;
        private System.Windows.Forms.Button btn_dealer;
        private System.Windows.Forms.Button btn_checksanadzero;
        private System.Windows.Forms.DataGridView dataGridViewcheck;
        private System.Windows.Forms.Button btn_checkzerosoulotion;
        private System.Windows.Forms.Button btn_fetchrepeatfactor;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.DataGridView dataGridViewFactorRepeat;
        private System.Windows.Forms.TabPage tab_checks;
        private System.Windows.Forms.Button btn_repeatchecks;
        private System.Windows.Forms.DataGridView dataGridViewChecks;
        private System.Windows.Forms.DataGridView dataGridViewRepeates;
        private System.Windows.Forms.Button btndelete_check;
        private System.Windows.Forms.Button btn_deletesanadzero;
        private System.Windows.Forms.Button btn_deletecheckzero;
        private System.Windows.Forms.TextBox txt_newpassword;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btn_fetchfactors;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn RFactor_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn RKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn RHCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RFactor_Date;
        private System.Windows.Forms.DataGridViewButtonColumn RDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn RSanad_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn RTitleCode;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dataGridGaranty;
        private System.Windows.Forms.Button btn_fetchgaranty;
        private System.Windows.Forms.TextBox txt_factortypegaranty;
        private System.Windows.Forms.Button btn_garantyregister;
        private System.Windows.Forms.TextBox txt_garantyyear;
        private System.Windows.Forms.Button btn_run;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Button btn_transfaregood2;
        private System.Windows.Forms.CheckBox check_selallgood;
        private System.Windows.Forms.CheckBox check_factordate;
        private JJorianClassLibrery.BirthdayTextbox datefactor1;
        private JJorianClassLibrery.BirthdayTextbox datefactor2;
        private System.Windows.Forms.TextBox txt_factorquery;
        private System.Windows.Forms.Button btn_sanadresturant;
        private System.Windows.Forms.Button btn_deleteresturant;
        private System.Windows.Forms.Button btn_searchrepeatdoc;
        private System.Windows.Forms.DataGridView dataGridViewRepeatDoc;
        private System.Windows.Forms.TextBox txt_repeatdoccountlimit;
        private System.Windows.Forms.Label lbl_repeatdoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn RDRepeat;
        private System.Windows.Forms.DataGridViewTextBoxColumn RDComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn RDSanadDate;
        private System.Windows.Forms.DataGridView dataGridViewDocs;
        private System.Windows.Forms.DataGridViewButtonColumn DocDelete;
    }
}
