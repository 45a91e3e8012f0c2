namespace ClientChat
{
    partial class frm_garm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            AmirCalendar.FarsiDate farsiDate1 = new AmirCalendar.FarsiDate();
            AmirCalendar.FarsiDate farsiDate2 = new AmirCalendar.FarsiDate();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_garm));
            this.txt_anbarcode = new System.Windows.Forms.TextBox();
            this.txt_sancode = new System.Windows.Forms.TextBox();
            this.txt_hesabcode = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mojody = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zero = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_update = new System.Windows.Forms.Button();
            this.lbl_anbarname = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_visitorid = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_lastdate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_bankcode = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StrhTransfare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factor_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factor_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactorComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.check_transfare = new System.Windows.Forms.CheckBox();
            this.sdate = new AmirCalendar.FarsiCalendar();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.edate = new AmirCalendar.FarsiCalendar();
            this.Combo_Visitors = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.check_resretstrh = new System.Windows.Forms.CheckBox();
            this.btn_resettrans = new System.Windows.Forms.Button();
            this.btn_addgood = new System.Windows.Forms.Button();
            this.txt_kharid = new System.Windows.Forms.TextBox();
            this.btn_fechfactor = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.lbl_sharjcaption = new System.Windows.Forms.Label();
            this.radio_kol = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radio_dasti = new System.Windows.Forms.RadioButton();
            this.radio_enteghali = new System.Windows.Forms.RadioButton();
            this.radio_kharid = new System.Windows.Forms.RadioButton();
            this.radio_ownstrh = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_history = new System.Windows.Forms.Button();
            this.lbl_usertype = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_anbarcode
            // 
            this.txt_anbarcode.BackColor = System.Drawing.Color.White;
            this.txt_anbarcode.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_anbarcode.Location = new System.Drawing.Point(804, 40);
            this.txt_anbarcode.Name = "txt_anbarcode";
            this.txt_anbarcode.ReadOnly = true;
            this.txt_anbarcode.Size = new System.Drawing.Size(106, 29);
            this.txt_anbarcode.TabIndex = 3;
            this.txt_anbarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_anbarcode.TextChanged += new System.EventHandler(this.txt_anbarcode_TextChanged);
            // 
            // txt_sancode
            // 
            this.txt_sancode.BackColor = System.Drawing.Color.White;
            this.txt_sancode.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sancode.Location = new System.Drawing.Point(804, 73);
            this.txt_sancode.Name = "txt_sancode";
            this.txt_sancode.ReadOnly = true;
            this.txt_sancode.Size = new System.Drawing.Size(106, 29);
            this.txt_sancode.TabIndex = 5;
            this.txt_sancode.Text = "0-0-0";
            this.txt_sancode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_sancode.TextChanged += new System.EventHandler(this.txt_sancode_TextChanged);
            // 
            // txt_hesabcode
            // 
            this.txt_hesabcode.BackColor = System.Drawing.Color.White;
            this.txt_hesabcode.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_hesabcode.Location = new System.Drawing.Point(804, 143);
            this.txt_hesabcode.Name = "txt_hesabcode";
            this.txt_hesabcode.Size = new System.Drawing.Size(106, 29);
            this.txt_hesabcode.TabIndex = 7;
            this.txt_hesabcode.Text = "0-0-0";
            this.txt_hesabcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.CName,
            this.Mojody,
            this.Zero,
            this.GPrice});
            this.dataGridView1.Location = new System.Drawing.Point(3, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Size = new System.Drawing.Size(425, 303);
            this.dataGridView1.TabIndex = 30;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Code
            // 
            this.Code.DataPropertyName = "GoodsCode";
            this.Code.HeaderText = "کد کالا";
            this.Code.Name = "Code";
            this.Code.Visible = false;
            // 
            // CName
            // 
            this.CName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CName.DataPropertyName = "GoodName";
            this.CName.HeaderText = "نام کالا";
            this.CName.Name = "CName";
            // 
            // Mojody
            // 
            this.Mojody.DataPropertyName = "Tedad";
            this.Mojody.HeaderText = "تعداد";
            this.Mojody.Name = "Mojody";
            this.Mojody.Width = 75;
            // 
            // Zero
            // 
            this.Zero.HeaderText = "صفر کالا";
            this.Zero.Name = "Zero";
            this.Zero.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Zero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // GPrice
            // 
            this.GPrice.DataPropertyName = "Price";
            this.GPrice.HeaderText = "قیمت";
            this.GPrice.Name = "GPrice";
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_update.FlatAppearance.BorderSize = 0;
            this.btn_update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_update.Font = new System.Drawing.Font("Benyamin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_update.ForeColor = System.Drawing.Color.White;
            this.btn_update.Location = new System.Drawing.Point(3, 367);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(102, 28);
            this.btn_update.TabIndex = 31;
            this.btn_update.Text = "انتقال موجودی";
            this.btn_update.UseVisualStyleBackColor = false;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // lbl_anbarname
            // 
            this.lbl_anbarname.AutoSize = true;
            this.lbl_anbarname.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_anbarname.Location = new System.Drawing.Point(918, 44);
            this.lbl_anbarname.Name = "lbl_anbarname";
            this.lbl_anbarname.Size = new System.Drawing.Size(37, 20);
            this.lbl_anbarname.TabIndex = 32;
            this.lbl_anbarname.Text = "نام انبار";
            this.lbl_anbarname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(911, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 20);
            this.label2.TabIndex = 35;
            this.label2.Text = "کد صندوق";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_visitorid
            // 
            this.lbl_visitorid.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_visitorid.Location = new System.Drawing.Point(294, 1);
            this.lbl_visitorid.Name = "lbl_visitorid";
            this.lbl_visitorid.Size = new System.Drawing.Size(32, 28);
            this.lbl_visitorid.TabIndex = 38;
            this.lbl_visitorid.Text = "0";
            this.lbl_visitorid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_visitorid.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(308, 398);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(120, 28);
            this.label4.TabIndex = 40;
            this.label4.Text = "آخرین شارژ انبار";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_lastdate
            // 
            this.lbl_lastdate.BackColor = System.Drawing.Color.White;
            this.lbl_lastdate.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_lastdate.Location = new System.Drawing.Point(2, 397);
            this.lbl_lastdate.Name = "lbl_lastdate";
            this.lbl_lastdate.ReadOnly = true;
            this.lbl_lastdate.Size = new System.Drawing.Size(220, 30);
            this.lbl_lastdate.TabIndex = 39;
            this.lbl_lastdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(916, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 20);
            this.label5.TabIndex = 42;
            this.label5.Text = "کد بانک";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_bankcode
            // 
            this.txt_bankcode.BackColor = System.Drawing.Color.White;
            this.txt_bankcode.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bankcode.Location = new System.Drawing.Point(804, 108);
            this.txt_bankcode.Name = "txt_bankcode";
            this.txt_bankcode.ReadOnly = true;
            this.txt_bankcode.Size = new System.Drawing.Size(106, 29);
            this.txt_bankcode.TabIndex = 41;
            this.txt_bankcode.Text = "0-0-0";
            this.txt_bankcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Status,
            this.Select,
            this.StrhTransfare,
            this.Factor_Date,
            this.Factor_Num,
            this.FactorComment});
            this.dataGridView2.Location = new System.Drawing.Point(5, 31);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.Size = new System.Drawing.Size(516, 176);
            this.dataGridView2.TabIndex = 43;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellValueChanged);
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.FillWeight = 11F;
            this.Status.HeaderText = "وضعیت";
            this.Status.MinimumWidth = 8;
            this.Status.Name = "Status";
            this.Status.Width = 30;
            // 
            // Select
            // 
            this.Select.FillWeight = 11.05879F;
            this.Select.HeaderText = "ان";
            this.Select.Name = "Select";
            this.Select.Width = 30;
            // 
            // StrhTransfare
            // 
            this.StrhTransfare.DataPropertyName = "StrhTransfare";
            this.StrhTransfare.FillWeight = 93.9997F;
            this.StrhTransfare.HeaderText = "شرح";
            this.StrhTransfare.Name = "StrhTransfare";
            this.StrhTransfare.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StrhTransfare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StrhTransfare.Width = 120;
            // 
            // Factor_Date
            // 
            this.Factor_Date.DataPropertyName = "Factor_Date";
            this.Factor_Date.FillWeight = 38.70576F;
            this.Factor_Date.HeaderText = "تاریخ";
            this.Factor_Date.Name = "Factor_Date";
            this.Factor_Date.Width = 80;
            // 
            // Factor_Num
            // 
            this.Factor_Num.DataPropertyName = "Factor_Num";
            this.Factor_Num.FillWeight = 1F;
            this.Factor_Num.HeaderText = "ش ف";
            this.Factor_Num.Name = "Factor_Num";
            this.Factor_Num.Width = 60;
            // 
            // FactorComment
            // 
            this.FactorComment.DataPropertyName = "FactorComment";
            this.FactorComment.HeaderText = "توضیحات";
            this.FactorComment.Name = "FactorComment";
            this.FactorComment.Width = 120;
            // 
            // check_transfare
            // 
            this.check_transfare.AutoSize = true;
            this.check_transfare.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_transfare.Location = new System.Drawing.Point(209, 5);
            this.check_transfare.Name = "check_transfare";
            this.check_transfare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_transfare.Size = new System.Drawing.Size(81, 24);
            this.check_transfare.TabIndex = 44;
            this.check_transfare.Text = "همه انتقالی ها";
            this.check_transfare.UseVisualStyleBackColor = true;
            this.check_transfare.CheckedChanged += new System.EventHandler(this.check_transfare_CheckedChanged);
            // 
            // sdate
            // 
            this.sdate.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sdate.Location = new System.Drawing.Point(107, 1);
            this.sdate.Name = "sdate";
            this.sdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdate.Size = new System.Drawing.Size(82, 28);
            this.sdate.TabIndex = 45;
            farsiDate1.FarsiSelectedDate = "1394/03/11";
            farsiDate1.Format = AmirCalendar.DateFormat.Short;
            this.sdate.Value = farsiDate1;
            this.sdate.DateChanged += new AmirCalendar.DateChangedHandler(this.sdate_DateChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(193, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 20);
            this.label6.TabIndex = 46;
            this.label6.Text = "از";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(86, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 20);
            this.label7.TabIndex = 47;
            this.label7.Text = "تا";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // edate
            // 
            this.edate.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.edate.Location = new System.Drawing.Point(5, 1);
            this.edate.Name = "edate";
            this.edate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edate.Size = new System.Drawing.Size(81, 28);
            this.edate.TabIndex = 48;
            farsiDate2.FarsiSelectedDate = "1394/03/11";
            farsiDate2.Format = AmirCalendar.DateFormat.Short;
            this.edate.Value = farsiDate2;
            this.edate.DateChanged += new AmirCalendar.DateChangedHandler(this.edate_DateChanged);
            // 
            // Combo_Visitors
            // 
            this.Combo_Visitors.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Combo_Visitors.FormattingEnabled = true;
            this.Combo_Visitors.Location = new System.Drawing.Point(804, 8);
            this.Combo_Visitors.Name = "Combo_Visitors";
            this.Combo_Visitors.Size = new System.Drawing.Size(106, 30);
            this.Combo_Visitors.TabIndex = 50;
            this.Combo_Visitors.SelectedIndexChanged += new System.EventHandler(this.Combo_Visitors_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(924, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 20);
            this.label8.TabIndex = 51;
            this.label8.Text = "کاربر";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(913, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.TabIndex = 52;
            this.label3.Text = "کد حساب";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_message.Location = new System.Drawing.Point(319, 0);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(209, 28);
            this.lbl_message.TabIndex = 53;
            this.lbl_message.Text = "همه فاکتور های انتقالی صادر شده برای این کاربر ";
            this.lbl_message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_message.Click += new System.EventHandler(this.label9_Click);
            // 
            // check_resretstrh
            // 
            this.check_resretstrh.AutoSize = true;
            this.check_resretstrh.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_resretstrh.Location = new System.Drawing.Point(185, 343);
            this.check_resretstrh.Name = "check_resretstrh";
            this.check_resretstrh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_resretstrh.Size = new System.Drawing.Size(243, 26);
            this.check_resretstrh.TabIndex = 55;
            this.check_resretstrh.Text = "با این انتقالی موجودی کل انبارک ویزیتور صفر شود";
            this.check_resretstrh.UseVisualStyleBackColor = true;
            this.check_resretstrh.CheckedChanged += new System.EventHandler(this.check_resretstrh_CheckedChanged);
            // 
            // btn_resettrans
            // 
            this.btn_resettrans.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_resettrans.FlatAppearance.BorderSize = 0;
            this.btn_resettrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_resettrans.Font = new System.Drawing.Font("Benyamin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_resettrans.ForeColor = System.Drawing.Color.White;
            this.btn_resettrans.Location = new System.Drawing.Point(325, 367);
            this.btn_resettrans.Name = "btn_resettrans";
            this.btn_resettrans.Size = new System.Drawing.Size(103, 28);
            this.btn_resettrans.TabIndex = 56;
            this.btn_resettrans.Text = "ریست انتقالی  کاربر";
            this.btn_resettrans.UseVisualStyleBackColor = false;
            this.btn_resettrans.Click += new System.EventHandler(this.btn_resettrans_Click);
            // 
            // btn_addgood
            // 
            this.btn_addgood.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_addgood.FlatAppearance.BorderSize = 0;
            this.btn_addgood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_addgood.Font = new System.Drawing.Font("Iranian Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_addgood.ForeColor = System.Drawing.Color.White;
            this.btn_addgood.Location = new System.Drawing.Point(4, 285);
            this.btn_addgood.Name = "btn_addgood";
            this.btn_addgood.Size = new System.Drawing.Size(28, 29);
            this.btn_addgood.TabIndex = 57;
            this.btn_addgood.Text = "+";
            this.btn_addgood.UseVisualStyleBackColor = false;
            this.btn_addgood.Click += new System.EventHandler(this.btn_addgood_Click);
            // 
            // txt_kharid
            // 
            this.txt_kharid.BackColor = System.Drawing.Color.White;
            this.txt_kharid.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_kharid.Location = new System.Drawing.Point(98, 90);
            this.txt_kharid.Name = "txt_kharid";
            this.txt_kharid.Size = new System.Drawing.Size(86, 32);
            this.txt_kharid.TabIndex = 59;
            this.txt_kharid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_kharid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kharid_KeyPress);
            // 
            // btn_fechfactor
            // 
            this.btn_fechfactor.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_fechfactor.FlatAppearance.BorderSize = 0;
            this.btn_fechfactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fechfactor.Font = new System.Drawing.Font("Benyamin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_fechfactor.ForeColor = System.Drawing.Color.White;
            this.btn_fechfactor.Location = new System.Drawing.Point(12, 90);
            this.btn_fechfactor.Name = "btn_fechfactor";
            this.btn_fechfactor.Size = new System.Drawing.Size(81, 31);
            this.btn_fechfactor.TabIndex = 60;
            this.btn_fechfactor.Text = "بارگیری";
            this.btn_fechfactor.UseVisualStyleBackColor = false;
            this.btn_fechfactor.Click += new System.EventHandler(this.btn_fechfactor_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_clear.FlatAppearance.BorderSize = 0;
            this.btn_clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clear.Font = new System.Drawing.Font("Benyamin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_clear.ForeColor = System.Drawing.Color.White;
            this.btn_clear.Location = new System.Drawing.Point(4, 13);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(40, 31);
            this.btn_clear.TabIndex = 62;
            this.btn_clear.Text = "خالی";
            this.btn_clear.UseVisualStyleBackColor = false;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // lbl_sharjcaption
            // 
            this.lbl_sharjcaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_sharjcaption.Font = new System.Drawing.Font("B Roya", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_sharjcaption.Location = new System.Drawing.Point(2, 318);
            this.lbl_sharjcaption.Name = "lbl_sharjcaption";
            this.lbl_sharjcaption.Size = new System.Drawing.Size(426, 28);
            this.lbl_sharjcaption.TabIndex = 64;
            this.lbl_sharjcaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radio_kol
            // 
            this.radio_kol.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radio_kol.Location = new System.Drawing.Point(260, 27);
            this.radio_kol.Name = "radio_kol";
            this.radio_kol.Size = new System.Drawing.Size(82, 26);
            this.radio_kol.TabIndex = 65;
            this.radio_kol.TabStop = true;
            this.radio_kol.Text = "موجودی کل";
            this.radio_kol.UseVisualStyleBackColor = true;
            this.radio_kol.CheckedChanged += new System.EventHandler(this.radio_kol_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radio_dasti);
            this.groupBox1.Controls.Add(this.radio_enteghali);
            this.groupBox1.Controls.Add(this.radio_kharid);
            this.groupBox1.Controls.Add(this.radio_ownstrh);
            this.groupBox1.Controls.Add(this.btn_fechfactor);
            this.groupBox1.Controls.Add(this.radio_kol);
            this.groupBox1.Controls.Add(this.txt_kharid);
            this.groupBox1.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(435, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 206);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "یک روش انتقال انتخاب کنید";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // radio_dasti
            // 
            this.radio_dasti.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radio_dasti.Location = new System.Drawing.Point(255, 125);
            this.radio_dasti.Name = "radio_dasti";
            this.radio_dasti.Size = new System.Drawing.Size(87, 26);
            this.radio_dasti.TabIndex = 69;
            this.radio_dasti.TabStop = true;
            this.radio_dasti.Text = "بصورت دستی";
            this.radio_dasti.UseVisualStyleBackColor = true;
            this.radio_dasti.CheckedChanged += new System.EventHandler(this.radio_dasti_CheckedChanged);
            // 
            // radio_enteghali
            // 
            this.radio_enteghali.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radio_enteghali.Location = new System.Drawing.Point(191, 160);
            this.radio_enteghali.Name = "radio_enteghali";
            this.radio_enteghali.Size = new System.Drawing.Size(151, 26);
            this.radio_enteghali.TabIndex = 68;
            this.radio_enteghali.TabStop = true;
            this.radio_enteghali.Text = "از فاکتور انتقالی به انبار کاربر";
            this.radio_enteghali.UseVisualStyleBackColor = true;
            this.radio_enteghali.CheckedChanged += new System.EventHandler(this.radio_enteghali_CheckedChanged);
            // 
            // radio_kharid
            // 
            this.radio_kharid.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radio_kharid.Location = new System.Drawing.Point(251, 93);
            this.radio_kharid.Name = "radio_kharid";
            this.radio_kharid.Size = new System.Drawing.Size(91, 26);
            this.radio_kharid.TabIndex = 67;
            this.radio_kharid.TabStop = true;
            this.radio_kharid.Text = "از فاکتور خرید شماره";
            this.radio_kharid.UseVisualStyleBackColor = true;
            this.radio_kharid.CheckedChanged += new System.EventHandler(this.radio_kharid_CheckedChanged);
            // 
            // radio_ownstrh
            // 
            this.radio_ownstrh.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radio_ownstrh.Location = new System.Drawing.Point(190, 59);
            this.radio_ownstrh.Name = "radio_ownstrh";
            this.radio_ownstrh.Size = new System.Drawing.Size(152, 26);
            this.radio_ownstrh.TabIndex = 66;
            this.radio_ownstrh.TabStop = true;
            this.radio_ownstrh.Text = "همه موجودی انبار خود کاربر";
            this.radio_ownstrh.UseVisualStyleBackColor = true;
            this.radio_ownstrh.CheckedChanged += new System.EventHandler(this.radio_ownstrh_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_message);
            this.panel1.Controls.Add(this.lbl_visitorid);
            this.panel1.Controls.Add(this.dataGridView2);
            this.panel1.Controls.Add(this.check_transfare);
            this.panel1.Controls.Add(this.sdate);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.edate);
            this.panel1.Location = new System.Drawing.Point(435, 211);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 213);
            this.panel1.TabIndex = 67;
            // 
            // btn_history
            // 
            this.btn_history.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_history.FlatAppearance.BorderSize = 0;
            this.btn_history.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_history.Font = new System.Drawing.Font("Benyamin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_history.ForeColor = System.Drawing.Color.White;
            this.btn_history.Location = new System.Drawing.Point(111, 367);
            this.btn_history.Name = "btn_history";
            this.btn_history.Size = new System.Drawing.Size(111, 28);
            this.btn_history.TabIndex = 68;
            this.btn_history.Text = "تاریخچه انتقالات";
            this.btn_history.UseVisualStyleBackColor = false;
            this.btn_history.Click += new System.EventHandler(this.btn_history_Click);
            // 
            // lbl_usertype
            // 
            this.lbl_usertype.Font = new System.Drawing.Font("B Roya", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_usertype.Location = new System.Drawing.Point(804, 175);
            this.lbl_usertype.Name = "lbl_usertype";
            this.lbl_usertype.Size = new System.Drawing.Size(106, 33);
            this.lbl_usertype.TabIndex = 69;
            this.lbl_usertype.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_garm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(962, 431);
            this.Controls.Add(this.lbl_usertype);
            this.Controls.Add(this.btn_history);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbl_sharjcaption);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_addgood);
            this.Controls.Add(this.btn_resettrans);
            this.Controls.Add(this.check_resretstrh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Combo_Visitors);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_bankcode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_lastdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_anbarname);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txt_hesabcode);
            this.Controls.Add(this.txt_sancode);
            this.Controls.Add(this.txt_anbarcode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_garm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پنل مخصوص انتقال آنلاین موجودی";
            this.Load += new System.EventHandler(this.frm_garm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Data.DataTable orginalList = new System.Data.DataTable();
        private System.Windows.Forms.TextBox txt_anbarcode;
        private System.Windows.Forms.TextBox txt_sancode;
        private System.Windows.Forms.TextBox txt_hesabcode;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_update;
        private System.Windows.Forms.Label lbl_anbarname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_visitorid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox lbl_lastdate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_bankcode;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.CheckBox check_transfare;
        private AmirCalendar.FarsiCalendar sdate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private AmirCalendar.FarsiCalendar edate;
        private System.Windows.Forms.ComboBox Combo_Visitors;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.CheckBox check_resretstrh;
        private System.Windows.Forms.Button btn_resettrans;
        private System.Windows.Forms.Button btn_addgood;
        private System.Windows.Forms.TextBox txt_kharid;
        private System.Windows.Forms.Button btn_fechfactor;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Label lbl_sharjcaption;
        private System.Windows.Forms.RadioButton radio_kol;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radio_ownstrh;
        private System.Windows.Forms.RadioButton radio_kharid;
        private System.Windows.Forms.RadioButton radio_enteghali;
        private System.Windows.Forms.RadioButton radio_dasti;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn StrhTransfare;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factor_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factor_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactorComment;
        private System.Windows.Forms.Button btn_history;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mojody;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Zero;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPrice;
        private System.Windows.Forms.Label lbl_usertype;

        
    }
}
