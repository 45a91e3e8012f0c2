/*
 * Lets the user type a server address, try it, and save it. The constructor fills the text box
 * from the stored setting. The test handler sends a GET to that address and shows the reply's
 * message in lbl_result. Saving writes the setting, copies the stored value into both Globals
 * addresses, and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;

namespace ClientChat
{
    /// <summary>
    /// The company server's address (setting ServerAddress) for the free and dashboard kinds,
    /// which have no settings form: test it (api/hesab/testAdmin) and save it. Saving also points
    /// the running program's web-service and chat addresses at it.
    /// </summary>
    public class dialog_server : Form
    {
        private Label lbl_title;
        private TextBox txt_serveraddress;
        private Label lbl_result;
        private Button btn_test;
        private Button btn_save;
        /// <summary>
        /// Has no click handler: as CancelButton with DialogResult Cancel, it closes a modal dialog
        /// without writing anything.
        /// </summary>
        private Button btn_cancel;

        public dialog_server()
        {
            InitializeComponent();
            txt_serveraddress.Text = ValueSettings.ReadString("ServerAddress");
        }

        private async void btn_test_Click(object sender, EventArgs e)
        {
            lbl_result.ForeColor = Color.Black;
            lbl_result.Text = "در حال بررسی اتصال...";
            try
            {
                // Uses the text box, not the saved setting, so an unsaved address can be tried
                // before committing it.
                JObject jResult = await new AsyncOperation().RunGetAsync(txt_serveraddress.Text, "api/hesab/testAdmin", true);
                if (jResult != null)
                {
                    // Status 0 turns the text green and any other number turns it red. A missing
                    // status or message throws and ends in the catch below.
                    lbl_result.ForeColor = (int)jResult["status"] == 0 ? Color.Green : Color.Red;
                    lbl_result.Text = jResult["message"].ToString();
                }
                else
                {
                    lbl_result.ForeColor = Color.Red;
                    lbl_result.Text = "ارتباط ناموفق، مجددا سعی کنید یا آدرس سرور را تصحیح کنید";
                }
            }
            catch (Exception)
            {
                lbl_result.ForeColor = Color.Red;
                lbl_result.Text = "خطایی رخ داده است، آدرس سرور را بررسی کنید";
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            ValueSettings.write("ServerAddress", txt_serveraddress.Text);
            // Reads the setting back instead of using the text box, so both Globals addresses get
            // whatever ValueSettings actually stored.
            string url = ValueSettings.ReadString("ServerAddress");
            Globals.BASE_ADDRESS_CHAT = url;
            Globals.BASE_ADDRESS_WebService = url;
            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.txt_serveraddress = new TextBox();
            this.lbl_result = new Label();
            this.btn_test = new Button();
            this.btn_save = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lbl_title.Location = new Point(12, 12);
            this.lbl_title.Size = new Size(416, 24);
            this.lbl_title.Text = "آدرس سرور";
            // 
            // txt_serveraddress
            // 
            this.txt_serveraddress.Font = new Font("Tahoma", 9.75F);
            this.txt_serveraddress.Location = new Point(12, 40);
            this.txt_serveraddress.RightToLeft = RightToLeft.No;
            this.txt_serveraddress.Size = new Size(416, 24);
            // 
            // lbl_result
            // 
            this.lbl_result.Font = new Font("Tahoma", 9F);
            this.lbl_result.Location = new Point(12, 72);
            this.lbl_result.Size = new Size(416, 40);
            // 
            // btn_test
            // 
            this.btn_test.Location = new Point(12, 120);
            this.btn_test.Size = new Size(110, 30);
            this.btn_test.Text = "آزمایش اتصال";
            this.btn_test.Click += new EventHandler(this.btn_test_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new Point(338, 120);
            this.btn_save.Size = new Size(90, 30);
            this.btn_save.Text = "ذخیره";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(242, 120);
            this.btn_cancel.Size = new Size(90, 30);
            this.btn_cancel.Text = "انصراف";
            // 
            // dialog_server
            // 
            this.AcceptButton = this.btn_save;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(440, 162);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.txt_serveraddress);
            this.Controls.Add(this.lbl_result);
            this.Controls.Add(this.btn_test);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialog_server";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیم آدرس سرور";
            this.ResumeLayout(false);
        }
    }
}
