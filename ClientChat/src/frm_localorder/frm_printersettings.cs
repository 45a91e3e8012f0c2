/*
 * Lists the printers that Printers.With().GetPrinters() returns in a read-only grid and edits the
 * selected one through two text boxes. Each add, edit or delete writes through the Printers model
 * and then calls RefreshList, which reloads the list, rebinds the grid and reselects a row by ID,
 * so grid rows line up with the printers list by index. Selected() maps the current grid row back
 * to its Printers object, and FillItem copies that object into the boxes whenever the selection
 * changes. In select mode the caller shows the form modally and reads PrinterID after an OK
 * result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;

namespace ClientChat.frm_localorder
{
    /// <summary>
    /// The restaurant's printers (SQLite TPrinters of this session): a name of the restaurant's
    /// own (آشپزخانه, صندوق) for a printer of this computer, picked from frm_dialogprinterlist or
    /// typed. Mode 0 manages them (from the settings); mode 1 also chooses one: PrinterID is the
    /// chosen printer's ID once OK is given.
    /// </summary>
    public partial class frm_printersettings : Form
    {
        /// <summary>
        /// Any mode value other than ModeSelect acts as manage: the select button stays hidden and
        /// a double-click does nothing.
        /// </summary>
        public const int ModeManage = 0;
        public const int ModeSelect = 1;

        /// <summary>
        /// Stays 0 until btn_select_Click sets it, so read it only after ShowDialog has returned
        /// OK.
        /// </summary>
        public int PrinterID { get; private set; }

        int mode;
        /// <summary>
        /// Holds the same items, in the same order, as the grid's data source, and Selected()
        /// relies on that to turn a row index into an object.
        /// </summary>
        List<Printers> printers = new List<Printers>();

        public frm_printersettings(int mode)
        {
            InitializeComponent();
            this.mode = mode;
            btn_select.Visible = mode == ModeSelect;
        }

        private void frm_printersettings_Load(object sender, EventArgs e)
        {
            RefreshList(0);
        }

        /// <summary>
        /// Reloads the printers and selects the one with the given ID (the first for 0).
        /// </summary>
        public void RefreshList(int id)
        {
            printers = Printers.With().GetPrinters();
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = printers.Select(x => new { x.ID, x.Name, x.Printer }).ToList();
            // Rows[i] shows printers[i] because the data source is an in-order projection of that
            // list. With three printers, for example, rows 0 and 2 get the light blue background
            // and PRow shows 1, 2, 3. If no ID matches, the grid keeps whatever current cell it
            // already had.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (i % 2 == 0)
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                dataGridView1.Rows[i].Cells["PRow"].Value = (i + 1).ToString();
                if (printers[i].ID == id)
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["PName"];
            }
            // Called directly so the boxes match the selection even when SelectionChanged does not
            // fire; with an empty list they are cleared.
            FillItem();
        }

        Printers Selected()
        {
            // Returns null when no row is current or the row index has no matching entry in
            // printers.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Index >= printers.Count)
                return null;
            return printers[dataGridView1.CurrentRow.Index];
        }

        void FillItem()
        {
            Printers p = Selected();
            txt_name.Text = p?.Name ?? "";
            txt_printer.Text = p?.Printer ?? "";
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            FillItem();
        }

        bool CheckInput()
        {
            // Text made only of spaces counts as empty, and on failure focus moves to the name
            // box.
            if (txt_name.Text.Trim() == "" || txt_printer.Text.Trim() == "")
            {
                MessageBox.Show("نام و پرینتر نمی تواند خالی باشد");
                txt_name.Focus();
                return false;
            }
            return true;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            // Both values are stored trimmed.
            Printers p = new Printers { Name = txt_name.Text.Trim(), Printer = txt_printer.Text.Trim() };
            if (p.Insert())
            {
                // The new row has the largest ID of this session's printers.
                RefreshList(Printers.With().GetPrinters().Max(x => x.ID));
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Printers p = Selected();
            // With no selected row there is nothing to edit, so it returns without a message.
            if (p == null || !CheckInput())
                return;
            // The object taken from printers is changed in place before Update; RefreshList then
            // reloads it and keeps the same row selected by its ID.
            p.Name = txt_name.Text.Trim();
            p.Printer = txt_printer.Text.Trim();
            p.Update();
            RefreshList(p.ID);
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            Printers p = Selected();
            if (p == null)
                return;
            using (frm_dialogs frm = new frm_dialogs("توجه", "آیا مطمئن به حذف پرینتر " + p.Name + " می باشید؟", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.Yes)
                {
                    // Deletion goes by ID and happens only after a Yes answer; RefreshList(0) then
                    // leaves the grid's default row current.
                    Printers.With().Delete(p.ID);
                    RefreshList(0);
                }
            }
        }

        private void btn_selprinter_Click(object sender, EventArgs e)
        {
            using (frm_dialogprinterlist frm = new frm_dialogprinterlist())
            {
                frm.ShowDialog();
                // A cancelled dialog leaves the typed printer name as it was.
                if (frm.DialogResult == DialogResult.OK)
                    txt_printer.Text = frm.PrinterName;
            }
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            Printers p = Selected();
            if (p == null)
            {
                MessageBox.Show("پرینتری انتخاب نشده است");
                return;
            }
            // PrinterID is set before DialogResult so it already holds the chosen ID when
            // ShowDialog returns OK.
            PrinterID = p.ID;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking the header selects nothing.
            if (mode == ModeSelect && e.RowIndex >= 0)
                btn_select_Click(sender, e);
        }
    }
}
