/*
 * Callers fill it through Message; TopMost keeps it above other windows until OK closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// A warning the company server pushes (hub code 1003): its text in a box that stays until
    /// the user closes it.
    /// </summary>
    public class frm_warning : Form
    {
        private Label lbl_title;
        private TextBox txt_message;
        private Button btn_ok;

        public frm_warning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Can be set before the form is shown, since the controls exist once the constructor
        /// returns.
        /// </summary>
        public string Message
        {
            get { return txt_message.Text; }
            set { txt_message.Text = value; }
        }

        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.txt_message = new TextBox();
            this.btn_ok = new Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = DockStyle.Top;
            this.lbl_title.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_title.BackColor = Color.FromArgb(255, 236, 179);
            this.lbl_title.Padding = new Padding(8, 0, 8, 0);
            this.lbl_title.Size = new Size(440, 34);
            this.lbl_title.Text = "هشدار";
            this.lbl_title.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_message
            // 
            this.txt_message.BackColor = SystemColors.Window;
            this.txt_message.BorderStyle = BorderStyle.None;
            this.txt_message.Font = new Font("Tahoma", 9.75F);
            this.txt_message.Location = new Point(12, 46);
            this.txt_message.Multiline = true;
            this.txt_message.ReadOnly = true;
            this.txt_message.ScrollBars = ScrollBars.Vertical;
            this.txt_message.Size = new Size(416, 120);
            this.txt_message.TabStop = false;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = DialogResult.OK;
            this.btn_ok.Location = new Point(338, 176);
            this.btn_ok.Size = new Size(90, 30);
            this.btn_ok.Text = "تایید";
            // 
            // frm_warning
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new Size(440, 218);
            this.Controls.Add(this.txt_message);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_warning";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "هشدار";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
