namespace ClientChat
{
    partial class frm_visitors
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_visitors));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_city = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_newuser = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.URow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UTitleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobilePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Des = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastTimeLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastVerifyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuperViserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Route = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SanCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StrhCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btn_accesshesab = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Hcode = new System.Windows.Forms.TextBox();
            this.btn_s1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btn_clear = new System.Windows.Forms.Button();
            this.txt_sancode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_s3 = new System.Windows.Forms.Button();
            this.txt_bankcode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_s4 = new System.Windows.Forms.Button();
            this.txt_strhcode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btn_accessSoft = new System.Windows.Forms.Button();
            this.lbl_strhname = new System.Windows.Forms.Label();
            this.lbl_bankname = new System.Windows.Forms.Label();
            this.lbl_sanname = new System.Windows.Forms.Label();
            this.btn_s2 = new System.Windows.Forms.Button();
            this.check_againlogin = new System.Windows.Forms.CheckBox();
            this.txt_id = new System.Windows.Forms.TextBox();
            this.btn_accesslimitkala = new System.Windows.Forms.Button();
            this.lbl_hesabname = new System.Windows.Forms.Label();
            this.btn_aceessprice = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.lbl_usercount = new System.Windows.Forms.Label();
            this.lbl_defineduser = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatuscountuser = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_garmvisitor = new System.Windows.Forms.Panel();
            this.group_user = new System.Windows.Forms.Panel();
            this.panel_hesab = new System.Windows.Forms.Panel();
            this.panel_superviser = new System.Windows.Forms.Panel();
            this.lbl_superviser = new System.Windows.Forms.Label();
            this.btn_superviser = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_superviser = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_garmvisitor.SuspendLayout();
            this.group_user.SuspendLayout();
            this.panel_hesab.SuspendLayout();
            this.panel_superviser.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(697, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام";
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name.Location = new System.Drawing.Point(471, 71);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(223, 28);
            this.txt_name.TabIndex = 5;
            this.txt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            // 
            // txt_phone
            // 
            this.txt_phone.BackColor = System.Drawing.Color.White;
            this.txt_phone.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_phone.Location = new System.Drawing.Point(471, 103);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.ReadOnly = true;
            this.txt_phone.Size = new System.Drawing.Size(223, 28);
            this.txt_phone.TabIndex = 6;
            this.txt_phone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_phone.TextChanged += new System.EventHandler(this.txt_phone_TextChanged_1);
            this.txt_phone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_phone_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(697, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "تلفن همراه";
            // 
            // txt_city
            // 
            this.txt_city.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_city.Location = new System.Drawing.Point(471, 201);
            this.txt_city.Name = "txt_city";
            this.txt_city.Size = new System.Drawing.Size(223, 28);
            this.txt_city.TabIndex = 10;
            this.txt_city.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(697, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "شهر";
            // 
            // btn_newuser
            // 
            this.btn_newuser.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_newuser.FlatAppearance.BorderSize = 0;
            this.btn_newuser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_newuser.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_newuser.ForeColor = System.Drawing.Color.White;
            this.btn_newuser.Location = new System.Drawing.Point(4, 3);
            this.btn_newuser.Name = "btn_newuser";
            this.btn_newuser.Size = new System.Drawing.Size(109, 27);
            this.btn_newuser.TabIndex = 0;
            this.btn_newuser.Text = "کاربرجدید";
            this.btn_newuser.UseVisualStyleBackColor = false;
            this.btn_newuser.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_delete.FlatAppearance.BorderSize = 0;
            this.btn_delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_delete.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_delete.ForeColor = System.Drawing.Color.White;
            this.btn_delete.Location = new System.Drawing.Point(4, 93);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(109, 27);
            this.btn_delete.TabIndex = 3;
            this.btn_delete.Text = "حذف";
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.button3_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Location = new System.Drawing.Point(4, 33);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(109, 27);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "ذخیره";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.button4_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(697, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 21);
            this.label7.TabIndex = 16;
            this.label7.Text = "وضعیت";
            // 
            // txt_username
            // 
            this.txt_username.BackColor = System.Drawing.Color.White;
            this.txt_username.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_username.Location = new System.Drawing.Point(471, 135);
            this.txt_username.Name = "txt_username";
            this.txt_username.ReadOnly = true;
            this.txt_username.Size = new System.Drawing.Size(223, 28);
            this.txt_username.TabIndex = 7;
            this.txt_username.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_username.TextChanged += new System.EventHandler(this.txt_username_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(697, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 21);
            this.label8.TabIndex = 18;
            this.label8.Text = "نام کاربری";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.URow,
            this.FullName,
            this.UserName,
            this.UTitleType,
            this.MobilePhone,
            this.City,
            this.Address,
            this.Des,
            this.Status,
            this.DateRegister,
            this.LastTimeLogin,
            this.LastVerifyCode,
            this.SuperViserID,
            this.Local,
            this.Route,
            this.HCode,
            this.Type,
            this.LimH,
            this.LimS,
            this.LimK,
            this.SanCode,
            this.BankCode,
            this.Email,
            this.StrhCode,
            this.ID,
            this.LimP});
            this.dataGridView1.Location = new System.Drawing.Point(4, 236);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Size = new System.Drawing.Size(754, 309);
            this.dataGridView1.TabIndex = 18;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // URow
            // 
            this.URow.HeaderText = "ر";
            this.URow.Name = "URow";
            this.URow.ReadOnly = true;
            this.URow.Width = 25;
            // 
            // FullName
            // 
            this.FullName.DataPropertyName = "FullName";
            this.FullName.HeaderText = "نام";
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            this.FullName.Width = 160;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "UserName";
            this.UserName.HeaderText = "نام کاربری";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 130;
            // 
            // UTitleType
            // 
            this.UTitleType.HeaderText = "نوع کاربر";
            this.UTitleType.Name = "UTitleType";
            this.UTitleType.ReadOnly = true;
            this.UTitleType.Width = 120;
            // 
            // MobilePhone
            // 
            this.MobilePhone.DataPropertyName = "MobilePhone";
            this.MobilePhone.HeaderText = "تلفن";
            this.MobilePhone.Name = "MobilePhone";
            this.MobilePhone.ReadOnly = true;
            this.MobilePhone.Visible = false;
            // 
            // City
            // 
            this.City.DataPropertyName = "City";
            this.City.HeaderText = "شهر";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            this.City.Visible = false;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "آدرس";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // Des
            // 
            this.Des.DataPropertyName = "Des";
            this.Des.HeaderText = "توضیحات";
            this.Des.Name = "Des";
            this.Des.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "وضعیت";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // DateRegister
            // 
            this.DateRegister.DataPropertyName = "DateRegister";
            this.DateRegister.HeaderText = "تاریخ ثبت نام";
            this.DateRegister.Name = "DateRegister";
            this.DateRegister.ReadOnly = true;
            // 
            // LastTimeLogin
            // 
            this.LastTimeLogin.DataPropertyName = "LastTimeLogin";
            this.LastTimeLogin.HeaderText = "اخرین ورود";
            this.LastTimeLogin.Name = "LastTimeLogin";
            this.LastTimeLogin.ReadOnly = true;
            // 
            // LastVerifyCode
            // 
            this.LastVerifyCode.DataPropertyName = "LastVerifyCode";
            this.LastVerifyCode.HeaderText = "آخرین کد اعتبار سنجی";
            this.LastVerifyCode.Name = "LastVerifyCode";
            this.LastVerifyCode.ReadOnly = true;
            this.LastVerifyCode.Visible = false;
            // 
            // SuperViserID
            // 
            this.SuperViserID.DataPropertyName = "SuperViserID";
            this.SuperViserID.HeaderText = "شماره سوپر وایزر";
            this.SuperViserID.Name = "SuperViserID";
            this.SuperViserID.ReadOnly = true;
            this.SuperViserID.Visible = false;
            // 
            // Local
            // 
            this.Local.DataPropertyName = "Local";
            this.Local.HeaderText = "محله";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            // 
            // Route
            // 
            this.Route.DataPropertyName = "Route";
            this.Route.HeaderText = "مسیر";
            this.Route.Name = "Route";
            this.Route.ReadOnly = true;
            // 
            // HCode
            // 
            this.HCode.DataPropertyName = "HCode";
            this.HCode.HeaderText = "کد حسابداری";
            this.HCode.Name = "HCode";
            this.HCode.ReadOnly = true;
            this.HCode.Visible = false;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "نوع";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Visible = false;
            // 
            // LimH
            // 
            this.LimH.DataPropertyName = "LimitsH";
            this.LimH.HeaderText = "محدودیت ها حساب";
            this.LimH.Name = "LimH";
            this.LimH.ReadOnly = true;
            this.LimH.Visible = false;
            // 
            // LimS
            // 
            this.LimS.DataPropertyName = "LimitsS";
            this.LimS.HeaderText = "محدودیت نرم افزار";
            this.LimS.Name = "LimS";
            this.LimS.ReadOnly = true;
            this.LimS.Visible = false;
            // 
            // LimK
            // 
            this.LimK.DataPropertyName = "LimitsK";
            this.LimK.HeaderText = "محدودیت کالا";
            this.LimK.Name = "LimK";
            this.LimK.ReadOnly = true;
            this.LimK.Visible = false;
            // 
            // SanCode
            // 
            this.SanCode.DataPropertyName = "SanCode";
            this.SanCode.HeaderText = "کد صندوق";
            this.SanCode.Name = "SanCode";
            this.SanCode.ReadOnly = true;
            this.SanCode.Visible = false;
            // 
            // BankCode
            // 
            this.BankCode.DataPropertyName = "BankCode";
            this.BankCode.HeaderText = "کد بانک";
            this.BankCode.Name = "BankCode";
            this.BankCode.ReadOnly = true;
            this.BankCode.Visible = false;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "ایمیل";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // StrhCode
            // 
            this.StrhCode.DataPropertyName = "StrhCode";
            this.StrhCode.HeaderText = "کد انبار";
            this.StrhCode.Name = "StrhCode";
            this.StrhCode.ReadOnly = true;
            this.StrhCode.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "شماره";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // LimP
            // 
            this.LimP.DataPropertyName = "LimitsP";
            this.LimP.HeaderText = "محدودیت قیمت";
            this.LimP.Name = "LimP";
            this.LimP.ReadOnly = true;
            this.LimP.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(697, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 21);
            this.label4.TabIndex = 22;
            this.label4.Text = "نوع کاربر";
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(471, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox1.Size = new System.Drawing.Size(223, 29);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.Text = "مدیر";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // btn_accesshesab
            // 
            this.btn_accesshesab.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_accesshesab.FlatAppearance.BorderSize = 0;
            this.btn_accesshesab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_accesshesab.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_accesshesab.ForeColor = System.Drawing.Color.White;
            this.btn_accesshesab.Location = new System.Drawing.Point(389, 202);
            this.btn_accesshesab.Name = "btn_accesshesab";
            this.btn_accesshesab.Size = new System.Drawing.Size(76, 28);
            this.btn_accesshesab.TabIndex = 16;
            this.btn_accesshesab.Text = "حساب ها";
            this.btn_accesshesab.UseVisualStyleBackColor = false;
            this.btn_accesshesab.Click += new System.EventHandler(this.button6_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(309, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 19);
            this.label6.TabIndex = 25;
            this.label6.Text = "حساب";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Hcode
            // 
            this.txt_Hcode.BackColor = System.Drawing.Color.White;
            this.txt_Hcode.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Hcode.Location = new System.Drawing.Point(211, 3);
            this.txt_Hcode.Name = "txt_Hcode";
            this.txt_Hcode.ReadOnly = true;
            this.txt_Hcode.Size = new System.Drawing.Size(93, 27);
            this.txt_Hcode.TabIndex = 6;
            this.txt_Hcode.Text = "0-0-0";
            this.txt_Hcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_s1
            // 
            this.btn_s1.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_s1.BackgroundImage = global::ClientChat.Properties.Resources.ico_selectlist;
            this.btn_s1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_s1.FlatAppearance.BorderSize = 0;
            this.btn_s1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_s1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_s1.Location = new System.Drawing.Point(183, 3);
            this.btn_s1.Name = "btn_s1";
            this.btn_s1.Size = new System.Drawing.Size(25, 25);
            this.btn_s1.TabIndex = 11;
            this.btn_s1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_s1.UseVisualStyleBackColor = false;
            this.btn_s1.Click += new System.EventHandler(this.btn_s1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox1.Location = new System.Drawing.Point(154, 2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(53, 25);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "فعال";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btn_clear
            // 
            this.btn_clear.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_clear.BackgroundImage")));
            this.btn_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_clear.FlatAppearance.BorderSize = 0;
            this.btn_clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clear.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_clear.ForeColor = System.Drawing.Color.White;
            this.errorProvider1.SetIconAlignment(this.btn_clear, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.btn_clear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_clear.Location = new System.Drawing.Point(117, 172);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(35, 36);
            this.btn_clear.TabIndex = 59;
            this.btn_clear.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_clear.UseVisualStyleBackColor = false;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // txt_sancode
            // 
            this.txt_sancode.BackColor = System.Drawing.Color.White;
            this.txt_sancode.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sancode.Location = new System.Drawing.Point(211, 4);
            this.txt_sancode.Name = "txt_sancode";
            this.txt_sancode.ReadOnly = true;
            this.txt_sancode.Size = new System.Drawing.Size(93, 27);
            this.txt_sancode.TabIndex = 30;
            this.txt_sancode.Text = "0-0-0";
            this.txt_sancode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(307, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 28);
            this.label10.TabIndex = 31;
            this.label10.Text = "صندوق";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_s3
            // 
            this.btn_s3.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_s3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_s3.BackgroundImage")));
            this.btn_s3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_s3.FlatAppearance.BorderSize = 0;
            this.btn_s3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_s3.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_s3.Location = new System.Drawing.Point(183, 35);
            this.btn_s3.Name = "btn_s3";
            this.btn_s3.Size = new System.Drawing.Size(25, 25);
            this.btn_s3.TabIndex = 13;
            this.btn_s3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_s3.UseVisualStyleBackColor = false;
            this.btn_s3.Click += new System.EventHandler(this.btn_s3_Click);
            // 
            // txt_bankcode
            // 
            this.txt_bankcode.BackColor = System.Drawing.Color.White;
            this.txt_bankcode.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bankcode.Location = new System.Drawing.Point(211, 34);
            this.txt_bankcode.Name = "txt_bankcode";
            this.txt_bankcode.ReadOnly = true;
            this.txt_bankcode.Size = new System.Drawing.Size(93, 27);
            this.txt_bankcode.TabIndex = 33;
            this.txt_bankcode.Text = "0-0-0";
            this.txt_bankcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(309, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 28);
            this.label11.TabIndex = 34;
            this.label11.Text = "بانک";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_s4
            // 
            this.btn_s4.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_s4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_s4.BackgroundImage")));
            this.btn_s4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_s4.FlatAppearance.BorderSize = 0;
            this.btn_s4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_s4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_s4.Location = new System.Drawing.Point(183, 3);
            this.btn_s4.Name = "btn_s4";
            this.btn_s4.Size = new System.Drawing.Size(25, 25);
            this.btn_s4.TabIndex = 14;
            this.btn_s4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_s4.UseVisualStyleBackColor = false;
            this.btn_s4.Click += new System.EventHandler(this.btn_s4_Click);
            // 
            // txt_strhcode
            // 
            this.txt_strhcode.BackColor = System.Drawing.Color.White;
            this.txt_strhcode.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_strhcode.Location = new System.Drawing.Point(211, 2);
            this.txt_strhcode.Name = "txt_strhcode";
            this.txt_strhcode.ReadOnly = true;
            this.txt_strhcode.Size = new System.Drawing.Size(93, 27);
            this.txt_strhcode.TabIndex = 36;
            this.txt_strhcode.Text = "0";
            this.txt_strhcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(309, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 24);
            this.label12.TabIndex = 37;
            this.label12.Text = "انبار";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_accessSoft
            // 
            this.btn_accessSoft.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_accessSoft.FlatAppearance.BorderSize = 0;
            this.btn_accessSoft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_accessSoft.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_accessSoft.ForeColor = System.Drawing.Color.White;
            this.btn_accessSoft.Location = new System.Drawing.Point(389, 173);
            this.btn_accessSoft.Name = "btn_accessSoft";
            this.btn_accessSoft.Size = new System.Drawing.Size(76, 27);
            this.btn_accessSoft.TabIndex = 15;
            this.btn_accessSoft.Text = "نرم افزار";
            this.btn_accessSoft.UseVisualStyleBackColor = false;
            this.btn_accessSoft.Click += new System.EventHandler(this.btn_accessSoft_Click);
            // 
            // lbl_strhname
            // 
            this.lbl_strhname.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_strhname.Location = new System.Drawing.Point(1, 2);
            this.lbl_strhname.Name = "lbl_strhname";
            this.lbl_strhname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_strhname.Size = new System.Drawing.Size(174, 28);
            this.lbl_strhname.TabIndex = 41;
            this.lbl_strhname.Text = "نام انبار";
            this.lbl_strhname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_bankname
            // 
            this.lbl_bankname.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_bankname.Location = new System.Drawing.Point(4, 32);
            this.lbl_bankname.Name = "lbl_bankname";
            this.lbl_bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_bankname.Size = new System.Drawing.Size(177, 28);
            this.lbl_bankname.TabIndex = 40;
            this.lbl_bankname.Text = "حساب بانک";
            this.lbl_bankname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_sanname
            // 
            this.lbl_sanname.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_sanname.Location = new System.Drawing.Point(3, 3);
            this.lbl_sanname.Name = "lbl_sanname";
            this.lbl_sanname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_sanname.Size = new System.Drawing.Size(178, 28);
            this.lbl_sanname.TabIndex = 39;
            this.lbl_sanname.Text = "حساب صندوق";
            this.lbl_sanname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_s2
            // 
            this.btn_s2.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_s2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_s2.BackgroundImage")));
            this.btn_s2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_s2.FlatAppearance.BorderSize = 0;
            this.btn_s2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_s2.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_s2.Location = new System.Drawing.Point(183, 4);
            this.btn_s2.Name = "btn_s2";
            this.btn_s2.Size = new System.Drawing.Size(25, 25);
            this.btn_s2.TabIndex = 12;
            this.btn_s2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_s2.UseVisualStyleBackColor = false;
            this.btn_s2.Click += new System.EventHandler(this.btn_s2_Click);
            // 
            // check_againlogin
            // 
            this.check_againlogin.AutoSize = true;
            this.check_againlogin.Checked = true;
            this.check_againlogin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_againlogin.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_againlogin.Location = new System.Drawing.Point(6, 2);
            this.check_againlogin.Name = "check_againlogin";
            this.check_againlogin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_againlogin.Size = new System.Drawing.Size(109, 25);
            this.check_againlogin.TabIndex = 9;
            this.check_againlogin.Text = "اجبار ورود مجدد";
            this.check_againlogin.UseVisualStyleBackColor = true;
            this.check_againlogin.CheckedChanged += new System.EventHandler(this.check_againlogin_CheckedChanged);
            // 
            // txt_id
            // 
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_id.Location = new System.Drawing.Point(12, 161);
            this.txt_id.Name = "txt_id";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(81, 29);
            this.txt_id.TabIndex = 43;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_accesslimitkala
            // 
            this.btn_accesslimitkala.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_accesslimitkala.FlatAppearance.BorderSize = 0;
            this.btn_accesslimitkala.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_accesslimitkala.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_accesslimitkala.ForeColor = System.Drawing.Color.White;
            this.btn_accesslimitkala.Location = new System.Drawing.Point(311, 173);
            this.btn_accesslimitkala.Name = "btn_accesslimitkala";
            this.btn_accesslimitkala.Size = new System.Drawing.Size(76, 27);
            this.btn_accesslimitkala.TabIndex = 17;
            this.btn_accesslimitkala.Text = "کالاها";
            this.btn_accesslimitkala.UseVisualStyleBackColor = false;
            this.btn_accesslimitkala.Click += new System.EventHandler(this.btn_limitkala_Click);
            // 
            // lbl_hesabname
            // 
            this.lbl_hesabname.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_hesabname.Location = new System.Drawing.Point(1, 1);
            this.lbl_hesabname.Name = "lbl_hesabname";
            this.lbl_hesabname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_hesabname.Size = new System.Drawing.Size(181, 28);
            this.lbl_hesabname.TabIndex = 42;
            this.lbl_hesabname.Text = "حساب";
            this.lbl_hesabname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_aceessprice
            // 
            this.btn_aceessprice.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_aceessprice.FlatAppearance.BorderSize = 0;
            this.btn_aceessprice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_aceessprice.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_aceessprice.ForeColor = System.Drawing.Color.White;
            this.btn_aceessprice.Location = new System.Drawing.Point(311, 202);
            this.btn_aceessprice.Name = "btn_aceessprice";
            this.btn_aceessprice.Size = new System.Drawing.Size(76, 28);
            this.btn_aceessprice.TabIndex = 54;
            this.btn_aceessprice.Text = "قیمت";
            this.btn_aceessprice.UseVisualStyleBackColor = false;
            this.btn_aceessprice.Click += new System.EventHandler(this.btn_aceessprice_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(4, 63);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(109, 27);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "انصراف";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lbl_usercount
            // 
            this.lbl_usercount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_usercount.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_usercount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_usercount.Location = new System.Drawing.Point(471, 38);
            this.lbl_usercount.Name = "lbl_usercount";
            this.lbl_usercount.Size = new System.Drawing.Size(103, 30);
            this.lbl_usercount.TabIndex = 48;
            this.lbl_usercount.Text = "تعداد کاربر مجاز";
            this.lbl_usercount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_defineduser
            // 
            this.lbl_defineduser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_defineduser.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_defineduser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_defineduser.Location = new System.Drawing.Point(583, 38);
            this.lbl_defineduser.Name = "lbl_defineduser";
            this.lbl_defineduser.Size = new System.Drawing.Size(110, 30);
            this.lbl_defineduser.TabIndex = 49;
            this.lbl_defineduser.Text = "تعریف شده";
            this.lbl_defineduser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatuscountuser});
            this.statusStrip1.Location = new System.Drawing.Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(768, 22);
            this.statusStrip1.TabIndex = 50;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatuscountuser
            // 
            this.toolStripStatuscountuser.Name = "toolStripStatuscountuser";
            this.toolStripStatuscountuser.Size = new System.Drawing.Size(69, 17);
            this.toolStripStatuscountuser.Text = "تعداد کاربران";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.check_againlogin);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Location = new System.Drawing.Point(471, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 30);
            this.panel1.TabIndex = 52;
            // 
            // panel_garmvisitor
            // 
            this.panel_garmvisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_garmvisitor.Controls.Add(this.lbl_strhname);
            this.panel_garmvisitor.Controls.Add(this.btn_s4);
            this.panel_garmvisitor.Controls.Add(this.label12);
            this.panel_garmvisitor.Controls.Add(this.txt_strhcode);
            this.panel_garmvisitor.Location = new System.Drawing.Point(117, 104);
            this.panel_garmvisitor.Name = "panel_garmvisitor";
            this.panel_garmvisitor.Size = new System.Drawing.Size(348, 34);
            this.panel_garmvisitor.TabIndex = 54;
            // 
            // group_user
            // 
            this.group_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.group_user.Controls.Add(this.txt_sancode);
            this.group_user.Controls.Add(this.label10);
            this.group_user.Controls.Add(this.txt_bankcode);
            this.group_user.Controls.Add(this.btn_s3);
            this.group_user.Controls.Add(this.lbl_bankname);
            this.group_user.Controls.Add(this.btn_s2);
            this.group_user.Controls.Add(this.label11);
            this.group_user.Controls.Add(this.lbl_sanname);
            this.group_user.Location = new System.Drawing.Point(117, 36);
            this.group_user.Name = "group_user";
            this.group_user.Size = new System.Drawing.Size(348, 69);
            this.group_user.TabIndex = 56;
            // 
            // panel_hesab
            // 
            this.panel_hesab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_hesab.Controls.Add(this.lbl_hesabname);
            this.panel_hesab.Controls.Add(this.txt_Hcode);
            this.panel_hesab.Controls.Add(this.btn_s1);
            this.panel_hesab.Controls.Add(this.label6);
            this.panel_hesab.Location = new System.Drawing.Point(117, 3);
            this.panel_hesab.Name = "panel_hesab";
            this.panel_hesab.Size = new System.Drawing.Size(348, 34);
            this.panel_hesab.TabIndex = 57;
            // 
            // panel_superviser
            // 
            this.panel_superviser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_superviser.Controls.Add(this.lbl_superviser);
            this.panel_superviser.Controls.Add(this.btn_superviser);
            this.panel_superviser.Controls.Add(this.label9);
            this.panel_superviser.Controls.Add(this.txt_superviser);
            this.panel_superviser.Location = new System.Drawing.Point(117, 137);
            this.panel_superviser.Name = "panel_superviser";
            this.panel_superviser.Size = new System.Drawing.Size(348, 34);
            this.panel_superviser.TabIndex = 58;
            // 
            // lbl_superviser
            // 
            this.lbl_superviser.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_superviser.Location = new System.Drawing.Point(1, 1);
            this.lbl_superviser.Name = "lbl_superviser";
            this.lbl_superviser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_superviser.Size = new System.Drawing.Size(174, 28);
            this.lbl_superviser.TabIndex = 41;
            this.lbl_superviser.Text = "سرپرست فروش";
            this.lbl_superviser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_superviser
            // 
            this.btn_superviser.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_superviser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_superviser.BackgroundImage")));
            this.btn_superviser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_superviser.FlatAppearance.BorderSize = 0;
            this.btn_superviser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_superviser.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_superviser.Location = new System.Drawing.Point(183, 3);
            this.btn_superviser.Name = "btn_superviser";
            this.btn_superviser.Size = new System.Drawing.Size(25, 25);
            this.btn_superviser.TabIndex = 14;
            this.btn_superviser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_superviser.UseVisualStyleBackColor = false;
            this.btn_superviser.Click += new System.EventHandler(this.btn_superviser_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(309, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 24);
            this.label9.TabIndex = 37;
            this.label9.Text = "س.ف";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_superviser
            // 
            this.txt_superviser.BackColor = System.Drawing.Color.White;
            this.txt_superviser.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_superviser.Location = new System.Drawing.Point(211, 3);
            this.txt_superviser.Name = "txt_superviser";
            this.txt_superviser.ReadOnly = true;
            this.txt_superviser.Size = new System.Drawing.Size(93, 27);
            this.txt_superviser.TabIndex = 36;
            this.txt_superviser.Text = "0";
            this.txt_superviser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frm_visitors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(768, 573);
            this.Controls.Add(this.btn_aceessprice);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_accesslimitkala);
            this.Controls.Add(this.btn_accessSoft);
            this.Controls.Add(this.btn_accesshesab);
            this.Controls.Add(this.panel_superviser);
            this.Controls.Add(this.panel_hesab);
            this.Controls.Add(this.group_user);
            this.Controls.Add(this.panel_garmvisitor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lbl_defineduser);
            this.Controls.Add(this.lbl_usercount);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txt_username);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_newuser);
            this.Controls.Add(this.txt_city);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_phone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.Name = "frm_visitors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت کاربران";
            this.Load += new System.EventHandler(this.frm_visitors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_garmvisitor.ResumeLayout(false);
            this.panel_garmvisitor.PerformLayout();
            this.group_user.ResumeLayout(false);
            this.group_user.PerformLayout();
            this.panel_hesab.ResumeLayout(false);
            this.panel_hesab.PerformLayout();
            this.panel_superviser.ResumeLayout(false);
            this.panel_superviser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_city;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_newuser;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btn_accesshesab;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Hcode;
        private System.Windows.Forms.Button btn_s1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btn_s2;
        private System.Windows.Forms.TextBox txt_sancode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_s4;
        private System.Windows.Forms.TextBox txt_strhcode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btn_s3;
        private System.Windows.Forms.TextBox txt_bankcode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btn_accessSoft;
        private System.Windows.Forms.CheckBox check_againlogin;
        private System.Windows.Forms.TextBox txt_id;
        private System.Windows.Forms.Button btn_accesslimitkala;
        private System.Windows.Forms.Label lbl_hesabname;
        private System.Windows.Forms.Label lbl_strhname;
        private System.Windows.Forms.Label lbl_bankname;
        private System.Windows.Forms.Label lbl_sanname;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Label lbl_usercount;
        private System.Windows.Forms.Label lbl_defineduser;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatuscountuser;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_aceessprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn URow;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UTitleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobilePhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Des;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastTimeLogin;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastVerifyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuperViserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private System.Windows.Forms.DataGridViewTextBoxColumn Route;
        private System.Windows.Forms.DataGridViewTextBoxColumn HCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn LimH;
        private System.Windows.Forms.DataGridViewTextBoxColumn LimS;
        private System.Windows.Forms.DataGridViewTextBoxColumn LimK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SanCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn StrhCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LimP;
        private System.Windows.Forms.Panel panel_superviser;
        private System.Windows.Forms.Label lbl_superviser;
        private System.Windows.Forms.Button btn_superviser;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_superviser;
        private System.Windows.Forms.Panel panel_hesab;
        private System.Windows.Forms.Panel group_user;
        private System.Windows.Forms.Panel panel_garmvisitor;
        private System.Windows.Forms.Button btn_clear;
    }
}
