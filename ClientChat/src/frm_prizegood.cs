/*
 * Lets an administrator edit prize patterns. Each pattern has qualifying goods, prize goods, and
 * quantity-range rows giving the prize amounts, discount, settlement and a description. Patterns
 * arrive from the web service as a compressed JSON table kept in orginalList, one row per pattern.
 * The row picked in Combo_Prize is unpacked into PP and shown in the two grids. Edits flow the
 * other way: grid contents become JSON text, are written into the selected orginalList row, and PP
 * is reloaded from that row. Saving posts only the selected pattern, and the combo stays locked
 * until the change-pattern checkbox has offered to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace ClientChat
{
    public partial class frm_prizegood : Form
    {
        /// <summary>
        /// One row per pattern with four string columns. Each cell holds a JSON object whose single
        /// property carries an array, for example Goods = {"Goods": "[\"12\",\"15\"]"}, which
        /// fillPP and CheckGoodInPatterns unpack.
        /// </summary>
        DataTable orginalList = new DataTable();
        /// <summary>
        /// Rows with a double "Code" and a "CName"; GetGoodName reads them to label goods and prize
        /// columns.
        /// </summary>
        IEnumerable<DataRow> GoodList;
        IEnumerable<DataRow> GoodGroupList;
        IEnumerable<DataRow> PrizeList;
        /// <summary>
        /// Working copy of the selected pattern, rebuilt by fillPP each time the matching
        /// orginalList row is rewritten.
        /// </summary>
        PrizePattern PP = new PrizePattern();
        /// <summary>
        /// Index of the selected pattern in both orginalList and Combo_Prize. It stays -1 until one
        /// is picked, and the add handlers refuse to run while it is -1.
        /// </summary>
        int SelectedIndex = -1;
        public frm_prizegood()
        {
            InitializeComponent();
        }

        private void frm_prizegood_Load(object sender, EventArgs e)
        {
            Goods goods = new Goods();
            GoodList = goods.GetAllGood().AsEnumerable().Select(p => p).ToList();
            GoodsGroup GG = new GoodsGroup();
            GoodGroupList = GG.GetAllGroupGood().AsEnumerable().Select(p => p).ToList();
            // These columns shape the table only until GetPrize replaces orginalList with the
            // deserialised server table. If the request fails, this empty table remains and
            // FillCombo does nothing.
            orginalList.Columns.Add("PatternName");
            orginalList.Columns.Add("Goods");
            orginalList.Columns.Add("Pattern");
            orginalList.Columns.Add("PrizeGoods");
            // GetPrize is async void and not awaited, so Load finishes and disables the combo
            // before the response arrives.
            GetPrize();
            Combo_Prize.Enabled = false;
        }

        private void Combo_Group_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private async void GetPrize()
        {
            try
            {
                AsyncOperation async = new AsyncOperation();
                // CID comes from the stored AdminID setting. The reply is read as a status plus a
                // message.
                JObject Response = await async.RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/admin/GetPrize" +
                    "?CID=" + Convert.ToInt32(ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID")));
                if (Response != null)
                {
                    // Status 0 means the message holds the compressed JSON table. Any other status
                    // puts text for the user in the message.
                    if ((int)Response["status"] == 0)
                    {
                        string Data = Compress.decompress(Response["message"].ToString());

                        // Replaces the table built in Load, so the pattern cells hold whatever
                        // JSON strings the server sent.
                        orginalList = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(Data.ToString(), (typeof(DataTable)));

                        // Selecting index 0 raises SelectedIndexChanged, which loads the first
                        // pattern into PP and the grids.
                        FillCombo(0);
                    }
                    else
                    {
                        MessageBox.Show((string)Response["message"]);
                    }
                }
                else
                {
                    MessageBox.Show("در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                }
            }
            catch (Exception)
            {

                // Any exception while fetching or parsing closes the form.
                Close();
            }
        }

        /// <summary>
        /// Rebuilds the items from PatternName in row order, so a combo index and an orginalList
        /// row index always refer to the same pattern. Nothing happens when the table is empty.
        /// Assigning SelectedIndex raises Combo_Prize_SelectedIndexChanged when the value changes.
        /// </summary>
        public void FillCombo(int index)
        {
            if (orginalList.Rows.Count > 0)
            {
                Combo_Prize.Items.Clear();
                for (int i = 0; i < orginalList.Rows.Count; i++)
                {
                    Combo_Prize.Items.Add(orginalList.Rows[i]["PatternName"].ToString());
                }
                Combo_Prize.SelectedIndex = index;
            }
        }


        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Adds a searched good to the qualifying list of the selected pattern, but only if no
        /// pattern already holds that code.
        /// </summary>
        private void btn_addgood_Click(object sender, EventArgs e)
        {
            if (SelectedIndex != -1)
            {
                using (frm_search frm = new frm_search("", frm_search.TYPE_SEARCH_GOODS, "جستجو", 0))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // CheckGoodInPatterns returns the sentinel "NO" when the code is free,
                        // otherwise the message to show.
                        string Aleadyadd = CheckGoodInPatterns(Convert.ToDouble(frm.Codee));
                        if (Aleadyadd == "NO")
                        {
                            // With rows present, the last real row is cloned. With none, enabling
                            // AllowUserToAddRows on the next line creates the placeholder row at
                            // index 0, so there is still a row to clone.
                            int RowIndex = DataGridSelGood.RowCount - 1;
                            if (RowIndex == -1) RowIndex = 0;
                            DataGridSelGood.AllowUserToAddRows = true;
                            DataGridViewRow Row = (DataGridViewRow)DataGridSelGood.Rows[RowIndex].Clone();
                            // Column 1 is the hidden code column; column 0 is the visible name.
                            Row.Cells[1].Value = frm.Codee.ToString();
                            Row.Cells[0].Value = GetGoodName(Convert.ToDouble(frm.Codee));
                            DataGridSelGood.Rows.Add(Row);
                            DataGridSelGood.AllowUserToAddRows = false;
                            // The new code list is written into the orginalList row first, then PP
                            // is reloaded from it so both agree.
                            MakeGoodJson();
                            fillPP(SelectedIndex);
                        }
                        else
                        {
                            MessageBox.Show(Aleadyadd);
                        }


                    }
                }
            }
            else
            {
                MessageBox.Show("الگویی انتخاب نشده است");
            }
        }

        private void Combo_Prize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Locking the combo after each pick forces the next change through
            // check_change_pattren, which offers to save first.
            SelectedIndex = Combo_Prize.SelectedIndex;
            fillPP(SelectedIndex);
            FillDetails();
            Combo_Prize.Enabled = false;
        }
        /// <summary>
        /// Each cell is parsed as an object, its property read, and the value reparsed as an array.
        /// This works both when the property holds array text, as the Make*Json methods write, and
        /// when it holds an array token, as btn_addpattern_Click writes. An index outside the rows,
        /// such as -1, throws.
        /// </summary>
        public void fillPP(int index)
        {
            PP.PatternName = Convert.ToString(orginalList.Rows[index]["PatternName"]);
            PP.Pattern = JArray.Parse(JObject.Parse(Convert.ToString(orginalList.Rows[index]["Pattern"]))["Pattern"].ToString());
            PP.Goods = JArray.Parse(JObject.Parse(Convert.ToString(orginalList.Rows[index]["Goods"]))["Goods"].ToString());
            PP.PrizeGoods = JArray.Parse(JObject.Parse(Convert.ToString(orginalList.Rows[index]["PrizeGoods"]))["PrizeGoods"].ToString());
        }
        public void FillDetails()
        {
            // Goods grid first, then columns, then rows. FillPattern matches cells by column name,
            // so the columns must exist before it runs.
            FillGoods();
            AddColumesPattern();
            FillPattern();

        }
        private void AddColumesPattern()
        {
            // Clearing the columns also drops every row, so callers refill rows with FillPattern
            // afterwards.
            dataGridPattern.Columns.Clear();
            // Layout is ID, F (from quantity), T (to quantity), one column per prize good, then K,
            // S, D. With two prize goods that is 3 + 2 + 3 = 8 columns, and the loop leaves i at 5
            // for K.
            dataGridPattern.ColumnCount = 3 + PP.PrizeGoods.Count + 3;
            dataGridPattern.Columns[0].Name = "ID";
            dataGridPattern.Columns[0].HeaderText = "ردیف";
            dataGridPattern.Columns[1].Name = "F";
            dataGridPattern.Columns[1].HeaderText = "تعداد از";
            dataGridPattern.Columns[2].Name = "T";
            dataGridPattern.Columns[2].HeaderText = " تا تعداد";
            int i = 0;
            for (i = 3; i < PP.PrizeGoods.Count + 3; i++)
            {
                // A prize column is named by the good's code. That code is the key in each row's
                // JSON, and MakeGoodPrizeJson and the header double-click read it back.
                dataGridPattern.Columns[i].Name = PP.PrizeGoods[i - 3].ToString();
                dataGridPattern.Columns[i].HeaderText = GetGoodName(Convert.ToDouble(PP.PrizeGoods[i - 3].ToString()));
            }
            dataGridPattern.Columns[i].Name = "K";
            dataGridPattern.Columns[i].HeaderText = "تخفیف";
            dataGridPattern.Columns[i + 1].Name = "S";
            dataGridPattern.Columns[i + 1].HeaderText = "تسویه";
            dataGridPattern.Columns[i + 2].Name = "D";
            dataGridPattern.Columns[i + 2].HeaderText = "توضیحات";


            for (i = 0; i < dataGridPattern.Rows.Count; i++)
            {
                dataGridPattern.Rows[i].Cells["ID"].Value = i + 1;
            }
            // Sorting is off so row order, and the numbering in column 0, stays as entered.
            for (int c = 0; c < dataGridPattern.ColumnCount; c++)
            {
                dataGridPattern.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Rebuilds the qualifying-goods grid from PP.Goods. With AllowUserToAddRows on, Rows[i] is
        /// the placeholder row, and its clone gives a row with the grid's columns.
        /// </summary>
        public void FillGoods()
        {
            DataGridSelGood.Rows.Clear();
            for (int i = 0; i < PP.Goods.Count; i++)
            {
                double GoodCode = Convert.ToDouble(PP.Goods[i].ToString());
                DataGridSelGood.AllowUserToAddRows = true;
                DataGridViewRow Row = (DataGridViewRow)DataGridSelGood.Rows[i].Clone();
                Row.Cells[1].Value = GoodCode.ToString();
                Row.Cells[0].Value = GetGoodName(GoodCode);
                DataGridSelGood.Rows.Add(Row);
                DataGridSelGood.AllowUserToAddRows = false;
            }
        }

        public string GetGoodName(double GoodCode)
        {
            // Takes the first good whose Code matches. A code absent from GoodList leaves the list
            // empty, and indexing [0] throws.
            return Convert.ToString(GoodList.Where(r => r.Field<double>("Code") == Convert.ToDouble(GoodCode)).ToList().ToList()[0]["CName"]);
        }

        /// <summary>
        /// Renumbers column 0 from 1 in display order.
        /// </summary>
        public void RefreshdataGridPrize()
        {
            for (int i = 0; i < dataGridPattern.RowCount; i++)
            {
                dataGridPattern.Rows[i].Cells[0].Value = i + 1;
            }
        }

        /// <summary>
        /// Asks for a quantity and appends a row with "0" in every cell from column 2 on. It then
        /// puts the quantity in column 1 and renumbers.
        /// </summary>
        private void btn_addprizepattern_Click(object sender, EventArgs e)
        {
            frm_Inputnum frm = new frm_Inputnum("", "تعداد کالا را وارد کنید");
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                if (frm.output != "")
                {
                    int RowIndex = dataGridPattern.RowCount - 1;
                    if (RowIndex == -1) RowIndex = 0;
                    dataGridPattern.AllowUserToAddRows = true;
                    DataGridViewRow Row = (DataGridViewRow)dataGridPattern.Rows[RowIndex].Clone();
                    for (int c = 2; c < Row.Cells.Count; c++)
                    {
                        Row.Cells[c].Value = "0";
                    }
                    Row.Cells[1].Value = Convert.ToDouble(frm.output);
                    dataGridPattern.Rows.Add(Row);
                    RefreshdataGridPrize();
                    dataGridPattern.AllowUserToAddRows = false;
                }
            }


        }

        /// <summary>
        /// Keeps row numbers contiguous after rows are deleted.
        /// </summary>
        private void dataGridPrize_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            RefreshdataGridPrize();
        }

        private async void btn_savepattern_Click(object sender, EventArgs e)
        {
            await SavePattern();
        }

        /// <summary>
        /// First writes the grid rows into PP so the post carries the latest edits, then sends only
        /// the selected pattern with the admin id. It returns true only for status 0. A missing
        /// response, another status or any exception returns false after telling the user, and
        /// check_change_pattren_CheckedChanged acts on that result.
        /// </summary>
        public async Task<bool> SavePattern()
        {
            try
            {
                MakePatternJson();
                JObject json = new JObject();
                json.Add("CID", Convert.ToInt32(ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID")));
                json.Add("PatternName", PP.PatternName);
                json.Add("Pattern", PP.GetJsonPattern());
                json.Add("PrizeGoods", PP.GetJsonPrizeGoods());
                json.Add("Goods", PP.GetJsonGoods());
                AsyncOperation async = new AsyncOperation();
                JObject Response = await async.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/admin/SavePrizePattern", json);
                if (Response != null)
                {
                    if ((int)Response["status"] == 0)
                    {
                        MessageBox.Show((string)Response["message"]);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show((string)Response["message"]);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("از اتصال به اینترنت مطمئن شوید");
                    return false;
                }
            }
            catch (Exception s)
            {
                Globals.WriteException(s.Message, "دخیره الگو جایزه");
                MessageBox.Show("در حین انجام عملیات خطایی رخ داده است");
                return false;
            }
        }
        /// <summary>
        /// Reads the hidden code column of every row in order and stores the codes under Goods in
        /// the selected orginalList row. It does not reload PP, so callers do that.
        /// </summary>
        public void MakeGoodJson()
        {
            JObject json = new JObject();
            JArray jarray = new JArray();
            for (int i = 0; i < DataGridSelGood.RowCount; i++)
            {
                jarray.Add(DataGridSelGood.Rows[i].Cells["DGSGCode"].Value.ToString());
            }
            json.Add("Goods", jarray.ToString());
            orginalList.Rows[SelectedIndex]["Goods"] = json.ToString();
        }
        /// <summary>
        /// Column 0, the row number, is skipped, so each row becomes an object keyed F, T, the
        /// prize codes, K, S, D, e.g. {"F":"10","T":"20","123":"1",...}. A null cell makes
        /// Value.ToString throw.
        /// </summary>
        public void MakePatternJson()
        {
            JObject json = new JObject();
            JArray jarray = new JArray();

            for (int i = 0; i < dataGridPattern.RowCount; i++)
            {
                JObject jsonrows = new JObject();
                for (int j = 1; j < dataGridPattern.ColumnCount; j++)
                {
                    jsonrows.Add(dataGridPattern.Columns[j].Name.ToString(), dataGridPattern.Rows[i].Cells[j].Value.ToString());
                }
                // Each row is stored as JSON text inside the array, which FillPattern parses back
                // with JObject.Parse.
                jarray.Add(jsonrows.ToString());
            }
            PP.Pattern = jarray;
            json.Add("Pattern", jarray.ToString());
            orginalList.Rows[SelectedIndex]["Pattern"] = json.ToString();
            // Reloading PP from the row just written replaces the Pattern assigned above with the
            // parsed stored form.
            fillPP(SelectedIndex);
        }
        public void MakeGoodPrizeJson()
        {
            JObject json = new JObject();
            JArray jarray = new JArray();
            // Prize columns sit between the first three and the last three columns; with 8 columns
            // this reads indices 3 and 4.
            for (int i = 3; i < dataGridPattern.ColumnCount - 3; i++)
            {
                jarray.Add(dataGridPattern.Columns[i].Name.ToString());
            }
            json.Add("PrizeGoods", jarray.ToString());
            orginalList.Rows[SelectedIndex]["PrizeGoods"] = json.ToString();
            fillPP(SelectedIndex);

        }

        private void button3_Click(object sender, EventArgs e)
        {
            MessageBox.Show(orginalList.Rows.Count.ToString() ?? "");
        }

        /// <summary>
        /// Scans every pattern, the selected one included. The break leaves only the inner loop, so
        /// if a code appears in several patterns the last one found is named.
        /// </summary>
        public string CheckGoodInPatterns(double GoodCode)
        {

            int PatternCodeReturn = -1;
            for (int i = 0; i < orginalList.Rows.Count; i++)
            {
                JArray temp = JArray.Parse(JObject.Parse(Convert.ToString(orginalList.Rows[i]["Goods"]))["Goods"].ToString());
                for (int j = 0; j < temp.Count; j++)
                {
                    if (GoodCode == Convert.ToDouble(temp[j]))
                    {
                        PatternCodeReturn = i;
                        break;
                    }
                }
            }
            if (PatternCodeReturn == -1)
            {
                return "NO";
            }
            else
            {
                return "این کالا در الگوی دیگری با نام " + Convert.ToString(orginalList.Rows[PatternCodeReturn]["PatternName"]) + " قبلا اضافه شده است";
            }
        }

        private void btn_addpatterngood_Click(object sender, EventArgs e)
        {
            dataGridPattern.AllowUserToAddRows = true;
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void dataGridPattern_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a prize good as a new column of the selected pattern, rejecting a code that is
        /// already a prize.
        /// </summary>
        private void btn_addgoodprize_Click(object sender, EventArgs e)
        {
            if (SelectedIndex != -1)
            {
                using (frm_search frm = new frm_search("", frm_search.TYPE_SEARCH_GOODS, "جستجو", 0))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (CheckPrizeGood(frm.Codee))
                        {
                            // The code goes into PP before the columns are rebuilt. FillPattern
                            // then restores the rows from PP.Pattern with "0" in the new column,
                            // and the two Make methods write the prize list and rows back to
                            // orginalList.
                            PP.PrizeGoods.Add(frm.Codee);
                            AddColumesPattern();
                            FillPattern();
                            MakeGoodPrizeJson();
                            MakePatternJson();
                        }
                        else
                        {
                            MessageBox.Show("کالا جایزه تکراری است");
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("الگویی انتخاب نشده است");
            }
        }

        /// <summary>
        /// Compares as strings, so a code only matches when written identically.
        /// </summary>
        private bool CheckPrizeGood(string codee)
        {
            for (int i = 0; i < PP.PrizeGoods.Count; i++)
            {
                if (PP.PrizeGoods[i].ToString() == codee)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Appends one grid row per stored row. A key missing from the stored object, such as a
        /// prize column added later, makes the indexer return null and ToString throw; the catch
        /// turns that into "0". Column 0 is left unset.
        /// </summary>
        private void FillPattern()
        {
            for (int i = 0; i < PP.Pattern.Count; i++)
            {
                JObject temprow = JObject.Parse(PP.Pattern[i].ToString());
                dataGridPattern.AllowUserToAddRows = true;
                DataGridViewRow Row = (DataGridViewRow)dataGridPattern.Rows[i].Clone();
                for (int j = 1; j < dataGridPattern.ColumnCount; j++)
                {

                    string temp = "0";
                    try
                    {
                        temp = temprow[dataGridPattern.Columns[j].Name.ToString()].ToString();
                    }
                    catch
                    {

                        temp = "0";
                    }
                    Row.Cells[j].Value = temp;
                }
                dataGridPattern.Rows.Add(Row);
                dataGridPattern.AllowUserToAddRows = false;
            }
        }

        private void btn_delall_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends a row to orginalList holding the entered name and empty arrays. The arrays are
        /// added as tokens rather than text, a form fillPP also accepts. FillCombo then selects the
        /// new row, and the resulting SelectedIndexChanged sets SelectedIndex to it.
        /// </summary>
        private void btn_addpattern_Click(object sender, EventArgs e)
        {
            frm_Inputnum frm = new frm_Inputnum("", "نام الگو را وارد کنید؟");
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                if (frm.output != "")
                {
                    // Read before the row is added, so it is the index of the row added below.
                    int RowIndex = orginalList.Rows.Count;
                    PrizePattern newpattern = PP.CreateEmptyPattern(frm.output);
                    orginalList.Rows.Add(orginalList.NewRow());
                    JObject TOJ = new JObject();
                    orginalList.Rows[RowIndex]["PatternName"] = newpattern.PatternName;
                    TOJ.RemoveAll();
                    TOJ.Add("Goods", newpattern.Goods);
                    orginalList.Rows[RowIndex]["Goods"] = TOJ.ToString();
                    TOJ.RemoveAll();
                    TOJ.Add("Pattern", newpattern.Pattern);
                    orginalList.Rows[RowIndex]["Pattern"] = TOJ.ToString();
                    TOJ.RemoveAll();
                    TOJ.Add("PrizeGoods", newpattern.PrizeGoods);
                    orginalList.Rows[RowIndex]["PrizeGoods"] = TOJ.ToString();
                    SelectedIndex = 0;
                    PP = newpattern;
                    FillCombo(RowIndex);
                }
                else
                {
                    MessageBox.Show("نام مناسب وارد نمایید");
                }
            }
        }

        /// <summary>
        /// Turning on AllowUserToAddRows first guarantees a placeholder row at RowCount - 1 to
        /// clone, even when the grid is empty. Every cell except the row number starts at "0".
        /// </summary>
        private void btn_addpatternrow_Click(object sender, EventArgs e)
        {
            if (SelectedIndex != -1)
            {
                dataGridPattern.AllowUserToAddRows = true;
                DataGridViewRow Rw = (DataGridViewRow)dataGridPattern.Rows[dataGridPattern.RowCount-1].Clone();
                for (int i = 1; i < Rw.Cells.Count; i++)
                {
                    Rw.Cells[i].Value = "0";
                }

                dataGridPattern.Rows.Add(Rw);
                dataGridPattern.AllowUserToAddRows = false;
            }
            else
            {
                MessageBox.Show("الگویی انتخاب نشده است");
            }
        }

        /// <summary>
        /// Keeps the stored Goods list in step when rows leave the goods grid.
        /// </summary>
        private void DataGridSelGood_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            MakeGoodJson();
        }

        private void btn_delprizegood_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The range admits columns from T through S, but only a header whose name equals a prize
        /// code acts, so T, K and S remove nothing. After removal the columns are rebuilt and the
        /// shorter prize list is stored and reloaded. The rows are refilled without the removed
        /// code's cells, since no column asks for them, and then stored again.
        /// </summary>
        private void dataGridPattern_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 2 && e.ColumnIndex <= dataGridPattern.ColumnCount - 2 && PP.PrizeGoods.Count > 0)
            {
                if (MessageBox.Show("آیا مطمئن به حذف می باشد؟", "توجه", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int IndexRemove = -1;
                    for (int i = 0; i < PP.PrizeGoods.Count; i++)
                    {
                        if (PP.PrizeGoods[i].ToString() == dataGridPattern.Columns[e.ColumnIndex].Name.ToString())
                        {
                            IndexRemove = i;
                            break;
                        }
                    }
                    if (IndexRemove != -1)
                    {
                        PP.PrizeGoods.RemoveAt(IndexRemove);
                        AddColumesPattern();
                        MakeGoodPrizeJson();
                        FillPattern();
                        MakePatternJson();
                    }
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting Checked back to false raises this handler again, but the outer test stops it
        /// there. The combo is unlocked after a successful save or when the user declines to save;
        /// a failed save keeps it locked.
        /// </summary>
        private async void check_change_pattren_CheckedChanged(object sender, EventArgs e)
        {
            if (check_change_pattren.Checked)
            {
                if (MessageBox.Show("تغییرات الگوی جاری را ذخیره کنید با تغییر الگو، تغییرات ذخیره نخواهد شد؟", "توجه", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!await SavePattern())
                    {
                        check_change_pattren.Checked = false;
                        Combo_Prize.Enabled = false;
                    }
                    else
                    {
                        check_change_pattren.Checked = false;
                        Combo_Prize.Enabled = true;
                    }
                }
                else
                {
                    check_change_pattren.Checked = false;
                    Combo_Prize.Enabled = true;
                }
            }
        }

        /// <summary>
        /// In-memory form of one pattern. Each Get method wraps an array as text under a single
        /// key, the same cell shape fillPP reads.
        /// </summary>
        public class PrizePattern
        {
            public string PatternName { get; set; }
            public JArray Pattern { get; set; }
            public JArray PrizeGoods { get; set; }
            public JArray Goods { get; set; }
            public string GetJsonPattern()
            {
                JObject json = new JObject();
                json.Add("Pattern", Pattern.ToString());
                return json.ToString();
            }
            public string GetJsonPrizeGoods()
            {
                JObject json = new JObject();
                json.Add("PrizeGoods", PrizeGoods.ToString());
                return json.ToString();
            }
            public string GetJsonGoods()
            {
                JObject json = new JObject();
                json.Add("Goods", Goods.ToString());
                return json.ToString();
            }
            /// <summary>
            /// Builds a pattern with the given name and empty arrays, using no state of the
            /// instance it is called on.
            /// </summary>
            public PrizePattern CreateEmptyPattern(string patternName)
            {
                JArray jarray = new JArray();
                PrizePattern PP = new PrizePattern();
                PP.PatternName = patternName;
                PP.Pattern = jarray;
                PP.PrizeGoods = jarray;
                PP.Goods = jarray;
                return PP;

            }

        }
    }
}
