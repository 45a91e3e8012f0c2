/*
 * Shows one address in a strip at the top and loads it into an embedded browser once the form
 * loads; exceptions from loading are passed to Globals.WriteException with the address instead of
 * propagating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>Shows one web page, given by its address.</summary>
    public class frm_help : Form
    {
        private readonly string url;
        private Label lbl_address;
        private WebBrowser webBrowser1;

        public frm_help(string Url)
        {
            url = Url;
            InitializeComponent();
            // This must follow InitializeComponent, because lbl_address is null until then.
            lbl_address.Text = Url;
        }

        private void frm_help_Load(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.Navigate(url);
            }
            catch (Exception exp)
            {
                Globals.WriteException(exp.Message, "نمایش صفحه " + url);
            }
        }

        /// <summary>
        /// The browser is added before the top-docked label, so the label takes its strip first and
        /// the browser fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_address = new Label();
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // lbl_address
            // 
            this.lbl_address.Dock = DockStyle.Top;
            this.lbl_address.Font = new Font("Tahoma", 8.25F);
            this.lbl_address.BackColor = Color.FromArgb(207, 222, 255);
            this.lbl_address.Padding = new Padding(8, 0, 8, 0);
            this.lbl_address.RightToLeft = RightToLeft.No;
            this.lbl_address.Size = new Size(900, 24);
            this.lbl_address.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            // 
            // frm_help
            // 
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.lbl_address);
            this.Name = "frm_help";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "راهنما";
            this.Load += new EventHandler(this.frm_help_Load);
            this.ResumeLayout(false);
        }
    }
}
