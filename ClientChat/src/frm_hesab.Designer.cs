namespace ClientChat
{
    partial class frm_hesab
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
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_fullname = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_username = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_company = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_adminid = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_usertype = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_server = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(290, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 24);
            this.label1.Text = "نام";
            // 
            // lbl_fullname
            // 
            this.lbl_fullname.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_fullname.Location = new System.Drawing.Point(12, 14);
            this.lbl_fullname.Name = "lbl_fullname";
            this.lbl_fullname.Size = new System.Drawing.Size(272, 24);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(290, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 24);
            this.label2.Text = "نام کاربری";
            // 
            // lbl_username
            // 
            this.lbl_username.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_username.Location = new System.Drawing.Point(12, 46);
            this.lbl_username.Name = "lbl_username";
            this.lbl_username.Size = new System.Drawing.Size(272, 24);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(290, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 24);
            this.label3.Text = "شرکت";
            // 
            // lbl_company
            // 
            this.lbl_company.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_company.Location = new System.Drawing.Point(12, 78);
            this.lbl_company.Name = "lbl_company";
            this.lbl_company.Size = new System.Drawing.Size(272, 24);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(290, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 24);
            this.label4.Text = "کد شرکت";
            // 
            // lbl_adminid
            // 
            this.lbl_adminid.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_adminid.Location = new System.Drawing.Point(12, 110);
            this.lbl_adminid.Name = "lbl_adminid";
            this.lbl_adminid.Size = new System.Drawing.Size(272, 24);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(290, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 24);
            this.label5.Text = "نوع کاربر";
            // 
            // lbl_usertype
            // 
            this.lbl_usertype.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_usertype.Location = new System.Drawing.Point(12, 142);
            this.lbl_usertype.Name = "lbl_usertype";
            this.lbl_usertype.Size = new System.Drawing.Size(272, 24);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(290, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 24);
            this.label6.Text = "سرور";
            // 
            // lbl_server
            // 
            this.lbl_server.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_server.Location = new System.Drawing.Point(12, 174);
            this.lbl_server.Name = "lbl_server";
            this.lbl_server.Size = new System.Drawing.Size(272, 24);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(290, 206);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 24);
            this.label7.Text = "نسخه برنامه";
            // 
            // lbl_version
            // 
            this.lbl_version.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_version.Location = new System.Drawing.Point(12, 206);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(272, 24);
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(12, 246);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 30);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "بازگشت";
            // 
            // frm_hesab
            // 
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(412, 288);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_fullname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_username);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_company);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_adminid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_usertype);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_server);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_hesab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب کاربری";
            this.Load += new System.EventHandler(this.frm_hesab_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_fullname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_username;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_company;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_adminid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_usertype;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_server;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.Button btn_close;
    }
}
