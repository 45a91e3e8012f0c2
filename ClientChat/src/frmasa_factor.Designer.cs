namespace ClientChat
{
    partial class frmasa_factor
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_counter = new System.Windows.Forms.Label();
            this.lbl_factorid = new System.Windows.Forms.Label();
            this.lbl_factorstatus = new System.Windows.Forms.Label();
            this.lbl_type = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_newnumfactor = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_HCode = new System.Windows.Forms.Label();
            this.lbl_HName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_maxcredit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_addresstel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_Dealer_Code = new System.Windows.Forms.Label();
            this.lbl_Dealer_Name = new System.Windows.Forms.Label();
            this.btn_changedealer = new System.Windows.Forms.Button();
            this.check_factordate = new System.Windows.Forms.CheckBox();
            this.txt_date = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_details = new System.Windows.Forms.TextBox();
            this.txt_description = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FiKoll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_factorop = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_sumcount = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_fikol = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbl_Discountkala = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_takhkol = new System.Windows.Forms.Label();
            this.lbl_maliat = new System.Windows.Forms.Label();
            this.txt_maliat = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_khales = new System.Windows.Forms.Label();
            this.btn_sabtsanad = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.check_autoclose = new System.Windows.Forms.CheckBox();
            this.lbl_errorcoler = new System.Windows.Forms.Label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel_factorop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_counter);
            this.panel1.Controls.Add(this.lbl_factorid);
            this.panel1.Controls.Add(this.lbl_factorstatus);
            this.panel1.Controls.Add(this.lbl_type);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lbl_newnumfactor);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lbl_HCode);
            this.panel1.Controls.Add(this.lbl_HName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lbl_maxcredit);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lbl_addresstel);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lbl_Dealer_Code);
            this.panel1.Controls.Add(this.lbl_Dealer_Name);
            this.panel1.Controls.Add(this.btn_changedealer);
            this.panel1.Controls.Add(this.check_factordate);
            this.panel1.Controls.Add(this.txt_date);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_details);
            this.panel1.Controls.Add(this.txt_description);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 170);
            this.panel1.TabIndex = 0;
            // 
            // lbl_counter
            // 
            this.lbl_counter.Location = new System.Drawing.Point(890, 8);
            this.lbl_counter.Name = "lbl_counter";
            this.lbl_counter.Size = new System.Drawing.Size(100, 22);
            this.lbl_counter.Text = "1 از 1";
            // 
            // lbl_factorid
            // 
            this.lbl_factorid.Location = new System.Drawing.Point(780, 8);
            this.lbl_factorid.Name = "lbl_factorid";
            this.lbl_factorid.Size = new System.Drawing.Size(100, 22);
            // 
            // lbl_factorstatus
            // 
            this.lbl_factorstatus.Location = new System.Drawing.Point(670, 8);
            this.lbl_factorstatus.Name = "lbl_factorstatus";
            this.lbl_factorstatus.Size = new System.Drawing.Size(100, 22);
            // 
            // lbl_type
            // 
            this.lbl_type.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_type.Location = new System.Drawing.Point(540, 8);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(120, 22);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(400, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 22);
            this.label5.Text = "شماره فاکتور جدید:";
            // 
            // lbl_newnumfactor
            // 
            this.lbl_newnumfactor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_newnumfactor.Location = new System.Drawing.Point(300, 8);
            this.lbl_newnumfactor.Name = "lbl_newnumfactor";
            this.lbl_newnumfactor.Size = new System.Drawing.Size(90, 22);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(900, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 22);
            this.label11.Text = "مشتری:";
            // 
            // lbl_HCode
            // 
            this.lbl_HCode.Location = new System.Drawing.Point(790, 40);
            this.lbl_HCode.Name = "lbl_HCode";
            this.lbl_HCode.Size = new System.Drawing.Size(100, 22);
            // 
            // lbl_HName
            // 
            this.lbl_HName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_HName.Location = new System.Drawing.Point(540, 40);
            this.lbl_HName.Name = "lbl_HName";
            this.lbl_HName.Size = new System.Drawing.Size(240, 22);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(400, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 22);
            this.label4.Text = "سقف اعتبار:";
            // 
            // lbl_maxcredit
            // 
            this.lbl_maxcredit.Location = new System.Drawing.Point(260, 40);
            this.lbl_maxcredit.Name = "lbl_maxcredit";
            this.lbl_maxcredit.Size = new System.Drawing.Size(130, 22);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(900, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 22);
            this.label8.Text = "آدرس و تلفن:";
            // 
            // lbl_addresstel
            // 
            this.lbl_addresstel.Location = new System.Drawing.Point(400, 70);
            this.lbl_addresstel.Name = "lbl_addresstel";
            this.lbl_addresstel.Size = new System.Drawing.Size(490, 22);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(900, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.Text = "ویزیتور:";
            // 
            // lbl_Dealer_Code
            // 
            this.lbl_Dealer_Code.Location = new System.Drawing.Point(790, 100);
            this.lbl_Dealer_Code.Name = "lbl_Dealer_Code";
            this.lbl_Dealer_Code.Size = new System.Drawing.Size(100, 22);
            // 
            // lbl_Dealer_Name
            // 
            this.lbl_Dealer_Name.Location = new System.Drawing.Point(580, 100);
            this.lbl_Dealer_Name.Name = "lbl_Dealer_Name";
            this.lbl_Dealer_Name.Size = new System.Drawing.Size(200, 22);
            // 
            // btn_changedealer
            // 
            this.btn_changedealer.Location = new System.Drawing.Point(520, 97);
            this.btn_changedealer.Name = "btn_changedealer";
            this.btn_changedealer.Size = new System.Drawing.Size(50, 26);
            this.btn_changedealer.TabIndex = 1;
            this.btn_changedealer.Text = "...";
            this.btn_changedealer.UseVisualStyleBackColor = true;
            this.btn_changedealer.Click += new System.EventHandler(this.btn_changedealer_Click);
            // 
            // check_factordate
            // 
            this.check_factordate.Location = new System.Drawing.Point(380, 100);
            this.check_factordate.Name = "check_factordate";
            this.check_factordate.Size = new System.Drawing.Size(130, 22);
            this.check_factordate.TabIndex = 2;
            this.check_factordate.Text = "تاریخ فاکتور ویزیتور";
            this.check_factordate.UseVisualStyleBackColor = true;
            this.check_factordate.CheckedChanged += new System.EventHandler(this.check_factordate_CheckedChanged);
            // 
            // txt_date
            // 
            this.txt_date.Location = new System.Drawing.Point(270, 100);
            this.txt_date.Mask = "0000/00/00";
            this.txt_date.Name = "txt_date";
            this.txt_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_date.Size = new System.Drawing.Size(100, 22);
            this.txt_date.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(900, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.Text = "شرح:";
            // 
            // txt_details
            // 
            this.txt_details.Location = new System.Drawing.Point(400, 130);
            this.txt_details.MaxLength = 254;
            this.txt_details.Name = "txt_details";
            this.txt_details.Size = new System.Drawing.Size(490, 22);
            this.txt_details.TabIndex = 4;
            // 
            // txt_description
            // 
            this.txt_description.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_description.Location = new System.Drawing.Point(10, 130);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(380, 36);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.GoodsCode,
            this.CName,
            this.Tedad,
            this.Unit,
            this.Price,
            this.Discont,
            this.FVat,
            this.FiKoll,
            this.GoodsComment});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 170);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.Size = new System.Drawing.Size(1000, 300);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserDeletedRow);
            // 
            // Row
            // 
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.Row.ReadOnly = true;
            this.Row.Width = 45;
            // 
            // GoodsCode
            // 
            this.GoodsCode.HeaderText = "کد کالا";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Width = 80;
            // 
            // CName
            // 
            this.CName.HeaderText = "نام کالا";
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            this.CName.Width = 220;
            // 
            // Tedad
            // 
            this.Tedad.HeaderText = "تعداد";
            this.Tedad.Name = "Tedad";
            this.Tedad.Width = 70;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "واحد";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // Price
            // 
            this.Price.HeaderText = "فی";
            this.Price.Name = "Price";
            this.Price.Width = 90;
            // 
            // Discont
            // 
            this.Discont.HeaderText = "تخفیف";
            this.Discont.Name = "Discont";
            this.Discont.Width = 80;
            // 
            // FVat
            // 
            this.FVat.HeaderText = "مالیات";
            this.FVat.Name = "FVat";
            this.FVat.ReadOnly = true;
            this.FVat.Width = 80;
            // 
            // FiKoll
            // 
            this.FiKoll.HeaderText = "فی کل";
            this.FiKoll.Name = "FiKoll";
            this.FiKoll.ReadOnly = true;
            this.FiKoll.Width = 100;
            // 
            // GoodsComment
            // 
            this.GoodsComment.HeaderText = "توضیحات";
            this.GoodsComment.Name = "GoodsComment";
            this.GoodsComment.ReadOnly = true;
            this.GoodsComment.Width = 140;
            // 
            // panel_factorop
            // 
            this.panel_factorop.Controls.Add(this.label10);
            this.panel_factorop.Controls.Add(this.lbl_sumcount);
            this.panel_factorop.Controls.Add(this.label12);
            this.panel_factorop.Controls.Add(this.lbl_fikol);
            this.panel_factorop.Controls.Add(this.label13);
            this.panel_factorop.Controls.Add(this.lbl_Discountkala);
            this.panel_factorop.Controls.Add(this.label2);
            this.panel_factorop.Controls.Add(this.lbl_takhkol);
            this.panel_factorop.Controls.Add(this.lbl_maliat);
            this.panel_factorop.Controls.Add(this.txt_maliat);
            this.panel_factorop.Controls.Add(this.label15);
            this.panel_factorop.Controls.Add(this.lbl_khales);
            this.panel_factorop.Controls.Add(this.btn_sabtsanad);
            this.panel_factorop.Controls.Add(this.btn_exit);
            this.panel_factorop.Controls.Add(this.check_autoclose);
            this.panel_factorop.Controls.Add(this.lbl_errorcoler);
            this.panel_factorop.Controls.Add(this.lbl_message);
            this.panel_factorop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_factorop.Location = new System.Drawing.Point(0, 470);
            this.panel_factorop.Name = "panel_factorop";
            this.panel_factorop.Size = new System.Drawing.Size(1000, 130);
            this.panel_factorop.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(900, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.Text = "تعداد کل:";
            // 
            // lbl_sumcount
            // 
            this.lbl_sumcount.Location = new System.Drawing.Point(790, 8);
            this.lbl_sumcount.Name = "lbl_sumcount";
            this.lbl_sumcount.Size = new System.Drawing.Size(100, 22);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(680, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 22);
            this.label12.Text = "جمع کل:";
            // 
            // lbl_fikol
            // 
            this.lbl_fikol.Location = new System.Drawing.Point(560, 8);
            this.lbl_fikol.Name = "lbl_fikol";
            this.lbl_fikol.Size = new System.Drawing.Size(110, 22);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(450, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 22);
            this.label13.Text = "تخفیف کالا:";
            // 
            // lbl_Discountkala
            // 
            this.lbl_Discountkala.Location = new System.Drawing.Point(330, 8);
            this.lbl_Discountkala.Name = "lbl_Discountkala";
            this.lbl_Discountkala.Size = new System.Drawing.Size(110, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(900, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.Text = "تخفیف فاکتور:";
            // 
            // lbl_takhkol
            // 
            this.lbl_takhkol.Location = new System.Drawing.Point(790, 38);
            this.lbl_takhkol.Name = "lbl_takhkol";
            this.lbl_takhkol.Size = new System.Drawing.Size(100, 22);
            // 
            // lbl_maliat
            // 
            this.lbl_maliat.Location = new System.Drawing.Point(680, 38);
            this.lbl_maliat.Name = "lbl_maliat";
            this.lbl_maliat.Size = new System.Drawing.Size(100, 22);
            this.lbl_maliat.Text = "مالیات:";
            // 
            // txt_maliat
            // 
            this.txt_maliat.Location = new System.Drawing.Point(560, 38);
            this.txt_maliat.Name = "txt_maliat";
            this.txt_maliat.Size = new System.Drawing.Size(110, 22);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(450, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 22);
            this.label15.Text = "خالص فاکتور:";
            // 
            // lbl_khales
            // 
            this.lbl_khales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_khales.Location = new System.Drawing.Point(330, 38);
            this.lbl_khales.Name = "lbl_khales";
            this.lbl_khales.Size = new System.Drawing.Size(110, 22);
            // 
            // btn_sabtsanad
            // 
            this.btn_sabtsanad.Location = new System.Drawing.Point(160, 8);
            this.btn_sabtsanad.Name = "btn_sabtsanad";
            this.btn_sabtsanad.Size = new System.Drawing.Size(150, 52);
            this.btn_sabtsanad.TabIndex = 7;
            this.btn_sabtsanad.Text = "ثبت فاکتور";
            this.btn_sabtsanad.UseVisualStyleBackColor = true;
            this.btn_sabtsanad.Click += new System.EventHandler(this.btn_sabtsanad_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(10, 8);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(140, 52);
            this.btn_exit.TabIndex = 8;
            this.btn_exit.Text = "خروج";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // check_autoclose
            // 
            this.check_autoclose.Location = new System.Drawing.Point(10, 70);
            this.check_autoclose.Name = "check_autoclose";
            this.check_autoclose.Size = new System.Drawing.Size(200, 22);
            this.check_autoclose.TabIndex = 9;
            this.check_autoclose.Text = "بستن فرم پس از ثبت";
            this.check_autoclose.UseVisualStyleBackColor = true;
            this.check_autoclose.CheckedChanged += new System.EventHandler(this.check_autoclose_CheckedChanged);
            // 
            // lbl_errorcoler
            // 
            this.lbl_errorcoler.Location = new System.Drawing.Point(970, 74);
            this.lbl_errorcoler.Name = "lbl_errorcoler";
            this.lbl_errorcoler.Size = new System.Drawing.Size(20, 44);
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_message.Location = new System.Drawing.Point(230, 74);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(730, 44);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmasa_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel_factorop);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MinimumSize = new System.Drawing.Size(1016, 600);
            this.Name = "frmasa_factor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت فاکتور";
            this.Load += new System.EventHandler(this.frmasa_factor_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel_factorop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_counter;
        private System.Windows.Forms.Label lbl_factorid;
        private System.Windows.Forms.Label lbl_factorstatus;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_newnumfactor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_HCode;
        private System.Windows.Forms.Label lbl_HName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_maxcredit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_addresstel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_Dealer_Code;
        private System.Windows.Forms.Label lbl_Dealer_Name;
        private System.Windows.Forms.Button btn_changedealer;
        private System.Windows.Forms.CheckBox check_factordate;
        private System.Windows.Forms.MaskedTextBox txt_date;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_details;
        private System.Windows.Forms.Label txt_description;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discont;
        private System.Windows.Forms.DataGridViewTextBoxColumn FVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn FiKoll;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsComment;
        private System.Windows.Forms.Panel panel_factorop;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_sumcount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl_fikol;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbl_Discountkala;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_takhkol;
        private System.Windows.Forms.Label lbl_maliat;
        private System.Windows.Forms.Label txt_maliat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_khales;
        private System.Windows.Forms.Button btn_sabtsanad;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.CheckBox check_autoclose;
        private System.Windows.Forms.Label lbl_errorcoler;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Timer timer1;
    }
}
