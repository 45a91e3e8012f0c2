using System;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;

namespace ClientChat.frm_main
{
    /// <summary>
    /// The window of a branch (سامانه فروش شعب), opened by a login of kind 'O'. The branch takes
    /// its goods, accounts and phone book from the centre into its own accounting database
    /// (frm_dallevan.frm_getdata, on the database set here) and sees the transfers the centre sent
    /// it (frm_Solrirex.frm_transfares, its own view). ExitMode tells Program whether to quit
    /// (true) or to go back to the login (false).
    /// </summary>
    public partial class frm_transfare : Form
    {
        public bool ExitMode { get; set; }

        public frm_transfare()
        {
            InitializeComponent();
        }

        private void frm_transfare_Load(object sender, EventArgs e)
        {
            lbl_company.Text = ValueSettings.ReadString("CompanyName") + " - " + ValueSettings.ReadString("FullName");
        }

        private void btn_getdata_Click(object sender, EventArgs e)
        {
            using (frm_dallevan.frm_getdata frm = new frm_dallevan.frm_getdata())
            {
                frm.ShowDialog();
            }
        }

        private void btn_transfares_Click(object sender, EventArgs e)
        {
            using (frm_Solrirex.frm_transfares frm = new frm_Solrirex.frm_transfares(ValueSettings.Readint("ID"), null, frm_Solrirex.frm_transfares.MODE_OWN))
            {
                frm.ShowDialog();
            }
        }

        private void dataBaseServerSettings1_OnButtonSaveClick(bool result)
        {
            if (result)
                MessageBox.Show("تنظیمات با موفقیت ثبت شد");
            else
                MessageBox.Show("عملیات موفقیت آمیز نبود،تنظیمات را بررسی نمایید");
        }

        private void btn_logout_Click(object sender, EventArgs e)
        {
            using (frm_dialogs frm_dialogs = new frm_dialogs("توجه", "آیا می خواهید از حساب کاربری خود خارج شوید؟", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                frm_dialogs.ShowDialog();
                if (frm_dialogs.DialogResult == DialogResult.Yes)
                {
                    Sessions.with().ResetStatus(Properties.Settings.Default.SessionID, 2);
                    Properties.Settings.Default.SessionID = 0;
                    Properties.Settings.Default.Save();
                    ExitMode = false;
                    Close();
                }
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            using (frm_dialogs oMsg = new frm_dialogs("هشدار", "آیا می خواهید از برنامه خارج شوید", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                oMsg.ShowDialog();
                if (oMsg.DialogResult == DialogResult.Yes)
                {
                    ExitMode = true;
                    Close();
                }
            }
        }
    }
}
