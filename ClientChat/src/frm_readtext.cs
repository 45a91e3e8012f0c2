/*
 * Builds its controls in code and fills them in the constructor; the title goes to both the window
 * caption and the header label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Shows a text to read, such as the report of a batch of saved invoices: the title, the text
    /// in a read-only box that scrolls, and a button that closes it.
    /// </summary>
    public class frm_readtext : Form
    {
        private Label lbl_title;
        private TextBox txt_text;
        private FlowLayoutPanel panel_buttons;
        private Button btn_close;

        public frm_readtext(string Title, string text)
        {
            InitializeComponent();
            this.Text = Title;
            lbl_title.Text = Title;
            // Null becomes empty, and \r\n is folded to \n first so that every break ends up as a
            // single \r\n, which the multiline TextBox needs to break lines.
            txt_text.Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            txt_text.Select(0, 0);
        }

        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.txt_text = new TextBox();
            this.panel_buttons = new FlowLayoutPanel();
            this.btn_close = new Button();
            this.panel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = DockStyle.Top;
            this.lbl_title.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_title.BackColor = Color.FromArgb(207, 222, 255);
            this.lbl_title.Padding = new Padding(8, 0, 8, 0);
            this.lbl_title.Size = new Size(460, 32);
            this.lbl_title.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_text
            // 
            this.txt_text.Dock = DockStyle.Fill;
            this.txt_text.Font = new Font("Tahoma", 9.75F);
            this.txt_text.Multiline = true;
            this.txt_text.ReadOnly = true;
            this.txt_text.BackColor = Color.White;
            this.txt_text.ScrollBars = ScrollBars.Vertical;
            // 
            // btn_close
            // 
            this.btn_close.Text = "بستن";
            this.btn_close.DialogResult = DialogResult.OK;
            this.btn_close.Size = new Size(90, 32);
            // 
            // panel_buttons
            // 
            this.panel_buttons.Controls.Add(this.btn_close);
            this.panel_buttons.Dock = DockStyle.Bottom;
            this.panel_buttons.FlowDirection = FlowDirection.RightToLeft;
            this.panel_buttons.Size = new Size(460, 44);
            // 
            // frm_readtext
            // 
            this.AcceptButton = this.btn_close;
            this.CancelButton = this.btn_close;
            this.ClientSize = new Size(460, 360);
            this.Controls.Add(this.txt_text);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.lbl_title);
            this.MinimizeBox = false;
            this.Name = "frm_readtext";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panel_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
