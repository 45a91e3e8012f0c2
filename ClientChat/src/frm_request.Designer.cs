namespace ClientChat
{
    partial class frm_request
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            AmirCalendar.FarsiDate farsiDate1 = new AmirCalendar.FarsiDate();
            AmirCalendar.FarsiDate farsiDate2 = new AmirCalendar.FarsiDate();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_request));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Response = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.RChange = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Sender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_mesage = new System.Windows.Forms.Label();
            this.radioresponsed = new System.Windows.Forms.RadioButton();
            this.radionoresponse = new System.Windows.Forms.RadioButton();
            this.combo_type = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.farsiCalendar2 = new AmirCalendar.FarsiCalendar();
            this.combo_visitors = new System.Windows.Forms.ComboBox();
            this.farsiCalendar1 = new AmirCalendar.FarsiCalendar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_fetch = new System.Windows.Forms.Button();
            this.btn_saveall = new System.Windows.Forms.Button();
            this.lbl_count = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FullName,
            this.Title,
            this.ID,
            this.Date,
            this.Response,
            this.Delete,
            this.RChange,
            this.Sender,
            this.Code,
            this.Status});
            this.dataGridView1.Location = new System.Drawing.Point(4, 2);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Size = new System.Drawing.Size(710, 502);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBorderStyleChanged += new System.EventHandler(this.dataGridView1_CellBorderStyleChanged);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // FullName
            // 
            this.FullName.DataPropertyName = "FullName";
            this.FullName.HeaderText = "فرستنده";
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            this.FullName.Width = 150;
            // 
            // Title
            // 
            this.Title.HeaderText = "عنوان";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.Width = 110;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "شماره";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 75;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "LastAccessDate";
            this.Date.HeaderText = "تاریخ";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 150;
            // 
            // Response
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle2.NullValue = "مشاهده";
            this.Response.DefaultCellStyle = dataGridViewCellStyle2;
            this.Response.HeaderText = "مشاهده";
            this.Response.Name = "Response";
            this.Response.ReadOnly = true;
            this.Response.Text = "مشاهده";
            this.Response.Width = 60;
            // 
            // Delete
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "حذف";
            this.Delete.DefaultCellStyle = dataGridViewCellStyle3;
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Delete.Text = "حذف";
            this.Delete.Width = 45;
            // 
            // RChange
            // 
            this.RChange.HeaderText = "وضعیت";
            this.RChange.Name = "RChange";
            this.RChange.ReadOnly = true;
            this.RChange.Text = "وضعیت";
            this.RChange.UseColumnTextForButtonValue = true;
            this.RChange.Width = 60;
            // 
            // Sender
            // 
            this.Sender.DataPropertyName = "Sender";
            this.Sender.HeaderText = "شماره فرستنده";
            this.Sender.Name = "Sender";
            this.Sender.ReadOnly = true;
            this.Sender.Visible = false;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "کد";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "وضعیت";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // lbl_mesage
            // 
            this.lbl_mesage.BackColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.lbl_mesage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_mesage.Font = new System.Drawing.Font("Benyamin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_mesage.ForeColor = System.Drawing.Color.Black;
            this.lbl_mesage.Location = new System.Drawing.Point(5, 509);
            this.lbl_mesage.Name = "lbl_mesage";
            this.lbl_mesage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_mesage.Size = new System.Drawing.Size(645, 34);
            this.lbl_mesage.TabIndex = 24;
            this.lbl_mesage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl_mesage.Click += new System.EventHandler(this.lbl_mesage_Click);
            // 
            // radioresponsed
            // 
            this.radioresponsed.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioresponsed.Location = new System.Drawing.Point(718, 170);
            this.radioresponsed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioresponsed.Name = "radioresponsed";
            this.radioresponsed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioresponsed.Size = new System.Drawing.Size(150, 30);
            this.radioresponsed.TabIndex = 27;
            this.radioresponsed.Text = "ثبت شده";
            this.radioresponsed.UseVisualStyleBackColor = true;
            this.radioresponsed.CheckedChanged += new System.EventHandler(this.radioresponsed_CheckedChanged);
            // 
            // radionoresponse
            // 
            this.radionoresponse.Checked = true;
            this.radionoresponse.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radionoresponse.Location = new System.Drawing.Point(718, 142);
            this.radionoresponse.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radionoresponse.Name = "radionoresponse";
            this.radionoresponse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radionoresponse.Size = new System.Drawing.Size(150, 28);
            this.radionoresponse.TabIndex = 28;
            this.radionoresponse.TabStop = true;
            this.radionoresponse.Text = "ثبت نشده";
            this.radionoresponse.UseVisualStyleBackColor = true;
            this.radionoresponse.CheckedChanged += new System.EventHandler(this.radionoresponse_CheckedChanged);
            // 
            // combo_type
            // 
            this.combo_type.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_type.FormattingEnabled = true;
            this.combo_type.Location = new System.Drawing.Point(719, 300);
            this.combo_type.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.combo_type.Name = "combo_type";
            this.combo_type.Size = new System.Drawing.Size(152, 30);
            this.combo_type.TabIndex = 51;
            this.combo_type.SelectedIndexChanged += new System.EventHandler(this.combo_type_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(840, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 33);
            this.label9.TabIndex = 50;
            this.label9.Text = "تا";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // farsiCalendar2
            // 
            this.farsiCalendar2.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.farsiCalendar2.Location = new System.Drawing.Point(718, 55);
            this.farsiCalendar2.Name = "farsiCalendar2";
            this.farsiCalendar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.farsiCalendar2.Size = new System.Drawing.Size(116, 33);
            this.farsiCalendar2.TabIndex = 49;
            farsiDate1.FarsiSelectedDate = "1395/12/29";
            farsiDate1.Format = AmirCalendar.DateFormat.Long;
            farsiDate1.Theme = AmirCalendar.CalendarTheme.Default;
            this.farsiCalendar2.Value = farsiDate1;
            // 
            // combo_visitors
            // 
            this.combo_visitors.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_visitors.FormattingEnabled = true;
            this.combo_visitors.Location = new System.Drawing.Point(719, 229);
            this.combo_visitors.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.combo_visitors.Name = "combo_visitors";
            this.combo_visitors.Size = new System.Drawing.Size(153, 30);
            this.combo_visitors.TabIndex = 48;
            this.combo_visitors.SelectedIndexChanged += new System.EventHandler(this.combo_visitors_SelectedIndexChanged);
            // 
            // farsiCalendar1
            // 
            this.farsiCalendar1.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.farsiCalendar1.Location = new System.Drawing.Point(718, 12);
            this.farsiCalendar1.Name = "farsiCalendar1";
            this.farsiCalendar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.farsiCalendar1.Size = new System.Drawing.Size(116, 33);
            this.farsiCalendar1.TabIndex = 46;
            farsiDate2.FarsiSelectedDate = "1395/12/01";
            farsiDate2.Format = AmirCalendar.DateFormat.Long;
            farsiDate2.Theme = AmirCalendar.CalendarTheme.Default;
            this.farsiCalendar1.Value = farsiDate2;
            this.farsiCalendar1.DateChanged += new AmirCalendar.DateChangedHandler(this.farsiCalendar1_DateChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(840, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 35);
            this.label1.TabIndex = 52;
            this.label1.Text = "از";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(719, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 25);
            this.label2.TabIndex = 54;
            this.label2.Text = "ارسال کننده";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(718, 264);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 31);
            this.label3.TabIndex = 55;
            this.label3.Text = "عنوان درخواست";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_fetch
            // 
            this.btn_fetch.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_fetch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_fetch.FlatAppearance.BorderSize = 0;
            this.btn_fetch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fetch.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_fetch.ForeColor = System.Drawing.Color.White;
            this.btn_fetch.Image = global::ClientChat.Properties.Resources.ico_filter;
            this.btn_fetch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_fetch.Location = new System.Drawing.Point(719, 93);
            this.btn_fetch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_fetch.Name = "btn_fetch";
            this.btn_fetch.Size = new System.Drawing.Size(144, 39);
            this.btn_fetch.TabIndex = 53;
            this.btn_fetch.Text = "اعمال فیلتر تاریخ";
            this.btn_fetch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_fetch.UseVisualStyleBackColor = false;
            this.btn_fetch.Click += new System.EventHandler(this.btn_fetch_Click);
            // 
            // btn_saveall
            // 
            this.btn_saveall.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_saveall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_saveall.FlatAppearance.BorderSize = 0;
            this.btn_saveall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_saveall.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_saveall.ForeColor = System.Drawing.Color.White;
            this.btn_saveall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_saveall.Location = new System.Drawing.Point(719, 340);
            this.btn_saveall.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_saveall.Name = "btn_saveall";
            this.btn_saveall.Size = new System.Drawing.Size(153, 35);
            this.btn_saveall.TabIndex = 56;
            this.btn_saveall.Text = "ثبت همه ";
            this.btn_saveall.UseVisualStyleBackColor = false;
            this.btn_saveall.Click += new System.EventHandler(this.btn_saveall_Click);
            // 
            // lbl_count
            // 
            this.lbl_count.BackColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.lbl_count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_count.Font = new System.Drawing.Font("Benyamin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_count.ForeColor = System.Drawing.Color.Black;
            this.lbl_count.Location = new System.Drawing.Point(656, 509);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_count.Size = new System.Drawing.Size(58, 34);
            this.lbl_count.TabIndex = 57;
            this.lbl_count.Text = "0";
            this.lbl_count.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frm_request
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.ClientSize = new System.Drawing.Size(877, 548);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.btn_saveall);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_fetch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_type);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.farsiCalendar2);
            this.Controls.Add(this.combo_visitors);
            this.Controls.Add(this.farsiCalendar1);
            this.Controls.Add(this.radionoresponse);
            this.Controls.Add(this.radioresponsed);
            this.Controls.Add(this.lbl_mesage);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "frm_request";
            this.Text = "در خواست ها";
            this.Activated += new System.EventHandler(this.frm_request_Activated);
            this.Load += new System.EventHandler(this.frm_request_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lbl_mesage;
        private System.Windows.Forms.RadioButton radioresponsed;
        private System.Windows.Forms.RadioButton radionoresponse;
        private System.Windows.Forms.ComboBox combo_type;
        private System.Windows.Forms.Label label9;
        private AmirCalendar.FarsiCalendar farsiCalendar2;
        private System.Windows.Forms.ComboBox combo_visitors;
        private AmirCalendar.FarsiCalendar farsiCalendar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_fetch;
        private System.Windows.Forms.Button btn_saveall;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewButtonColumn Response;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
        private System.Windows.Forms.DataGridViewButtonColumn RChange;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.Label lbl_count;
    }
}
