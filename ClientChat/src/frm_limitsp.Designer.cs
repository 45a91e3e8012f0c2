namespace ClientChat
{
    partial class frm_limitsp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_limitsp));
            this.check_price1 = new System.Windows.Forms.CheckBox();
            this.check_price2 = new System.Windows.Forms.CheckBox();
            this.check_price3 = new System.Windows.Forms.CheckBox();
            this.check_price4 = new System.Windows.Forms.CheckBox();
            this.check_price5 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // check_price1
            // 
            this.check_price1.AutoSize = true;
            this.check_price1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_price1.Location = new System.Drawing.Point(180, 15);
            this.check_price1.Name = "check_price1";
            this.check_price1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_price1.Size = new System.Drawing.Size(90, 31);
            this.check_price1.TabIndex = 0;
            this.check_price1.Text = "قیمت 1";
            this.check_price1.UseVisualStyleBackColor = true;
            // 
            // check_price2
            // 
            this.check_price2.AutoSize = true;
            this.check_price2.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_price2.Location = new System.Drawing.Point(180, 50);
            this.check_price2.Name = "check_price2";
            this.check_price2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_price2.Size = new System.Drawing.Size(90, 31);
            this.check_price2.TabIndex = 1;
            this.check_price2.Text = "قیمت 2";
            this.check_price2.UseVisualStyleBackColor = true;
            // 
            // check_price3
            // 
            this.check_price3.AutoSize = true;
            this.check_price3.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_price3.Location = new System.Drawing.Point(180, 85);
            this.check_price3.Name = "check_price3";
            this.check_price3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_price3.Size = new System.Drawing.Size(90, 31);
            this.check_price3.TabIndex = 2;
            this.check_price3.Text = "قیمت 3";
            this.check_price3.UseVisualStyleBackColor = true;
            // 
            // check_price4
            // 
            this.check_price4.AutoSize = true;
            this.check_price4.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_price4.Location = new System.Drawing.Point(180, 120);
            this.check_price4.Name = "check_price4";
            this.check_price4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_price4.Size = new System.Drawing.Size(90, 31);
            this.check_price4.TabIndex = 3;
            this.check_price4.Text = "قیمت 4";
            this.check_price4.UseVisualStyleBackColor = true;
            // 
            // check_price5
            // 
            this.check_price5.AutoSize = true;
            this.check_price5.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_price5.Location = new System.Drawing.Point(180, 155);
            this.check_price5.Name = "check_price5";
            this.check_price5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_price5.Size = new System.Drawing.Size(90, 31);
            this.check_price5.TabIndex = 4;
            this.check_price5.Text = "قیمت 5";
            this.check_price5.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(12, 190);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(258, 45);
            this.label3.TabIndex = 5;
            this.label3.Text = "توجه : اگر دسترسی تعیین نشود کاربر به همه قیمت ها دسترسی دارد";
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Location = new System.Drawing.Point(187, 240);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(83, 30);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "ثبت";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(12, 240);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(83, 30);
            this.btn_cancel.TabIndex = 7;
            this.btn_cancel.Text = "انصراف";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_limitsp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(282, 280);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.check_price1);
            this.Controls.Add(this.check_price2);
            this.Controls.Add(this.check_price3);
            this.Controls.Add(this.check_price4);
            this.Controls.Add(this.check_price5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_limitsp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعیین دسترسی قیمت ها";
            this.Load += new System.EventHandler(this.frm_limitsp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox check_price1;
        private System.Windows.Forms.CheckBox check_price2;
        private System.Windows.Forms.CheckBox check_price3;
        private System.Windows.Forms.CheckBox check_price4;
        private System.Windows.Forms.CheckBox check_price5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
    }
}
