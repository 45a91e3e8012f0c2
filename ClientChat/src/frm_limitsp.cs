using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Dialog that edits which of the goods' five price lists (Price_1 to Price_5) one user may
    /// sell at. The result is a JSON object of the allowed lists, e.g. {"Price_1":1,"Price_3":1};
    /// "{}" is no limit, which is also what ticking all or none gives.
    /// </summary>
    public partial class frm_limitsp : Form
    {
        public string NameVisitor;
        public string LResult;
        private JObject Limits;
        private CheckBox[] Prices;

        public frm_limitsp(string LimitsP)
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            Prices = new[] { check_price1, check_price2, check_price3, check_price4, check_price5 };
            try
            {
                Limits = JObject.Parse(LimitsP);
            }
            catch (Exception)
            {
                Limits = new JObject();
            }
        }

        private void frm_limitsp_Load(object sender, EventArgs e)
        {
            Text = "تعیین دسترسی قیمت ها برای " + NameVisitor;
            for (int i = 0; i < Prices.Length; i++)
            {
                // With no limit stored every list is allowed.
                Prices[i].Checked = Limits.Count == 0 || Convert.ToInt32(Limits["Price_" + (i + 1)]) > 0;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            JObject result = new JObject();
            for (int i = 0; i < Prices.Length; i++)
            {
                if (Prices[i].Checked)
                    result.Add("Price_" + (i + 1), 1);
            }
            if (result.Count == Prices.Length)
                result = new JObject();
            LResult = result.ToString(Newtonsoft.Json.Formatting.None);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
