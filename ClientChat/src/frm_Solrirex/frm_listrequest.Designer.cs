namespace ClientChat.frm_Solrirex
{
    partial class frm_listrequest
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_id = new System.Windows.Forms.Label();
            this.lbl_count = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.lbl_sumcheckmoney = new System.Windows.Forms.Label();
            this.lbl_sumcheckcount = new System.Windows.Forms.Label();
            this.lbl_sumdiscount = new System.Windows.Forms.Label();
            this.lbl_sumbank = new System.Windows.Forms.Label();
            this.lbl_sumsandogh = new System.Windows.Forms.Label();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HesabName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sandogh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.RRow,
            this.RDelete,
            this.Title,
            this.HesabName,
            this.Sandogh,
            this.Bank,
            this.Discount,
            this.CheckCount,
            this.CheckSum,
            this.RType,
            this.HCode,
            this.Checks});
            this.dataGridView1.Location = new System.Drawing.Point(4, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.Size = new System.Drawing.Size(881, 347);
            this.dataGridView1.TabIndex = 115;
            this.dataGridView1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lbl_id);
            this.panel1.Controls.Add(this.lbl_count);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.lbl_sumcheckmoney);
            this.panel1.Controls.Add(this.lbl_sumcheckcount);
            this.panel1.Controls.Add(this.lbl_sumdiscount);
            this.panel1.Controls.Add(this.lbl_sumbank);
            this.panel1.Controls.Add(this.lbl_sumsandogh);
            this.panel1.Location = new System.Drawing.Point(4, 347);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(881, 37);
            this.panel1.TabIndex = 116;
            // 
            // lbl_id
            // 
            this.lbl_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_id.Location = new System.Drawing.Point(570, 4);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.Size = new System.Drawing.Size(79, 28);
            this.lbl_id.TabIndex = 119;
            this.lbl_id.Text = "0";
            this.lbl_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_count
            // 
            this.lbl_count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_count.Location = new System.Drawing.Point(799, 1);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(79, 34);
            this.lbl_count.TabIndex = 118;
            this.lbl_count.Text = "0";
            this.lbl_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Benyamin", 8F);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Location = new System.Drawing.Point(655, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(143, 31);
            this.btn_save.TabIndex = 117;
            this.btn_save.Text = "ثبت همه";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // lbl_sumcheckmoney
            // 
            this.lbl_sumcheckmoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_sumcheckmoney.Location = new System.Drawing.Point(29, 1);
            this.lbl_sumcheckmoney.Name = "lbl_sumcheckmoney";
            this.lbl_sumcheckmoney.Size = new System.Drawing.Size(118, 34);
            this.lbl_sumcheckmoney.TabIndex = 4;
            this.lbl_sumcheckmoney.Text = "0";
            this.lbl_sumcheckmoney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_sumcheckcount
            // 
            this.lbl_sumcheckcount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_sumcheckcount.Location = new System.Drawing.Point(147, 1);
            this.lbl_sumcheckcount.Name = "lbl_sumcheckcount";
            this.lbl_sumcheckcount.Size = new System.Drawing.Size(43, 34);
            this.lbl_sumcheckcount.TabIndex = 3;
            this.lbl_sumcheckcount.Text = "0";
            this.lbl_sumcheckcount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_sumdiscount
            // 
            this.lbl_sumdiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_sumdiscount.Location = new System.Drawing.Point(190, 1);
            this.lbl_sumdiscount.Name = "lbl_sumdiscount";
            this.lbl_sumdiscount.Size = new System.Drawing.Size(109, 34);
            this.lbl_sumdiscount.TabIndex = 2;
            this.lbl_sumdiscount.Text = "0";
            this.lbl_sumdiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_sumbank
            // 
            this.lbl_sumbank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_sumbank.Location = new System.Drawing.Point(299, 1);
            this.lbl_sumbank.Name = "lbl_sumbank";
            this.lbl_sumbank.Size = new System.Drawing.Size(110, 34);
            this.lbl_sumbank.TabIndex = 1;
            this.lbl_sumbank.Text = "0";
            this.lbl_sumbank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_sumsandogh
            // 
            this.lbl_sumsandogh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_sumsandogh.Location = new System.Drawing.Point(409, 1);
            this.lbl_sumsandogh.Name = "lbl_sumsandogh";
            this.lbl_sumsandogh.Size = new System.Drawing.Size(109, 34);
            this.lbl_sumsandogh.TabIndex = 0;
            this.lbl_sumsandogh.Text = "0";
            this.lbl_sumsandogh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "شماره";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 80;
            // 
            // RRow
            // 
            this.RRow.HeaderText = "ر";
            this.RRow.Name = "RRow";
            this.RRow.ReadOnly = true;
            this.RRow.Width = 40;
            // 
            // RDelete
            // 
            this.RDelete.HeaderText = "Clear";
            this.RDelete.Name = "RDelete";
            this.RDelete.ReadOnly = true;
            this.RDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RDelete.Text = "Clear";
            this.RDelete.UseColumnTextForButtonValue = true;
            this.RDelete.Width = 46;
            // 
            // Title
            // 
            this.Title.HeaderText = "عنوان";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.Width = 80;
            // 
            // HesabName
            // 
            this.HesabName.HeaderText = "نام حساب";
            this.HesabName.Name = "HesabName";
            this.HesabName.ReadOnly = true;
            this.HesabName.Width = 195;
            // 
            // Sandogh
            // 
            this.Sandogh.DataPropertyName = "Sandogh";
            this.Sandogh.HeaderText = "نقد";
            this.Sandogh.Name = "Sandogh";
            this.Sandogh.ReadOnly = true;
            this.Sandogh.Width = 105;
            // 
            // Bank
            // 
            this.Bank.DataPropertyName = "Bank";
            this.Bank.HeaderText = "بانک";
            this.Bank.Name = "Bank";
            this.Bank.ReadOnly = true;
            this.Bank.Width = 110;
            // 
            // Discount
            // 
            this.Discount.DataPropertyName = "Discount";
            this.Discount.HeaderText = "تخفیف";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            this.Discount.Width = 90;
            // 
            // CheckCount
            // 
            this.CheckCount.HeaderText = "چک";
            this.CheckCount.Name = "CheckCount";
            this.CheckCount.ReadOnly = true;
            this.CheckCount.Width = 40;
            // 
            // CheckSum
            // 
            this.CheckSum.HeaderText = "جمع چک";
            this.CheckSum.Name = "CheckSum";
            this.CheckSum.ReadOnly = true;
            this.CheckSum.Width = 105;
            // 
            // RType
            // 
            this.RType.DataPropertyName = "Type";
            this.RType.HeaderText = "Type";
            this.RType.Name = "RType";
            this.RType.ReadOnly = true;
            this.RType.Visible = false;
            // 
            // HCode
            // 
            this.HCode.DataPropertyName = "HCode";
            this.HCode.HeaderText = "HCode";
            this.HCode.Name = "HCode";
            this.HCode.ReadOnly = true;
            this.HCode.Visible = false;
            // 
            // Checks
            // 
            this.Checks.DataPropertyName = "Checks";
            this.Checks.HeaderText = "Checks";
            this.Checks.Name = "Checks";
            this.Checks.ReadOnly = true;
            this.Checks.Visible = false;
            // 
            // frm_listrequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 401);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "frm_listrequest";
            this.Text = "لیست درخواست ها";
            this.Load += new System.EventHandler(this.frm_listrequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_sumcheckmoney;
        private System.Windows.Forms.Label lbl_sumcheckcount;
        private System.Windows.Forms.Label lbl_sumdiscount;
        private System.Windows.Forms.Label lbl_sumbank;
        private System.Windows.Forms.Label lbl_sumsandogh;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_count;
        private System.Windows.Forms.Label lbl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RRow;
        private System.Windows.Forms.DataGridViewButtonColumn RDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn HesabName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sandogh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn RType;
        private System.Windows.Forms.DataGridViewTextBoxColumn HCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checks;
    }
}
