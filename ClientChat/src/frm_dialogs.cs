using System.Drawing;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// The program's message box: a title, a text and either one OK button or Yes and No.
    /// The answer is the form's DialogResult (OK, Yes or No).
    /// </summary>
    public class frm_dialogs : Form
    {
        public const int TYPE_DIALOG_OK = 1;
        public const int TYPE_DIALOG_YESNO = 2;

        private Label lbl_title;
        private Label lbl_message;
        private FlowLayoutPanel panel_buttons;

        public frm_dialogs(string Title, string Message, int Type)
        {
            InitializeComponent();
            this.Text = Title;
            lbl_title.Text = Title;
            lbl_message.Text = Message;
            if (Type == TYPE_DIALOG_YESNO)
            {
                AddButton("بله", DialogResult.Yes);
                AddButton("خیر", DialogResult.No);
            }
            else
            {
                AddButton("تایید", DialogResult.OK);
            }
        }

        private void AddButton(string text, DialogResult result)
        {
            var button = new Button { Text = text, DialogResult = result, Size = new Size(90, 32) };
            panel_buttons.Controls.Add(button);
            if (AcceptButton == null)
                AcceptButton = button;
        }

        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.lbl_message = new Label();
            this.panel_buttons = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = DockStyle.Top;
            this.lbl_title.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_title.BackColor = Color.FromArgb(207, 222, 255);
            this.lbl_title.Padding = new Padding(8, 0, 8, 0);
            this.lbl_title.Size = new Size(400, 32);
            this.lbl_title.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_message
            // 
            this.lbl_message.Dock = DockStyle.Fill;
            this.lbl_message.Font = new Font("Tahoma", 9.75F);
            this.lbl_message.Padding = new Padding(8);
            this.lbl_message.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel_buttons
            // 
            this.panel_buttons.Dock = DockStyle.Bottom;
            this.panel_buttons.FlowDirection = FlowDirection.RightToLeft;
            this.panel_buttons.Size = new Size(400, 44);
            // 
            // frm_dialogs
            // 
            this.ClientSize = new Size(400, 180);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_dialogs";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
