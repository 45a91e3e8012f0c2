namespace ClientChat.frm_Solrirex
{
    partial class frm_novisit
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
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_factorid = new System.Windows.Forms.Label();
            this.lbl_factorstatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_visitor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_HCode = new System.Windows.Forms.Label();
            this.lbl_HName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_addresstel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_datetime = new System.Windows.Forms.Label();
            this.lbl_latlong = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_details = new System.Windows.Forms.TextBox();
            this.txt_description = new System.Windows.Forms.Label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_sabt = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(470, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 22);
            this.label1.Text = "شماره سفارش:";
            // 
            // lbl_factorid
            // 
            this.lbl_factorid.Location = new System.Drawing.Point(360, 15);
            this.lbl_factorid.Name = "lbl_factorid";
            this.lbl_factorid.Size = new System.Drawing.Size(100, 22);
            // 
            // lbl_factorstatus
            // 
            this.lbl_factorstatus.Location = new System.Drawing.Point(20, 15);
            this.lbl_factorstatus.Name = "lbl_factorstatus";
            this.lbl_factorstatus.Size = new System.Drawing.Size(200, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(470, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.Text = "ویزیتور:";
            // 
            // lbl_visitor
            // 
            this.lbl_visitor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_visitor.Location = new System.Drawing.Point(20, 45);
            this.lbl_visitor.Name = "lbl_visitor";
            this.lbl_visitor.Size = new System.Drawing.Size(440, 22);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(470, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 22);
            this.label3.Text = "مشتری:";
            // 
            // lbl_HCode
            // 
            this.lbl_HCode.Location = new System.Drawing.Point(360, 75);
            this.lbl_HCode.Name = "lbl_HCode";
            this.lbl_HCode.Size = new System.Drawing.Size(100, 22);
            // 
            // lbl_HName
            // 
            this.lbl_HName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_HName.Location = new System.Drawing.Point(20, 75);
            this.lbl_HName.Name = "lbl_HName";
            this.lbl_HName.Size = new System.Drawing.Size(330, 22);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(470, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 22);
            this.label4.Text = "آدرس و تلفن:";
            // 
            // lbl_addresstel
            // 
            this.lbl_addresstel.Location = new System.Drawing.Point(20, 105);
            this.lbl_addresstel.Name = "lbl_addresstel";
            this.lbl_addresstel.Size = new System.Drawing.Size(440, 22);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(470, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 22);
            this.label5.Text = "زمان ویزیت:";
            // 
            // lbl_datetime
            // 
            this.lbl_datetime.Location = new System.Drawing.Point(250, 135);
            this.lbl_datetime.Name = "lbl_datetime";
            this.lbl_datetime.Size = new System.Drawing.Size(210, 22);
            // 
            // lbl_latlong
            // 
            this.lbl_latlong.Location = new System.Drawing.Point(20, 135);
            this.lbl_latlong.Name = "lbl_latlong";
            this.lbl_latlong.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_latlong.Size = new System.Drawing.Size(220, 22);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(470, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 22);
            this.label6.Text = "علت عدم فروش:";
            // 
            // txt_details
            // 
            this.txt_details.Location = new System.Drawing.Point(20, 165);
            this.txt_details.MaxLength = 400;
            this.txt_details.Multiline = true;
            this.txt_details.Name = "txt_details";
            this.txt_details.Size = new System.Drawing.Size(440, 80);
            this.txt_details.TabIndex = 0;
            // 
            // txt_description
            // 
            this.txt_description.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_description.Location = new System.Drawing.Point(20, 255);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(560, 36);
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_message.Location = new System.Drawing.Point(20, 300);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(560, 40);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Location = new System.Drawing.Point(300, 350);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Size = new System.Drawing.Size(160, 40);
            this.btn_sabt.TabIndex = 1;
            this.btn_sabt.Text = "ثبت در پرونده مشتری";
            this.btn_sabt.UseVisualStyleBackColor = true;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(140, 350);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(150, 40);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Text = "خروج";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frm_novisit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 405);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_factorid);
            this.Controls.Add(this.lbl_factorstatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_visitor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_HCode);
            this.Controls.Add(this.lbl_HName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_addresstel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_datetime);
            this.Controls.Add(this.lbl_latlong);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_details);
            this.Controls.Add(this.txt_description);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.btn_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_novisit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عدم ویزیت";
            this.Load += new System.EventHandler(this.frm_novisit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_factorid;
        private System.Windows.Forms.Label lbl_factorstatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_visitor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_HCode;
        private System.Windows.Forms.Label lbl_HName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_addresstel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_datetime;
        private System.Windows.Forms.Label lbl_latlong;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_details;
        private System.Windows.Forms.Label txt_description;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Button btn_sabt;
        private System.Windows.Forms.Button btn_exit;
    }
}
