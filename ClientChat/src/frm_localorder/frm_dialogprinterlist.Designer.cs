namespace ClientChat.frm_localorder
{
    partial class frm_dialogprinterlist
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_dialogprinterlist));
            this.dataGridPrinters = new System.Windows.Forms.DataGridView();
            this.PRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PNetwork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPrinters)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridPrinters
            // 
            this.dataGridPrinters.AllowUserToAddRows = false;
            this.dataGridPrinters.AllowUserToDeleteRows = false;
            this.dataGridPrinters.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridPrinters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridPrinters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPrinters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PRow,
            this.PName,
            this.PStatus,
            this.PDefault,
            this.PNetwork});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridPrinters.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridPrinters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridPrinters.Location = new System.Drawing.Point(0, 0);
            this.dataGridPrinters.Name = "dataGridPrinters";
            this.dataGridPrinters.ReadOnly = true;
            this.dataGridPrinters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridPrinters.Size = new System.Drawing.Size(493, 609);
            this.dataGridPrinters.TabIndex = 2;
            this.dataGridPrinters.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPrinters_CellContentClick);
            this.dataGridPrinters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridPrinters_KeyDown);
            this.dataGridPrinters.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridPrinters_KeyPress);
            // 
            // PRow
            // 
            this.PRow.HeaderText = "ردیف";
            this.PRow.Name = "PRow";
            this.PRow.ReadOnly = true;
            this.PRow.Width = 45;
            // 
            // PName
            // 
            this.PName.DataPropertyName = "Name";
            this.PName.HeaderText = " نام";
            this.PName.Name = "PName";
            this.PName.ReadOnly = true;
            this.PName.Width = 370;
            // 
            // PStatus
            // 
            this.PStatus.DataPropertyName = "Status";
            this.PStatus.HeaderText = "وضعیت";
            this.PStatus.Name = "PStatus";
            this.PStatus.ReadOnly = true;
            this.PStatus.Visible = false;
            this.PStatus.Width = 45;
            // 
            // PDefault
            // 
            this.PDefault.DataPropertyName = "Default";
            this.PDefault.HeaderText = "پیشفرض";
            this.PDefault.Name = "PDefault";
            this.PDefault.ReadOnly = true;
            this.PDefault.Visible = false;
            this.PDefault.Width = 50;
            // 
            // PNetwork
            // 
            this.PNetwork.DataPropertyName = "Network";
            this.PNetwork.HeaderText = "شبکه";
            this.PNetwork.Name = "PNetwork";
            this.PNetwork.ReadOnly = true;
            this.PNetwork.Visible = false;
            this.PNetwork.Width = 45;
            // 
            // frm_dialogprinterlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 609);
            this.Controls.Add(this.dataGridPrinters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_dialogprinterlist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب پرینتر سخت افزاری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_dialogprinterlist_FormClosing);
            this.Load += new System.EventHandler(this.frm_dialogprinterlist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPrinters)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridPrinters;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn PName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn PDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn PNetwork;
    }
}
