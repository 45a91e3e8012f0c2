using System;
using System.Windows.Forms;

namespace ClientChat.frm_localorder
{
    /// <summary>
    /// Picks one of the goods' five prices (Price_1 .. Price_5 of the accounting goods, Price1 ..
    /// Price5 as the tablets get them). SelectedPrice is its number, 1 to 5, once OK is given.
    /// </summary>
    public partial class frm_dialogprice : Form
    {
        public int SelectedPrice { get; private set; }

        public frm_dialogprice()
        {
            InitializeComponent();
            for (int i = 1; i <= 5; i++)
                list_prices.Items.Add(GetlabelPrice(i));
            list_prices.SelectedIndex = 0;
        }

        /// <summary>
        /// The title of price number index (1 to 5); "" for any other number.
        /// </summary>
        public static string GetlabelPrice(int index)
        {
            if (index < 1 || index > 5)
                return "";
            return "قیمت " + index.ToString();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            SelectedPrice = list_prices.SelectedIndex + 1;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void list_prices_DoubleClick(object sender, EventArgs e)
        {
            btn_ok_Click(sender, e);
        }
    }
}
