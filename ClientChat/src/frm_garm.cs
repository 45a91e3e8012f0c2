/*
 * Lets an operator pick a user from a server-loaded list and send that user a transfer of goods
 * built from one of five sources chosen by radio buttons. GetAllVisitor fills Combo_Visitors from
 * orginalList, and each selection runs FillData, which copies the user's codes into the text boxes
 * and calls FetchTransfare to list transfer invoices in dataGridView2. Checking invoices there
 * runs FillAnbar, which loads their summed goods into dataGridView1; the other radio buttons
 * instead fill dataGridView1 from all stores, the user's own store, a purchase invoice, or manual
 * entry. btn_update_Click serializes dataGridView1 with JsonFromGridview, compresses it and passes
 * it to UpdateData, which posts it and, on success, marks the checked invoices through
 * SetTransfareStatus.
 */
using ClientChat.BineryOperations;
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace ClientChat
{
    public partial class frm_garm : Form
    {
        public frm_garm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets both date pickers to today's Shamsi date and switches to the transfer-invoice mode
        /// once the form has been built.
        /// </summary>
        private void frm_garm_Load(object sender, EventArgs e)
        {
            // GetAllVisitor is async void and is not awaited, so the lines below may run before
            // the user list arrives and before any store code is in txt_anbarcode.
            GetAllVisitor();
            sdate.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
            edate.Value.FarsiSelectedDate = Globals.GetShamsiDate(DateTime.Now);
            // Setting Checked raises radio_enteghali_CheckedChanged, which clears the goods grid
            // and lists transfer invoices for the current store code and dates.
            radio_enteghali.Checked = true;
        }

        /// <summary>
        /// Combo index reapplied by GetAllVisitor; it starts at 0 and is set to the current index
        /// after each successful save in UpdateData.
        /// </summary>
        private int selected;

        /// <summary>
        /// Loads the users for the AdminID setting from the web service and binds them to
        /// Combo_Visitors; a non-zero status shows the server's message and a null reply shows a
        /// connection message.
        /// </summary>
        async void GetAllVisitor()
        {
            try
            {
                AsyncOperation visitor = new AsyncOperation();
                JObject list = await visitor.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/GetAllGarm/" + ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID") + "", true);
                if (list != null)
                {
                    if ((int)list["status"] == 0)
                    {
                        // The "message" field carries compressed JSON, so it is decompressed
                        // before being deserialized into a DataTable.
                        var valueJson = BineryOperations.Compress.decompress(list["message"].ToString());
                        orginalList = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(valueJson);
                        // Binding the combo raises SelectedIndexChanged, which runs FillData for
                        // the bound row.
                        Combo_Visitors.DataSource = orginalList;
                        Combo_Visitors.DisplayMember = "FullName";
                        Combo_Visitors.SelectedIndex = selected;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show((string)list["message"]);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                }
            }
            catch (Exception)
            {
                // Any exception here, including a reply that cannot be parsed, closes the form.
                this.Close();
            }
        }

        /// <summary>
        /// Copies the selected user's fields into the controls and then reloads that user's
        /// transfer invoices, so it must run after orginalList is bound to Combo_Visitors.
        /// </summary>
        public void FillData()
        {
            ClearGoodDataGrid();
            // The combo's index is used as a row index of orginalList, which holds only because
            // the combo is bound directly to that table.
            DataRow visitor = orginalList.Rows[Combo_Visitors.SelectedIndex];
            txt_anbarcode.Text = visitor["StrhCode"].ToString();
            txt_sancode.Text = visitor["SanCode"].ToString();
            txt_hesabcode.Text = visitor["HCode"].ToString();
            txt_bankcode.Text = visitor["BankCode"].ToString();
            lbl_visitorid.Text = visitor["ID"].ToString();
            // The Type column is read as a single character before Globals.GetUserTypeString turns
            // it into display text.
            lbl_usertype.Text = Globals.GetUserTypeString(Convert.ToChar(visitor["Type"]));
            lbl_lastdate.Text = visitor["StrhUpdateTimeFa"].ToString();
            FetchTransfare();
        }

        private void listanbar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listanbar_DoubleClick(object sender, EventArgs e)
        {

        }

        private void txt_anbarcode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_sancode_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Lists transfer invoices for the current store code between sdate and edate, reports how
        /// many were found and pre-selects the first one.
        /// </summary>
        public void FetchTransfare()
        {
            string Filter1 = "";
            // With check_transfare checked, "1" is passed as the filter and the message reports
            // the count from all transfers; otherwise an empty filter is passed and the message
            // reports only not-yet-transferred ones.
            if (check_transfare.Checked)
            {
                Filter1 = "1";
            }
            else
            {
                Filter1 = "";
            }

            dataGridView2.DataSource = Factor.GetAllTransfareStrh(sdate.Value.FarsiSelectedDate, edate.Value.FarsiSelectedDate, Filter1, txt_anbarcode.Text);
            if (dataGridView2.RowCount > 0)
            {
                string message = "تعداد " + dataGridView2.RowCount.ToString() + "  فاکتور ";
                if (check_transfare.Checked)
                {
                    message += " از کل انتقالی ها ";
                }
                else
                {
                    message += " از فقط منتقل نشده ها ";
                }
                message += " پیدا شد. ";
                lbl_message.Text = message;
                // Setting the Select cell raises dataGridView2_CellValueChanged, which runs
                // FillAnbar, so the goods of the first invoice appear in dataGridView1 without a
                // click.
                dataGridView2.Rows[0].Cells["Select"].Value = 1;
            }
            else
            {
                lbl_message.Text = "هیچ فاکتور انتقالی  پیدا نشد";
            }

            //color gridview
            for (int x = 0; x < dataGridView2.Rows.Count; x++)
            {
                // Odd rows (1, 3, 5, ...) turn white while even rows keep the light-blue default
                // row style, giving stripes.
                if (x % 2 == 1)
                {
                    dataGridView2.Rows[x].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Joins the Factor_Num of every checked invoice into a comma list, for example checked
        /// rows holding 15 and 22 give "15,22," trimmed to "15,22", and loads the goods for those
        /// invoices into dataGridView1.
        /// </summary>
        public void FillAnbar()
        {
            string s = "";
            for (int i = 0; i < dataGridView2.RowCount; i++)
            {
                // Convert.ToInt32 turns a checked box (true) or the 1 set by FetchTransfare into 1
                // and an unset cell (null) into 0, so only checked rows pass.
                if ((Convert.ToInt32(dataGridView2.Rows[i].Cells["Select"].Value)) > 0)
                {
                    s += Convert.ToString(dataGridView2.Rows[i].Cells["Factor_Num"].Value) + ",";
                }
            }
            if (s != "")
            {
                s = s.Remove(s.Length - 1);
                dataGridView1.DataSource = Factor.GetSumSelectTransfare(s, txt_anbarcode.Text);
                lbl_sharjcaption.Text = "نمایش موجودی از فاکتور انتقالی ";
            }
            else
            {
                // With nothing checked the call is still made, with a fixed number in place of the
                // invoice list, so dataGridView1 is rebound either way.
                dataGridView1.DataSource = Factor.GetSumSelectTransfare("-100000", txt_anbarcode.Text);
                lbl_sharjcaption.Text = "نمایش موجودی از فاکتور انتقالی ";
            }
            RefreshDataGridGoods();
        }

        /// <summary>
        /// Re-applies the striping to dataGridView1; it has to be called again after every rebind
        /// or row addition because new rows take the default colour.
        /// </summary>
        private void RefreshDataGridGoods()
        {
            //color gridview
            for (int x = 0; x < dataGridView1.Rows.Count; x++)
            {
                if (x % 2 == 1)
                {
                    dataGridView1.Rows[x].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Sends the goods now in dataGridView1; since AllowUserToAddRows is false, RowCount counts
        /// only real rows.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                string json = JsonFromGridview();
                // An empty string means JsonFromGridview failed and has already shown its error,
                // so nothing is sent.
                if (json != "")
                {
                    UpdateData(Compress.compress(json));
                }
            }
            else
            {
                MessageBox.Show("انتقال خالی است یا کد انبار نامعتبر می باشد");
            }
        }


        /// <summary>
        /// Posts Data with CompanyID and VisitorID to api/visitor/SaveDataGarm and, on success,
        /// marks and reloads the invoices and their goods; the goods table is restored afterwards
        /// as in UpdateData.
        /// </summary>
        public async void UpdateDataOld(string Data)
        {
            System.Data.DataTable dt = (DataTable)dataGridView1.DataSource;

            try
            {
                JObject obj = new JObject();
                obj.Add("CompanyID", ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID"));
                obj.Add("VisitorID", lbl_visitorid.Text);
                obj.Add("Data", Data);
                AsyncOperation visitor = new AsyncOperation();
                JObject ret = await visitor.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/SaveDataGarm", obj, true);
                if (ret != null)
                {

                    if ((int)ret["status"] == 0)
                    {
                        SetTransfareStatus();
                        FetchTransfare();
                        FillAnbar();
                        MessageBox.Show(ret["message"].ToString());
                        selected = Combo_Visitors.SelectedIndex;

                    }
                    else
                    {
                        MessageBox.Show(ret["message"].ToString());
                    }
                }
                else
                {
                    MessageBox.Show("خطا از اتصال به اینترنت مطمئن شوید");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("در اتصال به سرور خطایی رخ داده است ");
            }
            dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// Posts a transfer to api/visitor/SaveTransfare; status 0 in the reply means success,
        /// which marks the checked invoices and remembers the current user index.
        /// </summary>
        public async void UpdateData(string Data)
        {
            // The bound table is kept because FetchTransfare below pre-selects an invoice and
            // FillAnbar then rebinds dataGridView1; restoring dt afterwards keeps the goods that
            // were just sent on screen.
            System.Data.DataTable dt = (DataTable)dataGridView1.DataSource;

            try
            {
                JObject obj1 = new JObject();
                obj1.Add("Sender", ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID"));
                obj1.Add("Recivier", lbl_visitorid.Text);
                obj1.Add("Type", 101);//transfer
                obj1.Add("Status", 0);
                obj1.Add("Des", GetDesTransfare());
                // Data arrives already compressed from btn_update_Click, or is the literal "No"
                // from btn_resettrans_Click.
                obj1.Add("Transfare", Data);
                AsyncOperation visitor = new AsyncOperation();
                JObject obj = new JObject();
                // The whole inner object is serialized without indentation and compressed again,
                // so the request body is {"Data": <compressed text>} and the goods list inside it
                // is compressed twice.
                obj.Add("Data", BineryOperations.Compress.compress(obj1.ToString(Newtonsoft.Json.Formatting.None)));
                JObject ret = await visitor.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/SaveTransfare", obj, true);
                if (ret != null)
                {

                    if ((int)ret["status"] == 0)
                    {
                        // Must run before FetchTransfare, because rebinding dataGridView2 resets
                        // the unbound Select column and the checked invoice numbers would be lost.
                        SetTransfareStatus();

                        // Only the transfer-invoice mode depends on dataGridView2, so other modes
                        // skip the reload.
                        if (radio_enteghali.Checked)
                        {
                            FetchTransfare();
                        }
                        MessageBox.Show(ret["message"].ToString());
                        selected = Combo_Visitors.SelectedIndex;

                    }
                    else
                    {
                        MessageBox.Show(ret["message"].ToString());
                    }
                }
                else
                {
                    MessageBox.Show("خطا از اتصال به اینترنت مطمئن شوید");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("در اتصال به سرور خطایی رخ داده است ");
            }
            dataGridView1.DataSource = dt;
            RefreshDataGridGoods();
        }

        /// <summary>
        /// Returns the description for the first checked transfer mode in the order below, with a
        /// fallback text when none is checked; the purchase mode appends the invoice number typed
        /// in txt_kharid.
        /// </summary>
        string GetDesTransfare()
        {
            if (radio_kol.Checked)
            {
                return "از انبار کل";
            }
            else if (radio_ownstrh.Checked)
            {
                return " از مانده انبار";
            }
            else if (radio_kharid.Checked)
            {
                return "از فاکتور خرید به شماره " + txt_kharid.Text;
            }
            else if (radio_dasti.Checked)
            {
                return " بصورت دستی";
            }
            else if (radio_enteghali.Checked)
            {
                return "از فاکتور انتقالی";
            }
            return "روش انتقال نامشخص";
        }

        /// <summary>
        /// Builds the same comma list of checked Factor_Num values as FillAnbar and passes it to
        /// Factor.UpdateTransfareStrh; with nothing checked no call is made.
        /// </summary>
        public void SetTransfareStatus()
        {
            string s = "";
            for (int i = 0; i < dataGridView2.RowCount; i++)
            {
                if ((Convert.ToInt32(dataGridView2.Rows[i].Cells["Select"].Value)) > 0)
                {
                    s += Convert.ToString(dataGridView2.Rows[i].Cells["Factor_Num"].Value) + ",";
                }
            }
            if (s != "")
            {
                s = s.Remove(s.Length - 1);
                Factor.UpdateTransfareStrh(s);
            }
        }

        /// <summary>
        /// Produces a JSON array with one object per goods row plus a trailing settings object, for
        /// example a row with code 12, quantity 5 and price 1000 and Zero unchecked gives
        /// [{"A":"12","B":name,"C":"5","D":"1000","Z":"0"},{"StrhZero":0}].
        /// </summary>
        public string JsonFromGridview()
        {
            try
            {
                JArray jsonarry = new JArray();
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    JObject obj = new JObject();
                    obj.Add("A", dataGridView1.Rows[i].Cells["Code"].Value.ToString());
                    obj.Add("B", dataGridView1.Rows[i].Cells["CName"].Value.ToString());
                    obj.Add("C", dataGridView1.Rows[i].Cells["Mojody"].Value.ToString());
                    obj.Add("D", dataGridView1.Rows[i].Cells["GPrice"].Value.ToString());
                    // An untouched Zero cell holds null, which Convert.ToBoolean turns into false,
                    // and the 0 written by check_resretstrh_CheckedChanged also gives false.
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["Zero"].Value))
                    {
                        obj.Add("Z", "1");
                    }
                    else
                    {
                        obj.Add("Z", "0");
                    }
                    jsonarry.Add(obj);
                }
                JObject obj1 = new JObject();
                // The whole-store zero flag travels as the last array element, after all goods
                // rows.
                obj1.Add("StrhZero", check_resretstrh.Checked ? 1 : 0);
                jsonarry.Add(obj1);
                return jsonarry.ToString();
            }
            catch (Exception ex)
            {
                // A cell whose Value is null makes ToString throw, which ends here, and the empty
                // string returned stops btn_update_Click from sending.
                MessageBox.Show("درخواندن اطلاعات انبار خطایی رخ داده است");
                return "";
            }
        }


        private void check_transfare_CheckedChanged(object sender, EventArgs e)
        {
            FetchTransfare();
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits a checkbox click at once so CellValueChanged fires now rather than when the
            // cell loses focus, letting FillAnbar react immediately.
            dataGridView2.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Combo_Visitors_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillData();
            // If the transfer-invoice mode was already checked no CheckedChanged is raised, so
            // FillData's fetch is the only one; otherwise switching modes fetches again.
            radio_enteghali.Checked = true;
        }

        private void dataGridView2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes to the Select checkbox reload the goods; edits in other columns are
            // ignored.
            if (e.ColumnIndex == dataGridView2.Columns["Select"].Index)
            {
                FillAnbar();
            }
        }

        private void edate_DateChanged(object sender, AmirCalendar.FarsiDatePickerEventArgs e)
        {
            FetchTransfare();
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void sdate_DateChanged(object sender, AmirCalendar.FarsiDatePickerEventArgs e)
        {
            FetchTransfare();
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void check_resretstrh_CheckedChanged(object sender, EventArgs e)
        {
            // When the whole store is to be zeroed, every per-row Zero flag is reset to 0 and the
            // column hidden, so only the StrhZero flag from JsonFromGridview carries the choice.
            if (check_resretstrh.Checked)
            {
                for (int x = 0; x < dataGridView1.RowCount; x++)
                {
                    dataGridView1.Rows[x].Cells["Zero"].Value = 0;
                }
                dataGridView1.Columns["Zero"].Visible = false;
            }
            else
            {
                dataGridView1.Columns["Zero"].Visible = true;
            }
        }

        private void btn_resettrans_Click(object sender, EventArgs e)
        {
            // Sends the literal "No" instead of a compressed goods list, through the same path and
            // success handling as a normal transfer.
            UpdateData("No");
        }

        /// <summary>
        /// Lets the operator pick a good through frm_search, then asks for quantity and price and
        /// appends a row to the DataTable bound to dataGridView1.
        /// </summary>
        private void btn_addgood_Click(object sender, EventArgs e)
        {
            try
            {
                using (frm_search f = new frm_search("", frm_search.TYPE_SEARCH_GOODS, "جستجو", 0, false))
                {
                    f.ShowDialog();
                    dataGridView1.AllowUserToAddRows = true;
                    if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        DataTable dt = ((DataTable)dataGridView1.DataSource);
                        DataRow dr = dt.NewRow();
                        // The values are set by position, so the bound table's first four columns
                        // must be code, name, quantity and price in that order.
                        dr[0] = f.Codee;
                        dr[1] = f.Namee;
                        double Tedad = 0;
                        frm_Inputnum fi = new frm_Inputnum("", "تعداد را وارد کنید");
                        fi.ShowDialog();
                        // On OK a value that is empty or fails Globals.IsDigitsOnly becomes 1; if
                        // the dialog is cancelled the quantity stays 0 and the row is never added.
                        if (fi.DialogResult == DialogResult.OK)
                        {
                            if (fi.output != "" && Globals.IsDigitsOnly(fi.output))
                            {
                                Tedad = Convert.ToDouble(fi.output);
                            }
                            else
                            {
                                Tedad = 1;
                            }
                        }
                        dr[2] = Tedad;
                        double Price = 0;
                        fi = new frm_Inputnum("", "قیمت را وارد کنید");
                        fi.ShowDialog();
                        if (fi.DialogResult == DialogResult.OK)
                        {
                            if (fi.output != "" && Globals.IsDigitsOnly(fi.output))
                            {
                                Price = Convert.ToDouble(fi.output);
                            }
                            else
                            {
                                Price = 0;
                            }
                        }
                        dr[3] = Price;
                        // A row is added only with a positive quantity, so a cancelled quantity
                        // dialog discards the chosen good.
                        if (Tedad > 0)
                        {
                            dt.Rows.Add(dr);
                            RefreshDataGridGoods();
                        }
                    }
                    dataGridView1.AllowUserToAddRows = false;
                }
            }
            catch (Exception ex)
            {
                // This also covers a grid with no bound table, where the cast gives null and
                // NewRow throws.
                MessageBox.Show("خطایی در حین انتخاب کالا\n" + ex.Message);
            }
        }

        private void btn_fechfactor_Click(object sender, EventArgs e)
        {
            try
            {
                lbl_sharjcaption.Text = "نمایش موجودی از فاکتور خرید";
                // Empty text or a number beyond the int range throws here and is handled by the
                // catch below.
                int fnum = Convert.ToInt32(txt_kharid.Text);
                dataGridView1.DataSource = Factor.FeachFactor(fnum, 2);
                RefreshDataGridGoods();
            }
            catch (Exception ex)
            {
                // On failure the box and caption are cleared and focus returns to txt_kharid for a
                // new number.
                txt_kharid.Text = "";
                lbl_sharjcaption.Text = "";
                txt_kharid.Focus();
            }
        }

        public void ClearGoodDataGrid()
        {
            // The count is taken first because RowCount shrinks with each removal; removing index
            // 0 that many times empties the grid.
            int dgr = dataGridView1.RowCount;
            for (int i = 0; i < dgr; i++)
            {
                dataGridView1.Rows.RemoveAt(0);
            }
            lbl_sharjcaption.Text = "";
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            ClearGoodDataGrid();
        }

        private async void radio_kol_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_kol.Checked)
            {
                Goods GetAllGood = new Goods();
                System.Data.DataTable goods = await GetAllGood.GetAsyncMovjodi(0);
                lbl_sharjcaption.Text = "نمایش موجودی از کل انبارها";
                dataGridView1.DataSource = goods;
                RefreshDataGridGoods();
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private async void radio_ownstrh_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_ownstrh.Checked)
            {
                Goods GetAllGood = new Goods();
                // A store code that is not a number shows no goods.
                int anbarCode;
                if (!int.TryParse(txt_anbarcode.Text, out anbarCode))
                {
                    ClearGoodDataGrid();
                    return;
                }
                System.Data.DataTable goods = await GetAllGood.GetAsyncMovjodi(anbarCode);
                dataGridView1.DataSource = goods;
                lbl_sharjcaption.Text = "نمایش موجودی از انبار کاربر";
                RefreshDataGridGoods();
            }
        }

        private void radio_kharid_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_kharid.Checked)
            {
                // The purchase mode only empties the grid; goods load when btn_fechfactor is
                // clicked with the number typed in txt_kharid.
                ClearGoodDataGrid();
                txt_kharid.Focus();
            }
        }

        private async void radio_dasti_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_dasti.Checked)
            {
                Goods GetAllGood = new Goods();
                // The grid is bound to the returned table and then emptied, so it keeps that
                // table's columns for btn_addgood_Click to add rows into.
                System.Data.DataTable goods = await GetAllGood.GetAsyncMovjodi(-1);
                dataGridView1.DataSource = goods;
                lbl_sharjcaption.Text = "موجودی بصورت دستی";
                ClearGoodDataGrid();
            }
        }

        private void radio_enteghali_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_enteghali.Checked)
            {
                // Empties the goods grid, then lists invoices, whose first row is pre-selected and
                // loads its goods through FillAnbar.
                ClearGoodDataGrid();
                FetchTransfare();
            }
        }

        private void btn_history_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 reads the hidden visitor id label, which holds "0" until FillData
            // sets it.
            ClientChat.frm_Solrirex.frm_transfares f = new ClientChat.frm_Solrirex.frm_transfares(Convert.ToInt32(lbl_visitorid.Text), orginalList, 0);
            f.ShowDialog();
        }

        private void txt_kharid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every character that is neither a digit nor a control key such as Backspace,
            // so typed input to txt_kharid stays numeric.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
