namespace ClientChat.frm_main
{
    partial class frm_transfare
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
            this.lbl_title = new System.Windows.Forms.Label();
            this.lbl_company = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataBaseServerSettings1 = new ClientChat.PAUserControls.DataBaseServerSettings();
            this.btn_getdata = new System.Windows.Forms.Button();
            this.btn_transfares = new System.Windows.Forms.Button();
            this.btn_logout = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lbl_title.Size = new System.Drawing.Size(600, 48);
            this.lbl_title.Text = "سامانه فروش شعب";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_company
            // 
            this.lbl_company.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.lbl_company.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_company.Location = new System.Drawing.Point(12, 12);
            this.lbl_company.Name = "lbl_company";
            this.lbl_company.Size = new System.Drawing.Size(360, 24);
            this.lbl_company.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(356, 24);
            this.label1.Text = "بانک اطلاعاتی شعبه";
            // 
            // dataBaseServerSettings1
            // 
            this.dataBaseServerSettings1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataBaseServerSettings1.Location = new System.Drawing.Point(12, 88);
            this.dataBaseServerSettings1.Name = "dataBaseServerSettings1";
            this.dataBaseServerSettings1.Size = new System.Drawing.Size(367, 148);
            this.dataBaseServerSettings1.TabIndex = 0;
            this.dataBaseServerSettings1.OnButtonSaveClick += new ClientChat.PAUserControls.DataDataBaseSaveClick(this.dataBaseServerSettings1_OnButtonSaveClick);
            // 
            // btn_getdata
            // 
            this.btn_getdata.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_getdata.Location = new System.Drawing.Point(400, 64);
            this.btn_getdata.Name = "btn_getdata";
            this.btn_getdata.Size = new System.Drawing.Size(188, 38);
            this.btn_getdata.TabIndex = 1;
            this.btn_getdata.Text = "دریافت اطلاعات از مرکز";
            this.btn_getdata.Click += new System.EventHandler(this.btn_getdata_Click);
            // 
            // btn_transfares
            // 
            this.btn_transfares.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_transfares.Location = new System.Drawing.Point(400, 110);
            this.btn_transfares.Name = "btn_transfares";
            this.btn_transfares.Size = new System.Drawing.Size(188, 38);
            this.btn_transfares.TabIndex = 2;
            this.btn_transfares.Text = "انتقال های دریافتی";
            this.btn_transfares.Click += new System.EventHandler(this.btn_transfares_Click);
            // 
            // btn_logout
            // 
            this.btn_logout.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_logout.Location = new System.Drawing.Point(400, 156);
            this.btn_logout.Name = "btn_logout";
            this.btn_logout.Size = new System.Drawing.Size(188, 38);
            this.btn_logout.TabIndex = 3;
            this.btn_logout.Text = "خروج از حساب کاربری";
            this.btn_logout.Click += new System.EventHandler(this.btn_logout_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_exit.Location = new System.Drawing.Point(400, 202);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(188, 38);
            this.btn_exit.TabIndex = 4;
            this.btn_exit.Text = "خروج";
            this.btn_exit.BackColor = System.Drawing.Color.IndianRed;
            this.btn_exit.ForeColor = System.Drawing.Color.White;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_transfare
            // 
            this.ClientSize = new System.Drawing.Size(600, 252);
            this.Controls.Add(this.lbl_company);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataBaseServerSettings1);
            this.Controls.Add(this.btn_getdata);
            this.Controls.Add(this.btn_transfares);
            this.Controls.Add(this.btn_logout);
            this.Controls.Add(this.btn_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_transfare";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سامانه فروش شعب";
            this.Load += new System.EventHandler(this.frm_transfare_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label lbl_company;
        private System.Windows.Forms.Label label1;
        private ClientChat.PAUserControls.DataBaseServerSettings dataBaseServerSettings1;
        private System.Windows.Forms.Button btn_getdata;
        private System.Windows.Forms.Button btn_transfares;
        private System.Windows.Forms.Button btn_logout;
        private System.Windows.Forms.Button btn_exit;
    }
}
