/*
 * Shows a three-tab window: an about page with version labels and buttons that start external
 * update programs, a message box backed by a web service, and a form for sending feedback. Reloads
 * of the message list all follow one path. Entering the tab, refresh, compose, a radio-button
 * change or a finished read/delete calls GetParameterMessage, which turns the checked radio
 * buttons into a five-entry array. GetAllMessage then sends that array as a GET query,
 * decompresses and deserializes the reply into orginalList, binds it to the grid and colors the
 * rows. Grid button clicks go through ReadMessages, which reads or deletes one message and then
 * reloads the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Models;

namespace ClientChat
{
    public partial class frm_support : Form
    {
        /// <summary>
        /// Last list returned by the server and bound to dataGridMessage. GetAllMessage indexes it
        /// in step with the grid rows to color cells, and sets it to null when the server reports a
        /// non-zero status.
        /// </summary>
        List<TMessageBox> orginalList;
        public frm_support(int tabindex)
        {
            InitializeComponent();
            // Picks the starting tab by its position in Support, in the order the designer adds
            // them: 0 is the about page, 1 the message box, 2 the feedback page.
            Support.SelectedIndex = tabindex;
        }
        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void button15_Click(object sender, EventArgs e)
        {
            // A return of -1 is taken to mean the support chat window is already open, so only a
            // notice is shown.
            if (ChatControls.NewChatForm(new DetailsChat() { Chan_Name = "پشتیبانی", Chan_UserName = "Support" }) == -1)
            {
                MessageBox.Show("پنجره چت باز می باشد");
            }
        }

        private async void Btn_SendNazar_Click(object sender, EventArgs e)
        {
            try
            {
                var aOperation = new AsyncOperation();
                // SenderID is read as an int from the "AdminID" setting and SenderType is fixed to
                // "A". DateSend and Answer go out empty, and only the text comes from the rich
                // text box.
                var mydata = new Newtonsoft.Json.Linq.JObject
                {
                    { "SenderID", Models.MDalleVan.ValueSettings.Readint("AdminID")},
                    { "SenderType",  "A"},
                    { "Text",richTextBoxnazar.Text},
                    { "DateSend",""},
                    { "Answer",""},
                };

                // The JSON object is turned into a string and compressed, and the compressed text
                // is sent as the single "data" field.
                var indata = new Newtonsoft.Json.Linq.JObject
                {
                    {"data", BineryOperations.Compress.compress(mydata.ToString()) }
                };

                var result = await aOperation.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/hesab/SendOpinion", indata, true);
                // A null result is treated as a connection failure. Both status branches show the
                // server's own message. Exceptions are swallowed with no feedback.
                if (result != null)
                {
                    if ((int)result["status"] == 0)
                    {
                        MessageBox.Show((string)result["message"]);
                    }
                    else
                    {
                        MessageBox.Show((string)result["message"]);
                    }
                }
                else
                {
                    MessageBox.Show("در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                }
            }
            catch (Exception)
            {

            }
        }

        private void Support_Click(object sender, EventArgs e)
        {
            // Copies the selected tab's caption into the form title when the about page is
            // clicked.
            this.Text = Support.SelectedTab.Text;
        }

        private void Support_Enter(object sender, EventArgs e)
        {
            // Runs on every entry into the about tab, so both labels are re-read each time. The
            // local version comes from record 1 of TDataBase.
            lbl_version.Text = Globals.GetVersion();
            lbl_localversion.Text = Models.MDalleVan.TDataBase.with().getTDatabase(1).VersionNumber.ToString();
        }

        private void dataGridMessage_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tabmessage_Enter(object sender, EventArgs e)
        {
            // Loads the list with whatever box and period radio buttons are checked right now.
            GetAllMessage(GetParameterMessage());
        }

        private void msg_btn_compose_Click(object sender, EventArgs e)
        {
            frm_message msg = new frm_message();
            // ShowDialog blocks until the compose window closes, so the reload below sees any
            // message just sent.
            msg.ShowDialog();
            GetAllMessage(GetParameterMessage());
        }
      
        /// <summary>
        /// Parameter must have at least five entries, in order: user, box type, start date, end
        /// date, user type. Each is placed into the query string as it is.
        /// </summary>
        private async void GetAllMessage(string[] Parameter)
        {
            try
            {
                var aOperation = new AsyncOperation();
                var parameter = "api/MessageBox/GetAllMessage?UserName=" + Parameter[0] + "&Type=" + Parameter[1] + "&SDate=" + Parameter[2]+ "&EDate=" + Parameter[3]+"&UserType="+Parameter[4];
                var result = await aOperation.RunGetAsync(Globals.BASE_ADDRESS_WebService, parameter, true);
                if (result != null)
                {
                    if ((int)result["status"] == 0)
                    {
                        // On status 0 the "message" field holds compressed JSON for a list of
                        // TMessageBox, so it is decompressed before deserializing.
                        var parsingdata = BineryOperations.Compress.decompress(result["message"].ToString());
                        orginalList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMessageBox>>(parsingdata);

                        // Turning off auto-generation keeps only the designer's columns, which
                        // bind through their DataPropertyName values.
                        dataGridMessage.AutoGenerateColumns = false;
                        dataGridMessage.DataSource = orginalList;
                        msg_lbl_title.Text = "آخرین پیام های دریافتی ساعت   " + System.DateTime.Now.ToString("t");
                        // Row i of the grid and item i of orginalList are treated as the same
                        // message. For example, row 0 gets LightSteelBlue and row 1 white. The
                        // read-button cell is colored by MStatus: 0 OrangeRed, 1 LimeGreen, 2
                        // Yellow; any other value keeps the row color.
                        for (int i = 0; i < dataGridMessage.Rows.Count; i++)
                        {
                            if (i % 2 == 1)
                            {
                                this.dataGridMessage.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                this.dataGridMessage.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                            }
                                if (orginalList[i].MStatus == 0)
                                {
                                dataGridMessage.Rows[i].Cells["ReadMessage"].Style.BackColor = Color.OrangeRed;
                                }
                                else if (orginalList[i].MStatus == 1)
                                {
                                dataGridMessage.Rows[i].Cells["ReadMessage"].Style.BackColor = Color.LimeGreen;
                                }
                                else if (orginalList[i].MStatus == 2)
                                {
                                dataGridMessage.Rows[i].Cells["ReadMessage"].Style.BackColor = Color.Yellow;
                                }

                        }
                    }
                    else
                    {
                        // A non-zero status empties the grid by binding null and shows the
                        // server's text with the current time.
                        orginalList = null;
                        msg_lbl_title.Text = result["message"].ToString() + "  " + System.DateTime.Now.ToString("t");
                        dataGridMessage.DataSource = orginalList;
                    }
                }
                else
                {
                    msg_lbl_title.Text = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                }

            }
            catch (Exception)
            {
                // Any exception, including a failed decompress or deserialize, shows the same
                // connection message as a null result.
                msg_lbl_title.Text = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
            }
        }
     
        /// <summary>
        /// Builds the array GetAllMessage expects. Index 1 is "B" for inbox and "C" for sent, and
        /// stays null if neither is checked. The end date is now and the start date is now minus a
        /// week, month or year. For example, on 10 March the week option gives a start of 3 March.
        /// The three period buttons sit directly on tabmessage, so at most one of them is checked
        /// at a time.
        /// </summary>
        string[]  GetParameterMessage()
        {
            string[] myparameter = new string[5];
            myparameter[0] = Models.MDalleVan.ValueSettings.ReadString("AdminID");
            if (msg_btn_inbox.Checked)
            {
                myparameter[1] = "B";
            }
            if (msg_btn_send.Checked)
            {
                myparameter[1] = "C";
            }
            if (msg_radio_week.Checked)
            {
                var date = System.DateTime.Now;
                // Dates are written with DateTime.ToString(), so their format follows the current
                // culture.
                myparameter[3]= date.ToString();
                date = date.AddDays(-7);
                myparameter[2] = date.ToString();
            }

            if (msg_btn_month.Checked)
            {
                var date = System.DateTime.Now;
                myparameter[3] = date.ToString();
                date = date.AddMonths(-1);
                myparameter[2] = date.ToString();
            }

            if (msg_btn_year.Checked)
            {
                var date = System.DateTime.Now;
                myparameter[3] = date.ToString();
                date = date.AddYears(-1);
                myparameter[2] = date.ToString();
      
            }
            // The user type is always "A", the same value ReadMessages and the feedback payload
            // send.
            myparameter[4] = "A";

            return myparameter;
        }

        private void frm_support_Load(object sender, EventArgs e)
        {
            lbl_appdate.Text = "نگارش  دوشنبه 30 دی 98";
            // Built from the stored UserType char, passed through GetAdminTitleType, plus the
            // stored UserName and FullName settings.
            lbl_des.Text = "نرم افزار آوانگار " + LanvoRa.SupportHelper.GlobalTitles.GetAdminTitleType(Convert.ToChar(Models.MDalleVan.ValueSettings.Readchar("UserType")))+" مورد استفاده  " + Models.MDalleVan.ValueSettings.ReadString("UserName") + " بنام " + Models.MDalleVan.ValueSettings.ReadString("FullName") + " می باشد. ";

        }

        private void msg_btn_inbox_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button that loses the check and the one that gains
            // it. Testing Checked makes each switch reload only once, from the newly checked
            // button.
            if (msg_btn_inbox.Checked)
            {
                GetAllMessage(GetParameterMessage());
            }
        }

        private void msg_btn_send_CheckedChanged(object sender, EventArgs e)
        {
            if (msg_btn_send.Checked)
            {
                GetAllMessage(GetParameterMessage());
            }
        }


        /// <summary>
        /// The same check-then-reload pattern as the box buttons, here for the period choice.
        /// </summary>
        private void msg_radio_week_CheckedChanged(object sender, EventArgs e)
        {
            if (msg_radio_week.Checked)
            {
                GetAllMessage(GetParameterMessage());
            }
        }

        private void msg_btn_month_CheckedChanged(object sender, EventArgs e)
        {
            if (msg_btn_month.Checked)
            {
                GetAllMessage(GetParameterMessage());
            }
        }

        private void msg_btn_year_CheckedChanged(object sender, EventArgs e)
        {
            if (msg_btn_year.Checked)
            {
                GetAllMessage(GetParameterMessage());
            }
        }
        private void dataGridMessage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a row or column index of -1, and nothing below can handle them.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // The message ID comes from the hidden ID column. Reading sends type 'C'; deleting
            // sends 'D', and only after the user answers Yes.
            if (dataGridMessage.Columns[e.ColumnIndex].Name == "ReadMessage")
            {
                char type = 'C';
                ReadMessages(Convert.ToInt32(dataGridMessage.Rows[e.RowIndex].Cells["ID"].Value), type, Models.MDalleVan.ValueSettings.ReadString("AdminID"));

            }
            else
                if (dataGridMessage.Columns[e.ColumnIndex].Name == "DeleteMessage")
            {
                frm_dialogs aClass = new frm_dialogs("توجه", "آیا مطمئن به حذف این پیام می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO);
                aClass.ShowDialog();
                if (aClass.DialogResult == DialogResult.Yes)
                {
                    char type = 'D';
                    ReadMessages(Convert.ToInt32(dataGridMessage.Rows[e.RowIndex].Cells["ID"].Value), type, Models.MDalleVan.ValueSettings.ReadString("AdminID"));
                }

            }
        }

        /// <summary>
        /// Sends the message ID, the action type and the user, with userType fixed to "A". On
        /// success a read opens the decompressed text in frm_readmessage, and both actions then
        /// reload the list so colors or removed rows update.
        /// </summary>
        public async void ReadMessages(int messageID, char type,string UserID )
        {
            try
            {
                var aOperation = new AsyncOperation();
                var parameter = "api/MessageBox/ReadMessage?messageID=" + messageID.ToString() + "&type=" + type.ToString() + "&user=" + UserID+"&userType=A";
                var result = await aOperation.RunGetAsync(Globals.BASE_ADDRESS_WebService, parameter, true);
                if (result != null)
                {
                    if ((int)result["status"] == 0)
                    {
                        if (type == 'C')
                        {
                            frm_readmessage aF = new frm_readmessage(BineryOperations.Compress.decompress(result["message"].ToString()));
                            aF.ShowDialog();
                        }
                        GetAllMessage(GetParameterMessage());
                    }
                    else
                    {
                        // A non-zero status shows the server's message and leaves the grid as it
                        // was.
                        MessageBox.Show(result["message"].ToString());
                    }
                }
                else
                {
                    MessageBox.Show("از اتصال به اینترنت مطمئن شوید");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("در حین انجام عملیات خطایی رخ داده است");
            }
        }

        private void dataGridMessage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private async void btn_newversion_Click(object sender, EventArgs e)
        {
            Globals.MyMessageBox("توجه", "برنامه بروزرسان آوانگار اجرا می شود");
            try
            {
                System.Diagnostics.Process myprocess = new System.Diagnostics.Process();
                // Starts updater.exe from the application folder with no arguments. If it fails to
                // start, the error is caught and shown.
                myprocess.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\updater.exe";
                myprocess.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("خطایی در حین اجرای برنامه بروز رسانی رخ داده است");
            }
            
        }

        private async void btn_getandroid_Click(object sender, EventArgs e)
        {
            // The form closes right after the launch attempt, whether RunUpgrader succeeded or
            // showed its error.
            RunUpgrader();
            this.Close();
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // Reloads with the current radio selections, the same as entering the tab.
            GetAllMessage(GetParameterMessage());
        }

        /// <summary>
        /// Arguments are joined by single spaces, in this order: URL, the two fixed values, then
        /// the quoted path to DalleVan.exe. ExitFlag is saved only after Start succeeds, so a
        /// failed start leaves it unchanged.
        /// </summary>
        public static void RunUpgrader()
        {
            try
            {
                System.Diagnostics.Process myprocess = new System.Diagnostics.Process();
                // This runs Upgrader.exe, a different file from the updater.exe that
                // btn_newversion_Click starts.
                myprocess.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\Upgrader.exe";
                string st = string.Empty;
                st = st + "http://app.updates.example/api/Tools/GetUrlsUpgrader/ ";
                st = st + "222221" + " ";
                st = st + "13981030" + " ";
                // Quoting keeps the path a single argument when the application folder contains
                // spaces.
                st = st + "\"" + System.Windows.Forms.Application.StartupPath + "\\DalleVan.exe" + "\"";
                myprocess.StartInfo.Arguments = st;
                myprocess.Start();
                Properties.Settings.Default.ExitFlag = true;
                Properties.Settings.Default.Save();

            }
            catch (Exception)
            {

                MessageBox.Show("خطایی در حین اجرای بسته بروز رسانی رخ داده است");
            }

        }
    }

}
