/*
 * Form for assigning goods groups to printers. On load it caches the printer list, offers to copy
 * groups from the accounting software when the local subcategory table is empty, and then fills
 * the grid through refresh. Each grid row is a TSubCategory record, and its hidden Printer value
 * is matched against the cached printers to show a display name. Add, sync, delete and
 * printer-cell clicks all write to TSubCategory and then call refresh to rebind the grid. The test
 * and design buttons ask for an invoice number and open the report chosen by the "PrintGroup"
 * setting through ReportsHelper.
 */
using ClientChat.Models.MDalleVan;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace ClientChat.frm_localorder
{
    public class frm_goodgroupprinter : Form
    {
        /// <summary>
        /// Passed as the tag argument to LoadFactorReport by both the test and the design handlers.
        /// </summary>
        string print_tag = "FactorSale";
        /// <summary>
        /// Filled only in the Load handler and never reloaded, so printers defined elsewhere while
        /// this form is open are not matched until it is reopened.
        /// </summary>
        List<Printers> printers;

        private IContainer components = null;
        private DataGridView dataGridView1;
        private Button btn_test;
        private ComboBox combo_reportnames;
        private Button btn_design;
        private Button btn_syncgroups;
        private DataGridViewTextBoxColumn GRow;
        private DataGridViewTextBoxColumn GCode;
        private DataGridViewTextBoxColumn GCName;
        private DataGridViewButtonColumn Btn_Printer;
        private DataGridViewButtonColumn Btn_Delete;
        private DataGridViewTextBoxColumn PrinterHardName;
        private Button btn_add;

        public frm_goodgroupprinter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Printers are loaded before anything else because refresh reads this list and would fail
        /// if it were still null.
        /// </summary>
        private void frm_goodgroupprinter_Load(object sender, EventArgs e)
        {
            printers = Models.MDalleVan.Printers.With().GetPrinters();
            // Only an empty table triggers the offer; declining it still leads to refresh, which
            // then shows an empty grid.
            if(TSubCategory.With().GetSubCategores().Count == 0)
            {
                using (frm_dialogs frm_Dialog = new frm_dialogs("توجه", "هیچ گروهی تعریف نشده است آیا مایل به همگام سازی از نرم افزار حسابداری می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO))
                {
                    frm_Dialog.ShowDialog();
                    if(frm_Dialog.DialogResult == DialogResult.Yes)
                    {
                        SyncGroup();
                    }
                }
            }
            refresh();
        }

        /// <summary>
        /// Replaces the local table with the groups from GoodsGroup. The table is cleared first and
        /// then repopulated, so any printer choices made on this form are overwritten by each
        /// source group's CPrinter value.
        /// </summary>
        public void SyncGroup()
        {
            var groups = Model.Solrirex.GoodsGroup.With().GetAllGroupGoodWithAll();
            TSubCategory.With().ClearAll();
            for (int i = 1; i < groups.Count; i++)
            {
                TSubCategory s = new TSubCategory()
                {
                    Code = groups[i].Code,
                    Title = groups[i].CName,
                    Printer = groups[i].CPrinter,
                    SID = ValueSettings.Readint("ID")
                };
                TSubCategory.With().Insert(s);
            }

        }
        /// <summary>
        /// Rebinds the grid to the current TSubCategory list, numbers the rows and resolves printer
        /// names. When no printers are cached it shows a message and leaves the grid unchanged, so
        /// nothing is bound.
        /// </summary>
        public void refresh()
        {
            if (printers.Count > 0)
            {
                var list = TSubCategory.With().GetSubCategores();
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = list;
                // Row numbers and printer labels go into unbound columns, so they must be
                // rewritten after every rebind.
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Even indices are shaded, so the first, third and fifth visible rows turn
                    // light blue.
                    if (i % 2 == 0)
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                    dataGridView1.Rows[i].Cells["GRow"].Value = (i + 1).ToString();
                    // Looks up the printer whose hardware name equals the row's hidden Printer
                    // value; an empty value or a name with no match falls through to the "printer
                    // not set" label.
                    Models.MDalleVan.Printers ps = printers.FirstOrDefault(x => x.Printer == dataGridView1.Rows[i].Cells["PrinterHardName"].Value.ToString());
                    if (ps != null)
                        dataGridView1.Rows[i].Cells["Btn_Printer"].Value = ps.Name;
                    else
                        dataGridView1.Rows[i].Cells["Btn_Printer"].Value = "پرینتر تعیین نشده";
                }
            }
            else
                MessageBox.Show("پرینتری تعریف نشده است به تنظیمات بخش پرینتر ها مراجعه کنید");
        }
        private void combo_Printers_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh();
        }

        /// <summary>
        /// Adds one group picked in the search dialog. The picked code is converted with
        /// Convert.ToInt32 and inserted only if it is not already in the local table and still
        /// exists in GoodsGroup.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            using (frm_search frm_Dialog = new frm_search("", frm_search.TYPE_SEARCH_GoodGroups, "", 0, false))
            {
                frm_Dialog.ShowDialog();
                if (frm_Dialog.DialogResult == DialogResult.OK)
                {
                    var code = Convert.ToInt32(frm_Dialog.Codee);
                    // GetSubCategoryByCode returns a record with Code -1 when the code is not
                    // stored yet; any other code counts as a duplicate and triggers the warning.
                    if (TSubCategory.With().GetSubCategoryByCode(code).Code == -1)
                    {
                        var group = Model.Solrirex.GoodsGroup.With().GetAll().FirstOrDefault(x => x.Code == code);
                        if (group != null)
                        {
                            TSubCategory s = new TSubCategory()
                            {
                                Code = group.Code,
                                Title = group.CName,
                                Printer = group.CPrinter
                                ,
                                SID = ValueSettings.Readint("ID")
                            };
                            TSubCategory.With().Insert(s);
                            refresh();
                        }
                    }
                    else
                        Globals.MyMessageBox("توجه","این کد تکرای می باشد");
                }
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                var id = Convert.ToInt32(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["GID"].Value);
                delete(id);
            }
        }
        /// <summary>
        /// Asks for confirmation, then deletes the record whose code equals id.
        /// </summary>
        public void delete(int id)
        {
            using (frm_dialogs frm_Dialog = new frm_dialogs("توجه", "آیا مطمئن به حذف می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                frm_Dialog.ShowDialog();
                if (frm_Dialog.DialogResult == DialogResult.Yes)
                {
                    TSubCategory s = TSubCategory.With().GetSubCategoryByCode(id);
                    TSubCategory.With().Delete(s);
                }
            }
        }

        /// <summary>
        /// Prints a real invoice to the printer assigned to the selected row, so an assignment can
        /// be checked without placing an order.
        /// </summary>
        private void btn_test_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                frm_Inputnum frm_Dialog = new frm_Inputnum("", "شماره فاکتور جهت تست وارد نمایید؟");
                frm_Dialog.ShowDialog();
                // The input must be non-empty and contain only digits before Convert.ToInt32 runs;
                // for example "1024" passes, while "" or "10a" does nothing.
                if (frm_Dialog.DialogResult == DialogResult.OK && frm_Dialog.output != "" && Globals.IsDigitsOnly(frm_Dialog.output))
                {
                    // The report comes from the "PrintGroup" setting, not from the selected row,
                    // so every row is tested with the same report file.
                    var id = ValueSettings.Readint("PrintGroup");
                    var report = Models.MDalleVan.Reports.With().GetReportsByID(id);
                    String pname = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["PrinterHardName"].Value.ToString();
                    var factors = Model.Solrirex.Factor.with().GetFactorByFactorNumber(Convert.ToInt32(frm_Dialog.output), 1);
                    Models.DalleVan.ReportsHelper.LoadFactorReport(ValueSettings.ReadString("LocalReportPath"), print_tag, report.FileName + ".frx", false, true, false, factors, pname, null);
                }
            }
            else
            {
                Globals.MyMessageBox("توجه","لطفا یک سطر انتخاب کنید");
            }
        }
        /// <summary>
        /// Lists the .frx files in the given folder, showing each name up to its first dot, so
        /// "Sale.v2.frx" shows as "Sale". Any exception from reading the folder, such as a missing
        /// or empty path, is turned into a message that points to the report settings.
        /// </summary>
        public void RefreshSubList(string Str)
        {
            try
            {
                string[] fileArray = System.IO.Directory.GetFiles(Str, "*.frx");
                List<String> FrxFiles = new List<string>(fileArray);
                combo_reportnames.Items.Clear();
                foreach (String item in FrxFiles)
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(item);
                    combo_reportnames.Items.Add(fi.Name.Split('.')[0]);
                }
                if (combo_reportnames.Items.Count > 0)
                    combo_reportnames.SelectedIndex = 0;
            }
            catch
            {
                MessageBox.Show("بنظر می رسید مسیر گزارش ها مشخص نشده است ،به بخش تنظیمات - گزارش ها مراجعه کنید");
            }
        }

        /// <summary>
        /// Same invoice prompt and report lookup as the test button, but it passes true as the
        /// first flag and no printer name to LoadFactorReport.
        /// </summary>
        private void btn_design_Click(object sender, EventArgs e)
        {
            frm_Inputnum frm_Dialog = new frm_Inputnum("", "شماره فاکتور جهت تست وارد نمایید؟");
            frm_Dialog.ShowDialog();
            if (frm_Dialog.DialogResult == DialogResult.OK && frm_Dialog.output != "" && Globals.IsDigitsOnly(frm_Dialog.output))
            {
                var id = ValueSettings.Readint("PrintGroup");
                var report = Models.MDalleVan.Reports.With().GetReportsByID(id);
                var factors = Model.Solrirex.Factor.with().GetFactorByFactorNumber(Convert.ToInt32(frm_Dialog.output), 1);
                Models.DalleVan.ReportsHelper.LoadFactorReport(ValueSettings.ReadString("LocalReportPath"), print_tag, report.FileName + ".frx", true, false, false, factors, "", null);
            }
        }

        /// <summary>
        /// Re-syncing replaces every local group, so the user confirms first; refresh follows so
        /// the grid shows the new rows.
        /// </summary>
        private void btn_syncgroups_Click(object sender, EventArgs e)
        {
            using (frm_dialogs frm_Dialog = new frm_dialogs("توجه", "تنظیمات حال حاضر گروهها تغییر خواهد کرد آیا موافقید؟", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                frm_Dialog.ShowDialog();
                if (frm_Dialog.DialogResult == DialogResult.Yes)
                {
                    SyncGroup();
                    refresh();
                }
            }
        }
        /// <summary>
        /// Handles clicks on the delete and printer button cells. Header clicks arrive with
        /// RowIndex -1 and are ignored. Every action reads the group code from the GCode cell and
        /// works on the stored record, not on the grid row.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["GCode"].Value);
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "Btn_Delete")
                    {
                        using (frm_dialogs frm_Dialog = new frm_dialogs("توجه", "آیا مطمئن به حذف این گروه می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO))
                        {
                            frm_Dialog.ShowDialog();
                            if (frm_Dialog.DialogResult == DialogResult.Yes)
                            {
                                TSubCategory s = TSubCategory.With().GetSubCategoryByCode(id);
                                TSubCategory.With().Delete(s);
                                refresh();
                            }
                        }
                    }
                    else if (dataGridView1.Columns[e.ColumnIndex].Name == "Btn_Printer")
                    {
                        // The printer cell toggles: an empty hardware name opens the printer
                        // picker, while any set name is cleared to "".
                        if (dataGridView1.Rows[e.RowIndex].Cells["PrinterHardName"].Value.ToString() == "")
                        {
                            using (frm_printersettings frm_Dialog = new frm_printersettings(1))
                            {
                                frm_Dialog.ShowDialog();
                                if (frm_Dialog.DialogResult == DialogResult.OK)
                                {
                                    Printers p = Printers.With().GetPrinterByID(frm_Dialog.PrinterID);
                                    TSubCategory s = TSubCategory.With().GetSubCategoryByCode(id);
                                    // Only the hardware name is stored; refresh turns it back into
                                    // the display name through the cached list.
                                    s.Printer = p.Printer;
                                    TSubCategory.With().Update(s);
                                    refresh();
                                }
                            }
                        }
                        else
                        {
                            TSubCategory s = TSubCategory.With().GetSubCategoryByCode(id);
                            s.Printer = "";
                            TSubCategory.With().Update(s);
                            refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "حذف یا بروزرسانی گروه کالا ها محیطی");
            }
        }

        /// <summary>
        /// Standard designer disposal: components is disposed only on an explicit Dispose, then the
        /// base form cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. GCode, GCName and the hidden PrinterHardName are bound to Code, Title
        /// and Printer, while GRow and Btn_Printer are unbound and filled by refresh. Btn_Delete
        /// shows its column text on every row, and the report combo is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_goodgroupprinter));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.GRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Printer = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Btn_Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.PrinterHardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_test = new System.Windows.Forms.Button();
            this.combo_reportnames = new System.Windows.Forms.ComboBox();
            this.btn_design = new System.Windows.Forms.Button();
            this.btn_syncgroups = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GRow,
            this.GCode,
            this.GCName,
            this.Btn_Printer,
            this.Btn_Delete,
            this.PrinterHardName});
            this.dataGridView1.Location = new System.Drawing.Point(8, 4);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.Size = new System.Drawing.Size(573, 514);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // GRow
            // 
            this.GRow.HeaderText = "ردیف";
            this.GRow.Name = "GRow";
            this.GRow.ReadOnly = true;
            this.GRow.Width = 35;
            // 
            // GCode
            // 
            this.GCode.DataPropertyName = "Code";
            this.GCode.HeaderText = "کد گروه";
            this.GCode.Name = "GCode";
            this.GCode.ReadOnly = true;
            this.GCode.Width = 75;
            // 
            // GCName
            // 
            this.GCName.DataPropertyName = "Title";
            this.GCName.HeaderText = "نام گروه";
            this.GCName.Name = "GCName";
            this.GCName.ReadOnly = true;
            this.GCName.Width = 150;
            // 
            // Btn_Printer
            // 
            this.Btn_Printer.HeaderText = "پرینتر";
            this.Btn_Printer.Name = "Btn_Printer";
            this.Btn_Printer.ReadOnly = true;
            this.Btn_Printer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Btn_Printer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Btn_Printer.Width = 150;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.HeaderText = "حذف";
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.ReadOnly = true;
            this.Btn_Delete.Text = "حذف";
            this.Btn_Delete.UseColumnTextForButtonValue = true;
            // 
            // PrinterHardName
            // 
            this.PrinterHardName.DataPropertyName = "Printer";
            this.PrinterHardName.HeaderText = "نام سخت افزاری";
            this.PrinterHardName.Name = "PrinterHardName";
            this.PrinterHardName.ReadOnly = true;
            this.PrinterHardName.Visible = false;
            // 
            // btn_test
            // 
            this.btn_test.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_test.FlatAppearance.BorderSize = 0;
            this.btn_test.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_test.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_test.ForeColor = System.Drawing.Color.White;
            this.btn_test.Location = new System.Drawing.Point(69, 526);
            this.btn_test.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(54, 32);
            this.btn_test.TabIndex = 47;
            this.btn_test.Text = "تست";
            this.btn_test.UseVisualStyleBackColor = false;
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click);
            // 
            // combo_reportnames
            // 
            this.combo_reportnames.Font = new System.Drawing.Font("Benyamin", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.combo_reportnames.FormattingEnabled = true;
            this.combo_reportnames.Location = new System.Drawing.Point(457, 804);
            this.combo_reportnames.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.combo_reportnames.Name = "combo_reportnames";
            this.combo_reportnames.Size = new System.Drawing.Size(251, 30);
            this.combo_reportnames.TabIndex = 48;
            this.combo_reportnames.Visible = false;
            // 
            // btn_design
            // 
            this.btn_design.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_design.FlatAppearance.BorderSize = 0;
            this.btn_design.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_design.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_design.ForeColor = System.Drawing.Color.White;
            this.btn_design.Location = new System.Drawing.Point(8, 526);
            this.btn_design.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_design.Name = "btn_design";
            this.btn_design.Size = new System.Drawing.Size(54, 32);
            this.btn_design.TabIndex = 50;
            this.btn_design.Text = "طراحی";
            this.btn_design.UseVisualStyleBackColor = false;
            this.btn_design.Click += new System.EventHandler(this.btn_design_Click);
            // 
            // btn_syncgroups
            // 
            this.btn_syncgroups.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_syncgroups.FlatAppearance.BorderSize = 0;
            this.btn_syncgroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_syncgroups.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_syncgroups.ForeColor = System.Drawing.Color.White;
            this.btn_syncgroups.Location = new System.Drawing.Point(397, 526);
            this.btn_syncgroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_syncgroups.Name = "btn_syncgroups";
            this.btn_syncgroups.Size = new System.Drawing.Size(106, 32);
            this.btn_syncgroups.TabIndex = 51;
            this.btn_syncgroups.Text = "همگام سازی";
            this.btn_syncgroups.UseVisualStyleBackColor = false;
            this.btn_syncgroups.Click += new System.EventHandler(this.btn_syncgroups_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_add.FlatAppearance.BorderSize = 0;
            this.btn_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Location = new System.Drawing.Point(509, 526);
            this.btn_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(72, 32);
            this.btn_add.TabIndex = 52;
            this.btn_add.Text = "افزودن";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // frm_goodgroupprinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(593, 561);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_syncgroups);
            this.Controls.Add(this.btn_design);
            this.Controls.Add(this.combo_reportnames);
            this.Controls.Add(this.btn_test);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Benyamin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frm_goodgroupprinter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اختصاص گروه کالا به پرینتر بخش ها";
            this.Load += new System.EventHandler(this.frm_goodgroupprinter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
