/*
 * Reads a JSON file from the picture folder into two DataTables: a category list (Code, Name)
 * bound to the category grid, and a series list pairing a category code C with a good code G.
 * Picking a category filters the series rows into the series grid. The goods grid is filled by a
 * search on the text box, and the transfer button appends a pair built from the current category
 * and the current good. The form fields Categoris, Series and CategoreCodeSelected carry this
 * state between the event handlers, and Load must run decodeJson before the columns are checked
 * and the goods list is searched.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ClientChat.frm_Solrirex
{
    public partial class frm_catalogimageseri : Form
    {
        /// <summary>
        /// Code of the category whose rows the series grid shows, or -1 while the "all categories"
        /// box is checked; btn_up filters Series by it.
        /// </summary>
        long CategoreCodeSelected = -1;
        DataTable Categoris;
        DataTable Series;

        public frm_catalogimageseri()
        {
            InitializeComponent();
        }

        private void frm_catalogimageseri_Load(object sender, EventArgs e)
        {
            // Reads series.txt from the folder named by the PicturePath setting.
            string jsonSetting = Globals.ReadFromTextFile(Models.MDalleVan.ValueSettings.ReadString("PicturePath"), "series.txt");
            decodeJson(jsonSetting);
            // Columns are added only when the table came back with none; C and G must be typed
            // long because refreshcategory and btn_up read them with Field<long>, which throws on
            // another type.
            if (Series.Columns.Count == 0)
            {
                Series.Columns.Add("C", typeof(long));
                Series.Columns.Add("G", typeof(long));
            }
            if (Categoris.Columns.Count == 0)
            {
                Categoris.Columns.Add("Code", typeof(long));
                Categoris.Columns.Add("Name", typeof(string));
            }
            RefreshList(txt_search.Text);
        }
       public void decodeJson(string str)
        {
            try
            {
                // If either key is missing, o[...] is null and ToString throws, so the catch below
                // takes over.
                JObject o = JObject.Parse(str);
                Categoris = (DataTable)JsonConvert.DeserializeObject(o["Categoris"].ToString(), typeof(DataTable));
                Series = (DataTable)JsonConvert.DeserializeObject(o["Series"].ToString(), typeof(DataTable));
                dataGridCategory.DataSource = Categoris;
            }
            catch (Exception)
            {
                MessageBox.Show("خطایی در بازیابی اطلاعات");
                // A missing or unreadable file starts both lists empty; Load gives them columns.
                Categoris = new DataTable();
                Series = new DataTable();
                dataGridCategory.DataSource = Categoris;
            }
        }
        public  void FillList(DataTable dt)
        {
            Goods goods = new Goods();
            List<DataRow> allgoods = goods.GetAllGood().AsEnumerable().Select(p => p).ToList();
            // Binding the table directly means a filtered copy from CopyToDataTable is separate
            // from Series, so grid edits on a copy do not reach Series.
            dataGridSeries.DataSource = dt;
            
            for (int i=0;i<dt.Rows.Count;i++)
            {
                int decoration = Convert.ToInt32(dt.Rows[i]["C"]) % 2;
            }
            dataGridSeries.Focus();
        }
        /// <summary>
        /// Linear scan for the first row matching both codes, or -1; e.g. rows (C=1,G=5),(C=2,G=5)
        /// give getGoodIndex(5,2) = 1.
        /// </summary>
        public int getGoodIndex(long GoodCode, long CategoryCode)
        {
            int index = -1;
            for (int i=0;i<Series.Rows.Count;i++)
            {
                if (Convert.ToInt64(Series.Rows[i]["G"].ToString())==GoodCode && Convert.ToInt64(Series.Rows[i]["C"].ToString())==CategoryCode)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Searches with txt_search.Text and the GoodsUpdateStrh setting; as async void, callers
        /// don't wait, and each finished search replaces the grid source.
        /// </summary>
        async void RefreshList(string str)
        {
            DataTable dt = new DataTable();
            Goods goods = new Goods();
            dt = await goods.SearchTypeGoods(txt_search.Text, Models.MDalleVan.ValueSettings.Readint("GoodsUpdateStrh"), 0, -1);
            dataGridGoods.DataSource = dt;
        }

        private void add_category_Click(object sender, EventArgs e)
        {
            frm_Inputnum catname = new frm_Inputnum("", "نام دسته را وارد کنید؟");
            catname.ShowDialog();
            // Only an OK result with non-empty output reaches the inner branch.
            if (catname.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (catname.output != "")
                {

                }
            }
        }
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            RefreshList(txt_search.Text);
        }

        private void dataGridCategory_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any exception from refreshcategory is swallowed, so a bad row leaves the series
                // grid as it was.
                refreshcategory(e.RowIndex);
            }
            catch (Exception)
            {
                
            }
        }
        public void refreshcategory(int index)
        {
            // While "all categories" is checked, moving between categories does not refilter.
            if (checkCategory.Checked == false)
            {
                checkCategory.Text = Convert.ToString(dataGridCategory.Rows[index].Cells["CName"].Value);
                dataGridSeries.DataSource = null;
                var rows = Series.AsEnumerable()
                                           .Where(myRow => myRow.Field<long>("C") ==Convert.ToInt64( dataGridCategory.Rows[index].Cells["CCode"].Value));
                // CopyToDataTable throws on an empty sequence, so Clone supplies an empty table
                // with the same columns.
                DataTable dt = rows.Any() ? rows.CopyToDataTable() : Series.Clone();
                // With no matching rows FillList is skipped, and the grid stays empty because its
                // source was cleared above.
                if (dt.Rows.Count > 0)
                {
                    FillList(dt);
                }
                CategoreCodeSelected = Convert.ToInt64(dataGridCategory.Rows[index].Cells["CCode"].Value);
            }
        }
      

        private void checkCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (checkCategory.Checked)
            {
                operation_panel.Visible = false;
                // Shows every pair and hides the operation buttons, so adding and moving happen
                // only inside one category.
                FillList(Series);
                checkCategory.Text = "همه دسته ها";
                CategoreCodeSelected = -1;                
            }
            else
            {
                operation_panel.Visible = true;
                dataGridCategory.Refresh();
                // Assumes at least one category row; with none, Rows[0] throws.
                dataGridCategory.CurrentCell = dataGridCategory.Rows[0].Cells[1];
                dataGridCategory.Rows[0].Selected = true;
                refreshcategory(0);
                dataGridCategory.Select();

            }
        }

        private void dataGridCategory_Enter(object sender, EventArgs e)
        {
           
        }

        private void btn_tranmitgood_Click(object sender, EventArgs e)
        {
            DataRow row = Series.NewRow();
            // Takes the current rows of both grids; the new pair goes to the end of Series, and
            // refreshcategory then shows only the current category's rows.
            long catcode = Convert.ToInt64(dataGridCategory.Rows[dataGridCategory.CurrentRow.Index].Cells["CCode"].Value);
            row["C"] = catcode;
            row["G"] = Convert.ToInt64(dataGridGoods.Rows[dataGridGoods.CurrentRow.Index].Cells["GCode"].Value);
            Series.Rows.Add(row);
            FillList(Series);
            refreshcategory(dataGridCategory.CurrentRow.Index);
        }

        private void listBoxpics_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (listBoxpics.Items.Count > 0)
                {
                    string path = "";
                    // The path is the PicturePath setting, a backslash and the item text; any
                    // failure shows the placeholder image instead.
                    path = Models.MDalleVan.ValueSettings.ReadString("PicturePath") + @"\" + listBoxpics.SelectedItem.ToString();
                    pictureBox1.ImageLocation = path;
                }
                else
                {
                    pictureBox1.Image = ClientChat.Properties.Resources.img_nophoto_fa;
                }
            }
            catch (Exception)
            {

                pictureBox1.Image = ClientChat.Properties.Resources.img_nophoto_fa;
            }

        }

        private void dataGridCategory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            if (dataGridSeries.CurrentRow != null)
            {
                int index = dataGridSeries.CurrentRow.Index;
                // Rebuilds the grid from Series filtered by CategoreCodeSelected, then selects the
                // row above the old current one; e.g. index 2 selects row 1, and index 0 has no
                // row above.
                DataTable dt = Series.AsEnumerable().Where(r => r.Field<long>("C") == CategoreCodeSelected).CopyToDataTable();
                FillList(dt);
                if (index > 0)
                {
                    dataGridSeries.Rows[index - 1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Swaps the values of columns 0 and 1 (C and G) between two Series rows; e.g. rows (1,5)
        /// and (1,7) become (1,7) and (1,5).
        /// </summary>
        public void ChangeRowDataTable( int index1,int index2)
        {
            long val_1=Convert.ToInt64( Series.Rows[index1][0].ToString());
            string val_2 =  Series.Rows[index1][1].ToString();

            Series.Rows[index1][0] = ( Series.Rows[index2][0]);
            Series.Rows[index1][1] = ( Series.Rows[index2][1]);

            Series.Rows[index2][0] = ( val_1);
            Series.Rows[index2][1] =(val_2);
        }

        private void operation_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dataGridSeries_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (listBoxpics.Items.Count > 0)
            {
                // Selecting the first picture raises listBoxpics_SelectedIndexChanged, which loads
                // it into the picture box.
                listBoxpics.SetSelected(0, true);
            }
            else
            {
                pictureBox1.Image = ClientChat.Properties.Resources.img_nophoto_fa;
            }
        }
    }
    /// <summary>
    /// Plain holder whose Code and Name fields match the category table's columns.
    /// </summary>
    public class Categoris
    {
        public int Code;
        public string Name;
    }
}
