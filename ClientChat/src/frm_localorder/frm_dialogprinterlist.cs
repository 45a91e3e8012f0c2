/*
 * Lists printers in a read-only grid and lets the user pick one by clicking a cell or pressing
 * Enter. The chosen row's name is left in PrinterName and the dialog result is set to OK, while
 * Escape closes with Cancel. If the list is empty at load, the form shows a message and closes at
 * once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ClientChat.Models;
using ClientChat.DataBase;
using System.Management;

namespace ClientChat.frm_localorder
{
    public partial class frm_dialogprinterlist : Form
    {
        /// <summary>
        /// Holds the PName cell of the chosen row. It is set only on a click or an Enter, so it
        /// stays null when the dialog is cancelled or closed without a choice.
        /// </summary>
        public string PrinterName;
        public frm_dialogprinterlist()
        {
            InitializeComponent();
        }
        private void dataGridPrinters_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give a RowIndex of -1, which the first test rejects.
            if (dataGridPrinters.Rows.Count > 0 && e.RowIndex >= 0)
                if (dataGridPrinters.CurrentRow != null)
                    if (dataGridPrinters.CurrentRow.Index + 1 <= dataGridPrinters.Rows.Count)
                    {
                        PrinterName = dataGridPrinters.Rows[e.RowIndex].Cells["PName"].Value.ToString();
                        Close();
                        DialogResult =DialogResult.OK;
                    }

        }

        private void frm_dialogprinterlist_Load(object sender, EventArgs e)
        {
            dataGridPrinters.AutoGenerateColumns = false;
            // With AutoGenerateColumns off, only the designer columns whose DataPropertyName
            // matches a property of the returned items are filled. PRow has no such property, so
            // the loop below numbers its cells by hand.
            dataGridPrinters.DataSource = Globals.getAllPrinters();
            if (dataGridPrinters.RowCount > 0)
            {
                for (int i = 0; i < dataGridPrinters.RowCount; i++)
                {
                    if (i % 2 == 0)
                        dataGridPrinters.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                    // The loop numbers rows from 1 and shades the even indexes. For example, i = 0
                    // gets "1" on light blue, and i = 1 gets "2" in the default colour.
                    dataGridPrinters.Rows[i].Cells["PRow"].Value = (i + 1).ToString();
                }
                dataGridPrinters.Focus();
                dataGridPrinters.Rows[0].Selected = true;
            }
            else
            {
                MessageBox.Show("پرنتر سخت افزاری وجود ندارد،لطفا یک پرینتر نصب کنید");
                Close();
            }
        }

        private void dataGridPrinters_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void frm_dialogprinterlist_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void dataGridPrinters_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue is compared with the key codes of Enter (13) and Escape (27). Enter takes
            // the current row, and Escape closes with Cancel.
            if (e.KeyValue == Convert.ToChar(Keys.Enter))
            {
                if (dataGridPrinters.CurrentRow != null)
                {
                    PrinterName = dataGridPrinters.Rows[dataGridPrinters.CurrentRow.Index].Cells["PName"].Value.ToString();
                    Close();
                    DialogResult = DialogResult.OK;
                }
            }
            else if (e.KeyValue == Convert.ToChar(Keys.Escape))
            {
                Close();
                DialogResult = DialogResult.Cancel;
            }
        }

    }
}
