namespace ClientChat.frm_settings
{
    partial class frm_alerts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_alerts));
            this.combo_alertsorders = new System.Windows.Forms.ComboBox();
            this.checkOrder = new System.Windows.Forms.CheckBox();
            this.btn_goods = new System.Windows.Forms.Button();
            this.btn_folderalerts = new System.Windows.Forms.Button();
            this.checkRequest = new System.Windows.Forms.CheckBox();
            this.combo_alertsrequest = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_pause = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.btn_playrequest = new System.Windows.Forms.Button();
            this.btn_playorder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // combo_alertsorders
            // 
            this.combo_alertsorders.FormattingEnabled = true;
            this.combo_alertsorders.Location = new System.Drawing.Point(43, 12);
            this.combo_alertsorders.Name = "combo_alertsorders";
            this.combo_alertsorders.Size = new System.Drawing.Size(179, 30);
            this.combo_alertsorders.TabIndex = 84;
            this.combo_alertsorders.SelectedIndexChanged += new System.EventHandler(this.combo_alertsorders_SelectedIndexChanged);
            // 
            // checkOrder
            // 
            this.checkOrder.AutoSize = true;
            this.checkOrder.Location = new System.Drawing.Point(238, 14);
            this.checkOrder.Name = "checkOrder";
            this.checkOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkOrder.Size = new System.Drawing.Size(105, 26);
            this.checkOrder.TabIndex = 85;
            this.checkOrder.Text = "ثبت سفارش جدید";
            this.checkOrder.UseVisualStyleBackColor = true;
            this.checkOrder.CheckedChanged += new System.EventHandler(this.checkOrder_CheckedChanged);
            // 
            // btn_goods
            // 
            this.btn_goods.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_goods.FlatAppearance.BorderSize = 0;
            this.btn_goods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_goods.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_goods.ForeColor = System.Drawing.Color.White;
            this.btn_goods.Location = new System.Drawing.Point(46, 84);
            this.btn_goods.Name = "btn_goods";
            this.btn_goods.Size = new System.Drawing.Size(134, 30);
            this.btn_goods.TabIndex = 86;
            this.btn_goods.Text = "دانلود آلارم ها";
            this.btn_goods.UseVisualStyleBackColor = false;
            this.btn_goods.Click += new System.EventHandler(this.btn_goods_Click);
            // 
            // btn_folderalerts
            // 
            this.btn_folderalerts.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_folderalerts.FlatAppearance.BorderSize = 0;
            this.btn_folderalerts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_folderalerts.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_folderalerts.ForeColor = System.Drawing.Color.White;
            this.btn_folderalerts.Location = new System.Drawing.Point(186, 84);
            this.btn_folderalerts.Name = "btn_folderalerts";
            this.btn_folderalerts.Size = new System.Drawing.Size(151, 30);
            this.btn_folderalerts.TabIndex = 87;
            this.btn_folderalerts.Text = "مخزن آلارم ها";
            this.btn_folderalerts.UseVisualStyleBackColor = false;
            this.btn_folderalerts.Click += new System.EventHandler(this.btn_folderalerts_Click);
            // 
            // checkRequest
            // 
            this.checkRequest.AutoSize = true;
            this.checkRequest.Location = new System.Drawing.Point(228, 50);
            this.checkRequest.Name = "checkRequest";
            this.checkRequest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRequest.Size = new System.Drawing.Size(115, 26);
            this.checkRequest.TabIndex = 89;
            this.checkRequest.Text = "ثبت درخواست جدید";
            this.checkRequest.UseVisualStyleBackColor = true;
            this.checkRequest.CheckedChanged += new System.EventHandler(this.checkRequest_CheckedChanged);
            // 
            // combo_alertsrequest
            // 
            this.combo_alertsrequest.FormattingEnabled = true;
            this.combo_alertsrequest.Location = new System.Drawing.Point(43, 48);
            this.combo_alertsrequest.Name = "combo_alertsrequest";
            this.combo_alertsrequest.Size = new System.Drawing.Size(179, 30);
            this.combo_alertsrequest.TabIndex = 88;
            this.combo_alertsrequest.SelectedIndexChanged += new System.EventHandler(this.combo_alertsrequest_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 117);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(325, 33);
            this.label1.TabIndex = 93;
            this.label1.Text = "***فقط صداها و هشداری ها نوع  wav قابل اعمال می باشد";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 144);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(325, 33);
            this.label2.TabIndex = 94;
            this.label2.Text = "**می توانید آلارم های مورد نظر خود را در مخزن آلارم ها کپی نمایید";
            // 
            // btn_pause
            // 
            this.btn_pause.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_pause.BackgroundImage = global::ClientChat.Properties.Resources.btn_pause;
            this.btn_pause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_pause.FlatAppearance.BorderSize = 0;
            this.btn_pause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pause.Font = new System.Drawing.Font("Iranian Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_pause.ForeColor = System.Drawing.Color.White;
            this.btn_pause.Location = new System.Drawing.Point(6, 120);
            this.btn_pause.Name = "btn_pause";
            this.btn_pause.Size = new System.Drawing.Size(34, 30);
            this.btn_pause.TabIndex = 95;
            this.btn_pause.UseVisualStyleBackColor = false;
            this.btn_pause.Click += new System.EventHandler(this.btn_pause_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_refresh.BackgroundImage = global::ClientChat.Properties.Resources.refresh;
            this.btn_refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_refresh.FlatAppearance.BorderSize = 0;
            this.btn_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_refresh.Font = new System.Drawing.Font("Iranian Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_refresh.ForeColor = System.Drawing.Color.White;
            this.btn_refresh.Location = new System.Drawing.Point(6, 84);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(34, 30);
            this.btn_refresh.TabIndex = 92;
            this.btn_refresh.UseVisualStyleBackColor = false;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // btn_playrequest
            // 
            this.btn_playrequest.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_playrequest.BackgroundImage = global::ClientChat.Properties.Resources.btn_play;
            this.btn_playrequest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_playrequest.FlatAppearance.BorderSize = 0;
            this.btn_playrequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_playrequest.Font = new System.Drawing.Font("Iranian Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_playrequest.ForeColor = System.Drawing.Color.White;
            this.btn_playrequest.Location = new System.Drawing.Point(6, 48);
            this.btn_playrequest.Name = "btn_playrequest";
            this.btn_playrequest.Size = new System.Drawing.Size(34, 30);
            this.btn_playrequest.TabIndex = 91;
            this.btn_playrequest.UseVisualStyleBackColor = false;
            this.btn_playrequest.Click += new System.EventHandler(this.btn_playrequest_Click);
            // 
            // btn_playorder
            // 
            this.btn_playorder.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_playorder.BackgroundImage = global::ClientChat.Properties.Resources.btn_play;
            this.btn_playorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_playorder.FlatAppearance.BorderSize = 0;
            this.btn_playorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_playorder.Font = new System.Drawing.Font("Iranian Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_playorder.ForeColor = System.Drawing.Color.White;
            this.btn_playorder.Location = new System.Drawing.Point(6, 12);
            this.btn_playorder.Name = "btn_playorder";
            this.btn_playorder.Size = new System.Drawing.Size(34, 30);
            this.btn_playorder.TabIndex = 90;
            this.btn_playorder.UseVisualStyleBackColor = false;
            this.btn_playorder.Click += new System.EventHandler(this.btn_playorder_Click);
            // 
            // frm_alerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(350, 173);
            this.Controls.Add(this.btn_pause);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.btn_playrequest);
            this.Controls.Add(this.btn_playorder);
            this.Controls.Add(this.checkRequest);
            this.Controls.Add(this.combo_alertsrequest);
            this.Controls.Add(this.btn_folderalerts);
            this.Controls.Add(this.btn_goods);
            this.Controls.Add(this.checkOrder);
            this.Controls.Add(this.combo_alertsorders);
            this.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "frm_alerts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیم آلارم های برنامه";
            this.Load += new System.EventHandler(this.frm_alerts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox combo_alertsorders;
        private System.Windows.Forms.CheckBox checkOrder;
        private System.Windows.Forms.Button btn_goods;
        private System.Windows.Forms.Button btn_folderalerts;
        private System.Windows.Forms.CheckBox checkRequest;
        private System.Windows.Forms.ComboBox combo_alertsrequest;
        private System.Windows.Forms.Button btn_playorder;
        private System.Windows.Forms.Button btn_playrequest;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_pause;
    }
}
