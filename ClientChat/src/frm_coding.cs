/*
 * Lets the user map four invoice kinds to factor kind codes and assign Kol, Moeen and Tafsili
 * codes to each account row, then save them. On load, the four codes and the update flag are read
 * from ValueSettings, LoadFactor turns each code into a label through FactorKind, and the grid is
 * filled from Hesab.GetAccountCodes. The search buttons and a grid double-click open frm_search
 * dialogs, which change the fields or cells in memory only. Confirming writes everything to
 * ValueSettings, serializes the grid with GetHEsabCodes, runs Globals.CheckCode and, if it passes,
 * posts the account codes to the web service.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ClientChat.BineryOperations;
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;

namespace ClientChat
{
    public partial class frm_coding : Form
    {
        /// <summary>
        /// Factor kind codes for sale, purchase, pre-invoice and sale return. The dialogs and the
        /// default checkbox change them in memory, and only btn_sabt_Click persists them. When all
        /// four are -1 after loading, the defaults are applied.
        /// </summary>
        public int FactorForoshCode;
        public int FactorKharidCode;
        public int FactorPishCode;
        public int FactorBackForoshCode;

        public frm_coding()
        {
            InitializeComponent();
        }

        private void frm_coding_Load(object sender, EventArgs e)
        {
            try
            {
                // The codes must be read before LoadFactor, which looks each one up to fill its
                // label.
                FactorForoshCode = ValueSettings.Readint("Factor_Forosh");
                FactorPishCode = ValueSettings.Readint("Factor_Pish");
                FactorKharidCode = ValueSettings.Readint("Factor_Kharid");
                FactorBackForoshCode = ValueSettings.Readint("Factor_BackForosh");
                LoadFactor();
                check_updateaftersave.Checked = ValueSettings.Readbool("UpdateFactorsAfterSave");

                var hesab = new Model.Solrirex.Hesab();
                dataGridCodes.DataSource = Hesab.GetAccountCodes();
                // Even rows get LightSkyBlue, but a row whose Kol is 0 is drawn LightCoral
                // instead, because that check runs second. A null Kol cell converts to 0. The Row
                // column is not bound, so its 1-based number is written here.
                for (int i = 0; i < dataGridCodes.RowCount; i++)
                {
                    if (i % 2 == 0)
                        dataGridCodes.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    if (Convert.ToInt32(dataGridCodes.Rows[i].Cells["Kol"].Value) == 0)
                        dataGridCodes.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                    dataGridCodes.Rows[i].Cells["Row"].Value = i + 1;
                }
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ثبت تنظیمات کدینگ");
                // The form is closed before the message box and again once it returns OK.
                this.Close();
                if (MessageBox.Show("از تنظیمات اتصال به بانک اطلاعاتی اطمینان حاصل نمایید") == DialogResult.OK)
                    this.Close();
            }
            // This runs even when loading failed. Checking the box fires
            // check_defaultfactorcode_CheckedChanged, which replaces the four codes with the
            // defaults, clears the update flag and reloads the labels.
            if (FactorForoshCode == -1 && FactorKharidCode == -1 && FactorPishCode == -1 && FactorBackForoshCode == -1)
                check_defaultfactorcode.Checked = true;
        }

        public void LoadFactor()
        {
            try
            {
                // getAll is called before the per-code getOne lookups, which run in the order
                // sale, purchase, pre-invoice, sale return. An exception in any lookup is only
                // logged, and the labels after it keep their previous text.
                FactorKind.With().getAll();
                lbl_fforoshcode.Text = Models.Solrirex.FactorKind.With().getOne(FactorForoshCode).CName;
                lbl_kharid.Text = Models.Solrirex.FactorKind.With().getOne(FactorKharidCode).CName;
                lbl_fpishcode.Text = Models.Solrirex.FactorKind.With().getOne(FactorPishCode).CName;
                lbl_fbackforoshcode.Text = Models.Solrirex.FactorKind.With().getOne(FactorBackForoshCode).CName;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ثبت کد فاکتور ها");
            }
        }

        /// <summary>
        /// Builds a compact JSON object keyed by each row's hidden TName value, with the value
        /// Tafsili-Moeen-Kol. For example, Kol 1, Moeen 2 and Tafsili 3 give "3-2-1". Every row
        /// needs all three cells set, and JObject.Add throws if two rows share a name.
        /// </summary>
        public string GetHEsabCodes()
        {
            JObject json = new JObject();
            for (int i = 0; i < dataGridCodes.RowCount; i++)
            {
                string title = Convert.ToString(dataGridCodes.Rows[i].Cells["TName"].Value);
                string val = dataGridCodes.Rows[i].Cells["Tafsili"].Value.ToString() + "-" +
                             dataGridCodes.Rows[i].Cells["Moeen"].Value.ToString() + "-" +
                             dataGridCodes.Rows[i].Cells["Kol"].Value.ToString();
                json.Add(title, val);
            }
            return json.ToString(Formatting.None);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_sabt_Click(object sender, EventArgs e)
        {
            // The flag, the four codes and the accounts are stored before the check, which reads
            // them from the settings, so they persist even when CheckCode fails. Only the server
            // call depends on it.
            ValueSettings.write("UpdateFactorsAfterSave", check_updateaftersave.Checked);
            ValueSettings.write("Factor_Forosh", FactorForoshCode);
            ValueSettings.write("Factor_Pish", FactorPishCode);
            ValueSettings.write("Factor_Kharid", FactorKharidCode);
            ValueSettings.write("Factor_BackForosh", FactorBackForoshCode);
            string hesabs = GetHEsabCodes();
            ValueSettings.write("Hesabs", hesabs);
            if (!Globals.CheckCode())
            {
                MessageBox.Show("تنظیمات نرم افزار حسابداری صحیح نمی باشد");
                return;
            }
            SetSettingsServer(hesabs);
        }

        /// <summary>
        /// Sends the admin ID and the account codes as JSON, compressed into the Data field of the
        /// posted body. Because this is async void, btn_sabt_Click returns at the first await.
        /// Status 0 shows the server message and closes the form, while any other status shows the
        /// message and keeps the form open. A null result shows a network error, and an exception
        /// shows a generic error and closes the form.
        /// </summary>
        public async void SetSettingsServer(string text)
        {
            AsyncOperation request = new AsyncOperation();
            try
            {
                var json = new JObject();
                json.Add("ID", ValueSettings.Readint("AdminID"));
                json.Add("Hesabs", text);
                var text2 = new JObject();
                text2.Add("Data", BineryOperations.Compress.compress(json.ToString()));
                var result = await request.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/admin/SetSettings", text2, true);
                if (result != null)
                {
                    if (((int)result["status"]) == 0)
                    {
                        MessageBox.Show((string)result["message"]);
                        this.Close();
                    }
                    else
                        MessageBox.Show((string)result["message"]);
                    return;
                }
                MessageBox.Show("اشکالی در عملیات اینترنتی مجددا تلاش کنید");
            }
            catch (Exception)
            {
                MessageBox.Show(" خطایی رخ داده است مجددا تلاش کنید");
                this.Close();
            }
        }

        private void btn_search_fforosh_Click(object sender, EventArgs e)
        {
            // The current label text is passed to the search dialog. On OK, its Codee is parsed as
            // the new sale code and the labels are reloaded. The other three search handlers
            // follow the same steps for their own code.
            using (var frm = new frm_search(lbl_fforoshcode.Text, frm_search.TYPE_SEARCH_FACTOR_TYPE_CODES, "جستجو", 0, false))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    FactorForoshCode = Convert.ToInt32(frm.Codee);
                    LoadFactor();
                }
            }
        }

        private void btn_search_fpish_Click(object sender, EventArgs e)
        {
            using (var frm = new frm_search(lbl_fpishcode.Text, frm_search.TYPE_SEARCH_FACTOR_TYPE_CODES, "جستجو", 0, false))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    FactorPishCode = Convert.ToInt32(frm.Codee);
                    LoadFactor();
                }
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void btn_forosh_Click(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void btn_kharid_Click(object sender, EventArgs e)
        {
            using (var frm = new frm_search(lbl_kharid.Text, frm_search.TYPE_SEARCH_FACTOR_TYPE_CODES, "جستجو", 0, false))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    FactorKharidCode = Convert.ToInt32(frm.Codee);
                    LoadFactor();
                }
            }
        }

        /// <summary>
        /// Checked sets the fixed defaults 1, 2, 11 and 4, and unchecked sets all four codes to 0.
        /// Either way the update-after-save box is cleared, overriding the value read from the
        /// settings.
        /// </summary>
        private void check_defaultfactorcode_CheckedChanged(object sender, EventArgs e)
        {
            if (check_defaultfactorcode.Checked)
            {
                FactorForoshCode = 1;
                FactorKharidCode = 2;
                FactorPishCode = 11;
                FactorBackForoshCode = 4;
            }
            else
            {
                FactorForoshCode = 0;
                FactorKharidCode = 0;
                FactorPishCode = 0;
                FactorBackForoshCode = 0;
            }
            check_updateaftersave.Checked = false;
            LoadFactor();
        }

        private void btn_searchfbackforosh_Click(object sender, EventArgs e)
        {
            using (var frm = new frm_search(lbl_fbackforoshcode.Text, frm_search.TYPE_SEARCH_FACTOR_TYPE_CODES, "جستجو", 0, false))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    FactorBackForoshCode = Convert.ToInt32(frm.Codee);
                    LoadFactor();
                }
            }
        }

        private void check_updateaftersave_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks the row's account from the accounting database; its "T-M-K" code fills Kol, Moeen
        /// and Tafsili.
        /// </summary>
        private void dataGridCodes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header has RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            using (var frm = new frm_search("", frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // code[0], code[1] and code[2] are written to Kol, Moeen and Tafsili in that
                    // order.
                    int[] code = Hesab.SplitHesab(frm.Codee);
                    DataGridViewRow row = dataGridCodes.Rows[e.RowIndex];
                    row.Cells["Kol"].Value = code[0];
                    row.Cells["Moeen"].Value = code[1];
                    row.Cells["Tafsili"].Value = code[2];
                    // Resets the row to its alternating color, which also clears the LightCoral
                    // mark set on load for a Kol of 0.
                    row.DefaultCellStyle.BackColor = e.RowIndex % 2 == 0 ? Color.LightSkyBlue : Color.Empty;
                }
            }
        }
    }
}
