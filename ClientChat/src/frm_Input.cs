/*
 * Puts the prompt above a text box pre-filled with the given text. OK, or Enter through
 * AcceptButton, copies the text into output and closes the dialog with DialogResult OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Asks for one line of text under a prompt; the input is hidden, since the callers ask for
    /// passwords. OK leaves the text in output; cancelling leaves DialogResult Cancel.
    /// </summary>
    public class frm_Input : Form
    {
        /// <summary>
        /// Stays "" unless OK was clicked.
        /// </summary>
        public string output = "";

        private Label lbl_prompt;
        /// <summary>
        /// Protected so a subclass can change it after the base constructor has built it.
        /// </summary>
        protected TextBox txt_input;
        private Button btn_ok;
        private Button btn_cancel;

        public frm_Input(string Text, string Prompt)
        {
            InitializeComponent();
            lbl_prompt.Text = Prompt;
            txt_input.Text = Text;
        }

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            output = txt_input.Text;
        }

        private void InitializeComponent()
        {
            this.lbl_prompt = new Label();
            this.txt_input = new TextBox();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            // 
            // lbl_prompt
            // 
            this.lbl_prompt.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lbl_prompt.Location = new Point(12, 12);
            this.lbl_prompt.Size = new Size(336, 24);
            // 
            // txt_input
            // 
            this.txt_input.Font = new Font("Tahoma", 9.75F);
            this.txt_input.Location = new Point(12, 42);
            this.txt_input.Size = new Size(336, 24);
            this.txt_input.UseSystemPasswordChar = true;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = DialogResult.OK;
            this.btn_ok.Location = new Point(258, 78);
            this.btn_ok.Size = new Size(90, 30);
            this.btn_ok.Text = "تایید";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(162, 78);
            this.btn_cancel.Size = new Size(90, 30);
            this.btn_cancel.Text = "انصراف";
            // 
            // frm_Input
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(360, 120);
            this.Controls.Add(this.lbl_prompt);
            this.Controls.Add(this.txt_input);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Input";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
