using ClientChat.BineryOperations;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClientChat.frm_main
{
    /// <summary>
    /// The goods balance of the holding's member companies (frm_update's holding button, from
    /// api/admin/CheckHolding): for each company (HID, HName) the stock it last uploaded (upload
    /// 253, {Code, Mojody}) from api/admin/GetHoldingMovjodi, one column per company beside this
    /// company's own goods names, and their sum.
    /// </summary>
    public partial class frm_goodholdingbalance : Form
    {
        private readonly Dictionary<int, string> Holdings;

        public frm_goodholdingbalance(Dictionary<int, string> holdings)
        {
            InitializeComponent();
            Holdings = holdings;
        }

        private async void frm_goodholdingbalance_Load(object sender, EventArgs e)
        {
            lbl_message.Text = "....در حال دریافت اطلاعات صبور باشید";
            DataTable dt = new DataTable();
            dt.Columns.Add("کد کالا", typeof(long));
            dt.Columns.Add("نام کالا", typeof(string));
            Dictionary<long, DataRow> rows = new Dictionary<long, DataRow>();
            foreach (DataRow good in new Goods().GetAllGood().Rows)
            {
                DataRow r = dt.Rows.Add(Convert.ToInt64(good["Code"]), Convert.ToString(good["CName"]));
                rows[Convert.ToInt64(good["Code"])] = r;
            }
            List<string> failed = new List<string>();
            foreach (KeyValuePair<int, string> holding in Holdings)
            {
                DataColumn column = dt.Columns.Add(holding.Value, typeof(double));
                JArray stock = await GetMovjodi(holding.Key);
                if (stock == null)
                {
                    failed.Add(holding.Value);
                    continue;
                }
                foreach (JObject item in stock)
                {
                    long code = Convert.ToInt64(item["Code"]);
                    DataRow r;
                    if (!rows.TryGetValue(code, out r))
                    {
                        // A good this company does not have keeps its code with no name.
                        r = dt.Rows.Add(code, "");
                        rows[code] = r;
                    }
                    r[column] = Convert.ToDouble(item["Mojody"]);
                }
            }
            DataColumn sum = dt.Columns.Add("جمع", typeof(double));
            foreach (DataRow r in dt.Rows)
                r[sum] = Holdings.Values.Sum(h => r[h] == DBNull.Value ? 0 : Convert.ToDouble(r[h]));
            dataGridView1.DataSource = dt;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (i % 2 == 1)
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
            lbl_message.Text = failed.Count == 0 ? "موجودی " + Holdings.Count + " شرکت دریافت شد"
                : "موجودی این شرکت ها دریافت نشد: " + string.Join("، ", failed);
        }

        /// <summary>
        /// The stock a member company last uploaded; null when it could not be had.
        /// </summary>
        public static async Task<JArray> GetMovjodi(int hid)
        {
            try
            {
                JObject res = await new AsyncOperation().RunGetAsync(Globals.BASE_ADDRESS_WebService,
                    "api/admin/GetHoldingMovjodi?CID=" + ValueSettings.Readint("AdminID") + "&HID=" + hid, true);
                if (res != null && (int)res["status"] == (int)ResultPanel.OK)
                    return JArray.Parse(Compress.decompress(res["message"].ToString()));
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
