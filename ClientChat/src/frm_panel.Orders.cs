/*
 * Loads the admin's order (factor) list from the web service, filters it by customer text and
 * factor type, and shows it in a grid with a total and a count. The same form part checks the
 * login and database connection at startup, sets the three upload and refresh timers from stored
 * settings, and periodically pushes stock and recent sales data to the server. Dialogs keep asking
 * for a retry or a settings change until a check passes or the user declines, which closes the
 * form. orginalList is the shared state: GetAllFactors replaces it, FillDataSource reads it, and
 * DelFactors removes deleted rows from it before rebuilding the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.AspNet.SignalR.Client;
using System.Media;
using System.Threading.Tasks;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using ClientChat.Models.MDalleVan;
using ClientChat.Operations;
using ClientChat.BineryOperations;
using AmirCalendar;
using LanvoRa.SupportHelper;

namespace ClientChat
{
    public partial class frm_panel : Form
    {
        /// <summary>
        /// Returns true on every path, so callers cannot detect failure from the result; problems
        /// appear only as label text. Any user type other than V, G, U or S returns at once and
        /// leaves the labels and the list untouched. The Status argument is overwritten from the
        /// radio buttons, so the 'Z' that callers pass has no effect.
        /// </summary>
        private async Task<bool> GetAllFactors(int CID, int VID, Char Status,string sDate,string eDate)
        {
            if(ValueSettings.Readchar("UserType") != 'V' & ValueSettings.Readchar("UserType") != 'G' & ValueSettings.Readchar("UserType") != 'U' & ValueSettings.Readchar("UserType") != 'S')
            {
                return true;
            }
            lbl_lasttransaction.Text = "در حال دریافت داده ها صبور باشید";
            factor_groupbox.Text = "در حال دریافت داده ها صبور باشید";
            Status = GetStatusFactor();
            // With the date check box cleared, sDate is sent as "N" while eDate is still sent as
            // given.
            if (!check_date.Checked)
            {
                sDate = "N";
            }
            lbl_sum.Text = "0";
            lbl_countfactor.Text = "0";
            try
            {
                // The list is emptied before the request. On a null response or an exception,
                // FillDataSource is not called, so the grid keeps its previous table while
                // orginalList stays empty until the next successful fetch.
                orginalList.Clear();
                AsyncOperation asyncOperation = new AsyncOperation(true);
                // Example: CID 5, VID -1, Status 'A' and sDate "N" produce
                // "...CompanyID=5&VisitorID=-1&Status=A&sDate=N&eDate=" followed by the end date
                // string.
                string path = "api/admin/GetAllFactors3?CompanyID=" + CID + "&VisitorID=" + VID + "&Status=" + Status + "&sDate=" + sDate + "&eDate=" + eDate;
                JObject jResult = await asyncOperation.RunGetAsync(Globals.BASE_ADDRESS_WebService, path, true);
                if (jResult != null)
                {
                    // Status 0 means success. In that case the message holds compressed JSON,
                    // which is decompressed before it is deserialized into FactorMessage objects.
                    if ((int)jResult["status"] == 0)
                    {
                        var result = Compress.decompress(jResult["message"].ToString());
                      

                        orginalList = JsonConvert.DeserializeObject<List<FactorMessage>>(result.ToString());
                        factor_groupbox.Text = "در آخرین اتصال به سرور ساعت   " + System.DateTime.Now.ToString("t") + " تعداد " + orginalList.Count.ToString() + " سفارش دریافت شد";
                        // Automatic column generation is turned off before binding, so the grid
                        // shows only its designer columns, such as FRow, FType_Code, FType_Title,
                        // Select and Code, which the code below fills by name.
                        dataGridView1.AutoGenerateColumns = false;
                        FillDataSource(txt_searchcustomer.Text);
                       


                    }
                    else
                    {
                        // On a non-zero status, the server's message is shown and the grid is
                        // rebuilt from the list that was just cleared, so it shows no rows and a
                        // sum and count of zero.
                        factor_groupbox.Text = jResult["message"].ToString() + "  " + System.DateTime.Now.ToString("t");
                        dataGridView1.AutoGenerateColumns = false;
                        FillDataSource(txt_searchcustomer.Text);


                    }
                    lbl_lasttransaction.Text = "آخرین عملیات آنلاین بروز رسانی سفارشات " + DateTime.Now.ToString("T");
                    lbl_address.Text = "";
                }
                else
                {

                    lbl_lasttransaction.Text = "دریافت سفارشات-در اتصال به اینترنت خطایی رخ داده است";
                    factor_groupbox.Text = "در اتصال به اینترنت خطایی رخ داده است";
                }
            }
            catch (Exception ex)
            {
                // This catch also covers failures in decompression and in JSON deserialization,
                // not only network errors.
                lbl_lasttransaction.Text = "در دریافت یا تحلیل داده ها خطایی رخ داده است";
                factor_groupbox.Text = "در دریافت یا تحلیل داده ها خطایی رخ داده است";


            }
            return true;

        }


        /// <summary>
        /// RadioAB and the case where no radio button is checked both give 'Z'.
        /// </summary>
        public Char GetStatusFactor()
        {
            Char Status = 'Z';
            if (radioB.Checked == true)
            {
                Status = 'B';
            }
            else if (radioA.Checked == true)
            {
                Status = 'A';
            }
            else if (RadioAB.Checked == true)
            {
                Status = 'Z';
            }
            return Status;
        }




        /// <summary>
        /// Works from the cached orginalList and never calls the server. It filters the list,
        /// writes the total and count labels, binds a new DataTable, styles the grid with FillGrid,
        /// sorts it, and then restores the remembered row. The customer filter runs only when the
        /// search box is non-empty, and it matches with string.Contains, which is case-sensitive.
        /// </summary>
        public void FillDataSource(string Filter)
        {
            // With no filter active, FactorList is the same object as orginalList rather than a
            // copy; each Where and ToList pair creates a new list.
            List<FactorMessage> FactorList = orginalList;

            if (txt_searchcustomer.Text != "")
            {
                FactorList = orginalList.Where(x => x.Customer.Contains(Filter)).ToList();
            }
            // A ComboboxItem must be selected in combo_factortype. A value of 0 or less keeps
            // every type; a value of 3, for example, keeps only factors whose Type is 3.
            ComboboxItem selectedFactor = combo_factortype.SelectedItem as ComboboxItem;
            int type = Convert.ToInt32(selectedFactor.Value);
            if (type > 0)
                FactorList = FactorList.Where(x => x.Type == type).ToList();


            // The total uses thousands separators, so a sum of 1234567 is shown as "1,234,567".
            lbl_sum.Text = FactorList.Sum(x => x.Sum).ToString("#,##0");
            lbl_countfactor.Text = FactorList.Count.ToString() ?? "";
            DataTable dtable = Globals.ToDataTable(FactorList);
            dataGridView1.DataSource = dtable;
            FillGrid();
            sort();
            // RowIndexToRegister is lowered in place until it fits the new table. For example, 7
            // with 5 rows becomes 4, and that row's first cell becomes current. A value of 0
            // leaves the selection to the binding.
            if (RowIndexToRegister > 0 && dtable.Rows.Count > 0)
            {
                while (RowIndexToRegister > dtable.Rows.Count - 1)
                {
                    RowIndexToRegister--;
                }
                dataGridView1.CurrentCell = dataGridView1[0, RowIndexToRegister];

            }

        }

        /// <summary>
        /// Fills in the display-only columns after each bind. The row number counts from 1, the
        /// type title comes from the type code, and the Select value follows check_selall. The
        /// outer catch hides any failure, and rows after the failing one are left unstyled.
        /// </summary>
        void FillGrid()
        {
            try
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Rows at odd indices, meaning the second, fourth and so on, get a white
                    // background; the rest keep the grid's default.
                    if (i % 2 == 1)
                    {
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    };
                    dataGridView1.Rows[i].Cells["FRow"].Value = (i + 1);
                    try
                    {
                        // A null type code throws on ToString, and the inner catch then gives the
                        // same "unknown" title as an empty code does.
                        if (dataGridView1.Rows[i].Cells["FType_Code"].Value.ToString() != "")
                        {
                            dataGridView1.Rows[i].Cells["FType_Title"].Value = Globals.GetFactorType(Convert.ToInt32(dataGridView1.Rows[i].Cells["FType_Code"].Value));
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells["FType_Title"].Value = "ناشناس";
                        }
                    }
                    catch
                    {
                        dataGridView1.Rows[i].Cells["FType_Title"].Value = "ناشناس";
                    }

                    // Every rebind resets each Select check box to check_selall, so ticks made on
                    // single rows are lost when the grid is refilled.
                    dataGridView1.Rows[i].Cells["Select"].Value = check_selall.Checked;

                }
            }
            catch
            {
            }

        }




      
        /// <summary>
        /// Pressing Enter opens the current row's factor in a modal frm_factor. The factor is
        /// looked up in orginalList by the row's Code value, because filtering and sorting mean row
        /// positions no longer match list positions.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
            {
              
                int Code = 0;
                if (dataGridView1.CurrentRow != null)
                {
                    int rowindex = dataGridView1.CurrentRow.Index;
                    List<FactorMessage> oFinal = new List<FactorMessage>();
                    // This bound compares the row index with the size of the unfiltered list, not
                    // with the number of rows in the grid.
                    if (rowindex + 1 <= orginalList.Count)
                    {
                        Code = Convert.ToInt32(dataGridView1.Rows[rowindex].Cells["Code"].Value);
                        oFinal.Add(orginalList.FirstOrDefault(x => x.ID == Code));

                        frm_factor oFF = new frm_factor(oFinal);
                        oFF.ShowDialog();
                    }

                }
               

            }
        }

        /// <summary>
        /// Updates the status bar clock and the Persian calendar date on each tick. Date parts are
        /// not zero-padded, so month 7 prints as "7".
        /// </summary>
        private void timerdata_Tick(object sender, EventArgs e)
        {
            tooltime.Text = DateTime.Now.ToString("T");
            PersianCalendar pc = new PersianCalendar();
            // The day name is looked up by passing the English DayOfWeek enum name, for example
            // "Monday", to Globals.GetDayPersian.
            string dat = "امروز " + Globals.GetDayPersian(pc.GetDayOfWeek(DateTime.Now).ToString()) + " " + pc.GetYear(DateTime.Now).ToString() + "/" + pc.GetMonth(DateTime.Now).ToString() + "/" + pc.GetDayOfMonth(DateTime.Now).ToString() + "";
            tooldate.Text = dat;
        }

        private async void btn_refreshconnect_Click(object sender, EventArgs e)
        {

            // EnterApp runs first. The hub is then restarted only when it is Disconnected; a
            // connection that is connecting or reconnecting is left as it is.
            EnterApp();
            if (hubConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Disconnected)
                await hubConnection.Start();

        }

        /// <summary>
        /// Retries GetAllVisitorSimple until it succeeds or the user gives up, in which case the
        /// form closes with ExitMode true and the method returns false. checkErrorServer counts
        /// retries: the first Yes raises it to 1 and retries, the second Yes opens the settings
        /// prompt and resets it to 0. Settings are therefore offered on every second retry.
        /// </summary>
        public async Task<bool> FirstRefresh()
        {
            lbl_lasttransaction.Text = "...در حال دریافت اطلاعات  کاربران،لطفا صبور باشید";
            while (await GetAllVisitorSimple() == false)
            {
                using (frm_dialogs oMsg = new frm_dialogs("پیغام برنامه", "در ارتباط با سرور خطایی رخ داده است،وضعیت اینترنت را بررسی نمایید ومجددا تلاش نمایید", frm_dialogs.TYPE_DIALOG_YESNO))
                {
                    oMsg.ShowDialog();
                    if (oMsg.DialogResult == DialogResult.Yes)
                    {
                        if (checkErrorServer > 0)
                        {
                            Frm_Setting_Show();
                            checkErrorServer = 0;
                            continue;
                        }
                        checkErrorServer++;
                        continue;
                    }
                    else
                    {
                        ExitMode = true;
                        this.Close();
                        return false;
                    }


                }
            }
            lbl_lasttransaction.Text = "";
            // Index 0 is the "all visitors" entry, which GetVisitorID maps to -1. This line
            // requires the combo to hold at least one item.
            combo_visitors.SelectedIndex = 0;
            
            return true;
        }

        private void button13_Click_1(object sender, EventArgs e)
        {
            try
            {
                frm_main.frm_aboutme frm_aboutme = new frm_main.frm_aboutme();
                frm_aboutme.ShowDialog();
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Asks for confirmation, then stops the timers, hides the tray icon and sets ExitMode to
        /// true before calling Close.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            using (frm_dialogs oMsg = new frm_dialogs("هشدار", "آیا می خواهید از برنامه خارج شوید", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                oMsg.ShowDialog();
                if (oMsg.DialogResult == DialogResult.Yes)
                {
                    CancelTimers();
                    notifyIcon1.Visible = false;
                    CancelTimers();
                    ExitMode = true;
                    this.Close();

                }
            }
        }

        /// <summary>
        /// Disables five timers. timerdata, which drives the clock, is not among them. A second
        /// call changes nothing because it only sets Enabled to false.
        /// </summary>
        public void CancelTimers()
        {
            timerforosh.Enabled = false;
            timermojodi.Enabled = false;
            timerfactors.Enabled = false;
            timer_onlinesite.Enabled = false;
            timer_onlinesitemovjodi.Enabled = false;
        }

        /// <summary>
        /// Does the same as button7_Click_1 but also stops the SignalR hub connection. The
        /// null-conditional call skips the stop when no hub was created.
        /// </summary>
        private void btn_close_Click_1(object sender, EventArgs e)
        {
            using (frm_dialogs oMsg = new frm_dialogs("توجه", "مطمئن به خروج از پارسیان اندروید هستید؟", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                oMsg.ShowDialog();
                if (oMsg.DialogResult == DialogResult.Yes)
                {
                    hubConnection?.Stop();
                    CancelTimers();
                    notifyIcon1.Visible = false;
                    CancelTimers();
                    ExitMode = true;
                    this.Close();

                }
            }
        }

        private void OnApplicationExit(object sender, EventArgs e)
        {
            notifyIcon1.Dispose();
        }

        private void btn_minimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        private void button14_Click(object sender, EventArgs e)
        {
            // The support form opens without blocking only when CheckAccess returns 1 for code
            // 508; any exception while opening it is ignored.
            if (LimitsAccess.CheckAccess(508, 1, "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید") == 1)
            {
                try
                {ClientChat.frm_support frm = new frm_support(1);
               
                    frm.Show();
                }
                catch { }
            }
        }

        private async void btn_update_Click(object sender, EventArgs e)
        {
            // Access code 504 gates the update dialog. After the dialog closes, the login is
            // checked again with notify 0, so no balloon appears, and the database connection is
            // checked again.
            if (LimitsAccess.CheckAccess(504, 1, "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید") == 1)
            {

                try
                {

                    ClientChat.frm_update frm_u = new frm_update();
                    frm_u.ShowDialog();
                    await CheckLogin(0);
                    await CheckDataBase();

             
                }
                catch (Exception)
                {
                   
                }
            }
        }
        /// <summary>
        /// CHECK DataBase CONNECT
        /// </summary>
        /// <returns></returns>
        public async Task<bool> CheckDataBase()
        {
            // Loops until ConnectionDataBaseCheck passes or the user leaves. On a failure, Yes
            // opens frm_setting and retries unless that form returns No, which closes this form
            // with ExitMode false. Declining closes it with ExitMode true. The loop only ends when
            // ch is false, so the method returns false on every path.
            lbl_lasttransaction.Text = "صبور باشید در حال بررسی تنظیمات برنامه و اتصال به بانک اطلاعاتی";
            bool ch = true;
            while(ch)
            {


                ch = await ConnectionDataBaseCheck();

                if (!ch)
                {
                    ch = true;

                    using (frm_dialogs oMsg = new frm_dialogs("پیغام برنامه", $"خطای اتصال به بانک اطلاعاتی یا تنظیمات برنامه حسابداری ،آیا به صفحه تنظیمات می روید؟", frm_dialogs.TYPE_DIALOG_YESNO))
                    {
                        oMsg.ShowDialog();
                        if (oMsg.DialogResult == DialogResult.Yes)
                        {
                            frm_setting fs = new frm_setting();
                            fs.ShowDialog();
                            if (fs.DialogResult != System.Windows.Forms.DialogResult.No)
                            {
                                continue;
                            }
                            ch = false;
                            ExitMode = false;
                            Close();
                            continue;
                        }
                        else
                        {
                            ch = false;
                            ExitMode = true;
                            this.Close();
                            continue;
                        }
                    }
                }
                else
                {
                    ch = false;
                   
                }
            }
                lbl_lasttransaction.Text = "";
                return ch;

            
        }

        /// <summary>
        /// The connection passes only when GoodsGroup.TestConnect and Globals.CheckCode both
        /// succeed. ch is always true here, and because || short-circuits, CheckCode is skipped
        /// when TestConnect already failed.
        /// </summary>
        public async Task<bool> ConnectionDataBaseCheck()
        {
            Model.Solrirex.GoodsGroup oGP = new Model.Solrirex.GoodsGroup();
            bool ch = true;
            if (!await oGP.TestConnect() && ch || !Globals.CheckCode() && ch)
                return false;

            return true;
        }



        /// <summary>
        /// A SessionID of 0 closes the form with ExitMode false and returns true without contacting
        /// the server. Otherwise the method trims tabs by user type and access rights, then calls
        /// CheckAdmin and reads its status: 1 or a failure shows the settings prompt and returns
        /// false. A notify value of 1 adds a tray balloon.
        /// </summary>
        public async Task<bool> CheckLogin(int notify)
        {
            if (ClientChat.Properties.Settings.Default.SessionID == 0)
            {
                ExitMode = false;
                Close();
                return true;
            }
            try
            {
                // The update tab is kept only for user types 'D' and 'F'.
                if (ValueSettings.Readchar("UserType") !='D' && (ValueSettings.Readchar("UserType")) != 'F')
                {
                    
                    main_tab.TabPages.Remove(tab_update);
                }
                // Access code 516 turns on the online site panel and restores its check box from
                // the online_status setting; without it, that tab is removed. Access code 517
                // decides whether the address requests tab stays.
                if (LimitsAccess.CheckAccess(516, 0, "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید") == 1)
                {
                    onlinesitepanel = true;

                    check_online_status.Checked = ValueSettings.Readbool("online_status");

                }
                else {

                    main_tab.TabPages.Remove(tab_onlinesite);


                }
                if (LimitsAccess.CheckAccess(517, 0, "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید") != 1)
                {

                    main_tab.TabPages.Remove(tab_addressrequests);
                }
                lbl_lasttransaction.Text = "صبور باشید در حال بررسی اتصال به سرور ...";
                AsyncOperation oAsync = new AsyncOperation();
                // Dots in the version become dashes, so "1.2.3" is sent as "1-2-3".
                JObject jResult = await oAsync.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/hesab/CheckAdmin?ID=" + ValueSettings.Readint("AdminID") + "&Version=" + Globals.GetVersion().Replace(".", "-"), true);
                if (jResult != null)
                {


                    Response oRes = new Response();
                    oRes.status = (int)jResult["status"];
                    oRes.message = jResult["message"].ToString();
                    if (oRes.status != 0)
                    {
                        // ExitMode first takes the stored ExitFlag. Status 1 sends the user to
                        // settings and returns false. Any other non-zero status is kept in
                        // resPonse, forces ExitMode to true and returns true.
                        ExitMode = ClientChat.Properties.Settings.Default.ExitFlag;
                        if (oRes.status == 1)
                        {
                            Frm_Setting_Show();
                            return false;
                        }
                        resPonse = oRes;
                        ExitMode =true;
                        return true;
                    }
                    else if (oRes.status == 0)
                    {


                        // On status 0, the status bar shows the company, the user and the title
                        // for the user type.
                        toolcompanyname.Text = ValueSettings.ReadString("CompanyName");
                        toolFullname.Text = ValueSettings.ReadString("FullName");
                        tool_nameversion.Text = GlobalTitles.GetAdminTitleType(Convert.ToChar(ValueSettings.Readchar("UserType")));

                        try
                        {
                            // A LastUpdate date earlier than today turns the label red, today or
                            // later turns it green, and a value that cannot be parsed also gives
                            // red.
                            if (DateTime.Compare(Convert.ToDateTime(ValueSettings.ReadString("LastUpdate")).Date, DateTime.Now.Date) < 0)
                            {
                                lbl_update.ForeColor = Color.Red;
                               
                            }
                            else
                            {
                                lbl_update.ForeColor = Color.Green;
                                
                            }
                        }
                        catch
                        {
                            lbl_update.ForeColor = Color.Red;
                          
                        }

                        // The message field is itself a JSON string, so it is parsed a second time
                        // to read msg, msg2, Count, CountRequest, Remote and HaveNews.
                        JObject o = (JObject)JToken.Parse(jResult["message"].ToString());
                        if (notify == 1)
                        {

                            notifyIcon1.ShowBalloonTip(3, "پارسیان اندروید", Convert.ToString(o["msg"]), ToolTipIcon.None);
                        }

                        // A missing Count or CountRequest key gives 0, because Convert.ToInt32
                        // returns 0 for null.
                        int Count = Convert.ToInt32(o["Count"]);
                        int CountRequest = Convert.ToInt32(o["CountRequest"]);
                        try
                        {
                            lbl_messageform.Text = Convert.ToString(o["msg2"]);
                        }
                        catch
                        {
                            lbl_messageform.Text = "";
                        }
                        
                        try
                        {
                            // A missing Remote key gives an empty string from Convert.ToString, so
                            // the "None" fallback applies only when the conversion throws.
                            RemoteDefault = Convert.ToString(o["Remote"]);
                        }
                        catch
                        {
                            RemoteDefault = "None";

                        }

                        try
                        {
                            HaveNews = Convert.ToInt32(o["HaveNews"]);
                        }
                        catch
                        {
                            HaveNews = 0;
                            
                        }

                        // The two counts decide the colour and text of the message and request
                        // labels.
                        RefreshMessageBox(Count);
                        RefreshRequest(CountRequest);
                        lbl_lasttransaction.Text = "";
                        return true;
                    }
                }
                else
                {

                    // A null response, meaning no connection, sends the user to the settings
                    // prompt.
                    Frm_Setting_Show();
                    return false;
                }

                lbl_lasttransaction.Text = "";



            }
            catch (Exception)
            {
                // Any exception during the checks or the parsing ends in the same settings prompt
                // and returns false.
                Frm_Setting_Show();
                lbl_lasttransaction.Text = "";
                return false;
            }
            lbl_lasttransaction.Text = "";

            return true;
        }




        /// <summary>
        /// Declared async void, so callers cannot await it and do not see its exceptions. It
        /// restarts the timers from settings, loads the factors only when access code 510 is
        /// granted, and shows the database server fields only to user types 'F' and 'D'.
        /// </summary>
        public async void FillForm()
        {



            refreshTimers();
            tool_salemali.Text = "سال مالی " + ValueSettings.ReadString("DBName");
            if (LimitsAccess.CheckAccess(510, 0, "") == 1)
            {


                panelFactorRefresh();
                factor_groupbox.Enabled = true;
                // The two calendar controls hold Persian dates, and their Gregorian equivalents
                // are sent as short date strings in the current culture's format.
                await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z', farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(), farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
            }
            else
            {
                factor_groupbox.Enabled = false;
            }
            if (ValueSettings.Readchar("UserType")=='F' || ValueSettings.Readchar("UserType") == 'D')
            {
                txt_serverdbname.Text = ValueSettings.ReadString("DBServer");
                txt_dbname.Text = ValueSettings.ReadString("DBName");
            }
            else
            {
                main_tab.TabPages.Remove(tab_update);
            }





        }




        /// <summary>
        /// The sales and stock timers each have an on/off flag and a time setting. The factor timer
        /// has no flag, so a CheckFactor value of "00:00" is what turns it off.
        /// </summary>
        public void refreshTimers()
        {

            if (ValueSettings.Readbool("CheckForosh"))
            {
                timerforosh.Interval = GetTimeMilisecond(ValueSettings.ReadString("TimerForosh"));
                timerforosh.Enabled = true;
            }
            else
            {
                timerforosh.Enabled = false;
            }


            if (ValueSettings.Readbool("CheckMovjodi"))
            {
                timermojodi.Interval = GetTimeMilisecond(ValueSettings.ReadString("TimeMovjodi"));
                timermojodi.Enabled = true;
            }
            else
            {

                timermojodi.Enabled = false;
            }

            // Skipping "00:00" also keeps an interval of 0 from being assigned, which a Windows
            // Forms Timer rejects.
            if (ValueSettings.ReadString("CheckFactor") != "00:00")
            {
                timerfactors.Interval = GetTimeMilisecond(ValueSettings.ReadString("CheckFactor"));
                timerfactors.Enabled = true;
            }
            else
            {
                timerfactors.Enabled = false;
            }
        }




        public void RefreshRequest(int count)
        {
            // A positive count shows the number in crimson; zero or a negative count restores the
            // plain black caption.
            if (count > 0)
            {
                lbl_request.ForeColor = Color.Crimson;
                lbl_request.Text = "درخواست(" + count.ToString() + ")";
            }
            else
            {
                lbl_request.ForeColor = Color.Black;
                lbl_request.Text = "درخواست ها";
            }
        }
        public void RefreshMessageBox(int count)
        {
            if (count > 0)
            {
                this.lbl_message.ForeColor = Color.Crimson;
                this.lbl_message.Text = "پیام(" + count.ToString() + ")";
            }
            else
            {
                this.lbl_message.ForeColor = Color.Black;

                this.lbl_message.Text = "صندوق پیام";
            }

        }
        /// <summary>
        /// Yes opens frm_setting for every user type except 'F' and 'D'. Those two get
        /// dialog_server instead, and when HaveNews is 0 the update tab is selected first. No
        /// closes the form with ExitMode true.
        /// </summary>
        private void Frm_Setting_Show()
        {
           using(frm_dialogs oMsg = new frm_dialogs("پیغام برنامه", $"در اتصال به سرور یا اینترنت خطایی رخ داده است ،به صفحه تنظیمات می روید؟", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                oMsg.ShowDialog();
                if (oMsg.DialogResult == DialogResult.Yes)
                {
                    if (ValueSettings.Readchar("UserType") != 'F' && ValueSettings.Readchar("UserType") != 'D')
                    {
                        frm_setting frm = new frm_setting();
                        frm.ShowDialog();
                    }
                    else
                    {
                        if (HaveNews == 0)
                        {
                            main_tab.SelectedTab = tab_update;
                        }
                        dialog_server ds = new dialog_server();
                        ds.ShowDialog();
                    }

                }
                else
                {
                    ExitMode = true;
                    Close();

                }


            }
        }
        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }


        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            Visible = true;
            WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
            // The result is not used here, but cancelling the password prompt closes the form.
            GetPassword();
        }


        /// <summary>
        /// An empty stored password passes at once. Otherwise the prompt repeats, with no limit on
        /// attempts, until the entry matches. Cancelling sets ExitMode to true, closes the form and
        /// returns false.
        /// </summary>
        public bool GetPassword()
        {
            bool Result = false;
            string Password = ValueSettings.ReadString("Password");
            if (Password == "")
            {
                Result = true;
            }
            while (!Result)
            {
                frm_Input frm = new frm_Input("", "کلمه عبور را وارد کنید");
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The password is stored compressed and is decompressed before an exact,
                    // case-sensitive comparison with the entry.
                    if (Compress.decompress(Password) == frm.output)
                    {
                        Result = true;
                    }
                }
                else
                {
                    ExitMode = true;
                    this.Close();
                    break;
                }
            }

            return Result;
        }

    


        private async void frm_panel_Activated(object sender, EventArgs e)
        {


        }

        private void dataGridView1_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private async void timermojodi_Tick(object sender, EventArgs e)
        {
            AsyncOperation oAsync = new AsyncOperation();
            // The flag is read again on each tick, so clearing it stops uploads even while the
            // timer keeps running. Stock for the warehouse in GoodsUpdateStrh is compressed and
            // sent with code 253, and the label changes only when the upload succeeds.
            if (ValueSettings.Readbool("CheckMovjodi"))
            {
                Goods oG = new Goods();
                string Result = Compress.compress(await oG.GetAsyncMovjodiGoods(ValueSettings.Readint("GoodsUpdateStrh")));

                if (await frm_update.UpdateData2(253, Result, 1, "no"))
                {
                    lbl_lasttransaction.Text = "آخرین عملیات آنلاین  بروز رسانی موجودی انبار " + DateTime.Now.ToString("T");
                }
            }
        }


        /// <summary>
        /// Uploads the account card for account 60 covering the last ten days, compressed and sent
        /// with code 257. Any exception only sets the status label.
        /// </summary>
        private async void timerforosh_Tick(object sender, EventArgs e)
        {
            try
            {
                
                DateTime oDateTime = new DateTime();
                oDateTime = DateTime.Now;
                string dateTo = Globals.GetShamsiDate(oDateTime);
                // Both ends of the range come from the same DateTime.Now value, and the
                // subtraction is done on the Gregorian value before converting to Shamsi, so a
                // range that crosses a month boundary is still correct.
                oDateTime = oDateTime.AddDays(-10);
                string dateFrom = Globals.GetShamsiDate(oDateTime);
                AccountCard oAC = new AccountCard();
                string Result = Compress.compress(await oAC.CardHesabToJson(new int[] { 60 }, dateFrom, dateTo,257));



                if (await frm_update.UpdateData2(257, Result, 1, "no"))
                {
                    lbl_lasttransaction.Text = "آخرین عملیات آنلاین بروز رسانی فروش روزانه" + DateTime.Now.ToString("T");

                }
            }
            catch (Exception ex)
            {
                lbl_lasttransaction.Text = "در خواندن اطلاعات پارسیان خطایی رخ داده است";
            }
        }

        /// <summary>
        /// Reads an "H:M" string as (H * 60 + M) * 1000. For example, "01:30" gives 90 * 1000 =
        /// 90000 and "00:05" gives 5000. A string without a colon throws IndexOutOfRangeException,
        /// and non-numeric parts throw FormatException.
        /// </summary>
        public int GetTimeMilisecond(string Clock)
        {
            string[] time1 = Clock.Split(':');
            int hou = Convert.ToInt32(time1[0]);
            int minut = Convert.ToInt32(time1[1]);
            return ((hou * 60) + minut) * 1000;

        }

        private void lbl_lasttransaction_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private async void timerfactors_Tick_1(object sender, EventArgs e)
        {

            // Reloads the list with the current visitor, dates and radio choice, so the grid and
            // totals refresh on each tick.
            await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z', farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(), farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
           
            

        }

        private async void radioB_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the button being unchecked, so the Checked test makes
            // only the newly selected button reload. loadComplete stops reloads while the form is
            // still loading.
            if (loadComplete)
            {
                if (radioB.Checked == true)
                {
                    check_date.Enabled = true;
                    await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z', farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(), farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                }
            }
        }



        /// <summary>
        /// Index 0, the "all" entry, and -1, no selection, both give -1. Other entries are offset
        /// by one because VisitorList does not contain the "all" entry, so index 3 reads
        /// VisitorList[2].ID.
        /// </summary>
        public int GetVisitorID()
        {
            int VID = 0;
            if (combo_visitors.SelectedIndex == 0 || combo_visitors.SelectedIndex == -1)
            {
                VID = -1;
            }
            else
            {
                VID = Convert.ToInt32(VisitorList[combo_visitors.SelectedIndex - 1].ID);
            }
            return VID;
        }

        private async void radioA_CheckedChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                if (radioA.Checked == true)
                {
                    // loadComplete is cleared while check_date changes, so handlers that test it,
                    // such as these radio handlers, do nothing during the change.
                    loadComplete = false;
                    check_date.Checked = true;
                    check_date.Enabled = false;
                    loadComplete = true;
                    await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z', farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(), farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                }
            }
        }

        private async void RadioAB_CheckedChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                // The delete button is hidden in the combined status view only.
                btn_delfactors.Visible = !RadioAB.Checked;
                if (RadioAB.Checked == true)
                {
                    // When all visitors are selected, the date filter is forced on and locked.
                    if (combo_visitors.SelectedIndex <= 0)
                    {
                        check_date.Enabled = false;
                        check_date.Checked = true;
                    }
                    await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z', farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(), farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());

                }
            }
        }

        private void btn_delfactors_Click(object sender, EventArgs e)
        {

            // Committing the edit first makes a check box that was just ticked but not yet
            // committed count as selected.
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            using (frm_dialogs oMsg = new frm_dialogs("توجه", "با حذف این اطلاعات امکان بازگشت به هیچ عنوان امکان پذیر نیست با حذف موافقید؟",frm_dialogs.TYPE_DIALOG_YESNO))
            {
                oMsg.ShowDialog();
                if (oMsg.DialogResult == DialogResult.Yes)
                {
                    List<int> Selected = new List<int>();
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["Select"].Value))
                        {
                            Selected.Add(Convert.ToInt32(dataGridView1.Rows[i].Cells["Code"].Value));
                        }
                    }

                    if (Selected.Count > 0)
                    {
                        // Selected codes 12 and 15, for example, serialize to "[12,15]"; nothing
                        // is sent when no row is ticked.
                        string data = JsonConvert.SerializeObject(Selected);

                        DelFactors(data, Selected);
                    }
                
                    
                }
            }
        }
        
        /// <summary>
        /// Declared async void, so the click handler does not wait for it. On status 0, the deleted
        /// IDs are removed from orginalList and the grid is rebuilt locally without fetching again;
        /// otherwise the server's message or a connection error is shown.
        /// </summary>
        private async void DelFactors(string json, List<int> selected)
        {
            try
            {
                AsyncOperation oAsync = new AsyncOperation();
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("data", Compress.compress(json));
                Response oRes = await oAsync.RunService(102, Globals.BASE_ADDRESS_WebService, "api/admin/DeleteFactors", data, false);
                if (oRes.status == 0)
                {

                    for (int i = 0; i < selected.Count; i++)
                    {
                        // IDs that are not found in the cached list are skipped, so duplicate or
                        // stale codes cause no error.
                        FactorMessage fm = orginalList.FirstOrDefault(x => x.ID == selected[i]);
                        if (fm != null)
                            orginalList.Remove(fm);
                    }
                    FillDataSource(txt_searchcustomer.Text);

                }
                else
                {


                    Globals.MyMessageBox("توجه", oRes.message.ToString());
                }
            }
            catch (Exception ex)
            {
                Globals.MyMessageBox("توجه", "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");

            }
        }

      

       




    }
}
