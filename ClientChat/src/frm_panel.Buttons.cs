/*
 * Event handlers for the main panel form. They work on the factor list held in memory
 * (orginalList), the grid that shows it, and settings persisted through ValueSettings. A grid cell
 * click is routed by column name to delete, map, register or status-change actions, and these then
 * redraw the grid through FillDataSource. Filter controls re-query the server through
 * GetAllFactors; the loadComplete flag makes them ignore events during setup and while one handler
 * is changing other controls. Sorting stores a column name and a direction in settings, and sort()
 * reads them back. The database tab picks a server and database, tests the connection and then
 * runs a fixed sequence of local updates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.frm_main;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using ClientChat.Operations;
using ClientChat.Properties;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ClientChat
{
    public partial class frm_panel : Form
    {
        /// <summary>
        /// The Code and Ftype_Code cells are read before the column check, so every action below
        /// uses the row's factor ID and factor kind. Header clicks have RowIndex -1 and are
        /// ignored. An exception in any branch, including one after the awaited status change, is
        /// logged and shown as a generic message.
        /// </summary>
        private async void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // Convert.ToInt32 turns a null cell value into 0, so a row with no Code makes
                    // the ID lookups below match nothing.
                    int code = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["Code"].Value);
                    var ftypecode =
                        Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["Ftype_Code"].Value);
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "Btn_Delete")
                    {
                        // Stores the clicked row in form state before the confirmation dialog
                        // opens.
                        RowIndexToRegister = e.RowIndex;
                        using (var frm = new frm_dialogs("توجه",
                            "با حذف این اطلاعات امکان بازگشت به هیچ عنوان امکان پذیر نیست با حذف موافقید؟",
                            frm_dialogs.TYPE_DIALOG_YESNO))
                        {
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.Yes)
                            {
                                // The delete path always sends exactly one ID. For example, code
                                // 57 is serialized as the JSON text [57], and DelFactors receives
                                // both the JSON and the list.
                                var factorcodes = new List<int>();
                                factorcodes.Add(code);
                                if (factorcodes.Count > 0)
                                {
                                    var arrstring = JsonConvert.SerializeObject(factorcodes);
                                    DelFactors(arrstring, factorcodes);
                                }
                            }

                            // Leaving here also disposes the dialog, and the Btn_Delete click ends
                            // whether or not the user confirmed.
                            return;
                        }
                    }

                    if (dataGridView1.Columns[e.ColumnIndex].Name == "Btn_Map")
                    {
                        var addressindex = e.RowIndex;
                        var dr = new List<FactorMessage>();
                        // The row index must lie within the list's size; for example, row 4 needs
                        // at least 5 items. The factor itself is then found by ID rather than by
                        // position, so grid order and list order may differ.
                        if (addressindex + 1 <= orginalList.Count)
                        {
                            dr.Add(orginalList.FirstOrDefault(x => x.ID == code));
                            // The map form gets a one-item list and is opened without blocking, so
                            // the panel stays usable while it is open.
                            var newfrm = new frm_map {OpenType = 1, Dr = dr};
                            newfrm.Show();
                        }

                        return;
                    }

                    if (dataGridView1.Columns[e.ColumnIndex].Name == "Btn_Sabt")
                    {
                        int registerindex = e.RowIndex;
                        RowIndexToRegister = e.RowIndex;
                        var dr = new List<FactorMessage>();
                        if (registerindex + 1 <= orginalList.Count)
                        {
                            // NOVISIT and ONLINE factors have their own registration dialogs.
                            // Every other kind opens the form that matches the configured software
                            // name. If no name matches, no dialog opens, but the list cleanup
                            // below still runs.
                            if (ftypecode == Globals.Factor_Kinds_NOVISIT)
                            {
                                dr.Add(orginalList.FirstOrDefault(x => x.ID == code));
                                var register = new frm_Solrirex.frm_novisit(dr);
                                register.ShowDialog();
                            }
                            else if (ftypecode == Globals.Factor_Kinds_ONLINE)
                            {
                                dr.Add(orginalList.FirstOrDefault(x => x.ID == code));
                                var register = new ClientChat.frm_dallevan.frm_factorstransfare(dr);
                                register.ShowDialog();
                            }
                            else
                            {
                                dr.Add(orginalList.FirstOrDefault(x => x.ID == code));
                                if (Globals.GetSoftwareUSE() == "Solrirex")
                                {
                                    var register = new frm_factor(dr);
                                    register.ShowDialog();
                                }
                                else if (Globals.GetSoftwareUSE() == "WELVALIX")
                                {
                                    var welvalixFactor = new ClientChat.frmasa_factor(dr);
                                    welvalixFactor.ShowDialog();
                                }
                                else if (Globals.GetSoftwareUSE() == "Prireren")
                                {
                                    var prirerenFactor = new frmsokan_factor(dr);
                                    prirerenFactor.ShowDialog();
                                }
                            }


                            // Runs after the modal dialog closes. Any factor whose status no
                            // longer equals the status the current view shows (GetStatusFactor) is
                            // removed from orginalList. The grid is then rebuilt locally with the
                            // current search text, without asking the server again.
                            for (var i = 0; i < dr.Count; i++)
                            {
                                var fitem = orginalList.FirstOrDefault(x => x.ID == dr[i].ID);
                                if (fitem != null && fitem.status != GetStatusFactor())
                                    orginalList.Remove(fitem);
                            }

                            FillDataSource(txt_searchcustomer.Text);
                        }
                    }
                    else if (dataGridView1.Columns[e.ColumnIndex].Name == "Select")
                    {
                        // Commits the checkbox edit at once, so the Select value is already stored
                        // when btn_registerallfactor_Click scans the rows.
                        dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    else if (dataGridView1.Columns[e.ColumnIndex].Name == "btn_changestatus")
                    {
                        RowIndexToRegister = e.RowIndex;
                        // A status change needs a specific view. When RadioAB is checked, the user
                        // is asked to choose one of the two states instead.
                        if (!RadioAB.Checked)
                        {
                            // Maps the visible filter to a target status: radioB gives 'A', radioA
                            // gives 'B', and otherwise 'C' stays. Only target 'B' goes on to the
                            // server, so only factors seen under radioA can be changed here.
                            var statestatus = 'C';
                            if (radioB.Checked)
                                statestatus = 'A';
                            if (radioA.Checked)
                                statestatus = 'B';
                            if (statestatus == 'B')
                            {
                                using (var frm = new frm_dialogs("توجه",
                                    "آیا موافق با تغییر وضعیت این سفارش به ثبت نشده می باشد؟",
                                    frm_dialogs.TYPE_DIALOG_YESNO))
                                {
                                    frm.ShowDialog();
                                    if (frm.DialogResult == DialogResult.Yes)
                                    {
                                        // On status 0, the row is removed from the local list and
                                        // the grid is redrawn without re-querying. Any other
                                        // status shows the server's message.
                                        var result = await ChangeFactorStatus(code, statestatus);

                                        if (result.status == 0)
                                        {
                                            var fitem =
                                                orginalList.FirstOrDefault(x => x.ID == code);
                                            if (fitem != null) orginalList.Remove(fitem);
                                            FillDataSource(txt_searchcustomer.Text);
                                        }
                                        else
                                        {
                                            Globals.MyMessageBox("توجه", result.message.ToString());
                                        }
                                    }

                                    return;
                                }
                            }

                            // Reached whenever the target status is not 'B'.
                            Globals.MyMessageBox("توجه", "فاکتور ثبت نشده است-مجاز به تغییر وضعیت نمی باشید");
                            return;
                        }

                        Globals.MyMessageBox("توجه", "یکی از حالت های ثبت شده یا ثبت نشده را انتخاب کنید");
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "هنگام کلیک صفحه اصلی");
                Globals.MyMessageBox("توجه", "خطایی در حین انتخاب فاکتور رخ داده است");
            }
        }

        /// <summary>
        /// Re-queries only after loading has finished and only when date filtering is on; otherwise
        /// a message asks the user to turn it on. Both picker dates are sent as Gregorian
        /// short-date strings, which are formatted by the current culture.
        /// </summary>
        private async void farsiCalendar1_DateChanged(object sender, AmirCalendar.FarsiDatePickerEventArgs e)
        {
            if (loadComplete)
            {
                if (check_date.Checked)
                    await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z',
                        farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                        farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                else
                    Globals.MyMessageBox("توجه", "لطفا فیلتر گذاری بر اساس تاریخ را انتخاب کنید");
            }
        }

        /// <summary>
        /// Reloads whether the box was checked or cleared, always passing the current picker range.
        /// </summary>
        private async void check_date_CheckedChanged(object sender, EventArgs e)
        {
            if (loadComplete)
                await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z',
                    farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                    farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
        }

        /// <summary>
        /// Access code 505 must return 1. After the request dialog closes, CheckLogin(0) is
        /// awaited. An exception from either step ends the handler without a message.
        /// </summary>
        private async void btn_request_Click(object sender, EventArgs e)
        {
            var resulterikhrenewal = LimitsAccess.CheckAccess(505, 1,
                "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید");
            if (resulterikhrenewal == 1)
                try
                {
                    var register = new frm_request();
                    register.ShowDialog();
                    await CheckLogin(0);
                }
                catch (Exception exception)
                {
                    return;
                }
        }

        /// <summary>
        /// Dragging records the cursor and form positions at the press, and each move shifts the
        /// form by how far the cursor has travelled. Example: press at (500,300) with the form at
        /// (100,100); moving the cursor to (520,310) puts the form at (120,110).
        /// </summary>
        private void frm_panel_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Location;
        }

        private void frm_panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                var dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void frm_panel_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// The picture box repeats the form's drag handlers on the same fields, so pressing on the
        /// image also moves the window.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                var dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Location;
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// The control value is a percentage. For example, 75 becomes an Opacity of 0.75, which is
        /// also persisted. Values under 10 are reset to 10, which raises this event again and then
        /// applies 0.10.
        /// </summary>
        private void numericUpDown_transparity_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown_transparity.Value >= 10)
            {
                Opacity = Convert.ToDouble(numericUpDown_transparity.Value / 100);
                ValueSettings.write("Transparity", Opacity);
            }
            else
            {
                numericUpDown_transparity.Value = 10;
            }
        }

        /// <summary>
        /// Loads the visitors for the stored AdminID, decompresses the message and fills
        /// VisitorList and the combo. Entry 0 is the all-users item, so combo index i+1 matches
        /// VisitorList[i]. Returns true whenever any response arrived, and false when none came or
        /// an exception occurred.
        /// </summary>
        private async Task<bool> GetAllVisitorSimple()
        {
            try
            {
                var async = new AsyncOperation();
                var jclass = await async.RunGetAsync(Globals.BASE_ADDRESS_WebService,
                    "api/visitor/GetAllSimple/" + ValueSettings.Readint("AdminID"), false);
                if (jclass != null)
                {
                    if ((int) jclass["status"] == 0)
                    {
                        var str = Compress.decompress(((object) jclass["message"]).ToString());
                        VisitorList = JsonConvert.DeserializeObject<List<ClientVisitors>>(str);
                        combo_visitors.Items.Clear();
                        combo_visitors.Items.Add("همه کاربران");
                        for (var i = 0; i < VisitorList.Count; i++)
                        {
                            var clientVisitors = VisitorList[i];
                            var visitorname = Convert.ToString(clientVisitors.FullName);
                            // Visitors of type 'V', 'G' or 'O' get a type suffix after their name;
                            // other types are shown by name only.
                            if (Convert.ToChar(clientVisitors.Type) == 'V')
                                visitorname += "-مویرگی";
                            else if (Convert.ToChar(clientVisitors.Type) == 'G')
                                visitorname += "-گرم";
                            else if (Convert.ToChar(clientVisitors.Type) == 'O')
                                visitorname += "-شعبه";
                            combo_visitors.Items.Add(visitorname);
                        }

                        return true;
                    }

                    {
                        combo_visitors.Items.Clear();
                        combo_visitors.Items.Add((string) jclass["message"]);
                        return true;
                    }
                }

                return false;
            }

            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// loadComplete is cleared first, so changing check_date.Checked does not start a reload of
        /// its own. The handler then does one reload with the final state and restores the flag.
        /// Date filtering can be turned off only when a specific visitor (index above 0) is chosen
        /// or radioB is checked; otherwise it is forced on and locked.
        /// </summary>
        private async void combo_visitors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                loadComplete = false;
                if (combo_visitors.SelectedIndex > 0 || radioB.Checked)
                    check_date.Enabled = true;
                else
                {
                    check_date.Checked = true;
                    check_date.Enabled = false;
                }

                await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z',
                    farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                    farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                loadComplete = true;
            }
        }

        /// <summary>
        /// Converts a Persian calendar date to Gregorian year/month/day text with no zero padding,
        /// so month 3 prints as 3, not 03. PersianCalendar.ToDateTime throws when the parts are out
        /// of range.
        /// </summary>
        private string ConvertToMiladi(int year, int month, int day)
        {
            var persianCalendar = new System.Globalization.PersianCalendar();
            var dt = persianCalendar.ToDateTime(year, month, day, 0, 0, 0, 0);
            return dt.Year + "/" + dt.Month + "/" + dt.Day;
        }

        /// <summary>
        /// Opens the start/end-of-work dialog only when access code 507 returns 1. Exceptions from
        /// the dialog are discarded.
        /// </summary>
        private void btn_hozor_Click(object sender, EventArgs e)
        {
            var resulterikhrenewal = LimitsAccess.CheckAccess(507, 1,
                "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید");
            if (resulterikhrenewal == 1)
                try
                {
                    var register = new frm_startendwork();
                    register.ShowDialog();
                }
                catch
                {
                }
        }

        private void lbl_update_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the label 2 pixels per tick in the direction held by lblPAStatus: 0 moves left, 1
        /// moves right. The direction flips once Left drops below 100 or rises above 776, so the
        /// label bounces between those bounds and overshoots by up to 2 pixels.
        /// </summary>
        private void timerDalleVan_Tick(object sender, EventArgs e)
        {
            if (lblPAStatus == 0)
                lbl_dallevan.Left = lbl_dallevan.Left - 2;
            else
                lbl_dallevan.Left = lbl_dallevan.Left + 2;
            if (lbl_dallevan.Left < 100)
            {
                lblPAStatus = 1;
            }
            else if (lbl_dallevan.Left > 776)
            {
                lblPAStatus = 0;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void label8_Click(object sender, EventArgs e)
        {
        }

        private void btn_localorder_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If the support dialog set ExitFlag, the panel copies it into ExitMode and closes.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            try
            {
                var newfrmhelp = new frm_support(0);
                newfrmhelp.ShowDialog();
                if (Settings.Default.ExitFlag)
                {
                    ExitMode = Settings.Default.ExitFlag;
                    Close();
                }
            }
            catch (Exception exception)
            {
            }
        }

        private void btn_telegram_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Access code 502 gates the settings dialog. After the dialog closes, CheckLogin(0) is
        /// awaited.
        /// </summary>
        private async void btn_settings_Click(object sender, EventArgs e)
        {
            var resulterikhrenewal = LimitsAccess.CheckAccess(502, 1,
                "دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید");
            if (resulterikhrenewal == 1)
            {
                var newfrmhelp = new frm_setting();
                newfrmhelp.ShowDialog();
                await CheckLogin(0);
            }
        }

        private void btn_sort_Click(object sender, EventArgs e)
        {
            sort();
        }

        /// <summary>
        /// Both this handler and the Sorted event rebuild the grid rows through FillGrid.
        /// </summary>
        private void check_selall_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            FillGrid();
        }

        private async void farsiCalendar2_DateChanged(object sender, AmirCalendar.FarsiDatePickerEventArgs e)
        {
            if (loadComplete)
            {
                if (check_date.Checked)
                    await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z',
                        farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                        farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
                else
                    Globals.MyMessageBox("توجه", "لطفا فیلتر گذاری بر اساس تاریخ را انتخاب کنید");
            }
        }

        /// <summary>
        /// Only columns 1 to 7 react. Each click stores that column's name and flips the persisted
        /// direction, whichever column was clicked before. For example, clicking a new column after
        /// an ascending sort gives a descending sort on that column.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.RowCount > 0 && e.ColumnIndex >= 1 && e.ColumnIndex <= 7)
            {
                if (ValueSettings.Readint("MainFactorListSortMethod") == 0)
                {
                    ValueSettings.write("MainFactorListSortName", dataGridView1.Columns[e.ColumnIndex].Name);
                    ValueSettings.write("MainFactorListSortMethod", 1);
                }
                else
                {
                    ValueSettings.write("MainFactorListSortName", dataGridView1.Columns[e.ColumnIndex].Name);
                    ValueSettings.write("MainFactorListSortMethod", 0);
                }

                sort();
            }
        }

        /// <summary>
        /// Reads the direction (0 means ascending) and the column name from settings. FDateTime and
        /// FRow are sorted by Code, and FType_Title by Ftype_Code, so these display columns order
        /// by their underlying key. Nothing happens when the grid is empty.
        /// </summary>
        public void sort()
        {
            if (dataGridView1.RowCount > 0)
            {
                System.ComponentModel.ListSortDirection sortDirection;
                if (ValueSettings.Readint("MainFactorListSortMethod") == 0)
                    sortDirection = System.ComponentModel.ListSortDirection.Ascending;
                else
                    sortDirection = System.ComponentModel.ListSortDirection.Descending;
                var columnname = ValueSettings.ReadString("MainFactorListSortName");
                if (columnname == "FDateTime")
                    columnname = "Code";
                else if (columnname == "FRow")
                    columnname = "Code";
                else if (columnname == "FType_Title") columnname = "Ftype_Code";
                if (dataGridView1.Columns != null)
                    dataGridView1.Sort(dataGridView1.Columns[columnname], sortDirection);
            }
        }

        /// <summary>
        /// Filters locally without a server request, then re-applies the persisted sort to the
        /// rebuilt rows.
        /// </summary>
        private void combo_factortype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                FillDataSource(txt_searchcustomer.Text);
                sort();
            }
        }

        /// <summary>
        /// Presets: 0 is today, 1 is from yesterday, 2 the last 7 days, 3 the last 30 and 4 the
        /// last 60, each ending today. Other indexes leave the pickers as they are. loadComplete is
        /// false while the dates are set, so the pickers' DateChanged handlers do not each query; a
        /// single query follows. Example: index 2 sets the start date to now minus 7 days.
        /// </summary>
        private async void combo_readydate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                loadComplete = false;
                if (combo_readydate.SelectedIndex == 0)
                {
                    farsiCalendar1.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
                    farsiCalendar2.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
                }
                else if (combo_readydate.SelectedIndex == 1)
                {
                    farsiCalendar1.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now.AddDays(-1));
                    farsiCalendar2.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
                }
                else if (combo_readydate.SelectedIndex == 2)
                {
                    farsiCalendar1.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now.AddDays(-7));
                    farsiCalendar2.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
                }
                else if (combo_readydate.SelectedIndex == 3)
                {
                    farsiCalendar1.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now.AddDays(-30));
                    farsiCalendar2.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
                }
                else if (combo_readydate.SelectedIndex == 4)
                {
                    farsiCalendar1.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now.AddDays(-60));
                    farsiCalendar2.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
                }

                loadComplete = true;
                await GetAllFactors(ValueSettings.Readint("AdminID"), GetVisitorID(), 'Z',
                    farsiCalendar1.Value.GregorianSelectedDate.ToShortDateString(),
                    farsiCalendar2.Value.GregorianSelectedDate.ToShortDateString());
            }
        }

        private void dataGridView1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// For column 1, the FRow cell's tooltip shows the row's Code value.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)
                dataGridView1.Rows[e.RowIndex].Cells["FRow"].ToolTipText =
                    dataGridView1.Rows[e.RowIndex].Cells["Code"].Value.ToString();
        }

        /// <summary>
        /// The result of the database dialog is not checked, so a successful connection test starts
        /// the update even if the user cancelled.
        /// </summary>
        private async void btn_loaddb_Click(object sender, EventArgs e)
        {
            await ShowDialogDataBaseList();
            if (await TestConnectDataBase()) UpdateFreeData();
        }

        /// <summary>
        /// Needs a stored DBServer. The dialog receives the server, user and password to list
        /// databases. Only an OK result saves DBName, updates the labels and returns true.
        /// </summary>
        public async Task<bool> ShowDialogDataBaseList()
        {
            if (ValueSettings.ReadString("DBServer") != "")
            {
                using (var frm = new frm_lists("سال مالی مورد نظرتان را انتخاب نمایید"))
                {
                    frm.code = frm_lists.TYPE_SEARCH_DATABASES;
                    frm.parameters = new[]
                    {
                        ValueSettings.ReadString("DBServer"),
                        ValueSettings.ReadString("UserID"),
                        ValueSettings.ReadString("PasswordSa")
                    };
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        var dbname = frm.res;
                        txt_dbname.Text = dbname;
                        ValueSettings.write("DBName", txt_dbname.Text);
                        tool_salemali.Text = "سال مالی " + ValueSettings.ReadString("DBName");
                        return true;
                    }

                    return false;
                }
            }

            Globals.MyMessageBox("توجه", "هیچ سروری انتخاب نشده است");
            return false;
        }

        /// <summary>
        /// Compares the machine part before a backslash with this computer's name. For example,
        /// PC1\SQLEXPRESS is compared as PC1. On a match, the full text, instance included, is
        /// saved as DBServer.
        /// </summary>
        private void btn_loadservers_Click(object sender, EventArgs e)
        {
            using (var frm = new frm_lists("جستجوی سرور"))
            {
                frm.code = frm_lists.TYPE_SEARCH_SERVERS;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    var servername = frm.res;
                    try
                    {
                        servername = servername.Split('\\')[0];
                    }
                    catch (Exception e1)
                    {
                    }

                    if (Environment.MachineName == servername)
                    {
                        ValueSettings.write("DBServer", frm.res);
                        txt_serverdbname.Text = frm.res;
                    }
                    else
                    {
                        Globals.MyMessageBox("توجه", "در این نسخه امکان اتصال به سرور شبکه وجود ندارد");
                    }
                }
            }
        }

        private async void btn_updateall_Click(object sender, EventArgs e)
        {
            UpdateFreeData();
        }

        /// <summary>
        /// Runs the five updates one after another in a fixed order, each awaited before the next.
        /// The button stays disabled while they run, so a second run cannot start. The timestamp is
        /// written only after all five have finished.
        /// </summary>
        public async void UpdateFreeData()
        {
            lbl_lastupdate.Text = "صبور باشید در حال بروزرسانی اطلاعات";
            btn_updateall.Enabled = false;
            await frm_update.GoodUpdate();
            await frm_update.HesabUpdate();
            await frm_update.PhoneBookUpdate();
            await frm_update.MojodiUpdate();
            await frm_update.ForoshUpdate();
            ValueSettings.write("LastLocalUpdate", Globals.GetShamsiDateTime(DateTime.Now));
            lbl_lastupdate.Text = "آخرین بروزرسانی:" + Globals.GetShamsiDateTime(DateTime.Now);
            btn_updateall.Enabled = true;
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UserName must be at least 14 characters long for Substring(3, 11) to succeed. A shorter
        /// value throws, and the exception is discarded before the connection test runs.
        /// </summary>
        private async void tab_update_Enter(object sender, EventArgs e)
        {
            try
            {
                panel_update.Visible = true;
                lbl_lastupdate.Text = ValueSettings.ReadString("LastLocalUpdate");
                var companycode = ValueSettings.ReadString("UserName").Substring(3, 11);
                var salecode = ValueSettings.ReadString("UserName").Substring(0, 2);
                var smssn = "M" + salecode + companycode;
                lbl_userlogin.Text = "برای مشاهده لیست کاربران رایانه لوحی می توانید به بخش کاربران مرجعه نمایید";
                await TestConnectDataBase();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Acts only after loading, so the initial checkbox setup does not overwrite stored
        /// settings. Turning the check on also resets its interval text; refreshTimers then applies
        /// the change.
        /// </summary>
        private void ch_anbar_CheckedChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                if (ch_anbar.Checked)
                {
                    ValueSettings.write("CheckMovjodi", "true");
                    ValueSettings.write("TimeMovjodi", "59:00");
                }
                else
                {
                    ValueSettings.write("CheckMovjodi", "false");
                }

                refreshTimers();
            }
        }

        /// <summary>
        /// Same pattern as the stock check, using the sales flag and its interval text.
        /// </summary>
        private void ch_forosh_CheckedChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                if (ch_forosh.Checked)
                {
                    ValueSettings.write("CheckForosh", "true");
                    ValueSettings.write("TimerForosh", "30:00");
                }
                else
                {
                    ValueSettings.write("CheckForosh", "false");
                }

                refreshTimers();
            }
        }

        private void tab_update_Click(object sender, EventArgs e)
        {
        }

        private void btn_website_Click(object sender, EventArgs e)
        {
            Process.Start(new ProcessStartInfo("http://www.product-site.example/"));
        }

        private void btn_showproduct_Click(object sender, EventArgs e)
        {
            var register = new frm_help(ValueSettings.ReadString("ServerAddress") + "Pages/Products");
            register.Show();
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            try
            {
                var about = new frm_aboutme();
                about.ShowDialog();
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Requests download links with fixed Serial and Version values under service code 101. The
        /// downloader opens only when status is 1, and the message becomes its single URL.
        /// </summary>
        private async void btn_getandroid_Click(object sender, EventArgs e)
        {
            var urllist = new List<string>();
            var async = new AsyncOperation();
            var par = new Dictionary<string, string>();
            par.Add("Serial", "123456");
            par.Add("Version", "0");
            var result = await async.RunService(101, ValueSettings.ReadString("ServerAddress"),
                "api/hesab/GetDownLoadLinks", par, true);
            if (result.status == 1)
            {
                urllist.Add(result.message.ToString());
                var register = new frm_Solrirex.frm_downloader(urllist, "");
                register.Show();
            }
        }

        /// <summary>
        /// Clears the address label, then fills it from the row's CustomerID. A missing cell or a
        /// null value is caught and leaves the label empty.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            lbl_address.Text = "";
            var customercode = "";
            try
            {
                customercode = dataGridView1.Rows[e.RowIndex].Cells["CustomerID"].Value.ToString();
            }
            catch
            {
                customercode = "";
            }


            if (customercode != "")
                lbl_address.Text = Telephone.GetAddrssTel(customercode);
        }

        /// <summary>
        /// The edit is committed first, so a checkbox just clicked still counts. Checked rows are
        /// collected unless their customer is the Other account or their kind is ONLINE or NOVISIT.
        /// All collected factors then go to one registration dialog, followed by the same list
        /// cleanup as a single registration.
        /// </summary>
        private async void btn_registerallfactor_Click(object sender, EventArgs e)
        {
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            var dr = new List<FactorMessage>();
            for (var i = 0; i < dataGridView1.RowCount; i++)
            {
                var customercode = dataGridView1.Rows[i].Cells["CustomerID"].Value.ToString();
                var ftypecode =
                    Convert.ToInt32(dataGridView1.Rows[i].Cells["Ftype_Code"].Value.ToString());
                // Convert.ToInt32 maps a checked box (true) to 1 and an unchecked or null value to
                // 0.
                if (Convert.ToInt32(dataGridView1.Rows[i].Cells["Select"].Value) > 0 && customercode != null &&
                    customercode != Hesab.GetAccountCode(Hesab.Other) && ftypecode != Globals.Factor_Kinds_ONLINE &&
                    ftypecode != Globals.Factor_Kinds_NOVISIT)
                {
                    var customercodeid = Convert.ToInt32(dataGridView1.Rows[i].Cells["Code"].Value);
                    dr.Add(orginalList.FirstOrDefault(x => x.ID == customercodeid));
                }
            }

            if (dr.Count > 0)
            {
                if (Globals.GetSoftwareUSE() == "Solrirex")
                {
                    var newfrm = new frm_factor(dr);
                    newfrm.ShowDialog();
                }
                else if (Globals.GetSoftwareUSE() == "WELVALIX")
                {
                    var welvalixFactor = new ClientChat.frmasa_factor(dr);
                    welvalixFactor.ShowDialog();
                }
                else if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    var prirerenFactor = new frmsokan_factor(dr);
                    prirerenFactor.ShowDialog();
                }

                for (var i = 0; i < dr.Count; i++)
                {
                    var fitem = orginalList.FirstOrDefault(x => x.ID == dr[i].ID);
                    if (fitem != null && fitem.status != GetStatusFactor())
                        orginalList.Remove(fitem);
                }

                FillDataSource(txt_searchcustomer.Text);
            }
        }

        private void btn_refreshserver_Click(object sender, EventArgs e)
        {
            // Fills the server box with this computer's name; nothing is saved until Save is
            // clicked.
            txt_serverdbname.Text = Environment.MachineName;
        }

        private void check_user_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box stores sa as the user; a cleared box stores an empty user.
            if (check_user.Checked)
                ValueSettings.write("UserID", "sa");
            else
                ValueSettings.write("UserID", "");
        }

        /// <summary>
        /// Saves the server and database name, then starts the full local update only if the
        /// connection test succeeds.
        /// </summary>
        private async void btn_savesettings_Click(object sender, EventArgs e)
        {
            ValueSettings.write("DBServer", txt_serverdbname.Text);
            ValueSettings.write("DBName", txt_dbname.Text);
            if (check_user.Checked) ValueSettings.write("UserID", "sa");
            if (await TestConnectDataBase())
                UpdateFreeData();
        }

        /// <summary>
        /// Stops the hub connection if one exists and cancels the timers. SessionID is reset to 0
        /// and saved before the form closes.
        /// </summary>
        private void btn_signout_Click(object sender, EventArgs e)
        {
            hubConnection?.Stop();
            CancelTimers();
            Settings.Default.SessionID = 0;
            Settings.Default.Save();
            Close();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each keystroke resets RowIndexToRegister to 0 and re-filters the grid locally.
        /// </summary>
        private void txt_searchcustomer_TextChanged(object sender, EventArgs e)
        {
            RowIndexToRegister = 0;
            FillDataSource(txt_searchcustomer.Text);
        }
    }
}
