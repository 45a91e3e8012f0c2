/*
 * Edits one visitor's product-access limits as a JSON array of groups, each with its excluded
 * product codes. The constructor parses the incoming limits string and loads all goods and groups.
 * On load the group grid is bound, stored groups are ticked, and their exceptions are applied to
 * the goods shown for the first group. Moving between groups saves the unticked goods of the group
 * being left into listexception, then shows the next group's goods. Save, copy and apply-to-all
 * each rebuild the checked-group list, commit pending edits and flush exceptions before CreateOut
 * serializes the result, which is stored, put on the clipboard or posted to a web service.
 */
using ClientChat.frm_main;
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Dialog that edits one visitor's product limits. Whole groups are checked, and single
    /// products inside a checked group can be left unchecked as exceptions.
    /// </summary>
    public class frm_limitskala : Form
    {
        /// <summary>
        /// Must be set before the form loads, because frm_limitskala_Load reads FullName. If it is
        /// null, the load catch swallows the exception before any grid is filled.
        /// </summary>
        public ClientVisitors NameVisitor;

        /// <summary>
        /// Holds the CreateOut JSON after save or apply-to-all, and stays null otherwise.
        /// </summary>
        public string LResult;
        /// <summary>
        /// Loaded once in the constructor. FillDataGood filters it by group code for each group
        /// shown.
        /// </summary>
        private List<Goods> GoodList;
        private List<GoodsGroup> GoodGroupList;
        /// <summary>
        /// Limits in the form [{"G": group code, "E": excluded product codes}], loaded from the
        /// constructor string or a paste.
        /// </summary>
        private JArray LimitsK;
        /// <summary>
        /// Group whose goods are bound in dataGridGoods, so FillException files unticked goods
        /// under this code. It stays null until a group cell is clicked or entered.
        /// </summary>
        private string GroupCodeSelected;
        /// <summary>
        /// Row index of GroupCodeSelected, read by FillException to check whether that group is
        /// ticked. Starts at 0.
        /// </summary>
        private int GroupRowSelected;
        public bool Checked;
        /// <summary>
        /// May hold duplicates after repeated checking. RefreshLimitGroup rebuilds it from the
        /// checkboxes before any output.
        /// </summary>
        List<string> listgroup = new List<string>();
        /// <summary>
        /// Pairs of (group code, product code) for products left unchecked inside a checked group.
        /// Only groups in listgroup are written out.
        /// </summary>
        private List<Tuple<string, string>> listexception = new List<Tuple<string, string>>();
        /// <summary>
        /// Passed unchanged to frm_visitorlist when applying the limits to several users.
        /// </summary>
        private List<ClientVisitors> listusers;
        /// <summary>
        /// Tag written into the clipboard envelope by btn_copy_Click and required by
        /// btn_paste_Click.
        /// </summary>
        public static int LIMIT_KALA = 102;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridGroup;
        private System.Windows.Forms.DataGridView dataGridGoods;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeGood;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupCode;
        private System.Windows.Forms.CheckBox check_selallgod;
        private System.Windows.Forms.Button btn_copy;
        private System.Windows.Forms.Button btn_paste;
        private System.Windows.Forms.Button btn_sabtall;

        /// <summary>
        /// LimsK is the stored limits JSON, and users is the visitor list offered by apply-to-all.
        /// InitializeComponent runs first so the grids exist before anything binds to them.
        /// </summary>
        public frm_limitskala(string LimsK, List<ClientVisitors> users)
        {
            InitializeComponent();
            listusers = users;
            GoodList = Goods.With().GetAllGoods();
            GoodGroupList = GoodsGroup.With().GetAll();
            try
            {
                // Any parse failure, including a null string, falls back to no limits.
                LimitsK = JArray.Parse(LimsK);
            }
            catch
            {
                LimitsK = JArray.Parse("[]");
            }
        }

        /// <summary>
        /// Ticks each group found in LimitsK and loads its exceptions. The group grid must already
        /// be bound, so FillDataGroup has to run first. Setting SelGroup here also raises
        /// dataGridGroup_CellValueChanged.
        /// </summary>
        public void CheckGroup()
        {
            // Every stored limit is compared with every group row. A limit whose group code has no
            // row is ignored and is not written back, since CreateOut reads only ticked rows.
            for (int a = 0; a < LimitsK.Count; a++)
            {
                for (int i = 0; i < dataGridGroup.RowCount; i++)
                {
                    string GrCode = "";
                    JObject js = new JObject();
                    // Each entry must be a JSON object with "G" and "E". Otherwise this line or
                    // the lookups below throw, and in the load path that exception is swallowed.
                    js = JObject.Parse(LimitsK[a].ToString());

                    GrCode = dataGridGroup.Rows[i].Cells["Code"].Value.ToString();
                    if (js["G"].ToString() == GrCode)
                    {

                        // This tick runs the CellValueChanged handler before the group's
                        // exceptions are added below. That handler's CheckGood therefore finds
                        // none, which is why the load and paste code call CheckGood again
                        // afterwards.
                        dataGridGroup.Rows[i].Cells["SelGroup"].Value = true;
                        // "E" is read as text and parsed, which accepts both the string form
                        // written by CreateOut and a plain nested array.
                        JArray ja = JArray.Parse(js["E"].ToString());
                        for (int r = 0; r < ja.Count; r++)
                        {
                            listexception.Add(new System.Tuple<string, string>(GrCode, ja[r].ToString()));
                        }
                    }
                }
            }
        }
        private void frm_limitskala_Load(object sender, EventArgs e)
        {
            try
            {
                // Turned off so only the designer columns appear and bind through
                // DataPropertyName. This must happen before FillDataGroup assigns the DataSource.
                dataGridGroup.AutoGenerateColumns = false;
                dataGridGoods.AutoGenerateColumns = false;

                Text = "تعیین سطح دسترسی کالا برای " + NameVisitor.FullName;
                FillDataGroup();
                CheckGroup();
                // The goods grid shows row 0 after FillDataGroup, so exceptions are applied to
                // that group. With no groups, Rows[0] throws and the catch ends loading silently.
                CheckGood(dataGridGroup.Rows[0].Cells["Code"].Value.ToString());
            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// Binds all groups, selects row 0 and shows its goods. With no groups, Rows[0] throws and
        /// only the error message is shown.
        /// </summary>
        public void FillDataGroup()
        {

            try
            {
                dataGridGroup.DataSource = GoodGroupList;
                dataGridGroup.Rows[0].Selected = true;
                FillDataGood(dataGridGroup.Rows[0].Cells["Code"].Value.ToString());
                for (int i = 0; i < dataGridGroup.RowCount; i++)
                {
                    // Rows 0, 2, 4 … turn white, while odd rows keep the LightBlue
                    // RowsDefaultCellStyle, giving striped rows.
                    if (i % 2 == 0)
                        dataGridGroup.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }


            }
            catch (Exception)
            {
                MessageBox.Show("اشکالی در نمایش گروه کالاها");
            }
        }

        public void FillDataGood(string GroupCode)
        {

            try
            {

                // Guards FillException, which indexes dataGridGroup.Rows by GroupRowSelected.
                if (dataGridGroup.RowCount > 0)
                {
                    FillException(GroupRowSelected);
                    // FillException runs before the goods grid is rebound, so the unchecked goods
                    // of the group still on screen are saved as exceptions first. GroupRowSelected
                    // and GroupCodeSelected must still name that old group here, which is why the
                    // click and enter handlers update them only after this call.
                    List<Goods> gs = GoodList.Where(r => r.GroupCode == Convert.ToInt32(GroupCode)).ToList();
                    // Rebinding discards the SelGood ticks of the previous goods, because that
                    // column has no DataPropertyName. listexception is the only place they
                    // survive.
                    dataGridGoods.DataSource = gs;
                    for (int i = 0; i < dataGridGoods.RowCount; i++)
                    {
                        if (i % 2 == 0)
                            dataGridGoods.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                }

            }
            catch (Exception)
            {
                MessageBox.Show("گروه فاقد کالا و یا اشکالی در نمایش لیست کالاها");
            }
        }

        /// <summary>
        /// Mouse path for showing a group. It mirrors dataGridGroup_CellEnter, and running both for
        /// one row re-saves that group's exceptions from the goods they just drew, so the stored
        /// result does not change.
        /// </summary>
        private void dataGridGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                string GroupCode = dataGridGroup.Rows[e.RowIndex].Cells["Code"].Value.ToString();
                FillDataGood(GroupCode);
                // Convert.ToInt32 gives 0 for a null (never touched) checkbox and 1 for true, so >
                // 0 means checked.
                if (Convert.ToInt32(dataGridGroup.Rows[e.RowIndex].Cells["SelGroup"].Value) > 0)
                {
                    // All goods are ticked first, then CheckGood unticks the stored exceptions.
                    // Reversing these two steps would lose the exceptions on screen.
                    SelAllGood(true);
                    GroupCodeSelected = GroupCode;
                    GroupRowSelected = e.RowIndex;
                    CheckGood(GroupCode);

                }
                else
                {
                    SelAllGood(false);
                    GroupCodeSelected = GroupCode;
                    GroupRowSelected = e.RowIndex;
                }
            }
        }

        #region====================== گرفتن لیست محدودیت================================

        /// <summary>
        /// Rebuilds listgroup in grid row order, which becomes the order of entries in CreateOut.
        /// </summary>
        public void RefreshLimitGroup()
        {
            listgroup.Clear();
            for (int i = 0; i < dataGridGroup.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridGroup.Rows[i].Cells["SelGroup"].Value) > 0)
                {
                    listgroup.Add(dataGridGroup.Rows[i].Cells["Code"].Value.ToString());
                }
            }
        }
        #endregion
        #region================انتخاب همه================
        /// <summary>
        /// Changes only the ticks on screen. They reach listexception when FillException next runs
        /// on a group switch, save or copy.
        /// </summary>
        private void check_selallgod_CheckedChanged(object sender, EventArgs e)
        {
            SelAllGood(check_selallgod.Checked);
        }

        /// <summary>
        /// Sets the cells directly, so this works on whatever goods are bound at the time.
        /// </summary>
        public void SelAllGood(bool sel)
        {
            for (int i = 0; i < dataGridGoods.RowCount; i++)
            {
                dataGridGoods.Rows[i].Cells["SelGood"].Value = sel;

            }
        }
        #endregion
        /// <summary>
        /// Raised for user ticks committed by CellContentClick and also for values set in code,
        /// such as by CheckGroup and the paste loop. It acts on the goods grid as it is currently
        /// bound.
        /// </summary>
        private void dataGridGroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridGroup.Rows.Count > 0)
            {
                int Sel = Convert.ToInt32(dataGridGroup.Rows[e.RowIndex].Cells["SelGroup"].Value);
                string Code = dataGridGroup.Rows[e.RowIndex].Cells["Code"].Value.ToString();
                if (Sel > 0)
                {
                    SelAllGood(true);
                    listgroup.Add(Code);
                    CheckGood(dataGridGroup.Rows[e.RowIndex].Cells["Code"].Value.ToString());

                }
                else
                {
                    SelAllGood(false);
                    listgroup.Remove(Code);
                    // Unchecking a group drops all of its exceptions, so checking it again starts
                    // with every product allowed.
                    listexception.RemoveAll(item => item.Item1 == Code);
                }

            }
        }
        #region================چک کردن استثنا ها================
        /// <summary>
        /// Only unticks goods and never ticks them, so callers tick all goods first. Codes are
        /// compared as strings, so "12" and "012" do not match.
        /// </summary>
        void CheckGood(string Code)
        {
            for (int i = 0; i < dataGridGoods.RowCount; i++)
            {
                if (listexception.Where(item => item.Item1 == Code && item.Item2 == dataGridGoods.Rows[i].Cells["CodeGood"].Value.ToString()).ToList().Count > 0)
                {

                    dataGridGoods.Rows[i].Cells["SelGood"].Value = false;

                }
            }
        }
        #endregion
        private void dataGridGroup_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the checkbox edit at once so CellValueChanged fires on the click instead of
            // when the cell is left.
            dataGridGroup.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Order matters: rebuild the group list, commit a pending goods checkbox edit, save
            // the on-screen exceptions, then build the output.
            RefreshLimitGroup();
            dataGridGoods.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // Without this, edits to the goods of the group still on screen would be missing from
            // the output, since they are only saved on a group switch.
            FillException(GroupRowSelected);
            LResult = CreateOut();
            Close();
            DialogResult = DialogResult.OK;
        }
        #region======================ایجاد خروجی ==============================
        /// <summary>
        /// No checked groups gives "[]". label3 tells the user that with no setting all goods are
        /// allowed.
        /// </summary>
        public string CreateOut()
        {
            JArray ja = new JArray();
            for (int i = 0; i < listgroup.Count; i++)
            {
                JObject js = new JObject();
                js.Add("G", listgroup[i]);
                // The exception list is stored as a JSON string inside "E", not as a nested array,
                // e.g. [{"G":"12","E":"[\"501\",\"507\"]"}]. CheckGroup reads it back with
                // JArray.Parse on the string.
                js.Add("E", CreateException(listgroup[i].ToString()));
                ja.Add(js);
            }
            return ja.ToString();
        }

        /// <summary>
        /// Collects the product codes excepted for one group in listexception order. A duplicate
        /// tuple gives a duplicate code.
        /// </summary>
        string CreateException(string Code)
        {
            JArray ja = new JArray();
            for (int i = 0; i < listexception.Count; i++)
            {
                if (listexception[i].Item1.ToString() == Code)
                    ja.Add(listexception[i].Item2.ToString());

            }
            return ja.ToString();
        }
        #endregion

        /// <summary>
        /// Keyboard and focus path for showing a group, with the same steps as
        /// dataGridGroup_CellClick.
        /// </summary>
        private void dataGridGroup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                string GroupCode = dataGridGroup.Rows[e.RowIndex].Cells["Code"].Value.ToString();
                FillDataGood(GroupCode);
                if (Convert.ToInt32(dataGridGroup.Rows[e.RowIndex].Cells["SelGroup"].Value) > 0)
                {
                    SelAllGood(true);
                    GroupCodeSelected = GroupCode;
                    GroupRowSelected = e.RowIndex;
                    CheckGood(GroupCode);

                }
                else
                {
                    SelAllGood(false);
                    GroupCodeSelected = GroupCode;
                    GroupRowSelected = e.RowIndex;
                }
            }
        }

        /// <summary>
        /// Replaces the exceptions of GroupCodeSelected with the goods currently unticked in the
        /// goods grid. Does nothing when the group at RowIndex is unchecked.
        /// </summary>
        public void FillException(int RowIndex)
        {

            if (Convert.ToInt32(dataGridGroup.Rows[RowIndex].Cells["SelGroup"].Value) > 0)
            {
                // Replaces rather than appends, so repeated saves of the same group do not
                // duplicate codes.
                listexception.RemoveAll(item => item.Item1 == GroupCodeSelected);
                for (int i = 0; i < dataGridGoods.RowCount; i++)
                {
                    // A null checkbox converts to 0, so a good whose box was never set counts as
                    // an exception.
                    if (Convert.ToInt32(dataGridGoods.Rows[i].Cells["SelGood"].Value) <= 0)
                    {
                        listexception.Add(new System.Tuple<string, string>(GroupCodeSelected, dataGridGoods.Rows[i].Cells["CodeGood"].Value.ToString()));
                    }
                }
            }
        }

        private void dataGridGoods_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridGoods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridGroup_RowLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridGroup_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Closes without touching LResult. Close on a modal form leaves the dialog result as
        /// Cancel.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_paste_Click(object sender, EventArgs e)
        {
            try
            {
                JObject J = JObject.Parse(Clipboard.GetData(DataFormats.Text).ToString());
                // The clipboard text must be the envelope written by btn_copy_Click,
                // {"Code":102,"Value":"<CreateOut string>"}. Any other code is rejected.
                if (Convert.ToInt32(J["Code"]) == LIMIT_KALA)
                {
                    try
                    {
                        // The steps run in order: rebind groups, untick every row (each untick
                        // clears that group's exceptions through CellValueChanged), clear the
                        // rest, then re-tick from the pasted limits.
                        LimitsK = JArray.Parse(J["Value"].ToString());
                        FillDataGroup();
                        for (int i = 0; i < dataGridGroup.RowCount; i++)
                            dataGridGroup.Rows[i].Cells["SelGroup"].Value = false;
                        listexception.Clear();
                        CheckGroup();
                        // FillDataGroup showed row 0's goods, so the pasted exceptions are applied
                        // to that group.
                        CheckGood(dataGridGroup.Rows[0].Cells["Code"].Value.ToString());
                        return;
                    }
                    catch
                    {
                        // A bad Value clears LimitsK but leaves the grids as they were.
                        LimitsK = JArray.Parse("[]");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("کپی نامعتبر است");
                    return;
                }

            }
            catch
            {
                // Also reached when the clipboard holds no text or text that is not a JSON object.
                MessageBox.Show("کپی نامعتبر است");
                return;
            }


        }

        /// <summary>
        /// Flushes the current state in the same order as save, but neither closes the form nor
        /// sets LResult.
        /// </summary>
        private void btn_copy_Click(object sender, EventArgs e)
        {
            RefreshLimitGroup();
            dataGridGoods.CommitEdit(DataGridViewDataErrorContexts.Commit);
            FillException(GroupRowSelected);
            JObject j = new JObject();
            // Tags the payload so paste can tell it apart from other clipboard JSON.
            j.Add("Code", LIMIT_KALA);
            j.Add("Value", CreateOut());

            // The clipboard gets the envelope as indented JSON text, which btn_paste_Click parses
            // back.
            Clipboard.SetText(j.ToString());
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void btn_sabtall_Click(object sender, EventArgs e)
        {
            // Opens in multi-select mode for the current visitor's type. selectedlist holds the
            // ids of the chosen visitors.
            using (frm_visitorlist frm = new frm_visitorlist(listusers, NameVisitor.Type, frm_visitorlist.OpenTypeMultiSelect))
            {
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    frm_dialogs f = new frm_dialogs("توجه", "آیا مطمئن به ثبت برای همه کاربران می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.Yes)
                    {
                        // Same order as btn_save_Click, so LResult holds the current grid state
                        // before it is sent.
                        RefreshLimitGroup();
                        dataGridGoods.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        FillException(GroupRowSelected);
                        LResult = CreateOut();
                        // SetToAll is async void, so this handler returns before the request
                        // finishes. Success and error handling happen inside SetToAll.
                        SetToAll(frm.selectedlist);
                    }
                }
            }
        }

        private async void SetToAll(List<int> list)
        {
            // SelectedUsers goes as a JSON string of the id list, not as an array. Column names
            // the visitor field the server overwrites with Value.
            JObject job = new JObject
            {
                {"SelectedUsers",JsonConvert.SerializeObject(list)},
                {"Column",  "LimitsK"},
                {"Value",   LResult}
            };

            AsyncOperation asyncOperation = new AsyncOperation();

            // A null reply is treated as a connection failure and shows the connection error
            // message.
            JObject jObject = await asyncOperation.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/SetVisitorItem", AsyncOperation.encodeObject(job), true);
            if (jObject != null)
            {
                // Status 0 is treated as success. The dialog then closes with Abort rather than
                // the OK set by btn_save_Click. On any other status the dialog stays open.
                if ((int)jObject["status"] == 0)
                {
                    MessageBox.Show((string)jObject["message"]);

                    Close();
                    DialogResult = System.Windows.Forms.DialogResult.Abort;
                    return;
                }
                else
                    Globals.MyMessageBox("توجه", jObject["message"].ToString());
            }
            else
                Globals.MyMessageBox("توجه", " در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values ("SelGroup", "Code", "CodeGood", "SelGood") are the keys used
        /// with Cells[...] throughout the form. Code and CodeGood bind to the Code property.
        /// SelGroup and SelGood have no DataPropertyName, so their ticks live only in the grid and
        /// are lost whenever a DataSource is reassigned.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_limitskala));
            this.dataGridGroup = new System.Windows.Forms.DataGridView();
            this.SelGroup = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridGoods = new System.Windows.Forms.DataGridView();
            this.CodeGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelGood = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NameGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.check_selallgod = new System.Windows.Forms.CheckBox();
            this.btn_copy = new System.Windows.Forms.Button();
            this.btn_paste = new System.Windows.Forms.Button();
            this.btn_sabtall = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridGroup
            // 
            this.dataGridGroup.AllowUserToAddRows = false;
            this.dataGridGroup.AllowUserToDeleteRows = false;
            this.dataGridGroup.BackgroundColor = System.Drawing.Color.FromArgb(207, 222, 255);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelGroup,
            this.Code,
            this.CName});
            this.dataGridGroup.Location = new System.Drawing.Point(508, 40);
            this.dataGridGroup.Name = "dataGridGroup";
            this.dataGridGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridGroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridGroup.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridGroup.Size = new System.Drawing.Size(352, 489);
            this.dataGridGroup.TabIndex = 0;
            this.dataGridGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGroup_CellClick);
            this.dataGridGroup.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGroup_CellContentClick);
            this.dataGridGroup.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGroup_CellEnter);
            this.dataGridGroup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGroup_CellValueChanged);
            this.dataGridGroup.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGroup_RowEnter);
            this.dataGridGroup.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGroup_RowLeave);
            // 
            // SelGroup
            // 
            this.SelGroup.HeaderText = "انتخاب";
            this.SelGroup.Name = "SelGroup";
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "کد";
            this.Code.Name = "Code";
            this.Code.Visible = false;
            // 
            // CName
            // 
            this.CName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CName.DataPropertyName = "CName";
            this.CName.HeaderText = "گروه کالا";
            this.CName.Name = "CName";
            // 
            // dataGridGoods
            // 
            this.dataGridGoods.AllowUserToAddRows = false;
            this.dataGridGoods.AllowUserToDeleteRows = false;
            this.dataGridGoods.BackgroundColor = System.Drawing.Color.FromArgb(207, 222, 255);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodeGood,
            this.SelGood,
            this.NameGood,
            this.GroupCode});
            this.dataGridGoods.Location = new System.Drawing.Point(10, 40);
            this.dataGridGoods.Name = "dataGridGoods";
            this.dataGridGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridGoods.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridGoods.Size = new System.Drawing.Size(492, 489);
            this.dataGridGoods.TabIndex = 1;
            this.dataGridGoods.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGoods_CellContentClick);
            this.dataGridGoods.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGoods_CellValueChanged);
            // 
            // CodeGood
            // 
            this.CodeGood.DataPropertyName = "Code";
            this.CodeGood.HeaderText = "کدکالا";
            this.CodeGood.Name = "CodeGood";
            this.CodeGood.Visible = false;
            // 
            // SelGood
            // 
            this.SelGood.HeaderText = "انتخاب";
            this.SelGood.Name = "SelGood";
            // 
            // NameGood
            // 
            this.NameGood.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NameGood.DataPropertyName = "CName";
            this.NameGood.HeaderText = "نام کالا";
            this.NameGood.Name = "NameGood";
            // 
            // GroupCode
            // 
            this.GroupCode.HeaderText = "کد گروه";
            this.GroupCode.Name = "GroupCode";
            this.GroupCode.Visible = false;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Location = new System.Drawing.Point(777, 535);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(83, 30);
            this.btn_save.TabIndex = 11;
            this.btn_save.Text = "ثبت";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(10, 535);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(83, 30);
            this.btn_cancel.TabIndex = 12;
            this.btn_cancel.Text = "انصراف";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(101, 537);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(357, 28);
            this.label3.TabIndex = 15;
            this.label3.Text = "توجه : اگر دسترسی تعیین نشود کاربر به همه کالا ها دسترسی دارد";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // check_selallgod
            // 
            this.check_selallgod.AutoSize = true;
            this.check_selallgod.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_selallgod.Location = new System.Drawing.Point(371, 5);
            this.check_selallgod.Name = "check_selallgod";
            this.check_selallgod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_selallgod.Size = new System.Drawing.Size(87, 29);
            this.check_selallgod.TabIndex = 18;
            this.check_selallgod.Text = "انتخاب همه";
            this.check_selallgod.UseVisualStyleBackColor = true;
            this.check_selallgod.CheckedChanged += new System.EventHandler(this.check_selallgod_CheckedChanged);
            // 
            // btn_copy
            // 
            this.btn_copy.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_copy.FlatAppearance.BorderSize = 0;
            this.btn_copy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_copy.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_copy.ForeColor = System.Drawing.Color.White;
            this.btn_copy.Location = new System.Drawing.Point(102, 3);
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.Size = new System.Drawing.Size(83, 30);
            this.btn_copy.TabIndex = 19;
            this.btn_copy.Text = "کپی";
            this.btn_copy.UseVisualStyleBackColor = false;
            this.btn_copy.Click += new System.EventHandler(this.btn_copy_Click);
            // 
            // btn_paste
            // 
            this.btn_paste.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_paste.FlatAppearance.BorderSize = 0;
            this.btn_paste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_paste.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_paste.ForeColor = System.Drawing.Color.White;
            this.btn_paste.Location = new System.Drawing.Point(12, 3);
            this.btn_paste.Name = "btn_paste";
            this.btn_paste.Size = new System.Drawing.Size(83, 30);
            this.btn_paste.TabIndex = 20;
            this.btn_paste.Text = "چسب";
            this.btn_paste.UseVisualStyleBackColor = false;
            this.btn_paste.Click += new System.EventHandler(this.btn_paste_Click);
            // 
            // btn_sabtall
            // 
            this.btn_sabtall.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_sabtall.FlatAppearance.BorderSize = 0;
            this.btn_sabtall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sabtall.Font = new System.Drawing.Font("Benyamin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_sabtall.ForeColor = System.Drawing.Color.White;
            this.btn_sabtall.Location = new System.Drawing.Point(598, 535);
            this.btn_sabtall.Name = "btn_sabtall";
            this.btn_sabtall.Size = new System.Drawing.Size(173, 30);
            this.btn_sabtall.TabIndex = 21;
            this.btn_sabtall.Text = "اعمال برای همه کاربران";
            this.btn_sabtall.UseVisualStyleBackColor = false;
            this.btn_sabtall.Click += new System.EventHandler(this.btn_sabtall_Click);
            // 
            // frm_limitskala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(207, 222, 255);
            this.ClientSize = new System.Drawing.Size(867, 577);
            this.Controls.Add(this.btn_sabtall);
            this.Controls.Add(this.btn_paste);
            this.Controls.Add(this.btn_copy);
            this.Controls.Add(this.check_selallgod);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.dataGridGoods);
            this.Controls.Add(this.dataGridGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_limitskala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعیین سطح دسترسی کالاها";
            this.Load += new System.EventHandler(this.frm_limitskala_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGoods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
