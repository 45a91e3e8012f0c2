namespace ClientChat.frm_localorder
{
    partial class frm_users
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_users));
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.txt_id = new System.Windows.Forms.TextBox();
            this.txt_fullname = new System.Windows.Forms.TextBox();
            this.dataGridview1 = new System.Windows.Forms.DataGridView();
            this.combo_status = new System.Windows.Forms.ComboBox();
            this.txt_sancode = new System.Windows.Forms.TextBox();
            this.txt_bankcode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_sancode = new System.Windows.Forms.Button();
            this.btn_banksel = new System.Windows.Forms.Button();
            this.txt_bankname = new System.Windows.Forms.TextBox();
            this.txt_sanname = new System.Windows.Forms.TextBox();
            this.btn_clearsan = new System.Windows.Forms.Button();
            this.btn_claerbank = new System.Windows.Forms.Button();
            this.btn_printerclear = new System.Windows.Forms.Button();
            this.txt_printer = new System.Windows.Forms.TextBox();
            this.btn_printersel = new System.Windows.Forms.Button();
            this.txt_printerid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.radio_garson = new System.Windows.Forms.RadioButton();
            this.radio_customer = new System.Windows.Forms.RadioButton();
            this.GRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_changepass = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridview1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_delete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_delete.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_delete.ForeColor = System.Drawing.Color.White;
            this.btn_delete.Location = new System.Drawing.Point(10, 75);
            this.btn_delete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(125, 33);
            this.btn_delete.TabIndex = 8;
            this.btn_delete.Text = "حذف کاربر";
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_add.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Location = new System.Drawing.Point(10, 5);
            this.btn_add.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(125, 33);
            this.btn_add.TabIndex = 6;
            this.btn_add.Text = "افزودن کاربر جدید";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(461, 74);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(97, 34);
            this.label5.TabIndex = 42;
            this.label5.Text = "وضعیت";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(461, 37);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(91, 34);
            this.label4.TabIndex = 41;
            this.label4.Text = "نام کاربری";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(461, 8);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(93, 26);
            this.label2.TabIndex = 39;
            this.label2.Text = "نام";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(61, 543);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(99, 27);
            this.label1.TabIndex = 38;
            this.label1.Text = "شماره";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_save.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Location = new System.Drawing.Point(10, 40);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(125, 33);
            this.btn_save.TabIndex = 7;
            this.btn_save.Text = "ذخیره";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txt_username
            // 
            this.txt_username.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_username.Location = new System.Drawing.Point(141, 40);
            this.txt_username.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_username.Name = "txt_username";
            this.txt_username.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_username.Size = new System.Drawing.Size(316, 33);
            this.txt_username.TabIndex = 1;
            this.txt_username.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_id
            // 
            this.txt_id.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_id.Location = new System.Drawing.Point(220, 540);
            this.txt_id.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_id.Name = "txt_id";
            this.txt_id.ReadOnly = true;
            this.txt_id.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_id.Size = new System.Drawing.Size(281, 33);
            this.txt_id.TabIndex = 32;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_id.Visible = false;
            // 
            // txt_fullname
            // 
            this.txt_fullname.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_fullname.Location = new System.Drawing.Point(141, 6);
            this.txt_fullname.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_fullname.Name = "txt_fullname";
            this.txt_fullname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_fullname.Size = new System.Drawing.Size(316, 33);
            this.txt_fullname.TabIndex = 0;
            this.txt_fullname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_fullname.TextChanged += new System.EventHandler(this.txt_fullname_TextChanged);
            this.txt_fullname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_fullname_KeyPress);
            // 
            // dataGridview1
            // 
            this.dataGridview1.AllowUserToAddRows = false;
            this.dataGridview1.AllowUserToDeleteRows = false;
            this.dataGridview1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridview1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridview1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GRow,
            this.GName,
            this.GUserName,
            this.GStatus,
            this.btn_changepass,
            this.GID});
            this.dataGridview1.Location = new System.Drawing.Point(10, 255);
            this.dataGridview1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridview1.Name = "dataGridview1";
            this.dataGridview1.ReadOnly = true;
            this.dataGridview1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridview1.Size = new System.Drawing.Size(537, 274);
            this.dataGridview1.TabIndex = 10;
            this.dataGridview1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridview1_CellClick);
            this.dataGridview1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridview1_RowEnter);
            // 
            // combo_status
            // 
            this.combo_status.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_status.FormattingEnabled = true;
            this.combo_status.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال"});
            this.combo_status.Location = new System.Drawing.Point(141, 75);
            this.combo_status.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.combo_status.Name = "combo_status";
            this.combo_status.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combo_status.Size = new System.Drawing.Size(316, 34);
            this.combo_status.TabIndex = 3;
            // 
            // txt_sancode
            // 
            this.txt_sancode.BackColor = System.Drawing.Color.White;
            this.txt_sancode.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sancode.ForeColor = System.Drawing.Color.Black;
            this.txt_sancode.Location = new System.Drawing.Point(359, 148);
            this.txt_sancode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_sancode.Name = "txt_sancode";
            this.txt_sancode.ReadOnly = true;
            this.txt_sancode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sancode.Size = new System.Drawing.Size(98, 33);
            this.txt_sancode.TabIndex = 43;
            this.txt_sancode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_bankcode
            // 
            this.txt_bankcode.BackColor = System.Drawing.Color.White;
            this.txt_bankcode.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bankcode.ForeColor = System.Drawing.Color.Black;
            this.txt_bankcode.Location = new System.Drawing.Point(359, 183);
            this.txt_bankcode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_bankcode.Name = "txt_bankcode";
            this.txt_bankcode.ReadOnly = true;
            this.txt_bankcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_bankcode.Size = new System.Drawing.Size(98, 33);
            this.txt_bankcode.TabIndex = 44;
            this.txt_bankcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(455, 148);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(97, 34);
            this.label3.TabIndex = 45;
            this.label3.Text = "صندوق";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(455, 181);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(97, 34);
            this.label6.TabIndex = 46;
            this.label6.Text = "کارتخوان";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_sancode
            // 
            this.btn_sancode.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_sancode.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_sancode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sancode.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_sancode.ForeColor = System.Drawing.Color.White;
            this.btn_sancode.Location = new System.Drawing.Point(176, 148);
            this.btn_sancode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_sancode.Name = "btn_sancode";
            this.btn_sancode.Size = new System.Drawing.Size(32, 33);
            this.btn_sancode.TabIndex = 48;
            this.btn_sancode.Text = "...";
            this.btn_sancode.UseVisualStyleBackColor = false;
            this.btn_sancode.Click += new System.EventHandler(this.btn_sancode_Click);
            // 
            // btn_banksel
            // 
            this.btn_banksel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_banksel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_banksel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_banksel.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_banksel.ForeColor = System.Drawing.Color.White;
            this.btn_banksel.Location = new System.Drawing.Point(176, 183);
            this.btn_banksel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_banksel.Name = "btn_banksel";
            this.btn_banksel.Size = new System.Drawing.Size(32, 33);
            this.btn_banksel.TabIndex = 49;
            this.btn_banksel.Text = "...";
            this.btn_banksel.UseVisualStyleBackColor = false;
            this.btn_banksel.Click += new System.EventHandler(this.btn_banksel_Click);
            // 
            // txt_bankname
            // 
            this.txt_bankname.BackColor = System.Drawing.Color.White;
            this.txt_bankname.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bankname.ForeColor = System.Drawing.Color.Black;
            this.txt_bankname.Location = new System.Drawing.Point(214, 183);
            this.txt_bankname.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_bankname.Name = "txt_bankname";
            this.txt_bankname.ReadOnly = true;
            this.txt_bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_bankname.Size = new System.Drawing.Size(145, 33);
            this.txt_bankname.TabIndex = 51;
            this.txt_bankname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_sanname
            // 
            this.txt_sanname.BackColor = System.Drawing.Color.White;
            this.txt_sanname.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sanname.ForeColor = System.Drawing.Color.Black;
            this.txt_sanname.Location = new System.Drawing.Point(214, 148);
            this.txt_sanname.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_sanname.Name = "txt_sanname";
            this.txt_sanname.ReadOnly = true;
            this.txt_sanname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sanname.Size = new System.Drawing.Size(145, 33);
            this.txt_sanname.TabIndex = 50;
            this.txt_sanname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_clearsan
            // 
            this.btn_clearsan.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_clearsan.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_clearsan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clearsan.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_clearsan.ForeColor = System.Drawing.Color.White;
            this.btn_clearsan.Location = new System.Drawing.Point(141, 148);
            this.btn_clearsan.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_clearsan.Name = "btn_clearsan";
            this.btn_clearsan.Size = new System.Drawing.Size(32, 33);
            this.btn_clearsan.TabIndex = 52;
            this.btn_clearsan.Text = "C";
            this.btn_clearsan.UseVisualStyleBackColor = false;
            this.btn_clearsan.Click += new System.EventHandler(this.btn_clearsan_Click);
            // 
            // btn_claerbank
            // 
            this.btn_claerbank.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_claerbank.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_claerbank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_claerbank.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_claerbank.ForeColor = System.Drawing.Color.White;
            this.btn_claerbank.Location = new System.Drawing.Point(141, 183);
            this.btn_claerbank.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_claerbank.Name = "btn_claerbank";
            this.btn_claerbank.Size = new System.Drawing.Size(32, 33);
            this.btn_claerbank.TabIndex = 53;
            this.btn_claerbank.Text = "C";
            this.btn_claerbank.UseVisualStyleBackColor = false;
            this.btn_claerbank.Click += new System.EventHandler(this.btn_claerbank_Click);
            // 
            // btn_printerclear
            // 
            this.btn_printerclear.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_printerclear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_printerclear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_printerclear.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_printerclear.ForeColor = System.Drawing.Color.White;
            this.btn_printerclear.Location = new System.Drawing.Point(141, 218);
            this.btn_printerclear.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_printerclear.Name = "btn_printerclear";
            this.btn_printerclear.Size = new System.Drawing.Size(32, 33);
            this.btn_printerclear.TabIndex = 58;
            this.btn_printerclear.Text = "C";
            this.btn_printerclear.UseVisualStyleBackColor = false;
            this.btn_printerclear.Click += new System.EventHandler(this.btn_printerclear_Click);
            // 
            // txt_printer
            // 
            this.txt_printer.BackColor = System.Drawing.Color.White;
            this.txt_printer.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_printer.ForeColor = System.Drawing.Color.Black;
            this.txt_printer.Location = new System.Drawing.Point(214, 218);
            this.txt_printer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_printer.Name = "txt_printer";
            this.txt_printer.ReadOnly = true;
            this.txt_printer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_printer.Size = new System.Drawing.Size(243, 33);
            this.txt_printer.TabIndex = 57;
            this.txt_printer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_printersel
            // 
            this.btn_printersel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_printersel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_printersel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_printersel.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_printersel.ForeColor = System.Drawing.Color.White;
            this.btn_printersel.Location = new System.Drawing.Point(176, 218);
            this.btn_printersel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_printersel.Name = "btn_printersel";
            this.btn_printersel.Size = new System.Drawing.Size(32, 33);
            this.btn_printersel.TabIndex = 56;
            this.btn_printersel.Text = "...";
            this.btn_printersel.UseVisualStyleBackColor = false;
            this.btn_printersel.Click += new System.EventHandler(this.btn_printersel_Click);
            // 
            // txt_printerid
            // 
            this.txt_printerid.BackColor = System.Drawing.Color.White;
            this.txt_printerid.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_printerid.ForeColor = System.Drawing.Color.Black;
            this.txt_printerid.Location = new System.Drawing.Point(166, 540);
            this.txt_printerid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txt_printerid.Name = "txt_printerid";
            this.txt_printerid.ReadOnly = true;
            this.txt_printerid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_printerid.Size = new System.Drawing.Size(48, 33);
            this.txt_printerid.TabIndex = 54;
            this.txt_printerid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_printerid.Visible = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(455, 216);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(97, 34);
            this.label7.TabIndex = 55;
            this.label7.Text = "پرینتر";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(461, 108);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(97, 34);
            this.label8.TabIndex = 59;
            this.label8.Text = "نوع کاربر";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radio_garson
            // 
            this.radio_garson.AutoSize = true;
            this.radio_garson.Location = new System.Drawing.Point(387, 114);
            this.radio_garson.Name = "radio_garson";
            this.radio_garson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radio_garson.Size = new System.Drawing.Size(68, 26);
            this.radio_garson.TabIndex = 60;
            this.radio_garson.TabStop = true;
            this.radio_garson.Text = "گارسون";
            this.radio_garson.UseVisualStyleBackColor = true;
            // 
            // radio_customer
            // 
            this.radio_customer.AutoSize = true;
            this.radio_customer.Location = new System.Drawing.Point(314, 114);
            this.radio_customer.Name = "radio_customer";
            this.radio_customer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radio_customer.Size = new System.Drawing.Size(67, 26);
            this.radio_customer.TabIndex = 61;
            this.radio_customer.TabStop = true;
            this.radio_customer.Text = "مشتری";
            this.radio_customer.UseVisualStyleBackColor = true;
            // 
            // GRow
            // 
            dataGridViewCellStyle1.NullValue = "حذف";
            this.GRow.DefaultCellStyle = dataGridViewCellStyle1;
            this.GRow.HeaderText = "ر";
            this.GRow.Name = "GRow";
            this.GRow.ReadOnly = true;
            this.GRow.Width = 50;
            // 
            // GName
            // 
            this.GName.DataPropertyName = "FullName";
            this.GName.HeaderText = "نام";
            this.GName.Name = "GName";
            this.GName.ReadOnly = true;
            this.GName.Width = 130;
            // 
            // GUserName
            // 
            this.GUserName.DataPropertyName = "UserName";
            this.GUserName.HeaderText = "کاربر";
            this.GUserName.Name = "GUserName";
            this.GUserName.ReadOnly = true;
            this.GUserName.Width = 120;
            // 
            // GStatus
            // 
            this.GStatus.DataPropertyName = "StatusTitle";
            this.GStatus.HeaderText = "وضعیت";
            this.GStatus.Name = "GStatus";
            this.GStatus.ReadOnly = true;
            this.GStatus.Width = 70;
            // 
            // btn_changepass
            // 
            this.btn_changepass.HeaderText = "کلمه عبور";
            this.btn_changepass.Name = "btn_changepass";
            this.btn_changepass.ReadOnly = true;
            this.btn_changepass.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_changepass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btn_changepass.Text = "کلمه عبور";
            this.btn_changepass.UseColumnTextForButtonValue = true;
            this.btn_changepass.Width = 90;
            // 
            // GID
            // 
            this.GID.DataPropertyName = "ID";
            this.GID.HeaderText = "ای دی";
            this.GID.Name = "GID";
            this.GID.ReadOnly = true;
            this.GID.Visible = false;
            // 
            // frm_users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(552, 536);
            this.Controls.Add(this.radio_customer);
            this.Controls.Add(this.radio_garson);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btn_printerclear);
            this.Controls.Add(this.txt_printer);
            this.Controls.Add(this.btn_printersel);
            this.Controls.Add(this.txt_printerid);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btn_claerbank);
            this.Controls.Add(this.btn_clearsan);
            this.Controls.Add(this.txt_bankname);
            this.Controls.Add(this.txt_sanname);
            this.Controls.Add(this.btn_banksel);
            this.Controls.Add(this.btn_sancode);
            this.Controls.Add(this.txt_bankcode);
            this.Controls.Add(this.txt_sancode);
            this.Controls.Add(this.combo_status);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txt_username);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.txt_fullname);
            this.Controls.Add(this.dataGridview1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.Name = "frm_users";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کاربران";
            this.Load += new System.EventHandler(this.frm_users_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridview1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.TextBox txt_id;
        private System.Windows.Forms.TextBox txt_fullname;
        private System.Windows.Forms.DataGridView dataGridview1;
        private System.Windows.Forms.ComboBox combo_status;
        private System.Windows.Forms.TextBox txt_sancode;
        private System.Windows.Forms.TextBox txt_bankcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_sancode;
        private System.Windows.Forms.Button btn_banksel;
        private System.Windows.Forms.TextBox txt_bankname;
        private System.Windows.Forms.TextBox txt_sanname;
        private System.Windows.Forms.Button btn_clearsan;
        private System.Windows.Forms.Button btn_claerbank;
        private System.Windows.Forms.Button btn_printerclear;
        private System.Windows.Forms.TextBox txt_printer;
        private System.Windows.Forms.Button btn_printersel;
        private System.Windows.Forms.TextBox txt_printerid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radio_garson;
        private System.Windows.Forms.RadioButton radio_customer;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn GName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GStatus;
        private System.Windows.Forms.DataGridViewButtonColumn btn_changepass;
        private System.Windows.Forms.DataGridViewTextBoxColumn GID;
    }
}
