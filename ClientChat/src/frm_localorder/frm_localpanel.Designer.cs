namespace ClientChat.frm_localorder
{
    partial class frm_localpanel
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
            this.lbl_server = new System.Windows.Forms.Label();
            this.list_addresses = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.list_requests = new System.Windows.Forms.ListBox();
            this.btn_users = new System.Windows.Forms.Button();
            this.btn_settings = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_groups = new System.Windows.Forms.Button();
            this.btn_planprice = new System.Windows.Forms.Button();
            this.btn_operation = new System.Windows.Forms.Button();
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
            this.lbl_title.Size = new System.Drawing.Size(740, 48);
            this.lbl_title.Text = "سفارشگیری محیطی";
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
            // lbl_server
            // 
            this.lbl_server.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_server.Location = new System.Drawing.Point(12, 60);
            this.lbl_server.Name = "lbl_server";
            this.lbl_server.Size = new System.Drawing.Size(520, 24);
            this.lbl_server.Text = "سرور محلی";
            // 
            // list_addresses
            // 
            this.list_addresses.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.list_addresses.ItemHeight = 16;
            this.list_addresses.Location = new System.Drawing.Point(12, 88);
            this.list_addresses.Name = "list_addresses";
            this.list_addresses.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.list_addresses.Size = new System.Drawing.Size(520, 52);
            this.list_addresses.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(520, 24);
            this.label1.Text = "درخواست های رایانه های لوحی";
            // 
            // list_requests
            // 
            this.list_requests.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.list_requests.ItemHeight = 16;
            this.list_requests.Location = new System.Drawing.Point(12, 178);
            this.list_requests.Name = "list_requests";
            this.list_requests.Size = new System.Drawing.Size(520, 244);
            this.list_requests.TabIndex = 1;
            // 
            // btn_users
            // 
            this.btn_users.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_users.Location = new System.Drawing.Point(548, 64);
            this.btn_users.Name = "btn_users";
            this.btn_users.Size = new System.Drawing.Size(180, 38);
            this.btn_users.TabIndex = 2;
            this.btn_users.Text = "کاربران";
            this.btn_users.Click += new System.EventHandler(this.btn_users_Click);
            // 
            // btn_settings
            // 
            this.btn_settings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_settings.Location = new System.Drawing.Point(548, 110);
            this.btn_settings.Name = "btn_settings";
            this.btn_settings.Size = new System.Drawing.Size(180, 38);
            this.btn_settings.TabIndex = 3;
            this.btn_settings.Text = "تنظیمات";
            this.btn_settings.Click += new System.EventHandler(this.btn_settings_Click);
            // 
            // btn_print
            // 
            this.btn_print.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_print.Location = new System.Drawing.Point(548, 156);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(180, 38);
            this.btn_print.TabIndex = 4;
            this.btn_print.Text = "تنظیمات چاپ";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_groups
            // 
            this.btn_groups.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_groups.Location = new System.Drawing.Point(548, 202);
            this.btn_groups.Name = "btn_groups";
            this.btn_groups.Size = new System.Drawing.Size(180, 38);
            this.btn_groups.TabIndex = 5;
            this.btn_groups.Text = "گروه کالا و پرینتر ها";
            this.btn_groups.Click += new System.EventHandler(this.btn_groups_Click);
            // 
            // btn_planprice
            // 
            this.btn_planprice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_planprice.Location = new System.Drawing.Point(548, 248);
            this.btn_planprice.Name = "btn_planprice";
            this.btn_planprice.Size = new System.Drawing.Size(180, 38);
            this.btn_planprice.TabIndex = 6;
            this.btn_planprice.Text = "پلن های قیمتی";
            this.btn_planprice.Click += new System.EventHandler(this.btn_planprice_Click);
            // 
            // btn_operation
            // 
            this.btn_operation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_operation.Location = new System.Drawing.Point(548, 294);
            this.btn_operation.Name = "btn_operation";
            this.btn_operation.Size = new System.Drawing.Size(180, 38);
            this.btn_operation.TabIndex = 7;
            this.btn_operation.Text = "اتصال به بانک اطلاعاتی";
            this.btn_operation.Click += new System.EventHandler(this.btn_operation_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_exit.Location = new System.Drawing.Point(548, 340);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(180, 38);
            this.btn_exit.TabIndex = 8;
            this.btn_exit.Text = "خروج";
            this.btn_exit.BackColor = System.Drawing.Color.IndianRed;
            this.btn_exit.ForeColor = System.Drawing.Color.White;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_localpanel
            // 
            this.ClientSize = new System.Drawing.Size(740, 436);
            this.Controls.Add(this.lbl_company);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.lbl_server);
            this.Controls.Add(this.list_addresses);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.list_requests);
            this.Controls.Add(this.btn_users);
            this.Controls.Add(this.btn_settings);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_groups);
            this.Controls.Add(this.btn_planprice);
            this.Controls.Add(this.btn_operation);
            this.Controls.Add(this.btn_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_localpanel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سفارشگیری محیطی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_localpanel_FormClosed);
            this.Load += new System.EventHandler(this.frm_localpanel_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label lbl_company;
        private System.Windows.Forms.Label lbl_server;
        private System.Windows.Forms.ListBox list_addresses;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox list_requests;
        private System.Windows.Forms.Button btn_users;
        private System.Windows.Forms.Button btn_settings;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_groups;
        private System.Windows.Forms.Button btn_planprice;
        private System.Windows.Forms.Button btn_operation;
        private System.Windows.Forms.Button btn_exit;
    }
}
