/*
 * The caller sets the public response field before showing the form; the Load handler then copies
 * its status into the header and its message into the body.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Shows why the company server refused this account (CheckAdmin's reply when its status is
    /// neither 0 nor 1): the reply's message under the status it came with.
    /// </summary>
    public class frm_status : Form
    {
        public Model.Response response;

        private Label lbl_title;
        private Label lbl_message;
        private Button btn_ok;

        public frm_status()
        {
            InitializeComponent();
        }

        private void frm_status_Load(object sender, System.EventArgs e)
        {
            // With no response set, the default header text stays and the body stays empty.
            if (response != null)
            {
                lbl_title.Text = "وضعیت حساب کاربری: " + response.status;
                lbl_message.Text = response.message == null ? "" : response.message.ToString();
            }
        }

        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.lbl_message = new Label();
            this.btn_ok = new Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = DockStyle.Top;
            this.lbl_title.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_title.BackColor = Color.FromArgb(255, 224, 224);
            this.lbl_title.Padding = new Padding(8, 0, 8, 0);
            this.lbl_title.Size = new Size(440, 34);
            this.lbl_title.Text = "وضعیت حساب کاربری";
            this.lbl_title.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new Font("Tahoma", 9.75F);
            this.lbl_message.Location = new Point(12, 44);
            this.lbl_message.Size = new Size(416, 110);
            this.lbl_message.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = DialogResult.OK;
            this.btn_ok.Location = new Point(338, 164);
            this.btn_ok.Size = new Size(90, 30);
            this.btn_ok.Text = "تایید";
            // 
            // frm_status
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new Size(440, 206);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_status";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "وضعیت حساب کاربری";
            this.Load += new System.EventHandler(this.frm_status_Load);
            this.ResumeLayout(false);
        }
    }
}
