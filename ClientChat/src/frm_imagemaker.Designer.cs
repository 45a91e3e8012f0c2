namespace ClientChat
{
    partial class frm_imagemaker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_imagemaker));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_path = new System.Windows.Forms.TextBox();
            this.btn_path = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.dataGridGoods = new System.Windows.Forms.DataGridView();
            this.GCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HasPicture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_setimage = new System.Windows.Forms.Button();
            this.btn_delimage = new System.Windows.Forms.Button();
            this.btn_series = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(760, 12);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(110, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "پوشه عکس ها";
            // 
            // txt_path
            // 
            this.txt_path.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_path.Location = new System.Drawing.Point(420, 12);
            this.txt_path.Name = "txt_path";
            this.txt_path.ReadOnly = true;
            this.txt_path.Size = new System.Drawing.Size(334, 30);
            this.txt_path.TabIndex = 1;
            // 
            // btn_path
            // 
            this.btn_path.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_path.FlatAppearance.BorderSize = 0;
            this.btn_path.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_path.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_path.ForeColor = System.Drawing.Color.White;
            this.btn_path.Location = new System.Drawing.Point(360, 12);
            this.btn_path.Name = "btn_path";
            this.btn_path.Size = new System.Drawing.Size(54, 30);
            this.btn_path.TabIndex = 2;
            this.btn_path.Text = "...";
            this.btn_path.UseVisualStyleBackColor = false;
            this.btn_path.Click += new System.EventHandler(this.btn_path_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(760, 50);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(110, 28);
            this.label2.TabIndex = 3;
            this.label2.Text = "جستجوی کالا";
            // 
            // txt_search
            // 
            this.txt_search.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_search.Location = new System.Drawing.Point(420, 50);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(334, 30);
            this.txt_search.TabIndex = 4;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // dataGridGoods
            // 
            this.dataGridGoods.AllowUserToAddRows = false;
            this.dataGridGoods.AllowUserToDeleteRows = false;
            this.dataGridGoods.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GCode,
            this.GName,
            this.HasPicture});
            this.dataGridGoods.Location = new System.Drawing.Point(420, 88);
            this.dataGridGoods.MultiSelect = false;
            this.dataGridGoods.Name = "dataGridGoods";
            this.dataGridGoods.ReadOnly = true;
            this.dataGridGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridGoods.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridGoods.Size = new System.Drawing.Size(450, 400);
            this.dataGridGoods.TabIndex = 5;
            this.dataGridGoods.SelectionChanged += new System.EventHandler(this.dataGridGoods_SelectionChanged);
            // 
            // GCode
            // 
            this.GCode.DataPropertyName = "Code";
            this.GCode.HeaderText = "کد کالا";
            this.GCode.Name = "GCode";
            this.GCode.ReadOnly = true;
            this.GCode.Width = 80;
            // 
            // GName
            // 
            this.GName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GName.DataPropertyName = "CName";
            this.GName.HeaderText = "نام کالا";
            this.GName.Name = "GName";
            this.GName.ReadOnly = true;
            // 
            // HasPicture
            // 
            this.HasPicture.DataPropertyName = "HasPicture";
            this.HasPicture.HeaderText = "عکس";
            this.HasPicture.Name = "HasPicture";
            this.HasPicture.ReadOnly = true;
            this.HasPicture.Width = 70;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 88);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 400);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btn_setimage
            // 
            this.btn_setimage.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_setimage.FlatAppearance.BorderSize = 0;
            this.btn_setimage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setimage.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_setimage.ForeColor = System.Drawing.Color.White;
            this.btn_setimage.Location = new System.Drawing.Point(730, 496);
            this.btn_setimage.Name = "btn_setimage";
            this.btn_setimage.Size = new System.Drawing.Size(140, 30);
            this.btn_setimage.TabIndex = 7;
            this.btn_setimage.Text = "انتخاب عکس کالا";
            this.btn_setimage.UseVisualStyleBackColor = false;
            this.btn_setimage.Click += new System.EventHandler(this.btn_setimage_Click);
            // 
            // btn_delimage
            // 
            this.btn_delimage.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_delimage.FlatAppearance.BorderSize = 0;
            this.btn_delimage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_delimage.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_delimage.ForeColor = System.Drawing.Color.White;
            this.btn_delimage.Location = new System.Drawing.Point(584, 496);
            this.btn_delimage.Name = "btn_delimage";
            this.btn_delimage.Size = new System.Drawing.Size(140, 30);
            this.btn_delimage.TabIndex = 8;
            this.btn_delimage.Text = "حذف عکس";
            this.btn_delimage.UseVisualStyleBackColor = false;
            this.btn_delimage.Click += new System.EventHandler(this.btn_delimage_Click);
            // 
            // btn_series
            // 
            this.btn_series.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_series.FlatAppearance.BorderSize = 0;
            this.btn_series.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_series.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_series.ForeColor = System.Drawing.Color.White;
            this.btn_series.Location = new System.Drawing.Point(12, 496);
            this.btn_series.Name = "btn_series";
            this.btn_series.Size = new System.Drawing.Size(180, 30);
            this.btn_series.TabIndex = 9;
            this.btn_series.Text = "ترتیب نمایش در کاتالوگ";
            this.btn_series.UseVisualStyleBackColor = false;
            this.btn_series.Click += new System.EventHandler(this.btn_series_Click);
            // 
            // frm_imagemaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(882, 536);
            this.Controls.Add(this.btn_series);
            this.Controls.Add(this.btn_delimage);
            this.Controls.Add(this.btn_setimage);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dataGridGoods);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_path);
            this.Controls.Add(this.txt_path);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_imagemaker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عکس ساز کالا";
            this.Load += new System.EventHandler(this.frm_imagemaker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_path;
        private System.Windows.Forms.Button btn_path;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.DataGridView dataGridGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn GCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GName;
        private System.Windows.Forms.DataGridViewTextBoxColumn HasPicture;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_setimage;
        private System.Windows.Forms.Button btn_delimage;
        private System.Windows.Forms.Button btn_series;
    }
}
