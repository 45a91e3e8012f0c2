using ClientChat.BineryOperations;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClientChat.frm_Solrirex
{
    /// <summary>
    /// The goods transfers sent to one user's mobile store (api/visitor/SaveTransfare of
    /// frm_garm), newest first, with the rows of the chosen one. Mode 0 is the manager's view from
    /// frm_garm, where staffList (the hot-sale staff table) lets another member be chosen; mode 1
    /// is the user's own view of the transfers received, staffList null, and it records the time
    /// of the newest one as getMovjodiDate, which frm_getdata shows as its stock date.
    /// </summary>
    public partial class frm_transfares : Form
    {
        public const int MODE_MANAGER = 0;
        public const int MODE_OWN = 1;

        private int UserID;
        private readonly DataTable StaffList;
        private readonly int Mode;
        private bool loadcomplete;
        /// <summary>
        /// The transfers of UserID as the server sent them; Transfare is still compressed.
        /// </summary>
        private JArray Transfares = new JArray();

        public frm_transfares(int userId, DataTable staffList, int mode)
        {
            InitializeComponent();
            UserID = userId;
            StaffList = staffList;
            Mode = mode;
        }

        private async void frm_transfares_Load(object sender, EventArgs e)
        {
            dataGridTransfare.AutoGenerateColumns = false;
            dataGridGoods.AutoGenerateColumns = false;
            if (Mode == MODE_MANAGER && StaffList != null)
            {
                Combo_Visitors.DataSource = StaffList;
                Combo_Visitors.DisplayMember = "FullName";
                Combo_Visitors.ValueMember = "ID";
                for (int i = 0; i < StaffList.Rows.Count; i++)
                {
                    if (Convert.ToInt32(StaffList.Rows[i]["ID"]) == UserID)
                        Combo_Visitors.SelectedIndex = i;
                }
                Text = "سوابق انتقال به انبار موبایل";
            }
            else
            {
                Combo_Visitors.Visible = false;
                label8.Text = "انتقال های دریافتی";
                Text = "انتقال های دریافتی";
            }
            loadcomplete = true;
            await RefreshTransfares();
        }

        private async void Combo_Visitors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadcomplete && Combo_Visitors.SelectedIndex >= 0)
            {
                UserID = Convert.ToInt32(StaffList.Rows[Combo_Visitors.SelectedIndex]["ID"]);
                await RefreshTransfares();
            }
        }

        /// <summary>
        /// Fetches the transfers of UserID and lists them; a failed fetch leaves both grids empty
        /// and says why.
        /// </summary>
        public async Task RefreshTransfares()
        {
            Transfares = new JArray();
            dataGridGoods.DataSource = null;
            try
            {
                JObject res = await new AsyncOperation().RunGetAsync(Globals.BASE_ADDRESS_WebService,
                    "api/visitor/GetTransfares?CompanyID=" + ValueSettings.Readint("AdminID") + "&ID=" + UserID, true);
                if (res == null)
                    lbl_message.Text = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                else if ((int)res["status"] != 0)
                    lbl_message.Text = res["message"].ToString();
                else
                {
                    Transfares = JArray.Parse(Compress.decompress(res["message"].ToString()));
                    lbl_message.Text = "تعداد " + Transfares.Count + " انتقال پیدا شد";
                }
            }
            catch (Exception)
            {
                lbl_message.Text = "در دریافت انتقال ها خطایی رخ داده است";
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Received", typeof(string));
            dt.Columns.Add("Des", typeof(string));
            dt.Columns.Add("Count", typeof(int));
            dt.Columns.Add("StrhZero", typeof(string));
            foreach (JObject t in Transfares)
            {
                JArray rows = Rows(t);
                dt.Rows.Add((int)t["ID"], (string)t["Received"], (string)t["Des"],
                    rows == null ? 0 : rows.Count, StrhZero(t) ? "بله" : "خیر");
            }
            dataGridTransfare.DataSource = dt;
            for (int i = 0; i < dataGridTransfare.RowCount; i++)
            {
                if (i % 2 == 1)
                    dataGridTransfare.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
            if (dt.Rows.Count > 0)
                ShowGoods(0);

            if (Mode == MODE_OWN && Transfares.Count > 0)
            {
                // The newest transfer received is the date of this user's stock.
                string[] received = ((string)Transfares[0]["Received"]).Split(' ');
                ValueSettings.write("getMovjodiDate", Globals.ConvertToMiladi(received[0], received.Length > 1 ? received[1] : "00:00"));
            }
        }

        /// <summary>
        /// The goods rows of a transfer, without the closing {"StrhZero"} element; null when the
        /// transfer was the "No" that empties the store.
        /// </summary>
        private static JArray Rows(JObject transfare)
        {
            string data = (string)transfare["Transfare"];
            if (data == "No")
                return null;
            JArray all = JArray.Parse(Compress.decompress(data));
            JArray rows = new JArray();
            foreach (JToken r in all)
            {
                if (r["A"] != null)
                    rows.Add(r);
            }
            return rows;
        }

        /// <summary>
        /// Whether the transfer empties the store first: "No", or its StrhZero element set to 1.
        /// </summary>
        private static bool StrhZero(JObject transfare)
        {
            string data = (string)transfare["Transfare"];
            if (data == "No")
                return true;
            foreach (JToken r in JArray.Parse(Compress.decompress(data)))
            {
                if (r["StrhZero"] != null)
                    return (int)r["StrhZero"] == 1;
            }
            return false;
        }

        private void ShowGoods(int index)
        {
            JObject t = (JObject)Transfares[index];
            JArray rows = Rows(t);
            if (rows == null)
            {
                dataGridGoods.DataSource = null;
                lbl_goods.Text = "انبار موبایل خالی شد";
                return;
            }
            dataGridGoods.DataSource = JsonConvert.DeserializeObject<DataTable>(rows.ToString());
            lbl_goods.Text = "کالاهای انتقال " + (string)t["Received"];
        }

        private void dataGridTransfare_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                ShowGoods(e.RowIndex);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
