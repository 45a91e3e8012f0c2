namespace ClientChat
{
    partial class frm_updatesetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_updatesetting));
            this.check_strh = new System.Windows.Forms.CheckBox();
            this.combo_strh = new System.Windows.Forms.ComboBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // check_strh
            // 
            this.check_strh.AutoSize = true;
            this.check_strh.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_strh.Location = new System.Drawing.Point(344, 23);
            this.check_strh.Name = "check_strh";
            this.check_strh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_strh.Size = new System.Drawing.Size(167, 31);
            this.check_strh.TabIndex = 85;
            this.check_strh.Text = "کالا و موجودی فقط از انبار";
            this.check_strh.UseVisualStyleBackColor = true;
            this.check_strh.CheckedChanged += new System.EventHandler(this.check_strh_CheckedChanged);
            // 
            // combo_strh
            // 
            this.combo_strh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_strh.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_strh.FormattingEnabled = true;
            this.combo_strh.Location = new System.Drawing.Point(12, 19);
            this.combo_strh.Name = "combo_strh";
            this.combo_strh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combo_strh.Size = new System.Drawing.Size(326, 35);
            this.combo_strh.TabIndex = 92;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Location = new System.Drawing.Point(12, 68);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(326, 30);
            this.btn_save.TabIndex = 94;
            this.btn_save.Text = "ثبت تنظیمات و خروج";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // frm_updatesetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(523, 107);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.combo_strh);
            this.Controls.Add(this.check_strh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_updatesetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات بروزرسانی کالاها";
            this.Load += new System.EventHandler(this.frm_updatesetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox check_strh;
        private System.Windows.Forms.ComboBox combo_strh;
        private System.Windows.Forms.Button btn_save;
    }
}
