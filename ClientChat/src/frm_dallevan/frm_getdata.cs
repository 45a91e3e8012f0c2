/*
 * A form for refreshing local copies of goods, accounts and phone book data from a web service,
 * and for opening a stock transfer dialog. Each download button puts a wait text on its label,
 * calls GetData with a numeric code and a stored limits setting, and on status 0 clears the local
 * table, inserts the response's Data field and saves its UpdateDateTime under a settings key.
 * refreshlabals reads four saved dates and shows them in Shamsi form. It runs on load and at the
 * end of every button handler.
 */
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClientChat.frm_dallevan
{
    public partial class frm_getdata : Form
    {
        public frm_getdata()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 251
        /// دریافت لیست کالاها
        /// </summary>
        private async void btn_goods_Click(object sender, EventArgs e)
        {
            lbl_goods.Text = "لطفا کمی صبر کنید";

            // Local tables are emptied only after a successful download, so a failed request keeps
            // the existing data. GoodsGroup.Clear runs only if Goods.Clear returns true.
            var r = await GetData(251, ValueSettings.ReadString("LimitsK"));
            if (r.status != 0 || (Goods.Clear() && GoodsGroup.Clear()))
            {
                if (r.status == 0)
                {
                    // On success the message is itself JSON text; its Data member is handed on as
                    // a string, and its UpdateDateTime becomes the date shown on lbl_goods.
                    JObject json_allData = Newtonsoft.Json.Linq.JObject.Parse(r.message.ToString());
                    Goods.Inserts(json_allData["Data"].ToString());

                    ValueSettings.write("getGoodDate", Convert.ToDateTime(json_allData["UpdateDateTime"]));
                }
                else
                {
                    MessageBox.Show(r.message.ToString());
                }
            }

            // Runs on every path, so the wait text is always replaced; when nothing was updated,
            // the previously saved date appears again.
            refreshlabals();
        }


        /// <summary>
        /// Each label shows its data kind's last saved update time via Globals.GetShamsiDateTime.
        /// Because the catch is empty, an exception on one line leaves that label and all labels
        /// after it with their current text.
        /// </summary>
        public void refreshlabals()
        {
            try
            {
                lbl_goods.Text = Globals.GetShamsiDateTime(ValueSettings.ReadDateTime("getGoodDate"));
                lbl_hesabs.Text = Globals.GetShamsiDateTime(ValueSettings.ReadDateTime("getHesabDate"));
                lbl_telephone.Text = Globals.GetShamsiDateTime(ValueSettings.ReadDateTime("getTelDate"));
                lbl_movjodi.Text = Globals.GetShamsiDateTime(ValueSettings.ReadDateTime("getMovjodiDate"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the stored dates as soon as the form opens, before any download.
        /// </summary>
        private void frm_getdata_Load(object sender, EventArgs e)
        {
            refreshlabals();
        }



        /// <summary>
        /// Code selects the data set (this form uses 251 goods, 252 accounts, 254 phone book). The
        /// caller treats status 0 as success; a null reply or any exception in the try gives status
        /// -1 with a fixed connection message.
        /// </summary>
        public static async Task<Response> GetData(int Code, string Limits)
        {
            Response r = new Response();
            try
            {
                JObject j = new JObject();
                j.Add("Code", Code);
                j.Add("CompanyID", ValueSettings.Readint("AdminID"));
                // LastData is always this fixed date, so requests never depend on the dates saved
                // by the buttons.
                j.Add("LastData", "2014-01-01");
                j.Add("UserName", ValueSettings.ReadString("UserName"));
                j.Add("Limits", Limits);

                AsyncOperation a = new AsyncOperation();



                Dictionary<string, string> map = new Dictionary<string, string>();
                // The whole JSON request travels compressed as the single form field data.
                map.Add("data", Compress.compress(j.ToString()));
                JObject res = await a.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/GetData", map, true);


                if (res != null)
                {
                    int st = Convert.ToInt32(res["status"]);
                    r.status = st;
                    r.message = Convert.ToString(res["message"]);
                    return r;
                }
                else
                {
                    r.status = -1;
                    r.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                    return r;
                }
            }
            catch (Exception)
            {
                r.status = -1;
                r.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                return r;
            }
        }

        private async void btn_hesabs_Click(object sender, EventArgs e)
        {
            lbl_hesabs.Text = "لطفا کمی صبر کنید";

            var r = await GetData(252, ValueSettings.ReadString("LimitsH"));
            // Accounts are cleared with a filter: the raw LimitsH value goes to the server, while
            // its decompressed form is passed to Hesab.Clear.
            if (r.status != 0 || Hesab.Clear(BineryOperations.Compress.decompress(ValueSettings.ReadString("LimitsH"))))
            {

                if (r.status == 0)
                {
                    JObject json_allData = Newtonsoft.Json.Linq.JObject.Parse(r.message.ToString());
                    Hesab.Inserts(json_allData["Data"].ToString());

                    ValueSettings.write("getHesabDate", Convert.ToDateTime(json_allData["UpdateDateTime"]));
                }
                else
                {
                    MessageBox.Show(r.message.ToString());
                }
            }

            refreshlabals();
        }

        private async void btn_telephone_Click(object sender, EventArgs e)
        {
            lbl_telephone.Text = "لطفا کمی صبر کنید";

            // The phone book request reuses LimitsH, the same limits as accounts, but
            // Telephone.Clear takes no filter.
            var r = await GetData(254, ValueSettings.ReadString("LimitsH"));
            if (r.status != 0 || Telephone.Clear())
            {

                if (r.status == 0)
                {
                    JObject json_allData = Newtonsoft.Json.Linq.JObject.Parse(r.message.ToString());
                    Telephone.Inserts(json_allData["Data"].ToString());

                    ValueSettings.write("getTelDate", Convert.ToDateTime(json_allData["UpdateDateTime"]));
                }
                else
                {
                    MessageBox.Show(r.message.ToString());
                }
            }
            refreshlabals();
        }

        private void btn_movjodi_Click(object sender, EventArgs e)
        {
            // Stock is not downloaded here; frm_transfares opens modally, and refreshing
            // afterwards lets lbl_movjodi show getMovjodiDate, which this form never writes.
            frm_Solrirex.frm_transfares f = new frm_Solrirex.frm_transfares(ValueSettings.Readint("ID"), null, 1);
            f.ShowDialog();

            refreshlabals();
        }
    }
}
