namespace ClientChat.frm_dallevan
{
    partial class frm_factorstransfare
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_factorid = new System.Windows.Forms.Label();
            this.lbl_factorstatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_branch = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_newnumfactor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.combo_from = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.combo_to = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_date = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_details = new System.Windows.Forms.TextBox();
            this.txt_description = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_sumcount = new System.Windows.Forms.Label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_sabt = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbl_factorid);
            this.panel1.Controls.Add(this.lbl_factorstatus);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lbl_branch);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lbl_newnumfactor);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.combo_from);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.combo_to);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_date);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_details);
            this.panel1.Controls.Add(this.txt_description);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 140);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(690, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.Text = "شماره سفارش:";
            // 
            // lbl_factorid
            // 
            this.lbl_factorid.Location = new System.Drawing.Point(590, 10);
            this.lbl_factorid.Name = "lbl_factorid";
            this.lbl_factorid.Size = new System.Drawing.Size(90, 22);
            // 
            // lbl_factorstatus
            // 
            this.lbl_factorstatus.Location = new System.Drawing.Point(480, 10);
            this.lbl_factorstatus.Name = "lbl_factorstatus";
            this.lbl_factorstatus.Size = new System.Drawing.Size(100, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(380, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.Text = "شعبه:";
            // 
            // lbl_branch
            // 
            this.lbl_branch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_branch.Location = new System.Drawing.Point(200, 10);
            this.lbl_branch.Name = "lbl_branch";
            this.lbl_branch.Size = new System.Drawing.Size(170, 22);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(90, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 22);
            this.label5.Text = "شماره فاکتور:";
            // 
            // lbl_newnumfactor
            // 
            this.lbl_newnumfactor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_newnumfactor.Location = new System.Drawing.Point(10, 10);
            this.lbl_newnumfactor.Name = "lbl_newnumfactor";
            this.lbl_newnumfactor.Size = new System.Drawing.Size(70, 22);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(690, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 22);
            this.label3.Text = "انبار مبدا:";
            // 
            // combo_from
            // 
            this.combo_from.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_from.Location = new System.Drawing.Point(480, 40);
            this.combo_from.Name = "combo_from";
            this.combo_from.Size = new System.Drawing.Size(200, 24);
            this.combo_from.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(380, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 22);
            this.label4.Text = "انبار مقصد:";
            // 
            // combo_to
            // 
            this.combo_to.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_to.Location = new System.Drawing.Point(170, 40);
            this.combo_to.Name = "combo_to";
            this.combo_to.Size = new System.Drawing.Size(200, 24);
            this.combo_to.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(90, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 22);
            this.label6.Text = "تاریخ:";
            // 
            // txt_date
            // 
            this.txt_date.Location = new System.Drawing.Point(10, 40);
            this.txt_date.Mask = "0000/00/00";
            this.txt_date.Name = "txt_date";
            this.txt_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_date.Size = new System.Drawing.Size(76, 22);
            this.txt_date.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(690, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 22);
            this.label7.Text = "شرح:";
            // 
            // txt_details
            // 
            this.txt_details.Location = new System.Drawing.Point(170, 72);
            this.txt_details.MaxLength = 254;
            this.txt_details.Name = "txt_details";
            this.txt_details.Size = new System.Drawing.Size(510, 22);
            this.txt_details.TabIndex = 4;
            // 
            // txt_description
            // 
            this.txt_description.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_description.Location = new System.Drawing.Point(10, 100);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(670, 36);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.GoodsCode,
            this.CName,
            this.Tedad,
            this.Unit,
            this.Price,
            this.GoodsComment});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 140);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.Size = new System.Drawing.Size(800, 250);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserDeletedRow);
            // 
            // Row
            // 
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.Row.ReadOnly = true;
            this.Row.Width = 45;
            // 
            // GoodsCode
            // 
            this.GoodsCode.HeaderText = "کد کالا";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Width = 80;
            // 
            // CName
            // 
            this.CName.HeaderText = "نام کالا";
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            this.CName.Width = 230;
            // 
            // Tedad
            // 
            this.Tedad.HeaderText = "تعداد";
            this.Tedad.Name = "Tedad";
            this.Tedad.Width = 70;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "واحد";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // Price
            // 
            this.Price.HeaderText = "فی";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 90;
            // 
            // GoodsComment
            // 
            this.GoodsComment.HeaderText = "توضیحات";
            this.GoodsComment.Name = "GoodsComment";
            this.GoodsComment.ReadOnly = true;
            this.GoodsComment.Width = 180;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lbl_sumcount);
            this.panel2.Controls.Add(this.lbl_message);
            this.panel2.Controls.Add(this.btn_sabt);
            this.panel2.Controls.Add(this.btn_exit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 390);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 90);
            this.panel2.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(690, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 22);
            this.label10.Text = "تعداد کل:";
            // 
            // lbl_sumcount
            // 
            this.lbl_sumcount.Location = new System.Drawing.Point(590, 10);
            this.lbl_sumcount.Name = "lbl_sumcount";
            this.lbl_sumcount.Size = new System.Drawing.Size(90, 22);
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_message.Location = new System.Drawing.Point(320, 40);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(470, 40);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Location = new System.Drawing.Point(160, 10);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Size = new System.Drawing.Size(150, 50);
            this.btn_sabt.TabIndex = 7;
            this.btn_sabt.Text = "ثبت انتقال";
            this.btn_sabt.UseVisualStyleBackColor = true;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(10, 10);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(140, 50);
            this.btn_exit.TabIndex = 8;
            this.btn_exit.Text = "خروج";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_factorstransfare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MinimumSize = new System.Drawing.Size(816, 480);
            this.Name = "frm_factorstransfare";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سفارش شعبه";
            this.Load += new System.EventHandler(this.frm_factorstransfare_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_factorid;
        private System.Windows.Forms.Label lbl_factorstatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_branch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_newnumfactor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combo_from;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox combo_to;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox txt_date;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_details;
        private System.Windows.Forms.Label txt_description;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsComment;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_sumcount;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Button btn_sabt;
        private System.Windows.Forms.Button btn_exit;
    }
}
