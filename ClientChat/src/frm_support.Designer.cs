namespace ClientChat
{
    partial class frm_support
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_support));
            this.tabopinion = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBoxnazar = new System.Windows.Forms.RichTextBox();
            this.Btn_SendNazar = new System.Windows.Forms.Button();
            this.tabmessage = new System.Windows.Forms.TabPage();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.msg_btn_inbox = new System.Windows.Forms.RadioButton();
            this.msg_btn_send = new System.Windows.Forms.RadioButton();
            this.msg_btn_year = new System.Windows.Forms.RadioButton();
            this.msg_btn_month = new System.Windows.Forms.RadioButton();
            this.msg_radio_week = new System.Windows.Forms.RadioButton();
            this.msg_lbl_title = new System.Windows.Forms.Label();
            this.msg_btn_compose = new System.Windows.Forms.Button();
            this.dataGridMessage = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SenderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SenderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadMessage = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DeleteMessage = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabsupport = new System.Windows.Forms.TabPage();
            this.lbl_localversion = new System.Windows.Forms.Label();
            this.btn_getandroid = new System.Windows.Forms.Button();
            this.btn_newversion = new System.Windows.Forms.Button();
            this.lbl_des = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_appdate = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Support = new System.Windows.Forms.TabControl();
            this.tabopinion.SuspendLayout();
            this.tabmessage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMessage)).BeginInit();
            this.tabsupport.SuspendLayout();
            this.Support.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabopinion
            // 
            this.tabopinion.BackColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.tabopinion.Controls.Add(this.label1);
            this.tabopinion.Controls.Add(this.richTextBoxnazar);
            this.tabopinion.Controls.Add(this.Btn_SendNazar);
            this.tabopinion.Location = new System.Drawing.Point(4, 30);
            this.tabopinion.Name = "tabopinion";
            this.tabopinion.Padding = new System.Windows.Forms.Padding(3);
            this.tabopinion.Size = new System.Drawing.Size(709, 433);
            this.tabopinion.TabIndex = 1;
            this.tabopinion.Text = "انتقاد و پیشنهاد";
            this.tabopinion.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(698, 54);
            this.label1.TabIndex = 10;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // richTextBoxnazar
            // 
            this.richTextBoxnazar.BackColor = System.Drawing.Color.White;
            this.richTextBoxnazar.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.richTextBoxnazar.Location = new System.Drawing.Point(8, 65);
            this.richTextBoxnazar.Name = "richTextBoxnazar";
            this.richTextBoxnazar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.richTextBoxnazar.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.richTextBoxnazar.Size = new System.Drawing.Size(695, 316);
            this.richTextBoxnazar.TabIndex = 9;
            this.richTextBoxnazar.Text = "";
            this.richTextBoxnazar.WordWrap = false;
            // 
            // Btn_SendNazar
            // 
            this.Btn_SendNazar.BackColor = System.Drawing.Color.SteelBlue;
            this.Btn_SendNazar.FlatAppearance.BorderSize = 0;
            this.Btn_SendNazar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SendNazar.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_SendNazar.ForeColor = System.Drawing.Color.White;
            this.Btn_SendNazar.Location = new System.Drawing.Point(592, 385);
            this.Btn_SendNazar.Name = "Btn_SendNazar";
            this.Btn_SendNazar.Size = new System.Drawing.Size(109, 41);
            this.Btn_SendNazar.TabIndex = 8;
            this.Btn_SendNazar.Text = "ارسال";
            this.Btn_SendNazar.UseVisualStyleBackColor = false;
            this.Btn_SendNazar.Click += new System.EventHandler(this.Btn_SendNazar_Click);
            // 
            // tabmessage
            // 
            this.tabmessage.BackColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.tabmessage.Controls.Add(this.btn_refresh);
            this.tabmessage.Controls.Add(this.groupBox1);
            this.tabmessage.Controls.Add(this.msg_btn_year);
            this.tabmessage.Controls.Add(this.msg_btn_month);
            this.tabmessage.Controls.Add(this.msg_radio_week);
            this.tabmessage.Controls.Add(this.msg_lbl_title);
            this.tabmessage.Controls.Add(this.msg_btn_compose);
            this.tabmessage.Controls.Add(this.dataGridMessage);
            this.tabmessage.Location = new System.Drawing.Point(4, 30);
            this.tabmessage.Name = "tabmessage";
            this.tabmessage.Padding = new System.Windows.Forms.Padding(3);
            this.tabmessage.Size = new System.Drawing.Size(709, 433);
            this.tabmessage.TabIndex = 3;
            this.tabmessage.Text = "صندوق پیام";
            this.tabmessage.Enter += new System.EventHandler(this.tabmessage_Enter);
            // 
            // btn_refresh
            // 
            this.btn_refresh.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_refresh.FlatAppearance.BorderSize = 0;
            this.btn_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_refresh.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_refresh.ForeColor = System.Drawing.Color.White;
            this.btn_refresh.Location = new System.Drawing.Point(6, 6);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(89, 33);
            this.btn_refresh.TabIndex = 56;
            this.btn_refresh.Text = "بروزرسانی";
            this.btn_refresh.UseVisualStyleBackColor = false;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.msg_btn_inbox);
            this.groupBox1.Controls.Add(this.msg_btn_send);
            this.groupBox1.Location = new System.Drawing.Point(7, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(92, 73);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            // 
            // msg_btn_inbox
            // 
            this.msg_btn_inbox.AutoSize = true;
            this.msg_btn_inbox.Checked = true;
            this.msg_btn_inbox.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.msg_btn_inbox.Location = new System.Drawing.Point(-7, 15);
            this.msg_btn_inbox.Name = "msg_btn_inbox";
            this.msg_btn_inbox.Size = new System.Drawing.Size(99, 25);
            this.msg_btn_inbox.TabIndex = 49;
            this.msg_btn_inbox.TabStop = true;
            this.msg_btn_inbox.Text = "صندوق ورودی";
            this.msg_btn_inbox.UseVisualStyleBackColor = true;
            this.msg_btn_inbox.CheckedChanged += new System.EventHandler(this.msg_btn_inbox_CheckedChanged);
            // 
            // msg_btn_send
            // 
            this.msg_btn_send.AutoSize = true;
            this.msg_btn_send.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.msg_btn_send.Location = new System.Drawing.Point(9, 40);
            this.msg_btn_send.Name = "msg_btn_send";
            this.msg_btn_send.Size = new System.Drawing.Size(83, 25);
            this.msg_btn_send.TabIndex = 50;
            this.msg_btn_send.Text = "ارسال شده";
            this.msg_btn_send.UseVisualStyleBackColor = true;
            this.msg_btn_send.CheckedChanged += new System.EventHandler(this.msg_btn_send_CheckedChanged);
            // 
            // msg_btn_year
            // 
            this.msg_btn_year.AutoSize = true;
            this.msg_btn_year.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.msg_btn_year.Location = new System.Drawing.Point(14, 219);
            this.msg_btn_year.Name = "msg_btn_year";
            this.msg_btn_year.Size = new System.Drawing.Size(85, 25);
            this.msg_btn_year.TabIndex = 53;
            this.msg_btn_year.Text = "ابتدای سال";
            this.msg_btn_year.UseVisualStyleBackColor = true;
            this.msg_btn_year.CheckedChanged += new System.EventHandler(this.msg_btn_year_CheckedChanged);
            // 
            // msg_btn_month
            // 
            this.msg_btn_month.AutoSize = true;
            this.msg_btn_month.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.msg_btn_month.Location = new System.Drawing.Point(22, 189);
            this.msg_btn_month.Name = "msg_btn_month";
            this.msg_btn_month.Size = new System.Drawing.Size(77, 25);
            this.msg_btn_month.TabIndex = 52;
            this.msg_btn_month.Text = "یکماه قبل";
            this.msg_btn_month.UseVisualStyleBackColor = true;
            this.msg_btn_month.CheckedChanged += new System.EventHandler(this.msg_btn_month_CheckedChanged);
            // 
            // msg_radio_week
            // 
            this.msg_radio_week.AutoSize = true;
            this.msg_radio_week.Checked = true;
            this.msg_radio_week.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.msg_radio_week.Location = new System.Drawing.Point(2, 159);
            this.msg_radio_week.Name = "msg_radio_week";
            this.msg_radio_week.Size = new System.Drawing.Size(97, 25);
            this.msg_radio_week.TabIndex = 51;
            this.msg_radio_week.TabStop = true;
            this.msg_radio_week.Text = "یک هفته قبل";
            this.msg_radio_week.UseVisualStyleBackColor = true;
            this.msg_radio_week.CheckedChanged += new System.EventHandler(this.msg_radio_week_CheckedChanged);
            // 
            // msg_lbl_title
            // 
            this.msg_lbl_title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.msg_lbl_title.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.msg_lbl_title.Location = new System.Drawing.Point(106, 6);
            this.msg_lbl_title.Name = "msg_lbl_title";
            this.msg_lbl_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.msg_lbl_title.Size = new System.Drawing.Size(601, 33);
            this.msg_lbl_title.TabIndex = 47;
            this.msg_lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // msg_btn_compose
            // 
            this.msg_btn_compose.BackColor = System.Drawing.Color.SteelBlue;
            this.msg_btn_compose.FlatAppearance.BorderSize = 0;
            this.msg_btn_compose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.msg_btn_compose.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.msg_btn_compose.ForeColor = System.Drawing.Color.White;
            this.msg_btn_compose.Location = new System.Drawing.Point(6, 42);
            this.msg_btn_compose.Name = "msg_btn_compose";
            this.msg_btn_compose.Size = new System.Drawing.Size(89, 33);
            this.msg_btn_compose.TabIndex = 10;
            this.msg_btn_compose.Text = "پیام جدید";
            this.msg_btn_compose.UseVisualStyleBackColor = false;
            this.msg_btn_compose.Click += new System.EventHandler(this.msg_btn_compose_Click);
            // 
            // dataGridMessage
            // 
            this.dataGridMessage.AllowUserToAddRows = false;
            this.dataGridMessage.AllowUserToDeleteRows = false;
            this.dataGridMessage.AllowUserToOrderColumns = true;
            this.dataGridMessage.BackgroundColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.dataGridMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Subject,
            this.SenderName,
            this.SenderDate,
            this.ReadMessage,
            this.DeleteMessage});
            this.dataGridMessage.Location = new System.Drawing.Point(105, 42);
            this.dataGridMessage.Name = "dataGridMessage";
            this.dataGridMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridMessage.Size = new System.Drawing.Size(601, 382);
            this.dataGridMessage.TabIndex = 5;
            this.dataGridMessage.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMessage_CellClick);
            this.dataGridMessage.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMessage_CellContentClick);
            this.dataGridMessage.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMessage_RowEnter);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "شماره";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // Subject
            // 
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "موضوع";
            this.Subject.Name = "Subject";
            // 
            // SenderName
            // 
            this.SenderName.DataPropertyName = "SenderName";
            this.SenderName.HeaderText = "فرستنده";
            this.SenderName.Name = "SenderName";
            this.SenderName.Width = 120;
            // 
            // SenderDate
            // 
            this.SenderDate.DataPropertyName = "SenderDate";
            this.SenderDate.HeaderText = "تاریخ ارسال";
            this.SenderDate.Name = "SenderDate";
            this.SenderDate.Width = 110;
            // 
            // ReadMessage
            // 
            this.ReadMessage.HeaderText = "خواندن پیام";
            this.ReadMessage.Name = "ReadMessage";
            this.ReadMessage.Text = "خواندن پیام";
            this.ReadMessage.UseColumnTextForButtonValue = true;
            // 
            // DeleteMessage
            // 
            this.DeleteMessage.HeaderText = "حذف پیام";
            this.DeleteMessage.Name = "DeleteMessage";
            this.DeleteMessage.Text = "حذف پیام";
            this.DeleteMessage.UseColumnTextForButtonValue = true;
            // 
            // tabsupport
            // 
            this.tabsupport.BackColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.tabsupport.BackgroundImage = global::ClientChat.Properties.Resources.darbare;
            this.tabsupport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabsupport.Controls.Add(this.lbl_localversion);
            this.tabsupport.Controls.Add(this.btn_getandroid);
            this.tabsupport.Controls.Add(this.btn_newversion);
            this.tabsupport.Controls.Add(this.lbl_des);
            this.tabsupport.Controls.Add(this.label2);
            this.tabsupport.Controls.Add(this.lbl_appdate);
            this.tabsupport.Controls.Add(this.lbl_version);
            this.tabsupport.Controls.Add(this.label5);
            this.tabsupport.Controls.Add(this.label3);
            this.tabsupport.Controls.Add(this.label6);
            this.tabsupport.Location = new System.Drawing.Point(4, 30);
            this.tabsupport.Name = "tabsupport";
            this.tabsupport.Padding = new System.Windows.Forms.Padding(3);
            this.tabsupport.Size = new System.Drawing.Size(709, 433);
            this.tabsupport.TabIndex = 0;
            this.tabsupport.Text = "درباه نرم افزار";
            this.tabsupport.Click += new System.EventHandler(this.Support_Click);
            this.tabsupport.Enter += new System.EventHandler(this.Support_Enter);
            // 
            // lbl_localversion
            // 
            this.lbl_localversion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_localversion.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_localversion.Location = new System.Drawing.Point(6, 300);
            this.lbl_localversion.Name = "lbl_localversion";
            this.lbl_localversion.Size = new System.Drawing.Size(112, 33);
            this.lbl_localversion.TabIndex = 71;
            this.lbl_localversion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btn_getandroid
            // 
            this.btn_getandroid.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_getandroid.FlatAppearance.BorderSize = 0;
            this.btn_getandroid.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btn_getandroid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_getandroid.Font = new System.Drawing.Font("Benyamin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_getandroid.ForeColor = System.Drawing.Color.White;
            this.btn_getandroid.Location = new System.Drawing.Point(6, 403);
            this.btn_getandroid.Name = "btn_getandroid";
            this.btn_getandroid.Size = new System.Drawing.Size(185, 31);
            this.btn_getandroid.TabIndex = 69;
            this.btn_getandroid.Text = "دریافت بسته بروزرسانی";
            this.btn_getandroid.UseVisualStyleBackColor = false;
            this.btn_getandroid.Click += new System.EventHandler(this.btn_getandroid_Click);
            // 
            // btn_newversion
            // 
            this.btn_newversion.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_newversion.FlatAppearance.BorderSize = 0;
            this.btn_newversion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btn_newversion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_newversion.Font = new System.Drawing.Font("Benyamin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_newversion.ForeColor = System.Drawing.Color.White;
            this.btn_newversion.Location = new System.Drawing.Point(197, 403);
            this.btn_newversion.Name = "btn_newversion";
            this.btn_newversion.Size = new System.Drawing.Size(145, 31);
            this.btn_newversion.TabIndex = 68;
            this.btn_newversion.Text = "دریافت نسخه جدید";
            this.btn_newversion.UseVisualStyleBackColor = false;
            this.btn_newversion.Click += new System.EventHandler(this.btn_newversion_Click);
            // 
            // lbl_des
            // 
            this.lbl_des.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_des.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lbl_des.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_des.Location = new System.Drawing.Point(6, 332);
            this.lbl_des.Name = "lbl_des";
            this.lbl_des.Size = new System.Drawing.Size(697, 71);
            this.lbl_des.TabIndex = 45;
            this.lbl_des.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(344, 406);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(355, 24);
            this.label2.TabIndex = 44;
            this.label2.Text = "کلیه حقوق این نرم افزار متعلق به گروه نرم افزاری آوانگار می باشد";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_appdate
            // 
            this.lbl_appdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_appdate.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_appdate.Location = new System.Drawing.Point(351, 300);
            this.lbl_appdate.Name = "lbl_appdate";
            this.lbl_appdate.Size = new System.Drawing.Size(280, 33);
            this.lbl_appdate.TabIndex = 43;
            this.lbl_appdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_version
            // 
            this.lbl_version.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_version.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_version.Location = new System.Drawing.Point(185, 300);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(90, 33);
            this.lbl_version.TabIndex = 38;
            this.lbl_version.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(271, 305);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 20);
            this.label5.TabIndex = 37;
            this.label5.Text = "نسخه نرم افزار";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(619, 305);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.TabIndex = 46;
            this.label3.Text = "تاریخ نگارش";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(97, 305);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 20);
            this.label6.TabIndex = 70;
            this.label6.Text = "نسخه محلی";
            // 
            // Support
            // 
            this.Support.Controls.Add(this.tabsupport);
            this.Support.Controls.Add(this.tabmessage);
            this.Support.Controls.Add(this.tabopinion);
            this.Support.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Support.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Support.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Support.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Support.Location = new System.Drawing.Point(0, 0);
            this.Support.Name = "Support";
            this.Support.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Support.RightToLeftLayout = true;
            this.Support.SelectedIndex = 0;
            this.Support.Size = new System.Drawing.Size(717, 467);
            this.Support.TabIndex = 39;
            // 
            // frm_support
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(717, 467);
            this.Controls.Add(this.Support);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_support";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "درباره ما";
            this.Load += new System.EventHandler(this.frm_support_Load);
            this.tabopinion.ResumeLayout(false);
            this.tabmessage.ResumeLayout(false);
            this.tabmessage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMessage)).EndInit();
            this.tabsupport.ResumeLayout(false);
            this.Support.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabPage tabopinion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBoxnazar;
        private System.Windows.Forms.Button Btn_SendNazar;
        private System.Windows.Forms.TabPage tabmessage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton msg_btn_inbox;
        private System.Windows.Forms.RadioButton msg_btn_send;
        private System.Windows.Forms.RadioButton msg_btn_year;
        private System.Windows.Forms.RadioButton msg_btn_month;
        private System.Windows.Forms.RadioButton msg_radio_week;
        private System.Windows.Forms.Label msg_lbl_title;
        private System.Windows.Forms.Button msg_btn_compose;
        private System.Windows.Forms.DataGridView dataGridMessage;
        private System.Windows.Forms.TabPage tabsupport;
        private System.Windows.Forms.Label lbl_localversion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_getandroid;
        private System.Windows.Forms.Button btn_newversion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_des;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_appdate;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl Support;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn SenderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SenderDate;
        private System.Windows.Forms.DataGridViewButtonColumn ReadMessage;
        private System.Windows.Forms.DataGridViewButtonColumn DeleteMessage;
    }
}
