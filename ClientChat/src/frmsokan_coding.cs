using System;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ClientChat
{
    /// <summary>
    /// The Prireren counterpart of frm_coding: the accounts of the setting "Hesabs", each an
    /// account (book) ID of the Prireren database, picked with frm_search. Prireren has no invoice
    /// kinds, so only the accounts are set here.
    /// </summary>
    public partial class frmsokan_coding : Form
    {
        public frmsokan_coding()
        {
            InitializeComponent();
        }

        private void frmsokan_coding_Load(object sender, EventArgs e)
        {
            try
            {
                // The rows of frm_coding's grid; a one-part Prireren code lands in Tafsili, and
                // Kol and Moeen are not shown.
                dataGridCodes.AutoGenerateColumns = false;
                dataGridCodes.DataSource = Hesab.GetAccountCodes();
                for (int i = 0; i < dataGridCodes.RowCount; i++)
                {
                    dataGridCodes.Rows[i].Cells["Row"].Value = i + 1;
                    FillRow(i);
                }
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ثبت تنظیمات کدینگ");
                this.Close();
                if (MessageBox.Show("از تنظیمات اتصال به بانک اطلاعاتی اطمینان حاصل نمایید") == DialogResult.OK)
                    this.Close();
            }
        }

        /// <summary>
        /// Shows the account's name, and marks a row with no account as frm_coding does.
        /// </summary>
        private void FillRow(int i)
        {
            int bid = Convert.ToInt32(dataGridCodes.Rows[i].Cells["BID"].Value);
            dataGridCodes.Rows[i].Cells["HName"].Value = bid == 0 ? "" : Hesab.GetHesabNameByHcode(bid.ToString());
            if (bid == 0)
                dataGridCodes.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
            else
                dataGridCodes.Rows[i].DefaultCellStyle.BackColor = i % 2 == 0 ? Color.LightSkyBlue : Color.Empty;
        }

        private void dataGridCodes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            using (var frm = new frm_search("", frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    dataGridCodes.Rows[e.RowIndex].Cells["BID"].Value = Convert.ToInt32(frm.Codee);
                    FillRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// {Name: "BID"} for every row, as Hesab.GetAccountCode reads it back for Prireren.
        /// </summary>
        public string GetHEsabCodes()
        {
            JObject json = new JObject();
            for (int i = 0; i < dataGridCodes.RowCount; i++)
            {
                json.Add(Convert.ToString(dataGridCodes.Rows[i].Cells["TName"].Value),
                         Convert.ToString(dataGridCodes.Rows[i].Cells["BID"].Value));
            }
            return json.ToString(Formatting.None);
        }

        private void btn_sabt_Click(object sender, EventArgs e)
        {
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
        /// Sends the codes to the server as frm_coding does (api/admin/SetSettings).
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
                    MessageBox.Show((string)result["message"]);
                    if (((int)result["status"]) == 0)
                        this.Close();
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

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
