/*
 * Runs the panel's online-store tab and a few helper actions: picking a customer, launching or
 * fetching a remote-support tool, opening a support helper, and editing address requests. Online
 * orders flow through getOnlineOrderCount, which asks the server whether there is work and only
 * then calls getOnlineOrders to fill onlineDataGrid. FillGridOnlineSite then adds row numbers,
 * status titles and Shamsi dates. InitializeOnlineSite reads saved timer settings and arms
 * timer_onlinesite for order polling and timer_onlinesitemovjodi for UpdateInventory, with
 * check_online_status gating most calls and getOnlineType choosing the order type. Address
 * requests come from a separate base URL, are edited in frm_addressrequest, and the list reloads
 * when that form returns OK.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AmirCalendar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;
using UtilsLayer.WebRequsts;
using UtilsLayer.ExtentionMethods;
using ClientChat.Operations;


namespace ClientChat
{
	public partial class frm_panel : Form
	{
		#region Date
		/// <summary>
		/// Opens the account search dialog and, on OK, copies the chosen name into
		/// txt_searchcustomer, then selects and focuses it so the user can type over it at once.
		/// </summary>
		private void btn_selcustomer_Click(object sender, EventArgs e)
		{
			using (frm_search frm = new frm_search("", frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
			{
				frm.ShowDialog();
				if (frm.DialogResult == DialogResult.OK)
				{
					txt_searchcustomer.Text = frm.Namee;
					txt_searchcustomer.SelectAll();
					txt_searchcustomer.Focus();
				}
			}
		}

		/// <summary>
		/// Starts the remote-support executable named by RemoteDefault from the OtherApp folder
		/// under the startup path; if that file is missing, it offers to fetch it through
		/// Upgrader.exe instead.
		/// </summary>
		private void btn_anydesk_Click(object sender, EventArgs e)
		{
			try
			{
                if (File.Exists(Application.StartupPath + "\\OtherApp\\" + RemoteDefault + ".exe"))
                {
                    Process process = new Process();
                    process.StartInfo.FileName = Application.StartupPath + "\\OtherApp\\" + RemoteDefault + ".exe";
                    process.Start();
                }
                else
                {
                    using (frm_dialogs frm = new frm_dialogs("توجه", "برنامه کنترل از راه دور پیدا نشد،آیا تمایل به دریافت برنامه ها دارید؟\n" + RemoteDefault, frm_dialogs.TYPE_DIALOG_YESNO))
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.Yes)
                        {
                            try
                            {
                                Process process = new Process();
                                process.StartInfo.FileName = Application.StartupPath + "\\Upgrader.exe";
                                // Upgrader receives space-separated arguments: a service address,
                                // two fixed tokens, the quoted target path, and the bare
                                // executable name; the quotes keep a startup path containing
                                // spaces as one argument.
                                string arguments = string.Empty;
                                arguments += "http://app.example/api/Tools/GetUrlsUpgrader/ ";
                                arguments += "111115 ";
                                arguments += "13981030 ";
                                arguments += "\"" + Application.StartupPath + "\\OtherApp\\" + RemoteDefault + ".exe\" ";
                                arguments += RemoteDefault + ".exe";
                                process.StartInfo.Arguments = arguments;
                                process.Start();
                                // ExitFlag is set and written with Save only after Upgrader has
                                // started, so a failed launch leaves the stored flag unchanged.
                                ClientChat.Properties.Settings.Default.ExitFlag = true;
                                ClientChat.Properties.Settings.Default.Save();
                            }
                            catch (Exception ex)
                            {
                                // Failures starting Upgrader are reported here with a plain
                                // MessageBox, separately from the outer handler.
                                MessageBox.Show("خطایی در حین اجرای بسته بروز رسانی رخ داده است");
                            }
                        }
                    }
                }
			}
			catch (Exception ex)
			{
                // Covers failures starting the existing executable or showing the confirmation
                // dialog.
                Globals.MyMessageBox("توجه", "خطایی در حین اجرای برنامه پشتیبانی رخ داده است");
			}
		}
        #endregion

        #region Events
        private void pictureBox2_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Opens frm_supporthelper only when the input dialog returns OK and the entered text
        /// matches the fixed value exactly; a wrong entry does nothing, and a cancelled dialog is
        /// closed explicitly.
        /// </summary>
        private void main_icon_Click(object sender, EventArgs e)
        {
            frm_Input frm = new frm_Input("", "کلمه عبور مخصوص بخش پشتیبانی را وارد کنید");
            frm.ShowDialog();
            if(frm.DialogResult == DialogResult.OK)
            {
                if (frm.output == "SUPPORT_PASSWORD")
                {
                    var sup = new frm_main.frm_supporthelper();
                    sup.Show();
                }
            }
            else
            {
                frm.Close();
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {

        }
        private void link_telegram_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(new ProcessStartInfo("https://t.me/example_admin"));
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(new ProcessStartInfo("https://t.me/example_channel"));
        }
       

        /// <summary>
        /// Detaches MyMethod from AsyncOperation.RequestHandler when the form closes, so this
        /// closed form's handler is no longer invoked.
        /// </summary>
        private void frm_panel_FormClosing(object sender, FormClosingEventArgs e)
        {
            AsyncOperation.RequestHandler -= MyMethod;
        }
        #endregion
        #region Onlinesite
        /// <summary>
        /// The settings dialog is modal, so InitializeOnlineSite runs only after it closes and
        /// picks up any changed intervals at once.
        /// </summary>
        private void btn_onlinesettings_Click(object sender, EventArgs e)
        {
            frm_onlinesite.frmonline_settings frm = new frm_onlinesite.frmonline_settings();
            frm.ShowDialog();
            InitializeOnlineSite();
        }

        private void btn_onlinerefresh_Click(object sender, EventArgs e)
        {
            if (check_online_status.Checked)
            {
                getOnlineOrderCount(getOnlineType());
            }
        }
        /// <summary>
        /// Two-step load: checkorder is asked first and rows are fetched only when it answers
        /// status 0. Status 1 puts a zero count in the tab caption, and any other status shows the
        /// caption without a count. Being async void, callers continue immediately and errors
        /// surface only as lbl_onlineerror text. Nothing is requested unless onlinesitepanel is
        /// true.
        /// </summary>
        public async void getOnlineOrderCount(int type)
        {
            lbl_onlineerror.Text = "";
            if (onlinesitepanel)
            {
                try
                {
                    // The grid is cleared before the request, so stale rows disappear even if the
                    // request fails.
                    onlineDataGrid.DataSource = null;
                    // The raw result is turned into a string and deserialized into Model.Response;
                    // a malformed reply throws and lands in the catch below.
                    var response = JsonConvert.DeserializeObject<Model.Response>((await AsyncOperation.With(false).RunGetAsync(ClientChat.Models.MDalleVan.ValueSettings.ReadString("online_baseserveraddress"), "api/v1/orders/checkorder?type=" + type, true)).ToString());
                    if (response.status == 0)
                    {
                        // getOnlineOrders is itself async void and is not awaited, so this method
                        // finishes before the grid is filled.
                        getOnlineOrders(type);
                    }
                    else if(response.status == 1)
                    {
                        tab_onlinesite.Text = "سفارشات سایت(" + 0 + ")";
                    }
                    else
                    {
                        tab_onlinesite.Text = "سفارشات سایت";
                    }
                }
                catch (Exception ex)
                {
                    lbl_onlineerror.Text = "خطایی در حین اتصال به سرور رخ داده است";
                }
            }
            else
            {
                lbl_onlineerror.Text = "لطفا وضعیت اتصال به سایت را در حالت فعال قرار دهید";
            }

        }
        /// <summary>
        /// Fetches order heads for the type and the optional date range, binds them sorted by ID,
        /// then decorates the rows.
        /// </summary>
        public async void getOnlineOrders(int type)
        {
            try
            {

                // When the date filter is off, "N" is sent for both dates; otherwise the Farsi
                // dates from the two calendar controls are sent.
                string fromDate = "N";
                string toDate = "N";
                if (check_onlinedate.Checked)
                {
                    fromDate = calender_onlinesitefrom.Value.FarsiSelectedDate;
                    toDate = calender_onlinesiteto.Value.FarsiSelectedDate;
                }
                lbl_onlineerror.Text = "";

                var resultR = JObject.Parse((await AsyncOperation.With(false).RunGetAsync(ClientChat.Models.MDalleVan.ValueSettings.ReadString("online_baseserveraddress"), "api/v1/orders/getheadorders?" + type.ToString() + "=0&sdate=" + fromDate + "&edate=" + toDate, true)).ToString());
                Model.Response response = new Model.Response();
                response.status = Convert.ToInt32(resultR["status"]);
                response.message = Convert.ToString(resultR["message"]);

                if (response.status == 0)
                {
                    // The message field holds JSON text itself, so it is parsed again and its
                    // "headcorders" array is deserialized into OrderHead objects.
                    List<Models.OnlineSite.OrderHead> data = JsonConvert.DeserializeObject<List<Models.OnlineSite.OrderHead>>(JObject.Parse(response.message.ToString())["headcorders"].ToString());
                    onlineDataGrid.AutoGenerateColumns = false;
                    // Ascending ID order matters beyond display: the OChangeStatus handler accepts
                    // only row 0, which is therefore the lowest ID.
                    onlineDataGrid.DataSource = data.OrderBy(x => x.ID).ToList();

                    // The count comes from the bound grid; for example, three heads give a caption
                    // ending in (3).
                    var count = onlineDataGrid.RowCount;
                    tab_onlinesite.Text = "سفارشات سایت(" + count.ToString() + ")";
                    // Must run after binding, because it writes display values into cells of rows
                    // that already exist.
                    FillGridOnlineSite();
                }
                else
                {
                    onlineDataGrid.DataSource = null;
                    tab_onlinesite.Text = "سفارشات سایت(" + 0 + ")";
                    lbl_onlineerror.Text = response.message.ToString();
                }
            }
            catch (Exception ex)
            {
                lbl_onlineerror.Text = "خطایی در حین اتصال به سرور یا پردازش اطلاعات رخ داده است";
            }
        }
        /// <summary>
        /// Walks every row: gives odd-index rows a white background, writes 1-based row numbers
        /// into ORow, maps OType to a title, and converts ODateTime to Shamsi text in
        /// OPersianDateTime. Any exception stops the loop and shows its message.
        /// </summary>
        void FillGridOnlineSite()
        {
            try
            {
                for (int i = 0; i < onlineDataGrid.Rows.Count; i++)
                {
                    // Index 1, 3, 5 (the second, fourth and sixth rows) turn white; the others
                    // keep the grid's default style.
                    if (i % 2 == 1)
                    {
                        onlineDataGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    // Row index 0 shows 1, index 1 shows 2, and so on.
                    onlineDataGrid.Rows[i].Cells["ORow"].Value = i + 1;
                    if (onlineDataGrid.Rows[i].Cells["OType"].Value.ToString() != "")
                    {
                        // Zero maps to the not-registered title; any other number, not just 1,
                        // maps to the registered title, and an empty value is handled below as
                        // unknown.
                        var ts = Convert.ToInt32(onlineDataGrid.Rows[i].Cells["OType"].Value);
                        onlineDataGrid.Rows[i].Cells["OTitleType"].Value = ts == 0 ? "ثبت نشده" : "ثبت شده";
                    }
                    else
                    {
                        onlineDataGrid.Rows[i].Cells["OTitleType"].Value = "ناشناس";
                    }
                    onlineDataGrid.Rows[i].Cells["OPersianDateTime"].Value = Globals.GetShamsiDateTime(Convert.ToDateTime(onlineDataGrid.Rows[i].Cells["ODateTime"].Value));
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
            }
        }
        /// <summary>
        /// ORegister wraps the row's ID and Type in a one-item OrderHead list, opens
        /// frmonline_factor only when the software in use is "Solrirex", and then reloads either
        /// way. OChangeStatus accepts only the first row, asks for confirmation, calls
        /// ChangeFactorStatus(id, 1) and reloads on status 0. Exceptions are swallowed without any
        /// message.
        /// </summary>
        private async void onlineDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // OID and OType are read for a click on any column, so a non-numeric value
                    // throws and is silently swallowed even when the clicked column has no action.
                    var id = Convert.ToInt32(onlineDataGrid.Rows[e.RowIndex].Cells["OID"].Value);
                    var type = Convert.ToInt32(onlineDataGrid.Rows[e.RowIndex].Cells["OType"].Value);
                    if (onlineDataGrid.Columns[e.ColumnIndex].Name == "ORegister")
                    {
                        List<Models.OnlineSite.OrderHead> lsOrders = new List<Models.OnlineSite.OrderHead>();
						Models.OnlineSite.OrderHead head = new Models.OnlineSite.OrderHead();
						head.ID = id;
						head.Type = type;
                        lsOrders.Add(head);
                        if (Globals.GetSoftwareUSE() == "Solrirex")
                        {
                            frmonline_factor frm = new frmonline_factor(lsOrders);
                            frm.ShowDialog();
                        }
                        // The reload runs even when the factor form was not shown.
                        getOnlineOrders(getOnlineType());
                    }
                    else if (onlineDataGrid.Columns[e.ColumnIndex].Name == "OChangeStatus")
                    {
                        // Only the top row, the lowest ID under the sort, may change status, which
                        // forces orders to be handled in ID order.
                        if (e.RowIndex == 0)
                        {
                            using (frm_dialogs frm = new frm_dialogs("توجه", "آیا مطمئن به تغییر وضعیت سفارش می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO))
                            {
                                frm.ShowDialog();
                                if (frm.DialogResult == DialogResult.Yes)
                                {
                                    // A non-zero status leaves the grid unchanged and shows no
                                    // message.
                                    var resultStatus = await frmonline_factor.ChangeFactorStatus(id, 1);
                                    if (resultStatus.status == 0)
                                    {
                                        getOnlineOrders(getOnlineType());
                                    }
                                }
                            }
                        }
                        else
                        {
                            Globals.MyMessageBox("توجه", "ابتدا سفارشات قبل از این سطر را درج کنید");
                        }
                    }
                }
            }
            catch (Exception exx)
            {

            }
        }
        #endregion
        private void tab_onlinesite_Enter(object sender, EventArgs e)
        {
            if (check_online_status.Checked)
            {
                getOnlineOrderCount(getOnlineType());
            }
        }

        /// <summary>
        /// No check_online_status test is needed here, because InitializeOnlineSite disables this
        /// timer whenever the box is unchecked.
        /// </summary>
        private void timer_onlinesite_Tick(object sender, EventArgs e)
        {
            getOnlineOrderCount(getOnlineType());
        }

        /// <summary>
        /// Saves the box state under "online_status", then re-arms or disarms the timers;
        /// unchecking also clears the grid.
        /// </summary>
        private void check_online_status_CheckedChanged(object sender, EventArgs e)
        {
            ClientChat.Models.MDalleVan.ValueSettings.write("online_status", check_online_status.Checked);
            InitializeOnlineSite();
        }

        /// <summary>
        /// CheckedChanged fires on both radios when the selection moves; testing Checked makes only
        /// the newly selected one send a request.
        /// </summary>
        private void radio_onlineunregister_CheckedChanged(object sender, EventArgs e)
        {
            if (check_online_status.Checked && radio_onlineunregister.Checked)
            {
                getOnlineOrderCount(0);
            }
        }

        /// <summary>
        /// Same pattern as the unregistered radio, requesting type 1.
        /// </summary>
        private void radio_onlineregister_CheckedChanged(object sender, EventArgs e)
        {
            if (check_online_status.Checked && radio_onlineregister.Checked)
            {
                getOnlineOrderCount(1);
            }
        }
        /// <summary>
        /// Returns 1 for registered and 0 for unregistered, falling back to 0 when neither radio is
        /// checked.
        /// </summary>
        public int getOnlineType()
        {
            if (radio_onlineregister.Checked)
            {
                return 1;
            }
            if (radio_onlineunregister.Checked)
            {
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Arms or disarms both timers from saved settings, where "00:00" turns a timer off and any
        /// other value is converted by GetTimeMilisecond into the interval. Order polling also
        /// triggers an immediate count so the grid does not wait for the first tick, while the
        /// inventory timer waits for its first tick. When online status is off, both timers stop
        /// and the grid is cleared.
        /// </summary>
        private void InitializeOnlineSite()
        {
            if (check_online_status.Checked)
            {
                var tmp_onlinesitetime = ClientChat.Models.MDalleVan.ValueSettings.ReadString("online_timerorder");
                if (tmp_onlinesitetime != "00:00" && check_online_status.Checked)
                {
                    // The interval is set before enabling, so the first tick already uses the new
                    // period.
                    timer_onlinesite.Interval = GetTimeMilisecond(tmp_onlinesitetime);
                    timer_onlinesite.Enabled = true;
                    getOnlineOrderCount(getOnlineType());
                }
                else
                {
                    timer_onlinesite.Enabled = false;
                }

                var tmp_onlinesitetimeupdateinventory = ClientChat.Models.MDalleVan.ValueSettings.ReadString("online_timermovjodi");
                if (tmp_onlinesitetimeupdateinventory != "00:00" && check_online_status.Checked)
                {
                    timer_onlinesitemovjodi.Interval = GetTimeMilisecond(tmp_onlinesitetimeupdateinventory);
                    timer_onlinesitemovjodi.Enabled = true;
                    
                }
                else
                {
                    timer_onlinesitemovjodi.Enabled = false;
                }
            }
            else
            {
                timer_onlinesite.Enabled = false;
                timer_onlinesitemovjodi.Enabled = false;
                // Only the grid is cleared; the tab caption keeps its last text.
                onlineDataGrid.DataSource = null;
            }
        }

        private void check_onlinedate_CheckedChanged(object sender, EventArgs e)
        {
           // Runs whether or not check_online_status is checked; getOnlineOrderCount's own
           // onlinesitepanel test decides whether a request is sent.
           getOnlineOrderCount(getOnlineType());
       }

        private void onlineDataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private async void btn_onlinemovjodi_Click(object sender, EventArgs e)
        {
            // Pushes stock for the store code saved under "GoodsUpdateStrh" and shows the returned
            // message, whether it reports success or failure.
            var rr = await UpdateInventory(ClientChat.Models.MDalleVan.ValueSettings.Readint("GoodsUpdateStrh"));
            lbl_onlineerror.Text = rr.message.ToString();
        }
        /// <summary>
        /// Builds the stock JSON for strcode with getMovjodiJson and posts it to the
        /// updateinventory route. It always returns a Response instead of throwing: status 0 with
        /// the current Farsi time on success, or status 1 with a message for a server-side error, a
        /// null reply or an exception. Being static, the button and the timer share it.
        /// </summary>
        public static async Task<Model.Response> UpdateInventory(int strcode)
        {
            Model.Response r = new Model.Response();
            try
            {
                // The JSON is built before the request is sent, so a failure while building it is
                // caught the same way as a network failure.
                var clientResponse = await new AsyncOperation().RunPostAsync(ClientChat.Models.MDalleVan.ValueSettings.ReadString("online_baseserveraddress"),
                                                                                                "api/v1//products/updateinventory",
                                                                                                    await Model.Solrirex.Goods.MovjodiOnline.getMovjodiJson(strcode), true);
                if (clientResponse != null)
                {
                    // A reply without a usable status value fails this cast and falls into the
                    // catch.
                    if ((int)clientResponse["status"] == 0)
                    {
                        r.status = 0;
                        r.message = "بروزرسانی موجودی با موفقیت انجام شد - " + Globals.GetFarsiTime(DateTime.Now);
                    }
                    else
                    {
                        r.status = 1;
                        r.message = "داده ها ارسال شد اما در سرور خطایی رخ داده است";
                    }
                }
                else
                {
                    r.status = 1;
                    r.message = "خطایی در حین اتصال به سرور ،مجددا تلاش کنید";
                }
            }
            catch (Exception ex)
            {
                r.status = 1;
                r.message = "خطایی در حین انجام عملیات رخ داده است مجددا تلاش کنید";
            }
            return r;
        }
     

        private async void timer_onlinesitemovjodi_Tick(object sender, EventArgs e)
        {
            // The returned Response is discarded, so background failures leave no visible trace.
            await UpdateInventory(ClientChat.Models.MDalleVan.ValueSettings.Readint("GoodsUpdateStrh"));
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Loads address requests through RunService code 101 against Bashoma24BaseURL. On status 0
        /// the message is a JSON array bound to dataGridViewAddress; otherwise the message is shown
        /// in an OK dialog.
        /// </summary>
        private async void btn_syncaddress_Click(object sender, EventArgs e)
        {
            // With these arguments the route becomes api/v1/Address/GetAddress/6/0/0/N.
            string i_route = string.Format("api/v1/Address/GetAddress/{0}/{1}/{2}/{3}", 6, 0, 0, "N");

            Response response =  await WebRequest.With().RunService(101, Properties.Settings.Default.Bashoma24BaseURL, i_route, null);
            if(response.status == 0)
            {

                List<Models.AdderssRequest> addressRequests = JsonConvert.DeserializeObject<List<Models.AdderssRequest>>(response.message);
                dataGridViewAddress.AutoGenerateColumns = false;
                dataGridViewAddress.DataSource = addressRequests;
                dataGridViewAddress.Initialize(true);
            }
            else
            {
                using (frm_dialogs frm = new frm_dialogs("توجه", response.message.ToString(), frm_dialogs.TYPE_DIALOG_OK))
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the address form with a prefilled model whose ID is 0, passing VisitorList, and on
        /// OK reloads the list by calling the sync handler directly.
        /// </summary>
        private void btn_newaddress_Click(object sender, EventArgs e)
        {
            using (frm_main.frm_addressrequest frm = new frm_main.frm_addressrequest(new Models.AdderssRequest()
            {
                ID = 0,
                FullName = "نام نمونه",
                Phone = "09000000000",
                Tel = "02100000000",
                Title = "قالی",
                Address = "خیابان نمونه",
                ToID = 5,
                City = 168,
                State = 5,
                Status = 0,
                CityTitle = "اصفهان",
                StateTitle = "اصفهان"
            }, VisitorList))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    btn_syncaddress_Click(sender, e);
            }
        }

        /// <summary>
        /// The edit button fetches one address by the row's AID, for example AID 42 gives
        /// api/v1/Address/GetAddress/0/42/0/N. The reply is deserialized as a single object rather
        /// than a list, opened for editing, and the list reloads on OK.
        /// </summary>
        private async void dataGridViewAddress_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dataGridViewAddress.Columns[e.ColumnIndex].Name == "btn_addressedit")
                {
                    string i_route = string.Format("api/v1/Address/GetAddress/{0}/{1}/{2}/{3}", 0, Convert.ToInt32(dataGridViewAddress.Rows[e.RowIndex].Cells["AID"].Value), 0, "N");
                    Response response = await WebRequest.With().RunService(101, Properties.Settings.Default.Bashoma24BaseURL, i_route, null);
                    if (response.status == 0)
                    {
                        Models.AdderssRequest addressRequests = JsonConvert.DeserializeObject<Models.AdderssRequest>(response.message);
                        using (frm_main.frm_addressrequest frm = new frm_main.frm_addressrequest(addressRequests, VisitorList))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                                btn_syncaddress_Click(sender, e);
                        }
                       
                    }
                    else
                    {
                        using (frm_dialogs frm = new frm_dialogs("توجه",response.message.ToString(), frm_dialogs.TYPE_DIALOG_OK))
                        {
                            frm.ShowDialog();
                        }
                    }
                }
            }
        }
        #region DISPOSE
        /// <summary>
        /// Designer dispose pattern: components is released only when disposing is true, that is
        /// from Dispose rather than a finalizer, and then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
	}
}
