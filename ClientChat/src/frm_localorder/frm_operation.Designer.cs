namespace ClientChat.frm_localorder
{
    partial class frm_operation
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_dbname = new System.Windows.Forms.TextBox();
            this.txt_serverdbname = new System.Windows.Forms.TextBox();
            this.btn_loaddb = new System.Windows.Forms.Button();
            this.check_passwordBank = new System.Windows.Forms.CheckBox();
            this.btn_loadservers = new System.Windows.Forms.Button();
            this.check_sa = new System.Windows.Forms.CheckBox();
            this.lbl_searchdatabase = new System.Windows.Forms.Label();
            this.btn_databaseserver = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_dbname);
            this.groupBox1.Controls.Add(this.txt_serverdbname);
            this.groupBox1.Controls.Add(this.btn_loaddb);
            this.groupBox1.Controls.Add(this.check_passwordBank);
            this.groupBox1.Controls.Add(this.btn_loadservers);
            this.groupBox1.Controls.Add(this.check_sa);
            this.groupBox1.Controls.Add(this.lbl_searchdatabase);
            this.groupBox1.Controls.Add(this.btn_databaseserver);
            this.groupBox1.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(10, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(363, 192);
            this.groupBox1.TabIndex = 64;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظیمات اتصال به بانک اطلاعاتی پارسیان اندروید";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txt_dbname
            // 
            this.txt_dbname.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dbname.Location = new System.Drawing.Point(9, 85);
            this.txt_dbname.Name = "txt_dbname";
            this.txt_dbname.Size = new System.Drawing.Size(281, 27);
            this.txt_dbname.TabIndex = 70;
            this.txt_dbname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_serverdbname
            // 
            this.txt_serverdbname.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_serverdbname.Location = new System.Drawing.Point(9, 30);
            this.txt_serverdbname.Name = "txt_serverdbname";
            this.txt_serverdbname.Size = new System.Drawing.Size(281, 27);
            this.txt_serverdbname.TabIndex = 69;
            this.txt_serverdbname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_loaddb
            // 
            this.btn_loaddb.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_loaddb.FlatAppearance.BorderSize = 0;
            this.btn_loaddb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_loaddb.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_loaddb.ForeColor = System.Drawing.Color.Transparent;
            this.btn_loaddb.Location = new System.Drawing.Point(296, 84);
            this.btn_loaddb.Name = "btn_loaddb";
            this.btn_loaddb.Size = new System.Drawing.Size(46, 28);
            this.btn_loaddb.TabIndex = 68;
            this.btn_loaddb.Text = "بانک";
            this.btn_loaddb.UseVisualStyleBackColor = false;
            this.btn_loaddb.Click += new System.EventHandler(this.btn_loaddb_Click);
            // 
            // check_passwordBank
            // 
            this.check_passwordBank.AutoSize = true;
            this.check_passwordBank.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_passwordBank.Location = new System.Drawing.Point(12, 58);
            this.check_passwordBank.Name = "check_passwordBank";
            this.check_passwordBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_passwordBank.Size = new System.Drawing.Size(71, 26);
            this.check_passwordBank.TabIndex = 14;
            this.check_passwordBank.Text = "کلمه عبور";
            this.check_passwordBank.UseVisualStyleBackColor = true;
            this.check_passwordBank.Visible = false;
            this.check_passwordBank.CheckedChanged += new System.EventHandler(this.check_passwordBank_CheckedChanged);
            // 
            // btn_loadservers
            // 
            this.btn_loadservers.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_loadservers.FlatAppearance.BorderSize = 0;
            this.btn_loadservers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_loadservers.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_loadservers.ForeColor = System.Drawing.Color.Transparent;
            this.btn_loadservers.Location = new System.Drawing.Point(296, 30);
            this.btn_loadservers.Name = "btn_loadservers";
            this.btn_loadservers.Size = new System.Drawing.Size(46, 27);
            this.btn_loadservers.TabIndex = 10;
            this.btn_loadservers.Text = "سرور";
            this.btn_loadservers.UseVisualStyleBackColor = false;
            this.btn_loadservers.Click += new System.EventHandler(this.btn_loadservers_Click);
            // 
            // check_sa
            // 
            this.check_sa.AutoSize = true;
            this.check_sa.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_sa.Location = new System.Drawing.Point(196, 58);
            this.check_sa.Name = "check_sa";
            this.check_sa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_sa.Size = new System.Drawing.Size(143, 26);
            this.check_sa.TabIndex = 13;
            this.check_sa.TabStop = false;
            this.check_sa.Text = "اتصال به سرور تحت شبکه";
            this.check_sa.UseVisualStyleBackColor = false;
            this.check_sa.CheckedChanged += new System.EventHandler(this.check_sa_CheckedChanged);
            // 
            // lbl_searchdatabase
            // 
            this.lbl_searchdatabase.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_searchdatabase.Location = new System.Drawing.Point(11, 117);
            this.lbl_searchdatabase.Name = "lbl_searchdatabase";
            this.lbl_searchdatabase.Size = new System.Drawing.Size(332, 25);
            this.lbl_searchdatabase.TabIndex = 65;
            // 
            // btn_databaseserver
            // 
            this.btn_databaseserver.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_databaseserver.FlatAppearance.BorderSize = 0;
            this.btn_databaseserver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_databaseserver.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_databaseserver.ForeColor = System.Drawing.Color.Black;
            this.btn_databaseserver.Location = new System.Drawing.Point(9, 148);
            this.btn_databaseserver.Name = "btn_databaseserver";
            this.btn_databaseserver.Size = new System.Drawing.Size(333, 30);
            this.btn_databaseserver.TabIndex = 17;
            this.btn_databaseserver.Text = "ذخیره و تست اتصال به بانک اطلاعاتی";
            this.btn_databaseserver.UseVisualStyleBackColor = false;
            this.btn_databaseserver.Click += new System.EventHandler(this.btn_databaseserver_Click);
            // 
            // frm_operation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 211);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "frm_operation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات اتصال به بانک اطلاعاتی پارسیان";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_operation_FormClosing);
            this.Load += new System.EventHandler(this.frm_operation_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_dbname;
        private System.Windows.Forms.TextBox txt_serverdbname;
        private System.Windows.Forms.Button btn_loaddb;
        private System.Windows.Forms.CheckBox check_passwordBank;
        private System.Windows.Forms.Button btn_loadservers;
        private System.Windows.Forms.CheckBox check_sa;
        private System.Windows.Forms.Button btn_databaseserver;
        private System.Windows.Forms.Label lbl_searchdatabase;
    }
}
