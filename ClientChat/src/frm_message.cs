using System;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;

namespace ClientChat
{
    /// <summary>
    /// Writes a new message from the message box of frm_support to the support (the server
    /// addresses it): api/MessageBox/SendMessage with {"data": compressed JSON} in the shape of
    /// TMessageBox, as SendOpinion sends the feedback. The reply's message is shown, and the form
    /// closes when it was sent.
    /// </summary>
    public partial class frm_message : Form
    {
        public frm_message()
        {
            InitializeComponent();
        }

        private async void btn_send_Click(object sender, EventArgs e)
        {
            if (txt_subject.Text.Trim() == "" || richTextBox1.Text.Trim() == "")
            {
                Globals.MyMessageBox("توجه", "موضوع و متن پیام را وارد نمایید");
                return;
            }
            btn_send.Enabled = false;
            try
            {
                var mydata = new Newtonsoft.Json.Linq.JObject
                {
                    { "SenderID", ValueSettings.Readint("AdminID") },
                    { "SenderName", ValueSettings.ReadString("FullName") },
                    { "SenderType", "A" },
                    { "Subject", txt_subject.Text },
                    { "Message", richTextBox1.Text },
                    { "ReplayTo", 0 },
                    { "DataID", 0 }
                };
                var indata = new Newtonsoft.Json.Linq.JObject
                {
                    { "data", BineryOperations.Compress.compress(mydata.ToString()) }
                };
                var result = await new AsyncOperation().RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/MessageBox/SendMessage", indata, true);
                if (result == null)
                {
                    Globals.MyMessageBox("توجه", "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                }
                else
                {
                    Globals.MyMessageBox("توجه", (string)result["message"]);
                    if ((int)result["status"] == 0)
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
            catch (Exception)
            {
                Globals.MyMessageBox("توجه", "در حین ارسال پیام خطایی رخ داده است");
            }
            btn_send.Enabled = true;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
