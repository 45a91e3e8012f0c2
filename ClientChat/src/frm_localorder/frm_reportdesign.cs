/*
 * Lists the reports from Reports.With().GetReports() in a read-only grid and edits the selected
 * one through a name box and two combo boxes. On load, the category combo is filled from the
 * subfolders of ReportsPath. Each change to its text refills the file combo with that folder's
 * .frx files, so showing a report row sets its category first and its file name second. Add, edit
 * and delete write through the Reports model and then call RefreshList, which reloads, rebinds and
 * reselects by ID, keeping grid rows and the reports list in step by index. Design asks for an
 * invoice number and renders the selected report over that invoice through
 * ReportsHelper.LoadFactorReport.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Models.DalleVan;
using ClientChat.Models.MDalleVan;

namespace ClientChat.frm_localorder
{
    /// <summary>
    /// The restaurant's reports (SQLite TReports of this session): a name for a report file
    /// %ProgramData%\DalleVan\Reports\Category\FileName.frx, the category being its folder there
    /// (FactorSale for the invoices). Design opens a report over an invoice of the accounting
    /// database. Mode 0 manages them (from the settings); mode 1 also chooses one: ReportID is the
    /// chosen report's ID once OK is given.
    /// </summary>
    public partial class frm_reportdesign : Form
    {
        public const int ModeManage = 0;
        public const int ModeSelect = 1;

        public int ReportID { get; private set; }

        int mode;
        List<Reports> reports = new List<Reports>();
        /// <summary>
        /// Ends with a backslash so a category name can be appended directly; for example, category
        /// FactorSale gives ...\DalleVan\Reports\FactorSale.
        /// </summary>
        string ReportsPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DalleVan\\Reports\\";

        public frm_reportdesign(int mode)
        {
            InitializeComponent();
            this.mode = mode;
            btn_select.Visible = mode == ModeSelect;
        }

        private void frm_reportdesign_Load(object sender, EventArgs e)
        {
            // The categories are the folders under the reports folder.
            combo_category.Items.Clear();
            // If the reports folder does not exist, the category list stays empty, though a
            // category can still be typed.
            if (Directory.Exists(ReportsPath))
                foreach (string folder in Directory.GetDirectories(ReportsPath))
                    combo_category.Items.Add(new DirectoryInfo(folder).Name);
            // Categories are loaded before the first RefreshList, so the category combo already
            // has its items when FillItem sets its text.
            RefreshList(0);
        }

        /// <summary>
        /// Reloads the reports and selects the one with the given ID (the first for 0).
        /// </summary>
        public void RefreshList(int id)
        {
            reports = Reports.With().GetReports();
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = reports.Select(x => new { x.ID, x.Name, x.Category, x.FileName }).ToList();
            // Rows[i] shows reports[i] because the data source is an in-order projection of that
            // list; even rows get the light blue background and RRow counts from 1.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (i % 2 == 0)
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                dataGridView1.Rows[i].Cells["RRow"].Value = (i + 1).ToString();
                if (reports[i].ID == id)
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["RName"];
            }
            // Called directly so the boxes match the selection even when SelectionChanged does not
            // fire; with no reports they are cleared.
            FillItem();
        }

        Reports Selected()
        {
            // Returns null when no row is current or the row index has no matching entry in
            // reports.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Index >= reports.Count)
                return null;
            return reports[dataGridView1.CurrentRow.Index];
        }

        void FillItem()
        {
            Reports r = Selected();
            txt_name.Text = r?.Name ?? "";
            // Setting the category fires combo_category_TextChanged, which rebuilds the file list.
            // The file name is set only after that, so it ends up holding this row's value.
            combo_category.Text = r?.Category ?? "";
            combo_file.Text = r?.FileName ?? "";
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            FillItem();
        }

        /// <summary>
        /// The report files (without .frx) of the category's folder.
        /// </summary>
        private void combo_category_TextChanged(object sender, EventArgs e)
        {
            // The current file text is saved before Items.Clear and written back afterwards, so a
            // typed or loaded file name survives a category change.
            string text = combo_file.Text;
            combo_file.Items.Clear();
            string folder = ReportsPath + combo_category.Text;
            // An empty category would point at the reports folder itself, so the check lists
            // nothing in that case, and a missing folder also gives an empty list. For example,
            // Reports\FactorSale\Invoice.frx adds the item Invoice.
            if (combo_category.Text != "" && Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder, "*.frx"))
                    combo_file.Items.Add(Path.GetFileNameWithoutExtension(file));
            combo_file.Text = text;
        }

        bool CheckInput()
        {
            // All three fields must hold non-blank text; the file name does not have to be one of
            // the listed items.
            if (txt_name.Text.Trim() == "" || combo_category.Text.Trim() == "" || combo_file.Text.Trim() == "")
            {
                MessageBox.Show("نام، دسته و فایل گزارش نمی تواند خالی باشد");
                txt_name.Focus();
                return false;
            }
            return true;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            // All three values are stored trimmed.
            Reports r = new Reports { Name = txt_name.Text.Trim(), Category = combo_category.Text.Trim(), FileName = combo_file.Text.Trim() };
            if (r.Insert())
            {
                // The new row has the largest ID of this session's reports.
                RefreshList(Reports.With().GetReports().Max(x => x.ID));
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Reports r = Selected();
            if (r == null || !CheckInput())
                return;
            // The object taken from reports is changed in place before Update, and RefreshList
            // reselects it by ID.
            r.Name = txt_name.Text.Trim();
            r.Category = combo_category.Text.Trim();
            r.FileName = combo_file.Text.Trim();
            r.Update();
            RefreshList(r.ID);
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            Reports r = Selected();
            if (r == null)
                return;
            using (frm_dialogs frm = new frm_dialogs("توجه", "آیا مطمئن به حذف گزارش " + r.Name + " می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.Yes)
                {
                    // Here the whole Reports object is passed to Delete rather than its ID.
                    Reports.With().Delete(r);
                    RefreshList(0);
                }
            }
        }

        private void btn_design_Click(object sender, EventArgs e)
        {
            Reports r = Selected();
            if (r == null)
                return;
            using (frm_Inputnum input = new frm_Inputnum("", "شماره فاکتور جهت تست وارد نمایید؟"))
            {
                input.ShowDialog();
                // Only a non-empty, digits-only answer given with OK goes on to load the invoice
                // and open the report; any other answer does nothing.
                if (input.DialogResult == DialogResult.OK && input.output != "" && Globals.IsDigitsOnly(input.output))
                {
                    var rows = Model.Solrirex.Factor.with().GetFactorByFactorNumber(Convert.ToInt32(input.output), 1);
                    // The stored file name has no extension, so .frx is added here; a false result
                    // shows the not-found message.
                    if (!ReportsHelper.LoadFactorReport(ReportsPath, r.Category, r.FileName + ".frx", true, false, false, rows, "", null))
                        MessageBox.Show("گزارش یا فاکتور پیدا نشد");
                }
            }
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            Reports r = Selected();
            if (r == null)
            {
                MessageBox.Show("گزارشی انتخاب نشده است");
                return;
            }
            // ReportID is set before DialogResult so it already holds the chosen ID when
            // ShowDialog returns OK.
            ReportID = r.ID;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so only double-clicks on real rows select in
            // select mode.
            if (mode == ModeSelect && e.RowIndex >= 0)
                btn_select_Click(sender, e);
        }
    }
}
