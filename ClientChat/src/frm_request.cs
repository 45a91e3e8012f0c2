/*
 * Shows requests fetched from the web service for a date window and lets the user narrow them by
 * sender and request type and act on single rows. Load fills the type combo, sets a 45-day window,
 * loads visitors, then starts the first fetch. Each fetch decompresses and deserializes the reply
 * into _orginalList and calls Filter, which binds a filtered, ID-ordered copy to the grid;
 * RefreshDataGrid then fills titles, row shading and the count. Row buttons open a form chosen by
 * request code, delete, or toggle status, and actions that change data fetch the list again
 * afterwards.
 */
using AmirCalendar;
using ClientChat.BineryOperations;
using ClientChat.Models;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ClientChat
{

    public partial class frm_request : frm_base
    {
        /// <summary>
        /// Last list returned by the server, unfiltered; null after a failed or empty fetch, which
        /// makes Filter clear the grid.
        /// </summary>
        List<MessageRequest> _orginalList = null;
        /// <summary>
        /// What the grid is bound to, and what save-all hands to the bulk form, so it always
        /// matches the visible rows after Filter.
        /// </summary>
        private List<MessageRequest> _filtered;

        /// <summary>
        /// Gates the combo and radio handlers: it stays false until Load has started the first
        /// fetch, so selection changes made while filling the combos do not run Filter or fetch
        /// early.
        /// </summary>
        public bool loadcomplete = false;

        public frm_request()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Filled by GetAllVisitorSimple; used to find the sender passed to frm_pay.
        /// </summary>
        public List<ClientVisitors> VisitorList;
        /// <summary>
        /// Combo items are added before SelectedIndex is set, and visitors are awaited before the
        /// fetch, so Filter later finds both combos populated.
        /// </summary>
        private async void frm_request_Load(object sender, EventArgs e)
        {
            ComboboxItem item = new ComboboxItem();

            // Value 0 means no type filter in Filter.
            item.Text = "همه";
            item.Value = 0;
            combo_type.Items.Add(item);


            item = new ComboboxItem();
            item.Text = Globals.GetTextOfCodeRequest(101);
            item.Value = 101;
            combo_type.Items.Add(item);

            item = new ComboboxItem();
            item.Text = Globals.GetTextOfCodeRequest(103);
            item.Value = 103;
            combo_type.Items.Add(item);


            item = new ComboboxItem();
            item.Text = Globals.GetTextOfCodeRequest(102);
            item.Value = 102;
            combo_type.Items.Add(item);

            item = new ComboboxItem();
            item.Text = Globals.GetTextOfCodeRequest(105);
            item.Value = 105;
            combo_type.Items.Add(item);

            // The window ends today and starts 45 days earlier, overriding the dates set in the
            // designer.
            farsiCalendar2.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
            farsiCalendar1.Value.FarsiSelectedDate =
                Globals.GetShamsiDate(DateTime.Now.AddDays(-45));

            combo_type.SelectedIndex = 0;
            // Awaited so combo_visitors holds its items before the first fetch can call Filter.
            await GetAllVisitorSimple();


            // Status 'B' matches radionoresponse, which the designer checks by default; the call
            // is not awaited, so loadcomplete becomes true while the fetch is still running.
            GetAllRequest('B', -2, farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                       farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
            loadcomplete = true;

        }

        /// <summary>
        /// Async void: callers cannot await it, and the grid refreshes whenever the reply arrives.
        /// Every outcome ends in Filter, so the grid is cleared on a failed or empty reply.
        /// </summary>
        private async void GetAllRequest(char statusch, int type, string sDate, string eDate)
        {
            lbl_mesage.Text = "....در حال دریافت اطلاعات صبور باشید";
            // Dates are Gregorian strings in the current culture's short-date format; the admin ID
            // comes from stored settings.
            var res = await AsyncOperation.With()
                .RunGetAsync(Globals.BASE_ADDRESS_WebService,
                    "api/visitor/GetRequest2?RequestID=" + type + "&status=" + statusch +
                    "&ID=" + Models.MDalleVan.ValueSettings.Readint("AdminID") +
                    "&SDate=" + sDate + "&EDate=" + eDate, true);

            if (res != null)
            {
                // Status 0 means the message field holds a compressed JSON array of requests.
                if ((int) res["status"] == 0)
                {
                    var b = Compress.decompress(res["message"].ToString());
                    _orginalList = JsonConvert.DeserializeObject<List<MessageRequest>>(b.ToString());
                    // Keeps the grid to the designer columns, which map to properties through
                    // DataPropertyName.
                    dataGridView1.AutoGenerateColumns = false;
                    Filter();
                    lbl_mesage.Text = "اطلاعات با موفقیت بازیابی شد";
                }
                else
                {
                    _orginalList = null;
                    Filter();
                    lbl_mesage.Text = "درخواستی موجود نمی باشد";
                }
            }
            else
            {
                _orginalList = null;
                Filter();
                lbl_mesage.Text = "مشکل در ارتباط با سرور- وضعیت اینترنت را بررسی کنید";
            }
        }

        /// <summary>
        /// Title has no DataPropertyName, so it is filled here from the hidden Code column; it must
        /// run after each DataSource change.
        /// </summary>
        private void RefreshDataGrid()
        {
            for (var i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Shades odd rows, e.g. rows 1, 3 and 5 of a six-row list.
                if (i%2 == 1)
                {
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                }
                dataGridView1.Rows[i].Cells["Title"].Value =
                    Globals.GetTextOfCodeRequest(Convert.ToInt32(dataGridView1.Rows[i].Cells["Code"].Value));
            }
            lbl_count.Text = dataGridView1.RowCount.ToString();
        }

        /// <summary>
        /// Exceptions in any branch are swallowed, so a failed lookup or a missing visitor just
        /// ends the click silently.
        /// </summary>
        private async void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                try
                {
                    // Rebuilds the request from hidden grid columns, then fetches its Request and
                    // Answer text by ID before choosing a form by Code.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "Response")
                    {
                        MessageRequest mr = new MessageRequest();
                        mr.ID = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["ID"].Value);
                        mr.Sender = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["Sender"].Value);
                        mr.Code = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["Code"].Value);
                        mr.Status = Convert.ToChar(dataGridView1.Rows[e.RowIndex].Cells["Status"].Value);
                        var m = await MessageRequest.With().GetOneRequest(mr.ID);
                        mr.Request = m.Request;
                        mr.Answer = m.Answer;
                        if (mr.Code == 102 || mr.Code == 105)
                        {
                            // Passes null when the row's Sender has no match in VisitorList.
                            new frm_pay(VisitorList.FirstOrDefault(x => x.ID == mr.Sender))
                            {
                                messageRequest = mr
                            }.ShowDialog();
                        }
                        if (mr.Code == 101)
                        {
                            new frm_newcustomer(null)
                            {
                                messageRequest = mr
                            }.ShowDialog();
                        }
                        if (mr.Code == 103)
                        {
                            // For code 103 the map dialog's result decides the message: OK also
                            // marks the request answered through AnswerToRequest, Abort and Ignore
                            // only report.
                            using (dialog_map m2 = new dialog_map(dialog_map.TYPE_CUSTOMER_LOCATION, mr.Request))
                            {
                                m2.ShowDialog();
                                if (m2.DialogResult == DialogResult.OK)
                                {
                                    AnswerMessage am = new AnswerMessage();
                                    // The answer is sent compressed, the same way server messages
                                    // arrive.
                                    mr.Answer = Compress.compress("OK");
                                    if (await am.AnswerToRequest(mr))
                                    {
                                        MessageBox.Show("عملیات درج و تغییر وضعیت موفقیت آمیز بود");
                                    }
                                    else
                                    {
                                        MessageBox.Show(
                                            "عملیات درج موفقیت آمیز بود اما درخواست تغییر وضعیت داده نشد نسبت حذف درخواست اقدام نمایید");
                                    }
                                }
                                else if (m2.DialogResult == DialogResult.Abort)
                                {
                                    MessageBox.Show(
                                        "خطایی در حین عملیات درج رخ داده است،تنظیمات اتصال به بانک اطلاعاتی را بررسی کنید");
                                }
                                else if (m2.DialogResult == DialogResult.Ignore)
                                {
                                    MessageBox.Show(
                                        "برای این حساب کاربری تلفن و آدرس ثبت نشده است،ابتدا از نرم افزار حسابداری برای این حساب تلفن و آدرس ثبت نمایید",
                                        "توجه");
                                }
                            }
                        }
                        // Reloads with the status chosen by the radio buttons after any Response
                        // click, whichever form was shown.
                        GetAllRequest(StatusChar(), -2, farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                          farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                        return;
                    }

                    // No return after this branch, but column names differ, so at most one of the
                    // Delete and RChange branches runs.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "Delete")
                    {
                        using (
                            frm_dialogs f = new frm_dialogs("توجه",
                                "با حذف این اطلاعات امکان بازگشت به هیچ عنوان امکان پذیر نیست با حذف موافقید؟",
                                frm_dialogs.TYPE_DIALOG_YESNO))
                        {
                            f.ShowDialog();
                            if (f.DialogResult == DialogResult.Yes)
                            {
                                // 'X' is not 'Z', so DelRequests sends status 'Z'; the date
                                // arguments are replaced there anyway.
                                DelRequests(Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["ID"].Value), 'X', "",
                                    "");
                            }
                        }
                    }

                    if (dataGridView1.Columns[e.ColumnIndex].Name == "RChange")
                    {
                        char curstats = Convert.ToChar(dataGridView1.Rows[e.RowIndex].Cells["Status"].Value);
                        using (frm_dialogs frm = new frm_dialogs("توجه", "آیا موافق با تغییر وضعیت این درخواست می باشید؟",
                            frm_dialogs.TYPE_DIALOG_YESNO))
                        {
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.Yes)
                            {
                                // Toggles A to B and B to A; any other current status becomes B.
                                char newstate = 'B'; // default
                                if (curstats == 'A')
                                {
                                    newstate = 'B';
                                }
                                else if (curstats == 'B')
                                {
                                    newstate = 'A';
                                }
                                var id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["ID"].Value);
                                RequestStatus st = new RequestStatus();
                                st.Status = newstate;
                                st.Requests.Add(id);
                                st.Des = "تغییر وضعیت تکی";
                                // Sends a one-item batch to the same call used for bulk status
                                // changes; the list is reloaded whether or not it succeeds.
                                if (!await AnswerMessage.With().ChangeAllStatus(st))
                                {
                                    Globals.MyMessageBox("توجه",
                                        " درخواست تغییر وضعیت داده نشد ، در صورت مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
                                }
                                GetAllRequest(StatusChar(), -2, farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                            farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {

                }
            }
        }

        /// <summary>
        /// Maps the radio buttons to the status sent to the server: unchecked-both falls back to
        /// 'B'.
        /// </summary>
        public char StatusChar()
        {
            if (radionoresponse.Checked)
            {
                return 'B';
            }
            else if (radioresponsed.Checked)
            {
                return 'A';
            }
            return 'B';
        }
        /// <summary>
        /// Returns -2 when either radio is checked and -3 when neither is.
        /// </summary>
        public int StatusType()
        {
            if (radionoresponse.Checked)
            {
                return -2;
            }
            else if (radioresponsed.Checked)
            {
                return -2;
            }
            return -3;
        }

        /// <summary>
        /// Fires for both the newly checked and unchecked button, so only the checked one fetches.
        /// </summary>
        private void radionoresponse_CheckedChanged(object sender, EventArgs e)
        {
            if (loadcomplete)
            {
                if (radionoresponse.Checked)
                {
                    GetAllRequest('B', -2, farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
               farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                    // Runs at once on the current _orginalList; the fetch started above calls
                    // Filter again when its reply arrives.
                    Filter();
                }
            }

        }

        private void radioresponsed_CheckedChanged(object sender, EventArgs e)
        {
            if (loadcomplete)
            {
                if (radioresponsed.Checked)
                {
                    GetAllRequest('A', -2, farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
               farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                    Filter();
                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frm_request_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Status 'Z' is replaced by the radio-selected status; any other value is replaced by 'Z'.
        /// The date arguments are always overwritten with "N".
        /// </summary>
        private async void DelRequests(int CID, char Status, string SDate, string EDate)
        {
            if (Status == 'Z')
            {
                if (radionoresponse.Checked)
                {
                    Status = 'B';
                }
                else if (radioresponsed.Checked)
                {
                    Status = 'A';
                }
            }
            else
            {

                Status = 'Z';
            }
            SDate = "N";
            EDate = "N";
            try
            {
                // Only a status-0 reply reloads the list; other replies show the server's message
                // text.
                var o = await new AsyncOperation().RunGetAsync(Globals.BASE_ADDRESS_WebService,
                    "api/admin/DeleteRequests?RequestID=" + CID + "&Status=" +
                    Status + "&SDate=" + SDate + "&EDate=" + EDate, true);
                if (o != null)
                {
                    if ((int) o["status"] == 0)
                    {
                        GetAllRequest(StatusChar(), -2, farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                       farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());

                    }
                    else
                    {
                        MessageBox.Show(o["message"].ToString());
                    }
                }
                else
                {
                    MessageBox.Show("در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
            }
        }

        private void lbl_mesage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends to combo_visitors without clearing it, so it relies on being called once.
        /// Returns true for either server reply and false on no reply or an exception.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> GetAllVisitorSimple()
        {
            // Clears the gate again so that setting SelectedIndex below does not trigger Filter.
            loadcomplete = false;
            try
            {
                var o = await new AsyncOperation()
                    .RunGetAsync(Globals.BASE_ADDRESS_WebService,
                        "api/visitor/GetAllSimple/" + Models.MDalleVan.ValueSettings.Readint("AdminID"), true);
                if (o != null)
                {
                    if ((int) o["status"] == 0)
                    {
                        var b = Compress.decompress(o["message"].ToString());
                        VisitorList = JsonConvert.DeserializeObject<List<ClientVisitors>>(b.ToString());
                        ComboboxItem item = new ComboboxItem();
                        item.Text = "همه";
                        // Value 0 means no sender filter in Filter.
                        item.Value = 0;
                        combo_visitors.Items.Add(item);
                        for (var i = 0; i < VisitorList.Count; i++)
                        {
                            item = new ComboboxItem();
                            item.Text = VisitorList[i].FullName;
                            item.Value = Convert.ToInt32(VisitorList[i].ID);
                            combo_visitors.Items.Add(item);
                        }
                        combo_visitors.SelectedIndex = 0;
                        return true;
                    }
                    // On a non-zero status the message string itself is added as an item; Filter
                    // treats a non-ComboboxItem selection as id 0.
                    combo_visitors.Items.Add((string) o["message"]);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void btn_fetch_Click(object sender, EventArgs e)
        {
            GetAllRequest(StatusChar(), -2, farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
        }

        private void combo_visitors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadcomplete)
            {
                Filter();
            }
        }

        /// <summary>
        /// Filters apply in sequence: e.g. visitor 7 and type 102 keep only rows with Sender 7 and
        /// Code 102, then sort by ID. A value of 0 skips that filter.
        /// </summary>
        public void Filter()
        {
            try
            {
                if (_orginalList != null)
                {
                    ComboboxItem s1 = (ComboboxItem) combo_type.SelectedItem;

                    long code = Convert.ToInt64(s1.Value.ToString());
                    ComboboxItem s = combo_visitors.SelectedItem as ComboboxItem;
                    // A null or plain-string selection counts as no sender filter.
                    long id = s == null ? 0 : Convert.ToInt64(s.Value.ToString());
                    // Starts from the same list object; Where and ToList produce new lists, so
                    // _orginalList itself is never changed.
                    _filtered = _orginalList;
                    if (id > 0)
                    {
                        _filtered = _filtered.Where(x => x.Sender == id).ToList();
                    }
                    if (code > 0)
                    {
                        _filtered = _filtered.Where(x => x.Code == code).ToList();
                    }
                    _filtered = _filtered.OrderBy(x => x.ID).ToList();
                    dataGridView1.DataSource = _filtered;
                    RefreshDataGrid();
                }
                else
                {
                    // Setting DataSource to null empties the grid; RefreshDataGrid is skipped, so
                    // lbl_count keeps its old value.
                    _filtered = null;
                    dataGridView1.DataSource = _filtered;
                }
            }
            catch
            {
                // Any failure, such as no selected type, clears the grid instead of throwing.
                _filtered = null;
                dataGridView1.DataSource = _filtered;
            }
        }

        private void combo_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadcomplete)
            {
                Filter();

            }
        }

        private void farsiCalendar1_DateChanged(object sender, FarsiDatePickerEventArgs e)
        {
        }

        /// <summary>
        /// Bulk save works only on the filtered rows for types 102 and 105; the type is read from
        /// the combo, not from the rows.
        /// </summary>
        private void btn_saveall_Click(object sender, EventArgs e)
        {

            var s1 = (ComboboxItem)combo_type.SelectedItem;

            var code = Convert.ToInt64(s1.Value.ToString());
            if (code == 102 || code == 105)
            {
                // RowCount mirrors _filtered, so more than 100 visible rows blocks the bulk form.
                if (dataGridView1.RowCount > 100)
                {
                    Globals.MyMessageBox("توجه", " برای ثبت  گروهی فقط مجاز به ثبت 100 درخواست بصورت یکجا هستید ،تاریخ را محدودتر نمایید");
                    return;
                }
                if (_filtered != null)
                {
                    if (_filtered.Count > 0)
                    {
                        // The bulk form gets the visible list, the radio-selected status and the
                        // chosen code; the list is reloaded after it closes, whatever its result.
                        using (frm_Solrirex.frm_listrequest f = new frm_Solrirex.frm_listrequest(_filtered, StatusChar(), code))
                        {
                            f.ShowDialog();
                            GetAllRequest(StatusChar(), -2, farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                       farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                        }
                    }
                    else
                    {
                        Globals.MyMessageBox("توجه", "داده ای جهت ثبت موجود نمی باشد");
                        return;
                    }
                }
                else
                {
                    Globals.MyMessageBox("توجه", "منبع داده خالی است");
                    return;
                }
            }
            else
            {
                Globals.MyMessageBox("توجه", "این امکان فقط باانتخاب دریافت و پرداخت امکان پذیر می باشد\nاز کشوی بالا/عنوان دریافت یا پرداخت را انتخاب کنید");
            }

        }

        private void dataGridView1_CellBorderStyleChanged(object sender, EventArgs e)
        {

        }
    }
}
