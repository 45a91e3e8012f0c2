namespace ClientChat
{
    partial class frm_prizegood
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_prizegood));
            this.DataGridSelGood = new System.Windows.Forms.DataGridView();
            this.DGSGName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGSGCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Combo_Prize = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridPattern = new System.Windows.Forms.DataGridView();
            this.btn_savepattern = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_addpattern = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btn_addgood = new System.Windows.Forms.Button();
            this.btn_addgoodprize = new System.Windows.Forms.Button();
            this.btn_addpatternrow = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.check_change_pattren = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridSelGood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPattern)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridSelGood
            // 
            this.DataGridSelGood.AllowUserToAddRows = false;
            this.DataGridSelGood.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridSelGood.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridSelGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridSelGood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGSGName,
            this.DGSGCode});
            this.DataGridSelGood.Location = new System.Drawing.Point(4, 92);
            this.DataGridSelGood.Name = "DataGridSelGood";
            this.DataGridSelGood.ReadOnly = true;
            this.DataGridSelGood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DataGridSelGood.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridSelGood.Size = new System.Drawing.Size(257, 369);
            this.DataGridSelGood.TabIndex = 4;
            this.DataGridSelGood.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.DataGridSelGood.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.DataGridSelGood_RowsRemoved);
            // 
            // DGSGName
            // 
            this.DGSGName.HeaderText = "نام کالا";
            this.DGSGName.Name = "DGSGName";
            this.DGSGName.ReadOnly = true;
            this.DGSGName.Width = 200;
            // 
            // DGSGCode
            // 
            this.DGSGCode.HeaderText = "کدکالا";
            this.DGSGCode.Name = "DGSGCode";
            this.DGSGCode.ReadOnly = true;
            this.DGSGCode.Visible = false;
            // 
            // Combo_Prize
            // 
            this.Combo_Prize.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Combo_Prize.FormattingEnabled = true;
            this.Combo_Prize.Location = new System.Drawing.Point(551, 7);
            this.Combo_Prize.Name = "Combo_Prize";
            this.Combo_Prize.Size = new System.Drawing.Size(330, 39);
            this.Combo_Prize.TabIndex = 5;
            this.Combo_Prize.SelectedIndexChanged += new System.EventHandler(this.Combo_Prize_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(887, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 32);
            this.label1.TabIndex = 20;
            this.label1.Text = "الگو ها";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(69, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 32);
            this.label2.TabIndex = 21;
            this.label2.Text = "کالاهای شامل این الگو";
            // 
            // dataGridPattern
            // 
            this.dataGridPattern.AllowUserToAddRows = false;
            this.dataGridPattern.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridPattern.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridPattern.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPattern.Location = new System.Drawing.Point(267, 92);
            this.dataGridPattern.Name = "dataGridPattern";
            this.dataGridPattern.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridPattern.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridPattern.Size = new System.Drawing.Size(678, 369);
            this.dataGridPattern.TabIndex = 28;
            this.dataGridPattern.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPattern_CellContentClick);
            this.dataGridPattern.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridPattern_ColumnHeaderMouseDoubleClick);
            this.dataGridPattern.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridPrize_RowsRemoved);
            // 
            // btn_savepattern
            // 
            this.btn_savepattern.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_savepattern.FlatAppearance.BorderSize = 0;
            this.btn_savepattern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_savepattern.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_savepattern.ForeColor = System.Drawing.Color.White;
            this.btn_savepattern.Location = new System.Drawing.Point(753, 471);
            this.btn_savepattern.Name = "btn_savepattern";
            this.btn_savepattern.Size = new System.Drawing.Size(188, 34);
            this.btn_savepattern.TabIndex = 64;
            this.btn_savepattern.Text = "ذخیره  الگوی جاری";
            this.btn_savepattern.UseVisualStyleBackColor = false;
            this.btn_savepattern.Click += new System.EventHandler(this.btn_savepattern_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SteelBlue;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(510, 471);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(188, 34);
            this.button1.TabIndex = 65;
            this.button1.Text = "حذف الگوی جاری";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_addpattern
            // 
            this.btn_addpattern.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_addpattern.FlatAppearance.BorderSize = 0;
            this.btn_addpattern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_addpattern.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_addpattern.ForeColor = System.Drawing.Color.White;
            this.btn_addpattern.Location = new System.Drawing.Point(267, 471);
            this.btn_addpattern.Name = "btn_addpattern";
            this.btn_addpattern.Size = new System.Drawing.Size(188, 34);
            this.btn_addpattern.TabIndex = 66;
            this.btn_addpattern.Text = "افزودن الگو ی جدید";
            this.btn_addpattern.UseVisualStyleBackColor = false;
            this.btn_addpattern.Click += new System.EventHandler(this.btn_addpattern_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.SteelBlue;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(4, 471);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(257, 34);
            this.button3.TabIndex = 67;
            this.button3.Text = "خروج";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btn_addgood
            // 
            this.btn_addgood.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_addgood.FlatAppearance.BorderSize = 0;
            this.btn_addgood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_addgood.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_addgood.ForeColor = System.Drawing.Color.White;
            this.btn_addgood.Location = new System.Drawing.Point(103, 52);
            this.btn_addgood.Name = "btn_addgood";
            this.btn_addgood.Size = new System.Drawing.Size(174, 34);
            this.btn_addgood.TabIndex = 68;
            this.btn_addgood.Text = "افزودن کالا شامل این الگو";
            this.btn_addgood.UseVisualStyleBackColor = false;
            this.btn_addgood.Click += new System.EventHandler(this.btn_addgood_Click);
            // 
            // btn_addgoodprize
            // 
            this.btn_addgoodprize.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_addgoodprize.FlatAppearance.BorderSize = 0;
            this.btn_addgoodprize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_addgoodprize.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_addgoodprize.ForeColor = System.Drawing.Color.White;
            this.btn_addgoodprize.Location = new System.Drawing.Point(623, 52);
            this.btn_addgoodprize.Name = "btn_addgoodprize";
            this.btn_addgoodprize.Size = new System.Drawing.Size(197, 34);
            this.btn_addgoodprize.TabIndex = 69;
            this.btn_addgoodprize.Text = "افزودن کالای جایزه به الگو";
            this.btn_addgoodprize.UseVisualStyleBackColor = false;
            this.btn_addgoodprize.Click += new System.EventHandler(this.btn_addgoodprize_Click);
            // 
            // btn_addpatternrow
            // 
            this.btn_addpatternrow.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_addpatternrow.FlatAppearance.BorderSize = 0;
            this.btn_addpatternrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_addpatternrow.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_addpatternrow.ForeColor = System.Drawing.Color.White;
            this.btn_addpatternrow.Location = new System.Drawing.Point(826, 52);
            this.btn_addpatternrow.Name = "btn_addpatternrow";
            this.btn_addpatternrow.Size = new System.Drawing.Size(119, 34);
            this.btn_addpatternrow.TabIndex = 73;
            this.btn_addpatternrow.Text = "افزودن سطر جدید";
            this.btn_addpatternrow.UseVisualStyleBackColor = false;
            this.btn_addpatternrow.Click += new System.EventHandler(this.btn_addpatternrow_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.SteelBlue;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(4, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 34);
            this.button2.TabIndex = 75;
            this.button2.Text = "گروه کالاها";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // check_change_pattren
            // 
            this.check_change_pattren.AutoSize = true;
            this.check_change_pattren.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_change_pattren.Location = new System.Drawing.Point(468, 11);
            this.check_change_pattren.Name = "check_change_pattren";
            this.check_change_pattren.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_change_pattren.Size = new System.Drawing.Size(77, 31);
            this.check_change_pattren.TabIndex = 76;
            this.check_change_pattren.Text = "تغییر الگو";
            this.check_change_pattren.UseVisualStyleBackColor = true;
            this.check_change_pattren.CheckedChanged += new System.EventHandler(this.check_change_pattren_CheckedChanged);
            // 
            // frm_prizegood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(957, 517);
            this.Controls.Add(this.check_change_pattren);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btn_addpatternrow);
            this.Controls.Add(this.btn_addgoodprize);
            this.Controls.Add(this.btn_addgood);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btn_addpattern);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_savepattern);
            this.Controls.Add(this.dataGridPattern);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Combo_Prize);
            this.Controls.Add(this.DataGridSelGood);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_prizegood";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کالا جایزه";
            this.Load += new System.EventHandler(this.frm_prizegood_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridSelGood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPattern)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView DataGridSelGood;
        private System.Windows.Forms.ComboBox Combo_Prize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGSGName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGSGCode;
        private System.Windows.Forms.DataGridView dataGridPattern;
        private System.Windows.Forms.Button btn_savepattern;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_addpattern;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btn_addgood;
        private System.Windows.Forms.Button btn_addgoodprize;
        private System.Windows.Forms.Button btn_addpatternrow;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox check_change_pattren;
    }
}
