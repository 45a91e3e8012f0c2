namespace ClientChat.frm_Solrirex
{
    partial class frm_transfares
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_transfares));
            this.Combo_Visitors = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridTransfare = new System.Windows.Forms.DataGridView();
            this.dataGridGoods = new System.Windows.Forms.DataGridView();
            this.TID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Received = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Des = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TStrhZero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Z = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_goods = new System.Windows.Forms.Label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTransfare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGoods)).BeginInit();
            this.SuspendLayout();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // 
            // Combo_Visitors
            // 
            this.Combo_Visitors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combo_Visitors.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Combo_Visitors.FormattingEnabled = true;
            this.Combo_Visitors.Location = new System.Drawing.Point(560, 8);
            this.Combo_Visitors.Name = "Combo_Visitors";
            this.Combo_Visitors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Combo_Visitors.Size = new System.Drawing.Size(200, 30);
            this.Combo_Visitors.TabIndex = 0;
            this.Combo_Visitors.SelectedIndexChanged += new System.EventHandler(this.Combo_Visitors_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(766, 10);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(120, 28);
            this.label8.TabIndex = 1;
            this.label8.Text = "کاربر پخش گرم";
            // 
            // dataGridTransfare
            // 
            this.dataGridTransfare.AllowUserToAddRows = false;
            this.dataGridTransfare.AllowUserToDeleteRows = false;
            this.dataGridTransfare.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridTransfare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridTransfare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridTransfare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TID,
            this.Received,
            this.Des,
            this.Count,
            this.TStrhZero});
            this.dataGridTransfare.Location = new System.Drawing.Point(12, 44);
            this.dataGridTransfare.MultiSelect = false;
            this.dataGridTransfare.Name = "dataGridTransfare";
            this.dataGridTransfare.ReadOnly = true;
            this.dataGridTransfare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridTransfare.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridTransfare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTransfare.Size = new System.Drawing.Size(874, 200);
            this.dataGridTransfare.TabIndex = 2;
            this.dataGridTransfare.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTransfare_CellClick);
            // 
            // TID
            // 
            this.TID.DataPropertyName = "ID";
            this.TID.HeaderText = "شماره";
            this.TID.Name = "TID";
            this.TID.ReadOnly = true;
            this.TID.Visible = false;
            // 
            // Received
            // 
            this.Received.DataPropertyName = "Received";
            this.Received.HeaderText = "تاریخ ارسال";
            this.Received.Name = "Received";
            this.Received.ReadOnly = true;
            this.Received.Width = 130;
            // 
            // Des
            // 
            this.Des.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Des.DataPropertyName = "Des";
            this.Des.HeaderText = "روش انتقال";
            this.Des.Name = "Des";
            this.Des.ReadOnly = true;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            this.Count.HeaderText = "تعداد اقلام";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Width = 80;
            // 
            // TStrhZero
            // 
            this.TStrhZero.DataPropertyName = "StrhZero";
            this.TStrhZero.HeaderText = "صفر کردن انبار";
            this.TStrhZero.Name = "TStrhZero";
            this.TStrhZero.ReadOnly = true;
            this.TStrhZero.Width = 90;
            // 
            // lbl_goods
            // 
            this.lbl_goods.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_goods.Location = new System.Drawing.Point(586, 250);
            this.lbl_goods.Name = "lbl_goods";
            this.lbl_goods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_goods.Size = new System.Drawing.Size(300, 28);
            this.lbl_goods.TabIndex = 3;
            this.lbl_goods.Text = "کالاهای انتقال";
            // 
            // dataGridGoods
            // 
            this.dataGridGoods.AllowUserToAddRows = false;
            this.dataGridGoods.AllowUserToDeleteRows = false;
            this.dataGridGoods.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.A,
            this.B,
            this.C,
            this.D,
            this.Z});
            this.dataGridGoods.Location = new System.Drawing.Point(12, 280);
            this.dataGridGoods.MultiSelect = false;
            this.dataGridGoods.Name = "dataGridGoods";
            this.dataGridGoods.ReadOnly = true;
            this.dataGridGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridGoods.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridGoods.Size = new System.Drawing.Size(874, 230);
            this.dataGridGoods.TabIndex = 4;
            // 
            // A
            // 
            this.A.DataPropertyName = "A";
            this.A.HeaderText = "کد کالا";
            this.A.Name = "A";
            this.A.ReadOnly = true;
            this.A.Width = 80;
            // 
            // B
            // 
            this.B.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.B.DataPropertyName = "B";
            this.B.HeaderText = "نام کالا";
            this.B.Name = "B";
            this.B.ReadOnly = true;
            // 
            // C
            // 
            this.C.DataPropertyName = "C";
            this.C.HeaderText = "تعداد";
            this.C.Name = "C";
            this.C.ReadOnly = true;
            this.C.Width = 70;
            // 
            // D
            // 
            this.D.DataPropertyName = "D";
            this.D.HeaderText = "قیمت";
            this.D.Name = "D";
            this.D.ReadOnly = true;
            this.D.Width = 90;
            // 
            // Z
            // 
            this.Z.DataPropertyName = "Z";
            this.Z.HeaderText = "صفر";
            this.Z.Name = "Z";
            this.Z.ReadOnly = true;
            this.Z.Width = 50;
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_message.Location = new System.Drawing.Point(12, 10);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_message.Size = new System.Drawing.Size(400, 28);
            this.lbl_message.TabIndex = 5;
            this.lbl_message.Text = "";
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_close.ForeColor = System.Drawing.Color.White;
            this.btn_close.Location = new System.Drawing.Point(12, 518);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(83, 30);
            this.btn_close.TabIndex = 6;
            this.btn_close.Text = "بستن";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_transfares
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(898, 558);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.dataGridGoods);
            this.Controls.Add(this.lbl_goods);
            this.Controls.Add(this.dataGridTransfare);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Combo_Visitors);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_transfares";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتقال ها";
            this.Load += new System.EventHandler(this.frm_transfares_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTransfare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGoods)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox Combo_Visitors;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dataGridTransfare;
        private System.Windows.Forms.DataGridView dataGridGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn TID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Received;
        private System.Windows.Forms.DataGridViewTextBoxColumn Des;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn TStrhZero;
        private System.Windows.Forms.DataGridViewTextBoxColumn A;
        private System.Windows.Forms.DataGridViewTextBoxColumn B;
        private System.Windows.Forms.DataGridViewTextBoxColumn C;
        private System.Windows.Forms.DataGridViewTextBoxColumn D;
        private System.Windows.Forms.DataGridViewTextBoxColumn Z;
        private System.Windows.Forms.Label lbl_goods;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Button btn_close;
    }
}
