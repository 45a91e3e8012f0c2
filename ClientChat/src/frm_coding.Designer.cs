namespace ClientChat
{
    partial class frm_coding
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_coding));
            this.btn_sabt = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_search_fforosh = new System.Windows.Forms.Button();
            this.btn_search_fpish = new System.Windows.Forms.Button();
            this.lbl_fforoshcode = new System.Windows.Forms.Label();
            this.lbl_fpishcode = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridCodes = new System.Windows.Forms.DataGridView();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Moeen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tafsili = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_kharid = new System.Windows.Forms.Label();
            this.btn_kharid = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.check_defaultfactorcode = new System.Windows.Forms.CheckBox();
            this.lbl_fbackforoshcode = new System.Windows.Forms.Label();
            this.btn_searchfbackforosh = new System.Windows.Forms.Button();
            this.lbl45 = new System.Windows.Forms.Label();
            this.check_updateaftersave = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_sabt
            // 
            this.btn_sabt.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.FlatAppearance.BorderSize = 0;
            this.btn_sabt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sabt.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_sabt.ForeColor = System.Drawing.Color.White;
            this.btn_sabt.Location = new System.Drawing.Point(12, 510);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Size = new System.Drawing.Size(135, 34);
            this.btn_sabt.TabIndex = 93;
            this.btn_sabt.Text = "تایید";
            this.btn_sabt.UseVisualStyleBackColor = false;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SteelBlue;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(12, 550);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(135, 34);
            this.button1.TabIndex = 94;
            this.button1.Text = "خروج";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(426, 451);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 22);
            this.label3.TabIndex = 95;
            this.label3.Text = "فروش";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(426, 539);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 96;
            this.label4.Text = "پیش  فاکتور";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_search_fforosh
            // 
            this.btn_search_fforosh.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_search_fforosh.FlatAppearance.BorderSize = 0;
            this.btn_search_fforosh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_search_fforosh.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_fforosh.ForeColor = System.Drawing.Color.White;
            this.btn_search_fforosh.Location = new System.Drawing.Point(230, 452);
            this.btn_search_fforosh.Name = "btn_search_fforosh";
            this.btn_search_fforosh.Size = new System.Drawing.Size(32, 26);
            this.btn_search_fforosh.TabIndex = 97;
            this.btn_search_fforosh.Text = "...";
            this.btn_search_fforosh.UseVisualStyleBackColor = false;
            this.btn_search_fforosh.Click += new System.EventHandler(this.btn_search_fforosh_Click);
            // 
            // btn_search_fpish
            // 
            this.btn_search_fpish.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_search_fpish.FlatAppearance.BorderSize = 0;
            this.btn_search_fpish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_search_fpish.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_fpish.ForeColor = System.Drawing.Color.White;
            this.btn_search_fpish.Location = new System.Drawing.Point(229, 537);
            this.btn_search_fpish.Name = "btn_search_fpish";
            this.btn_search_fpish.Size = new System.Drawing.Size(32, 25);
            this.btn_search_fpish.TabIndex = 98;
            this.btn_search_fpish.Text = "...";
            this.btn_search_fpish.UseVisualStyleBackColor = false;
            this.btn_search_fpish.Click += new System.EventHandler(this.btn_search_fpish_Click);
            // 
            // lbl_fforoshcode
            // 
            this.lbl_fforoshcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_fforoshcode.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_fforoshcode.Location = new System.Drawing.Point(269, 452);
            this.lbl_fforoshcode.Name = "lbl_fforoshcode";
            this.lbl_fforoshcode.Size = new System.Drawing.Size(150, 26);
            this.lbl_fforoshcode.TabIndex = 101;
            this.lbl_fforoshcode.Text = "-1";
            this.lbl_fforoshcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_fforoshcode.Click += new System.EventHandler(this.label5_Click);
            // 
            // lbl_fpishcode
            // 
            this.lbl_fpishcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_fpishcode.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_fpishcode.Location = new System.Drawing.Point(268, 536);
            this.lbl_fpishcode.Name = "lbl_fpishcode";
            this.lbl_fpishcode.Size = new System.Drawing.Size(151, 25);
            this.lbl_fpishcode.TabIndex = 102;
            this.lbl_fpishcode.Text = "-1";
            this.lbl_fpishcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(288, 427);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(214, 22);
            this.label6.TabIndex = 107;
            this.label6.Text = "انتصاب سفارش به فاکتور نرم افزار حسابداری";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridCodes
            // 
            this.dataGridCodes.AllowUserToAddRows = false;
            this.dataGridCodes.AllowUserToDeleteRows = false;
            this.dataGridCodes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridCodes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridCodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.Title,
            this.Kol,
            this.Moeen,
            this.Tafsili,
            this.TName});
            this.dataGridCodes.Location = new System.Drawing.Point(12, 34);
            this.dataGridCodes.Name = "dataGridCodes";
            this.dataGridCodes.ReadOnly = true;
            this.dataGridCodes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridCodes.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridCodes.RowTemplate.Height = 30;
            this.dataGridCodes.Size = new System.Drawing.Size(490, 393);
            this.dataGridCodes.TabIndex = 115;
            this.dataGridCodes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCodes_CellDoubleClick);
            // 
            // Row
            // 
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.Row.ReadOnly = true;
            this.Row.Width = 50;
            // 
            // Title
            // 
            this.Title.DataPropertyName = "Title";
            this.Title.HeaderText = "عنوان";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.Width = 170;
            // 
            // Kol
            // 
            this.Kol.DataPropertyName = "Kol";
            this.Kol.HeaderText = "کل";
            this.Kol.Name = "Kol";
            this.Kol.ReadOnly = true;
            this.Kol.Width = 55;
            // 
            // Moeen
            // 
            this.Moeen.DataPropertyName = "Moeen";
            this.Moeen.HeaderText = "معین";
            this.Moeen.Name = "Moeen";
            this.Moeen.ReadOnly = true;
            this.Moeen.Width = 55;
            // 
            // Tafsili
            // 
            this.Tafsili.DataPropertyName = "Tafsili";
            this.Tafsili.HeaderText = "تفضیل";
            this.Tafsili.Name = "Tafsili";
            this.Tafsili.ReadOnly = true;
            this.Tafsili.Width = 60;
            // 
            // TName
            // 
            this.TName.DataPropertyName = "Name";
            this.TName.HeaderText = "نام";
            this.TName.Name = "TName";
            this.TName.ReadOnly = true;
            this.TName.Visible = false;
            this.TName.Width = 70;
            // 
            // lbl_kharid
            // 
            this.lbl_kharid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_kharid.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_kharid.Location = new System.Drawing.Point(269, 480);
            this.lbl_kharid.Name = "lbl_kharid";
            this.lbl_kharid.Size = new System.Drawing.Size(150, 26);
            this.lbl_kharid.TabIndex = 118;
            this.lbl_kharid.Text = "-1";
            this.lbl_kharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_kharid
            // 
            this.btn_kharid.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_kharid.FlatAppearance.BorderSize = 0;
            this.btn_kharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_kharid.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_kharid.ForeColor = System.Drawing.Color.White;
            this.btn_kharid.Location = new System.Drawing.Point(230, 480);
            this.btn_kharid.Name = "btn_kharid";
            this.btn_kharid.Size = new System.Drawing.Size(32, 25);
            this.btn_kharid.TabIndex = 117;
            this.btn_kharid.Text = "...";
            this.btn_kharid.UseVisualStyleBackColor = false;
            this.btn_kharid.Click += new System.EventHandler(this.btn_kharid_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(426, 482);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 22);
            this.label2.TabIndex = 116;
            this.label2.Text = "خرید";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(486, 22);
            this.label1.TabIndex = 119;
            this.label1.Text = "عناوین کدهای حسابداری جهت خواندن و نوشتن اسناد حسابداری";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // check_defaultfactorcode
            // 
            this.check_defaultfactorcode.AutoSize = true;
            this.check_defaultfactorcode.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_defaultfactorcode.Location = new System.Drawing.Point(61, 450);
            this.check_defaultfactorcode.Name = "check_defaultfactorcode";
            this.check_defaultfactorcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_defaultfactorcode.Size = new System.Drawing.Size(86, 31);
            this.check_defaultfactorcode.TabIndex = 120;
            this.check_defaultfactorcode.Text = "پیش فرض";
            this.check_defaultfactorcode.UseVisualStyleBackColor = true;
            this.check_defaultfactorcode.CheckedChanged += new System.EventHandler(this.check_defaultfactorcode_CheckedChanged);
            // 
            // lbl_fbackforoshcode
            // 
            this.lbl_fbackforoshcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_fbackforoshcode.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_fbackforoshcode.Location = new System.Drawing.Point(268, 509);
            this.lbl_fbackforoshcode.Name = "lbl_fbackforoshcode";
            this.lbl_fbackforoshcode.Size = new System.Drawing.Size(151, 25);
            this.lbl_fbackforoshcode.TabIndex = 123;
            this.lbl_fbackforoshcode.Text = "-1";
            this.lbl_fbackforoshcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_searchfbackforosh
            // 
            this.btn_searchfbackforosh.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_searchfbackforosh.FlatAppearance.BorderSize = 0;
            this.btn_searchfbackforosh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_searchfbackforosh.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_searchfbackforosh.ForeColor = System.Drawing.Color.White;
            this.btn_searchfbackforosh.Location = new System.Drawing.Point(230, 508);
            this.btn_searchfbackforosh.Name = "btn_searchfbackforosh";
            this.btn_searchfbackforosh.Size = new System.Drawing.Size(32, 26);
            this.btn_searchfbackforosh.TabIndex = 122;
            this.btn_searchfbackforosh.Text = "...";
            this.btn_searchfbackforosh.UseVisualStyleBackColor = false;
            this.btn_searchfbackforosh.Click += new System.EventHandler(this.btn_searchfbackforosh_Click);
            // 
            // lbl45
            // 
            this.lbl45.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl45.Location = new System.Drawing.Point(426, 510);
            this.lbl45.Name = "lbl45";
            this.lbl45.Size = new System.Drawing.Size(75, 22);
            this.lbl45.TabIndex = 121;
            this.lbl45.Text = "برگشت فروش";
            this.lbl45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // check_updateaftersave
            // 
            this.check_updateaftersave.AutoSize = true;
            this.check_updateaftersave.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_updateaftersave.Location = new System.Drawing.Point(159, 568);
            this.check_updateaftersave.Name = "check_updateaftersave";
            this.check_updateaftersave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_updateaftersave.Size = new System.Drawing.Size(339, 27);
            this.check_updateaftersave.TabIndex = 124;
            this.check_updateaftersave.Text = "بروزرسانی ریز فاکتور ها بعد از هر ثبت سفارش در نرم افزار حسابداری";
            this.check_updateaftersave.UseVisualStyleBackColor = true;
            this.check_updateaftersave.CheckedChanged += new System.EventHandler(this.check_updateaftersave_CheckedChanged);
            // 
            // frm_coding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(510, 598);
            this.Controls.Add(this.check_updateaftersave);
            this.Controls.Add(this.lbl_fbackforoshcode);
            this.Controls.Add(this.btn_searchfbackforosh);
            this.Controls.Add(this.lbl45);
            this.Controls.Add(this.check_defaultfactorcode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_kharid);
            this.Controls.Add(this.btn_kharid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridCodes);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_fpishcode);
            this.Controls.Add(this.lbl_fforoshcode);
            this.Controls.Add(this.btn_search_fpish);
            this.Controls.Add(this.btn_search_fforosh);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_sabt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_coding";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات کد های نرم افزار حسابداری";
            this.Load += new System.EventHandler(this.frm_coding_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCodes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_sabt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_search_fforosh;
        private System.Windows.Forms.Button btn_search_fpish;
        private System.Windows.Forms.Label lbl_fforoshcode;
        private System.Windows.Forms.Label lbl_fpishcode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dataGridCodes;
        private System.Windows.Forms.Label lbl_kharid;
        private System.Windows.Forms.Button btn_kharid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Moeen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tafsili;
        private System.Windows.Forms.DataGridViewTextBoxColumn TName;
        private System.Windows.Forms.CheckBox check_defaultfactorcode;
        private System.Windows.Forms.Label lbl_fbackforoshcode;
        private System.Windows.Forms.Button btn_searchfbackforosh;
        private System.Windows.Forms.Label lbl45;
        private System.Windows.Forms.CheckBox check_updateaftersave;
    }
}
