namespace ClientChat.frm_localorder
{
    partial class frm_print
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_print));
            this.btn_groupgoods = new System.Windows.Forms.Button();
            this.check_printgroup = new System.Windows.Forms.CheckBox();
            this.check_printgarcon = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Printer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Design = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ReportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrinterHardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_add = new System.Windows.Forms.Button();
            this.check_printonlyedit = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_groupgoods
            // 
            this.btn_groupgoods.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_groupgoods.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_groupgoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_groupgoods.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_groupgoods.ForeColor = System.Drawing.Color.White;
            this.btn_groupgoods.Location = new System.Drawing.Point(12, 5);
            this.btn_groupgoods.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_groupgoods.Name = "btn_groupgoods";
            this.btn_groupgoods.Size = new System.Drawing.Size(100, 33);
            this.btn_groupgoods.TabIndex = 7;
            this.btn_groupgoods.Text = "چاپ گروهها";
            this.btn_groupgoods.UseVisualStyleBackColor = false;
            this.btn_groupgoods.Click += new System.EventHandler(this.btn_groupgoods_Click);
            // 
            // check_printgroup
            // 
            this.check_printgroup.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_printgroup.Location = new System.Drawing.Point(118, 9);
            this.check_printgroup.Name = "check_printgroup";
            this.check_printgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_printgroup.Size = new System.Drawing.Size(444, 26);
            this.check_printgroup.TabIndex = 8;
            this.check_printgroup.Text = "چاپ گروههای کالا بر اساس پرینتر";
            this.check_printgroup.UseVisualStyleBackColor = true;
            this.check_printgroup.CheckedChanged += new System.EventHandler(this.check_printgroup_CheckedChanged);
            // 
            // check_printgarcon
            // 
            this.check_printgarcon.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_printgarcon.Location = new System.Drawing.Point(118, 51);
            this.check_printgarcon.Name = "check_printgarcon";
            this.check_printgarcon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_printgarcon.Size = new System.Drawing.Size(444, 26);
            this.check_printgarcon.TabIndex = 10;
            this.check_printgarcon.Text = "چاپ بر روی پرینتر های کاربران  گارسون بعد از ثبت سفارش";
            this.check_printgarcon.UseVisualStyleBackColor = true;
            this.check_printgarcon.CheckedChanged += new System.EventHandler(this.check_printgarcon_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(205, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(363, 22);
            this.label1.TabIndex = 11;
            this.label1.Text = "بعد از دریافت سفارش کدام گزارش ها با کدام پرینتر ها چاپ شوند";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Printer,
            this.Report,
            this.Status,
            this.Design,
            this.Delete,
            this.ReportID,
            this.PID,
            this.PRStatus,
            this.ReportFileName,
            this.PrinterHardName,
            this.ReportCategory});
            this.dataGridView1.Location = new System.Drawing.Point(9, 102);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(562, 309);
            this.dataGridView1.TabIndex = 12;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Printer
            // 
            this.Printer.DataPropertyName = "Printer";
            this.Printer.HeaderText = "پرینتر";
            this.Printer.Name = "Printer";
            this.Printer.Width = 150;
            // 
            // Report
            // 
            this.Report.DataPropertyName = "Report";
            this.Report.HeaderText = "گزارش";
            this.Report.Name = "Report";
            this.Report.Width = 150;
            // 
            // Status
            // 
            this.Status.HeaderText = "وضعیت";
            this.Status.Name = "Status";
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Status.Width = 63;
            // 
            // Design
            // 
            this.Design.HeaderText = "طراحی";
            this.Design.Name = "Design";
            this.Design.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Design.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Design.Text = "طراحی";
            this.Design.UseColumnTextForButtonValue = true;
            this.Design.Width = 63;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Delete.Text = "حذف";
            this.Delete.UseColumnTextForButtonValue = true;
            this.Delete.Width = 63;
            // 
            // ReportID
            // 
            this.ReportID.DataPropertyName = "ReportID";
            this.ReportID.HeaderText = "RID";
            this.ReportID.Name = "ReportID";
            this.ReportID.Visible = false;
            // 
            // PID
            // 
            this.PID.DataPropertyName = "PrinterID";
            this.PID.HeaderText = "PID";
            this.PID.Name = "PID";
            this.PID.Visible = false;
            // 
            // PRStatus
            // 
            this.PRStatus.DataPropertyName = "Status";
            this.PRStatus.HeaderText = "PRStatus";
            this.PRStatus.Name = "PRStatus";
            this.PRStatus.Visible = false;
            // 
            // ReportFileName
            // 
            this.ReportFileName.DataPropertyName = "ReportFileName";
            this.ReportFileName.HeaderText = "فایل گزارش";
            this.ReportFileName.Name = "ReportFileName";
            // 
            // PrinterHardName
            // 
            this.PrinterHardName.DataPropertyName = "PrinterHardName";
            this.PrinterHardName.HeaderText = "سخت افزار پرینتر";
            this.PrinterHardName.Name = "PrinterHardName";
            this.PrinterHardName.Width = 200;
            // 
            // ReportCategory
            // 
            this.ReportCategory.DataPropertyName = "ReportCategory";
            this.ReportCategory.HeaderText = "دسته گزارش";
            this.ReportCategory.Name = "ReportCategory";
            this.ReportCategory.Width = 150;
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_add.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Location = new System.Drawing.Point(530, 102);
            this.btn_add.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(41, 30);
            this.btn_add.TabIndex = 13;
            this.btn_add.Text = "+";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // check_printonlyedit
            // 
            this.check_printonlyedit.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_printonlyedit.Location = new System.Drawing.Point(118, 30);
            this.check_printonlyedit.Name = "check_printonlyedit";
            this.check_printonlyedit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_printonlyedit.Size = new System.Drawing.Size(444, 26);
            this.check_printonlyedit.TabIndex = 14;
            this.check_printonlyedit.Text = "نمایش سطرهای فقط اصلاحیه در چاپ بخش ها";
            this.check_printonlyedit.UseVisualStyleBackColor = true;
            this.check_printonlyedit.CheckedChanged += new System.EventHandler(this.check_printonlyedit_CheckedChanged);
            // 
            // frm_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(574, 423);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.check_printgroup);
            this.Controls.Add(this.btn_groupgoods);
            this.Controls.Add(this.check_printgarcon);
            this.Controls.Add(this.check_printonlyedit);
            this.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.Name = "frm_print";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات چاپ رستوران";
            this.Load += new System.EventHandler(this.frm_print_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_groupgoods;
        private System.Windows.Forms.CheckBox check_printgroup;
        private System.Windows.Forms.CheckBox check_printgarcon;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.DataGridViewTextBoxColumn Printer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Report;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Status;
        private System.Windows.Forms.DataGridViewButtonColumn Design;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrinterHardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportCategory;
        private System.Windows.Forms.CheckBox check_printonlyedit;
    }
}
