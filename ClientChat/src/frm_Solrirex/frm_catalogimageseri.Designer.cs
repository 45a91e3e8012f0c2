namespace ClientChat.frm_Solrirex
{
    partial class frm_catalogimageseri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_catalogimageseri));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txt_search = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lbl_goodcode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_up = new System.Windows.Forms.Button();
            this.btn_down = new System.Windows.Forms.Button();
            this.dataGridGoods = new System.Windows.Forms.DataGridView();
            this.GCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.add_category = new System.Windows.Forms.Button();
            this.dataGridCategory = new System.Windows.Forms.DataGridView();
            this.CCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkCategory = new System.Windows.Forms.CheckBox();
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_tranmitgood = new System.Windows.Forms.Button();
            this.combo_group = new System.Windows.Forms.ComboBox();
            this.check_allgod = new System.Windows.Forms.CheckBox();
            this.check_addbeginlist = new System.Windows.Forms.CheckBox();
            this.listBoxpics = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.operation_panel = new System.Windows.Forms.Panel();
            this.dataGridSeries = new System.Windows.Forms.DataGridView();
            this.SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.operation_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "img_chatbackgrand.png");
            this.imageList1.Images.SetKeyName(1, "login_logo.png");
            this.imageList1.Images.SetKeyName(2, "refresh.png");
            // 
            // txt_search
            // 
            this.txt_search.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_search.Location = new System.Drawing.Point(630, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(286, 40);
            this.txt_search.TabIndex = 84;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new System.Drawing.Point(325, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox1.Size = new System.Drawing.Size(208, 40);
            this.textBox1.TabIndex = 85;
            // 
            // lbl_goodcode
            // 
            this.lbl_goodcode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_goodcode.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_goodcode.Location = new System.Drawing.Point(922, 10);
            this.lbl_goodcode.Name = "lbl_goodcode";
            this.lbl_goodcode.Size = new System.Drawing.Size(55, 28);
            this.lbl_goodcode.TabIndex = 86;
            this.lbl_goodcode.Text = "کالاها";
            this.lbl_goodcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(539, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 28);
            this.label1.TabIndex = 87;
            this.label1.Text = "ترتیب نمایش";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_up
            // 
            this.btn_up.Location = new System.Drawing.Point(319, 3);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(75, 23);
            this.btn_up.TabIndex = 90;
            this.btn_up.Text = "بالا";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_down
            // 
            this.btn_down.Location = new System.Drawing.Point(399, 3);
            this.btn_down.Name = "btn_down";
            this.btn_down.Size = new System.Drawing.Size(75, 23);
            this.btn_down.TabIndex = 91;
            this.btn_down.Text = "پایین";
            this.btn_down.UseVisualStyleBackColor = true;
            // 
            // dataGridGoods
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GCode,
            this.GName});
            this.dataGridGoods.Location = new System.Drawing.Point(630, 87);
            this.dataGridGoods.Name = "dataGridGoods";
            this.dataGridGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridGoods.Size = new System.Drawing.Size(347, 447);
            this.dataGridGoods.TabIndex = 92;
            // 
            // GCode
            // 
            this.GCode.DataPropertyName = "Code";
            this.GCode.HeaderText = "کد کالا";
            this.GCode.Name = "GCode";
            this.GCode.Width = 75;
            // 
            // GName
            // 
            this.GName.DataPropertyName = "Name";
            this.GName.HeaderText = "نام کالا";
            this.GName.Name = "GName";
            this.GName.Width = 210;
            // 
            // add_category
            // 
            this.add_category.CausesValidation = false;
            this.add_category.Location = new System.Drawing.Point(3, 3);
            this.add_category.Name = "add_category";
            this.add_category.Size = new System.Drawing.Size(122, 23);
            this.add_category.TabIndex = 93;
            this.add_category.Text = "+";
            this.add_category.UseVisualStyleBackColor = true;
            this.add_category.Click += new System.EventHandler(this.add_category_Click);
            // 
            // dataGridCategory
            // 
            this.dataGridCategory.AllowUserToAddRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CCode,
            this.CName});
            this.dataGridCategory.Location = new System.Drawing.Point(8, 50);
            this.dataGridCategory.Name = "dataGridCategory";
            this.dataGridCategory.Size = new System.Drawing.Size(311, 484);
            this.dataGridCategory.TabIndex = 94;
            this.dataGridCategory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCategory_CellContentClick);
            this.dataGridCategory.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCategory_RowEnter);
            this.dataGridCategory.Enter += new System.EventHandler(this.dataGridCategory_Enter);
            // 
            // CCode
            // 
            this.CCode.DataPropertyName = "Code";
            this.CCode.HeaderText = "کد دسته";
            this.CCode.Name = "CCode";
            this.CCode.ReadOnly = true;
            this.CCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CCode.Width = 75;
            // 
            // CName
            // 
            this.CName.DataPropertyName = "Name";
            this.CName.HeaderText = "نام دسته";
            this.CName.Name = "CName";
            this.CName.Width = 175;
            // 
            // checkCategory
            // 
            this.checkCategory.Location = new System.Drawing.Point(8, 15);
            this.checkCategory.Name = "checkCategory";
            this.checkCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkCategory.Size = new System.Drawing.Size(311, 24);
            this.checkCategory.TabIndex = 95;
            this.checkCategory.Text = "همه دسته ها";
            this.checkCategory.UseVisualStyleBackColor = true;
            this.checkCategory.CheckedChanged += new System.EventHandler(this.checkCategory_CheckedChanged);
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(565, 3);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(50, 23);
            this.btn_del.TabIndex = 96;
            this.btn_del.Text = "X";
            this.btn_del.UseVisualStyleBackColor = true;
            // 
            // btn_tranmitgood
            // 
            this.btn_tranmitgood.Location = new System.Drawing.Point(621, 3);
            this.btn_tranmitgood.Name = "btn_tranmitgood";
            this.btn_tranmitgood.Size = new System.Drawing.Size(49, 23);
            this.btn_tranmitgood.TabIndex = 97;
            this.btn_tranmitgood.Text = "<<";
            this.btn_tranmitgood.UseVisualStyleBackColor = true;
            this.btn_tranmitgood.Click += new System.EventHandler(this.btn_tranmitgood_Click);
            // 
            // combo_group
            // 
            this.combo_group.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_group.FormattingEnabled = true;
            this.combo_group.Location = new System.Drawing.Point(630, 50);
            this.combo_group.Name = "combo_group";
            this.combo_group.Size = new System.Drawing.Size(261, 33);
            this.combo_group.TabIndex = 98;
            // 
            // check_allgod
            // 
            this.check_allgod.AutoSize = true;
            this.check_allgod.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_allgod.Location = new System.Drawing.Point(897, 54);
            this.check_allgod.Name = "check_allgod";
            this.check_allgod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_allgod.Size = new System.Drawing.Size(77, 26);
            this.check_allgod.TabIndex = 99;
            this.check_allgod.Text = "همه کالا ها";
            this.check_allgod.UseVisualStyleBackColor = true;
            // 
            // check_addbeginlist
            // 
            this.check_addbeginlist.AutoSize = true;
            this.check_addbeginlist.Location = new System.Drawing.Point(677, 3);
            this.check_addbeginlist.Name = "check_addbeginlist";
            this.check_addbeginlist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_addbeginlist.Size = new System.Drawing.Size(129, 17);
            this.check_addbeginlist.TabIndex = 100;
            this.check_addbeginlist.Text = "افزودن به ابتدای لیست";
            this.check_addbeginlist.UseVisualStyleBackColor = true;
            // 
            // listBoxpics
            // 
            this.listBoxpics.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.listBoxpics.FormattingEnabled = true;
            this.listBoxpics.HorizontalScrollbar = true;
            this.listBoxpics.ItemHeight = 27;
            this.listBoxpics.Location = new System.Drawing.Point(3, 575);
            this.listBoxpics.Name = "listBoxpics";
            this.listBoxpics.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listBoxpics.Size = new System.Drawing.Size(316, 193);
            this.listBoxpics.TabIndex = 102;
            this.listBoxpics.SelectedIndexChanged += new System.EventHandler(this.listBoxpics_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::ClientChat.Properties.Resources.img_nophoto_fa;
            this.pictureBox1.Location = new System.Drawing.Point(361, 575);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(230, 195);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 103;
            this.pictureBox1.TabStop = false;
            // 
            // operation_panel
            // 
            this.operation_panel.Controls.Add(this.add_category);
            this.operation_panel.Controls.Add(this.btn_up);
            this.operation_panel.Controls.Add(this.btn_down);
            this.operation_panel.Controls.Add(this.check_addbeginlist);
            this.operation_panel.Controls.Add(this.btn_del);
            this.operation_panel.Controls.Add(this.btn_tranmitgood);
            this.operation_panel.Location = new System.Drawing.Point(7, 538);
            this.operation_panel.Name = "operation_panel";
            this.operation_panel.Size = new System.Drawing.Size(971, 31);
            this.operation_panel.TabIndex = 104;
            this.operation_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.operation_panel_Paint);
            // 
            // dataGridSeries
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSeries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridSeries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SCode,
            this.SGood});
            this.dataGridSeries.Location = new System.Drawing.Point(325, 54);
            this.dataGridSeries.Name = "dataGridSeries";
            this.dataGridSeries.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridSeries.Size = new System.Drawing.Size(299, 478);
            this.dataGridSeries.TabIndex = 105;
            this.dataGridSeries.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSeries_RowEnter);
            // 
            // SCode
            // 
            this.SCode.DataPropertyName = "C";
            this.SCode.HeaderText = "دسته";
            this.SCode.Name = "SCode";
            this.SCode.Width = 75;
            // 
            // SGood
            // 
            this.SGood.DataPropertyName = "G";
            this.SGood.HeaderText = "کالا";
            this.SGood.Name = "SGood";
            this.SGood.Width = 210;
            // 
            // frm_catalogimageseri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(989, 786);
            this.Controls.Add(this.dataGridSeries);
            this.Controls.Add(this.operation_panel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listBoxpics);
            this.Controls.Add(this.check_allgod);
            this.Controls.Add(this.combo_group);
            this.Controls.Add(this.checkCategory);
            this.Controls.Add(this.dataGridCategory);
            this.Controls.Add(this.dataGridGoods);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_goodcode);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.txt_search);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_catalogimageseri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ترتیب نمایش کالاها در کاتالوگ";
            this.Load += new System.EventHandler(this.frm_catalogimageseri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.operation_panel.ResumeLayout(false);
            this.operation_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSeries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lbl_goodcode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_up;
        private System.Windows.Forms.Button btn_down;
        private System.Windows.Forms.DataGridView dataGridGoods;
        private System.Windows.Forms.Button add_category;
        private System.Windows.Forms.DataGridViewTextBoxColumn GCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GName;
        private System.Windows.Forms.DataGridView dataGridCategory;
        private System.Windows.Forms.CheckBox checkCategory;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_tranmitgood;
        private System.Windows.Forms.ComboBox combo_group;
        private System.Windows.Forms.CheckBox check_allgod;
        private System.Windows.Forms.CheckBox check_addbeginlist;
        private System.Windows.Forms.ListBox listBoxpics;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel operation_panel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridView dataGridSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn SCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGood;
    }
}
