namespace ClientChat.frm_localorder
{
    partial class frm_dialoglocaltasvieh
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.num_service = new System.Windows.Forms.NumericUpDown();
            this.num_maliat = new System.Windows.Forms.NumericUpDown();
            this.num_coin = new System.Windows.Forms.NumericUpDown();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_maliat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_coin)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label1.Location = new System.Drawing.Point(176, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 24);
            this.label1.Text = "سرویس";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label2.Location = new System.Drawing.Point(176, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 24);
            this.label2.Text = "مالیات";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label3.Location = new System.Drawing.Point(176, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 24);
            this.label3.Text = "سکه";
            // 
            // num_service
            // 
            this.num_service.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.num_service.Location = new System.Drawing.Point(12, 12);
            this.num_service.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.num_service.Name = "num_service";
            this.num_service.Size = new System.Drawing.Size(156, 24);
            this.num_service.TabIndex = 0;
            this.num_service.ThousandsSeparator = true;
            // 
            // num_maliat
            // 
            this.num_maliat.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.num_maliat.Location = new System.Drawing.Point(12, 46);
            this.num_maliat.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.num_maliat.Name = "num_maliat";
            this.num_maliat.Size = new System.Drawing.Size(156, 24);
            this.num_maliat.TabIndex = 1;
            this.num_maliat.ThousandsSeparator = true;
            // 
            // num_coin
            // 
            this.num_coin.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.num_coin.Location = new System.Drawing.Point(12, 80);
            this.num_coin.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.num_coin.Name = "num_coin";
            this.num_coin.Size = new System.Drawing.Size(156, 24);
            this.num_coin.TabIndex = 2;
            this.num_coin.ThousandsSeparator = true;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(178, 118);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(90, 30);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "تایید";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(82, 118);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(90, 30);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "انصراف";
            // 
            // frm_dialoglocaltasvieh
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(280, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_service);
            this.Controls.Add(this.num_maliat);
            this.Controls.Add(this.num_coin);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_dialoglocaltasvieh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسویه حساب سر میز";
            this.Load += new System.EventHandler(this.frm_dialoglocaltasvieh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_maliat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_coin)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_service;
        private System.Windows.Forms.NumericUpDown num_maliat;
        private System.Windows.Forms.NumericUpDown num_coin;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
