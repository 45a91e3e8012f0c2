namespace ClientChat.frm_localorder
{
    partial class frm_reportdesign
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
            this.RRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.combo_category = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combo_file = new System.Windows.Forms.ComboBox();
            this.btn_design = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_select = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RRow,
            this.RID,
            this.RName,
            this.RCategory,
            this.RFileName});
            this.dataGridView1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(476, 250);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // PRow
            // 
            this.RRow.HeaderText = "ردیف";
            this.RRow.Name = "RRow";
            this.RRow.ReadOnly = true;
            this.RRow.Width = 50;
            // 
            // PID
            // 
            this.RID.DataPropertyName = "ID";
            this.RID.HeaderText = "ID";
            this.RID.Name = "RID";
            this.RID.ReadOnly = true;
            this.RID.Visible = false;
            // 
            // PName
            // 
            this.RName.DataPropertyName = "Name";
            this.RName.HeaderText = "نام";
            this.RName.Name = "RName";
            this.RName.ReadOnly = true;
            this.RName.Width = 180;
            // 
            // RCategory
            // 
            this.RCategory.DataPropertyName = "Category";
            this.RCategory.HeaderText = "دسته گزارش";
            this.RCategory.Name = "RCategory";
            this.RCategory.ReadOnly = true;
            this.RCategory.Width = 120;
            // 
            // RFileName
            // 
            this.RFileName.DataPropertyName = "FileName";
            this.RFileName.HeaderText = "فایل گزارش";
            this.RFileName.Name = "RFileName";
            this.RFileName.ReadOnly = true;
            this.RFileName.Width = 120;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label1.Location = new System.Drawing.Point(370, 274);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 24);
            this.label1.Text = "نام";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label2.Location = new System.Drawing.Point(370, 306);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 24);
            this.label2.Text = "دسته گزارش";
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_name.Location = new System.Drawing.Point(12, 272);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(352, 24);
            this.txt_name.TabIndex = 1;
            // 
            // combo_category
            // 
            this.combo_category.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.combo_category.Location = new System.Drawing.Point(12, 304);
            this.combo_category.Name = "combo_category";
            this.combo_category.Size = new System.Drawing.Size(352, 24);
            this.combo_category.TabIndex = 2;
            this.combo_category.TextChanged += new System.EventHandler(this.combo_category_TextChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label3.Location = new System.Drawing.Point(370, 338);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 24);
            this.label3.Text = "فایل گزارش";
            // 
            // combo_file
            // 
            this.combo_file.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.combo_file.Location = new System.Drawing.Point(12, 336);
            this.combo_file.Name = "combo_file";
            this.combo_file.Size = new System.Drawing.Size(352, 24);
            this.combo_file.TabIndex = 3;
            // 
            // btn_design
            // 
            this.btn_design.Location = new System.Drawing.Point(110, 374);
            this.btn_design.Name = "btn_design";
            this.btn_design.Size = new System.Drawing.Size(90, 32);
            this.btn_design.TabIndex = 7;
            this.btn_design.Text = "طراحی";
            this.btn_design.Click += new System.EventHandler(this.btn_design_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(398, 374);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(90, 32);
            this.btn_add.TabIndex = 4;
            this.btn_add.Text = "افزودن";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(302, 374);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 32);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "ویرایش";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(206, 374);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(90, 32);
            this.btn_delete.TabIndex = 6;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_select
            // 
            this.btn_select.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_select.ForeColor = System.Drawing.Color.White;
            this.btn_select.Location = new System.Drawing.Point(12, 374);
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(90, 32);
            this.btn_select.TabIndex = 8;
            this.btn_select.Text = "انتخاب";
            this.btn_select.UseVisualStyleBackColor = false;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // frm_reportdesign
            // 
            this.ClientSize = new System.Drawing.Size(500, 418);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.combo_category);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combo_file);
            this.Controls.Add(this.btn_design);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_select);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_reportdesign";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارشات";
            this.Load += new System.EventHandler(this.frm_reportdesign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn RID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn RFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.ComboBox combo_category;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combo_file;
        private System.Windows.Forms.Button btn_design;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_select;
    }
}
