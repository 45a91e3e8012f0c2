using System;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Shows one message of the message box (frm_support), already decompressed by the caller.
    /// </summary>
    public partial class frm_readmessage : Form
    {
        public frm_readmessage(string message)
        {
            InitializeComponent();
            richTextBox1.Text = message;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
