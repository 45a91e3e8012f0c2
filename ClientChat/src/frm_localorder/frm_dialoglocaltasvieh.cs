using System;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;

namespace ClientChat.frm_localorder
{
    /// <summary>
    /// The settlement at the table (تسویه حساب سر میز): the service, tax and coin the tablets put
    /// on an invoice. output is them as the setting LocalTasvieh holds them,
    /// {"Service":..,"Maliat":..,"Coin":..}, once OK is given; the boxes start from the stored ones.
    /// </summary>
    public partial class frm_dialoglocaltasvieh : Form
    {
        public string output = "";

        public frm_dialoglocaltasvieh()
        {
            InitializeComponent();
        }

        private void frm_dialoglocaltasvieh_Load(object sender, EventArgs e)
        {
            string stored = ValueSettings.ReadString("LocalTasvieh");
            if (stored != "")
            {
                JObject values = JObject.Parse(stored);
                num_service.Value = Convert.ToDecimal(values["Service"]);
                num_maliat.Value = Convert.ToDecimal(values["Maliat"]);
                num_coin.Value = Convert.ToDecimal(values["Coin"]);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            output = new JObject
            {
                ["Service"] = (double)num_service.Value,
                ["Maliat"] = (double)num_maliat.Value,
                ["Coin"] = (double)num_coin.Value
            }.ToString(Newtonsoft.Json.Formatting.None);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
