namespace ClientChat.frm_dallevan
{
    partial class frm_getdata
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_getdata));
            this.lbl_goods = new System.Windows.Forms.Label();
            this.btn_goods = new System.Windows.Forms.Button();
            this.lbl_hesabs = new System.Windows.Forms.Label();
            this.btn_hesabs = new System.Windows.Forms.Button();
            this.lbl_movjodi = new System.Windows.Forms.Label();
            this.btn_movjodi = new System.Windows.Forms.Button();
            this.lbl_telephone = new System.Windows.Forms.Label();
            this.btn_telephone = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_goods
            // 
            this.lbl_goods.BackColor = System.Drawing.Color.Transparent;
            this.lbl_goods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_goods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_goods.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_goods.Location = new System.Drawing.Point(12, 9);
            this.lbl_goods.Name = "lbl_goods";
            this.lbl_goods.Size = new System.Drawing.Size(326, 30);
            this.lbl_goods.TabIndex = 82;
            // 
            // btn_goods
            // 
            this.btn_goods.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_goods.FlatAppearance.BorderSize = 0;
            this.btn_goods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_goods.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_goods.ForeColor = System.Drawing.Color.White;
            this.btn_goods.Location = new System.Drawing.Point(344, 9);
            this.btn_goods.Name = "btn_goods";
            this.btn_goods.Size = new System.Drawing.Size(130, 30);
            this.btn_goods.TabIndex = 81;
            this.btn_goods.Text = "کالاها";
            this.btn_goods.UseVisualStyleBackColor = false;
            this.btn_goods.Click += new System.EventHandler(this.btn_goods_Click);
            // 
            // lbl_hesabs
            // 
            this.lbl_hesabs.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hesabs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hesabs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_hesabs.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_hesabs.Location = new System.Drawing.Point(12, 45);
            this.lbl_hesabs.Name = "lbl_hesabs";
            this.lbl_hesabs.Size = new System.Drawing.Size(326, 30);
            this.lbl_hesabs.TabIndex = 84;
            // 
            // btn_hesabs
            // 
            this.btn_hesabs.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_hesabs.FlatAppearance.BorderSize = 0;
            this.btn_hesabs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_hesabs.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_hesabs.ForeColor = System.Drawing.Color.White;
            this.btn_hesabs.Location = new System.Drawing.Point(344, 45);
            this.btn_hesabs.Name = "btn_hesabs";
            this.btn_hesabs.Size = new System.Drawing.Size(130, 30);
            this.btn_hesabs.TabIndex = 83;
            this.btn_hesabs.Text = "حساب ها";
            this.btn_hesabs.UseVisualStyleBackColor = false;
            this.btn_hesabs.Click += new System.EventHandler(this.btn_hesabs_Click);
            // 
            // lbl_movjodi
            // 
            this.lbl_movjodi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_movjodi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_movjodi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_movjodi.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_movjodi.Location = new System.Drawing.Point(12, 115);
            this.lbl_movjodi.Name = "lbl_movjodi";
            this.lbl_movjodi.Size = new System.Drawing.Size(326, 30);
            this.lbl_movjodi.TabIndex = 86;
            // 
            // btn_movjodi
            // 
            this.btn_movjodi.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_movjodi.FlatAppearance.BorderSize = 0;
            this.btn_movjodi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_movjodi.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_movjodi.ForeColor = System.Drawing.Color.White;
            this.btn_movjodi.Location = new System.Drawing.Point(344, 115);
            this.btn_movjodi.Name = "btn_movjodi";
            this.btn_movjodi.Size = new System.Drawing.Size(130, 30);
            this.btn_movjodi.TabIndex = 85;
            this.btn_movjodi.Text = "موجودی";
            this.btn_movjodi.UseVisualStyleBackColor = false;
            this.btn_movjodi.Click += new System.EventHandler(this.btn_movjodi_Click);
            // 
            // lbl_telephone
            // 
            this.lbl_telephone.BackColor = System.Drawing.Color.Transparent;
            this.lbl_telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_telephone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_telephone.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_telephone.Location = new System.Drawing.Point(12, 79);
            this.lbl_telephone.Name = "lbl_telephone";
            this.lbl_telephone.Size = new System.Drawing.Size(326, 30);
            this.lbl_telephone.TabIndex = 88;
            // 
            // btn_telephone
            // 
            this.btn_telephone.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_telephone.FlatAppearance.BorderSize = 0;
            this.btn_telephone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_telephone.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_telephone.ForeColor = System.Drawing.Color.White;
            this.btn_telephone.Location = new System.Drawing.Point(344, 79);
            this.btn_telephone.Name = "btn_telephone";
            this.btn_telephone.Size = new System.Drawing.Size(130, 30);
            this.btn_telephone.TabIndex = 87;
            this.btn_telephone.Text = "دفتر تلفن";
            this.btn_telephone.UseVisualStyleBackColor = false;
            this.btn_telephone.Click += new System.EventHandler(this.btn_telephone_Click);
            // 
            // frm_getdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(484, 157);
            this.Controls.Add(this.lbl_telephone);
            this.Controls.Add(this.btn_telephone);
            this.Controls.Add(this.lbl_movjodi);
            this.Controls.Add(this.btn_movjodi);
            this.Controls.Add(this.lbl_hesabs);
            this.Controls.Add(this.btn_hesabs);
            this.Controls.Add(this.lbl_goods);
            this.Controls.Add(this.btn_goods);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_getdata";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت و درج داده ها";
            this.Load += new System.EventHandler(this.frm_getdata_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_goods;
        private System.Windows.Forms.Button btn_goods;
        private System.Windows.Forms.Label lbl_hesabs;
        private System.Windows.Forms.Button btn_hesabs;
        private System.Windows.Forms.Label lbl_movjodi;
        private System.Windows.Forms.Button btn_movjodi;
        private System.Windows.Forms.Label lbl_telephone;
        private System.Windows.Forms.Button btn_telephone;
    }
}
