namespace ClientChat.frm_Solrirex
{
    partial class frm_hesablocation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_hesablocation));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.MHCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MHesabName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTN_Sabt = new System.Windows.Forms.DataGridViewButtonColumn();
            this.BTN_Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.MID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_moeen = new System.Windows.Forms.Button();
            this.radio_bed = new System.Windows.Forms.RadioButton();
            this.radio_bes = new System.Windows.Forms.RadioButton();
            this.radiohas = new System.Windows.Forms.RadioButton();
            this.radioall = new System.Windows.Forms.RadioButton();
            this.radionohas = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MHCode,
            this.MHesabName,
            this.MLocation,
            this.BTN_Sabt,
            this.BTN_Delete,
            this.MID});
            this.dataGridView1.Location = new System.Drawing.Point(4, 36);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.Size = new System.Drawing.Size(547, 626);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // MHCode
            // 
            this.MHCode.DataPropertyName = "HCode";
            this.MHCode.HeaderText = "کدحساب";
            this.MHCode.Name = "MHCode";
            this.MHCode.ReadOnly = true;
            this.MHCode.Width = 75;
            // 
            // MHesabName
            // 
            this.MHesabName.DataPropertyName = "HesabName";
            this.MHesabName.HeaderText = "نام حساب";
            this.MHesabName.Name = "MHesabName";
            this.MHesabName.ReadOnly = true;
            this.MHesabName.Width = 150;
            // 
            // MLocation
            // 
            this.MLocation.DataPropertyName = "Fd5";
            this.MLocation.HeaderText = "موقعیت";
            this.MLocation.Name = "MLocation";
            this.MLocation.ReadOnly = true;
            this.MLocation.Width = 150;
            // 
            // BTN_Sabt
            // 
            this.BTN_Sabt.HeaderText = "ثبت";
            this.BTN_Sabt.Name = "BTN_Sabt";
            this.BTN_Sabt.ReadOnly = true;
            this.BTN_Sabt.Text = "ثبت";
            this.BTN_Sabt.UseColumnTextForButtonValue = true;
            this.BTN_Sabt.Width = 50;
            // 
            // BTN_Delete
            // 
            this.BTN_Delete.HeaderText = "حذف ";
            this.BTN_Delete.Name = "BTN_Delete";
            this.BTN_Delete.ReadOnly = true;
            this.BTN_Delete.Text = "حذف ";
            this.BTN_Delete.UseColumnTextForButtonValue = true;
            this.BTN_Delete.Width = 50;
            // 
            // MID
            // 
            this.MID.DataPropertyName = "ID";
            this.MID.HeaderText = "ای دی";
            this.MID.Name = "MID";
            this.MID.ReadOnly = true;
            this.MID.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(181, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجوی حساب";
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(3, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(172, 29);
            this.txt_search.TabIndex = 2;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // btn_moeen
            // 
            this.btn_moeen.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_moeen.FlatAppearance.BorderSize = 0;
            this.btn_moeen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_moeen.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_moeen.ForeColor = System.Drawing.Color.White;
            this.btn_moeen.Location = new System.Drawing.Point(254, 4);
            this.btn_moeen.Name = "btn_moeen";
            this.btn_moeen.Size = new System.Drawing.Size(157, 28);
            this.btn_moeen.TabIndex = 80;
            this.btn_moeen.Text = "انتخاب منطقه";
            this.btn_moeen.UseVisualStyleBackColor = false;
            this.btn_moeen.Click += new System.EventHandler(this.btn_moeen_Click);
            // 
            // radio_bed
            // 
            this.radio_bed.AutoSize = true;
            this.radio_bed.Checked = true;
            this.radio_bed.Location = new System.Drawing.Point(489, 4);
            this.radio_bed.Name = "radio_bed";
            this.radio_bed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radio_bed.Size = new System.Drawing.Size(62, 26);
            this.radio_bed.TabIndex = 81;
            this.radio_bed.TabStop = true;
            this.radio_bed.Text = "مشتریان";
            this.radio_bed.UseVisualStyleBackColor = true;
            this.radio_bed.CheckedChanged += new System.EventHandler(this.radio_bed_CheckedChanged);
            // 
            // radio_bes
            // 
            this.radio_bes.AutoSize = true;
            this.radio_bes.Location = new System.Drawing.Point(417, 4);
            this.radio_bes.Name = "radio_bes";
            this.radio_bes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radio_bes.Size = new System.Drawing.Size(68, 26);
            this.radio_bes.TabIndex = 82;
            this.radio_bes.Text = "بستانکاران";
            this.radio_bes.UseVisualStyleBackColor = true;
            this.radio_bes.CheckedChanged += new System.EventHandler(this.radio_bes_CheckedChanged);
            // 
            // radiohas
            // 
            this.radiohas.AutoSize = true;
            this.radiohas.Location = new System.Drawing.Point(135, 1);
            this.radiohas.Name = "radiohas";
            this.radiohas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radiohas.Size = new System.Drawing.Size(107, 26);
            this.radiohas.TabIndex = 84;
            this.radiohas.Text = "بدون موقعیت مکانی";
            this.radiohas.UseVisualStyleBackColor = true;
            this.radiohas.CheckedChanged += new System.EventHandler(this.radiohas_CheckedChanged);
            // 
            // radioall
            // 
            this.radioall.AutoSize = true;
            this.radioall.Checked = true;
            this.radioall.Location = new System.Drawing.Point(268, 1);
            this.radioall.Name = "radioall";
            this.radioall.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioall.Size = new System.Drawing.Size(44, 26);
            this.radioall.TabIndex = 83;
            this.radioall.TabStop = true;
            this.radioall.Text = "همه";
            this.radioall.UseVisualStyleBackColor = true;
            this.radioall.CheckedChanged += new System.EventHandler(this.radioall_CheckedChanged);
            // 
            // radionohas
            // 
            this.radionohas.AutoSize = true;
            this.radionohas.Location = new System.Drawing.Point(3, 0);
            this.radionohas.Name = "radionohas";
            this.radionohas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radionohas.Size = new System.Drawing.Size(110, 26);
            this.radionohas.TabIndex = 85;
            this.radionohas.Text = "دارای موقعیت مکانی";
            this.radionohas.UseVisualStyleBackColor = true;
            this.radionohas.CheckedChanged += new System.EventHandler(this.radionohas_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radiohas);
            this.panel1.Controls.Add(this.radionohas);
            this.panel1.Controls.Add(this.radioall);
            this.panel1.Location = new System.Drawing.Point(212, 670);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 31);
            this.panel1.TabIndex = 86;
            // 
            // frm_hesablocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(555, 701);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radio_bes);
            this.Controls.Add(this.radio_bed);
            this.Controls.Add(this.btn_moeen);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "frm_hesablocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ویرایش موقعیت مکانی حساب ها";
            this.Load += new System.EventHandler(this.frm_hesablocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Button btn_moeen;
        private System.Windows.Forms.RadioButton radio_bed;
        private System.Windows.Forms.RadioButton radio_bes;
        private System.Windows.Forms.DataGridViewTextBoxColumn MHCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MHesabName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MLocation;
        private System.Windows.Forms.DataGridViewButtonColumn BTN_Sabt;
        private System.Windows.Forms.DataGridViewButtonColumn BTN_Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn MID;
        private System.Windows.Forms.RadioButton radiohas;
        private System.Windows.Forms.RadioButton radioall;
        private System.Windows.Forms.RadioButton radionohas;
        private System.Windows.Forms.Panel panel1;
    }
}
