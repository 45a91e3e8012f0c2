using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClientChat.frm_main
{
    /// <summary>About the program: its picture, this build's version and the company logged in.</summary>
    public class frm_aboutme : Form
    {
        private PictureBox pictureBox1;
        private Label lbl_version;
        private Label lbl_company;
        private Button btn_close;

        public frm_aboutme()
        {
            InitializeComponent();
        }

        private void frm_aboutme_Load(object sender, EventArgs e)
        {
            lbl_version.Text = "نسخه " + Globals.GetVersion();
            try
            {
                lbl_company.Text = Models.MDalleVan.ValueSettings.ReadString("CompanyName");
            }
            catch (Exception)
            {
                lbl_company.Text = "";
            }
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.lbl_version = new Label();
            this.lbl_company = new Label();
            this.btn_close = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.darbare;
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Size = new Size(376, 180);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_version
            // 
            this.lbl_version.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lbl_version.Location = new Point(12, 200);
            this.lbl_version.Size = new Size(376, 24);
            this.lbl_version.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_company
            // 
            this.lbl_company.Font = new Font("Tahoma", 9F);
            this.lbl_company.Location = new Point(12, 226);
            this.lbl_company.Size = new Size(376, 24);
            this.lbl_company.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = DialogResult.OK;
            this.btn_close.Location = new Point(155, 260);
            this.btn_close.Size = new Size(90, 30);
            this.btn_close.Text = "بستن";
            // 
            // frm_aboutme
            // 
            this.AcceptButton = this.btn_close;
            this.ClientSize = new Size(400, 302);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.lbl_company);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_aboutme";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "درباره ما";
            this.Load += new EventHandler(this.frm_aboutme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
