/*
 * Edits the restaurant print settings kept in ValueSettings: two report IDs ("PrintGroup",
 * "PrintGarcon"), the "PrintOnlyEdit" flag and a JSON list of printer/report pairs under
 * "PrintReport". Refresh copies the scalar settings into the check boxes, and RefreshList rebuilds
 * the grid from the JSON list. Each change first edits the in-memory list or a setting. WriteList
 * then saves the list, and RefreshList rebinds the grid. That order matters, because RefreshList
 * reads the list back from the settings store.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.DalleVan;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ClientChat.frm_localorder
{
    public partial class frm_print : Form
    {
        /// <summary>
        /// While false, the CheckedChanged handlers do nothing. Refresh clears it while it sets
        /// Checked in code, so loading the settings neither opens dialogs nor writes values back.
        /// </summary>
        private bool check = false;

        public frm_print()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The group-printer dialog only opens once group printing is switched on. Otherwise the
        /// user is asked to enable it first.
        /// </summary>
        private void btn_groupgoods_Click(object sender, EventArgs e)
        {
            if (check_printgroup.Checked == true)
            {
                using (frm_goodgroupprinter frm = new frm_goodgroupprinter())
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("چاپ گروه کالا را به همراه گزارش انتخاب کنید");
            }
        }

        private void frm_print_Load(object sender, EventArgs e)
        {
            // Refresh runs first, so the check boxes match the stored settings before the grid is
            // loaded.
            this.Refresh();
            this.RefreshList();
        }

        public void refreshFrom()
        {
        }

        /// <summary>
        /// Commits the current cell at once, so a check-box click in the grid is applied
        /// immediately rather than when the cell loses focus.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }


        /// <summary>
        /// A stored report ID greater than 0 checks the box and adds that report's name to its
        /// text. If no report has that ID, an error text is shown instead. A value of 0 or less
        /// unchecks the box and restores the plain text.
        /// </summary>
        public void Refresh()
        {
            check = false;
            int frID = ValueSettings.Readint("PrintGroup");
            if (frID > 0)
            {
                check_printgroup.Checked = true;
                Reports fr = Reports.With().GetReportsByID(frID);
                if (fr != null)
                {
                    check_printgroup.Text = "چاپ گروههای کالا بر اساس پرینتر با گزارش (" + fr.Name + ")";
                }
                else
                {
                    check_printgroup.Text = "خطا احتمالا گزارش پاک شد است";
                }
            }
            else
            {
                check_printgroup.Checked = false;
                check_printgroup.Text = "چاپ گروههای کالا بر اساس پرینتر ";
            }


            frID = ValueSettings.Readint("PrintGarcon");
            if (frID > 0)
            {
                check_printgarcon.Checked = true;
                Reports fr = Reports.With().GetReportsByID(frID);
                if (fr != null)
                {
                    check_printgarcon.Text = "چاپ بر روی پرینتر های کاربران  گارسون بعد از ثبت سفارش با گزارش (" + fr.Name + ")";
                }
                else
                {
                    check_printgarcon.Text = "خطا احتمالا گزارش پاک شد است";
                }
            }
            else
            {
                check_printgarcon.Checked = false;
                check_printgarcon.Text = "چاپ بر روی پرینتر های کاربران  گارسون بعد از ثبت سفارش ";
            }

            if (ValueSettings.Readbool("PrintOnlyEdit") == true)
            {
                this.check_printonlyedit.Checked = true;
            }
            else
            {
                this.check_printonlyedit.Checked = false;
            }

            // Handlers are turned back on only after every box has been set.
            check = true;
        }

        /// <summary>
        /// Ticking the box opens the report picker. An ID is stored only when the picker returns
        /// OK. If it is cancelled, the setting stays unchanged and the following Refresh unchecks
        /// the box again. Unticking stores 0.
        /// </summary>
        private void check_printgroup_CheckedChanged(object sender, EventArgs e)
        {
            if (check == true)
            {
                if (check_printgroup.Checked == true)
                {
                    using (frm_reportdesign frm = new frm_reportdesign(1))
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            ValueSettings.write("PrintGroup", frm.ReportID);
                        }
                    }
                    // When no sub-categories exist yet, the group-printer dialog is opened
                    // straight away.
                    if (TSubCategory.With().GetSubCategores().Count == 0)
                    {
                        using (frm_goodgroupprinter frm = new frm_goodgroupprinter())
                        {
                            frm.ShowDialog();
                        }
                    }
                }
                else
                {
                    ValueSettings.write("PrintGroup", 0);
                }

                Refresh();
            }
        }

        /// <summary>
        /// Works the same way as group printing, with the "PrintGarcon" key and no sub-category
        /// step.
        /// </summary>
        private void check_printgarcon_CheckedChanged(object sender, EventArgs e)
        {
            if (check == true)
            {
                if (check_printgarcon.Checked == true)
                {
                    using (frm_reportdesign frm = new frm_reportdesign(1))
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            ValueSettings.write("PrintGarcon", frm.ReportID);
                        }
                    }
                }
                else
                {
                    ValueSettings.write("PrintGarcon", 0);
                }
                Refresh();
            }

        }

        public void RefreshList()
        {
            // Replaces the list with freshly deserialized objects on every call, so the rows must
            // be matched to pairs through the current binding.
            list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PrintReport>>(ValueSettings.ReadString("PrintReport"));

            var TPrinters = Printers.With().GetPrinters();
            var TReports = Reports.With().GetReports();


            // These are inner joins, so a pair whose printer or report no longer exists is left
            // out of the grid. It stays in the list, and WriteList saves it again.
            var t = from pr in list
                    join P in TPrinters
                    on pr.PrinterID equals P.ID
                    join R in TReports
                    on pr.ReportID equals R.ID
                    select new
                    {
                        // Pair keeps a reference to the list element, and RowPair reads it to map
                        // a row back to its stored pair.
                        PrinterID = pr.PrinterID,
                        ReportID = pr.ReportID,
                        Status = pr.Status,
                        Printer = P.Name,
                        Report = R.Name,
                        PrinterHardName = P.Printer,
                        ReportFileName = R.FileName,
                        ReportCategory = R.Category,
                        Pair = pr
                    };
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = t.ToList();

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Rows at even indexes (0, 2, 4…) get a light blue background.
                if (i % 2 == 0)
                {
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                }
                // Any stored Status of 1 or more is shown as ticked. For example, a stored 2
                // displays as 1.
                if (Convert.ToInt32(dataGridView1.Rows[i].Cells["PRStatus"].Value) >= 1)
                {
                    dataGridView1.Rows[i].Cells["Status"].Value = 1;
                }
                else
                {
                    dataGridView1.Rows[i].Cells["Status"].Value = 0;
                }
            }
        }

        /// <summary>
        /// A printer is chosen first, and the report picker appears only if a printer ID above 0
        /// came back. The pair is added, with Status 1, only when a report ID above 0 was also
        /// chosen. The list is saved and reloaded even when nothing was added.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            PrintReport pr = new PrintReport();
            using (frm_printersettings frm = new frm_printersettings(1))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    pr.PrinterID = frm.PrinterID;
                }
            }
            if (pr.PrinterID > 0)
            {
                using (frm_reportdesign frm = new frm_reportdesign(1))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        pr.ReportID = frm.ReportID;
                    }
                }
            }

            if (pr.ReportID > 0)
            {
                pr.Status = 1;
                list.Add(pr);
            }

            WriteList();
            RefreshList();
        }

        /// <summary>
        /// Serializes the whole list under the same key that RefreshList reads.
        /// </summary>
        public void WriteList()
        {
            string str = Newtonsoft.Json.JsonConvert.SerializeObject(list);
            ValueSettings.write("PrintReport", str);
        }

        /// <summary>
        /// The list is shared by RefreshList, btn_add_Click, the grid click handler and WriteList.
        /// It is null until RefreshList first runs during Load.
        /// </summary>
        List<PrintReport> list;
        /// <summary>
        /// The clicked row is mapped to its stored pair through the bound item, so pairs hidden
        /// by the join do not shift which pair is changed.
        /// </summary>
        private PrintReport RowPair(int rowIndex)
        {
            object item = dataGridView1.Rows[rowIndex].DataBoundItem;
            return (PrintReport)item.GetType().GetProperty("Pair").GetValue(item, null);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // Toggles the stored pair's Status according to the displayed value: a
                    // displayed 1 stores 0, and anything else stores 1. A stored 2 shown as 1
                    // therefore becomes 0.
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "Status")
                    {
                        if (Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["Status"].Value) == 1)
                        {
                            RowPair(e.RowIndex).Status = 0;
                        }
                        else
                        {
                            RowPair(e.RowIndex).Status = 1;
                        }
                        WriteList();
                        RefreshList();
                    }
                    else if (dataGridView1.Columns[e.ColumnIndex].Name == "Design")
                    {
                        DesignReport(e.RowIndex);
                    }
                    else if (dataGridView1.Columns[e.ColumnIndex].Name == "Delete")
                    {
                        // Removes the pair by reference, which works because Pair points at an
                        // element of the current list.
                        list.Remove(RowPair(e.RowIndex));
                        WriteList();
                        RefreshList();
                    }
                }
            }
            catch
            {
            }
        }

        void DesignReport(int index)
        {
            // Asks for an invoice number for a test print. The report is loaded only when the
            // dialog returns OK and the input is non-empty and digits only.
            frm_Inputnum Input = new frm_Inputnum("", "شماره فاکتور جهت تست وارد نمایید؟");
            Input.ShowDialog();
            if (Input.DialogResult == DialogResult.OK)
                if (Input.output != "")
                    if (Globals.IsDigitsOnly(Input.output))
                    {
                        // Uses the clicked row's category, report file name and printer hardware
                        // name from the hidden and visible grid columns.
                        var Inv = Factor.with().GetFactorByFactorNumber(Convert.ToInt32(Input.output), 1);
                        // The report path is CommonApplicationData\DalleVan\Reports\ plus the
                        // category folder and the file name with ".frx" added, so a name "Kitchen"
                        // loads Kitchen.frx.
                        ReportsHelper.LoadFactorReport(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DalleVan\\Reports\\", dataGridView1.Rows[index].Cells["ReportCategory"].Value.ToString(), dataGridView1.Rows[index].Cells["ReportFileName"].Value?.ToString() + ".frx", true, false, false, Inv, dataGridView1.Rows[index].Cells["PrinterHardName"].Value.ToString(), null, 0);
                    }
        }

        /// <summary>
        /// Stores the check box state as "PrintOnlyEdit" and then re-syncs the form.
        /// </summary>
        private void check_printonlyedit_CheckedChanged(object sender, EventArgs e)
        {
            if (check == true)
            {
                if (check_printonlyedit.Checked == true)
                {
                    ValueSettings.write("PrintOnlyEdit", true);
                }
                else
                {
                    ValueSettings.write("PrintOnlyEdit", false);
                }
                Refresh();
            }
        }
    }
}
