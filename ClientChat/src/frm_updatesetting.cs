/*
 * On load, the store list fills the combo, and a saved GoodsUpdateStrh above zero ticks the box
 * and selects that store. The checkbox toggles the combo, and saving writes the chosen Code, or 0,
 * and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;

namespace ClientChat
{
    /// <summary>
    /// Settings of the goods uploads (the "..." beside the goods item of frm_update, as
    /// frm_updatehesabsettings is for the accounts): the store whose stock and goods are sent,
    /// saved as GoodsUpdateStrh; 0 is all stores.
    /// </summary>
    public partial class frm_updatesetting : Form
    {
        public frm_updatesetting()
        {
            InitializeComponent();
        }

        private void frm_updatesetting_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable stores = Model.Solrirex.Anbar.With().GetStrhHouse();
                combo_strh.DisplayMember = "CName";
                combo_strh.ValueMember = "Code";
                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them at once and SelectedValue below is matched against Code.
                combo_strh.DataSource = stores;
                int strh = ValueSettings.Readint("GoodsUpdateStrh");
                // A stored value of 0 or below means no store filter, so the combo stays disabled.
                if (strh > 0)
                {
                    check_strh.Checked = true;
                    combo_strh.SelectedValue = strh;
                    combo_strh.Enabled = true;
                }
                else
                {
                    check_strh.Checked = false;
                    combo_strh.Enabled = false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("خطایی در حین پردازش تنظیمات رخ داده است");
            }
        }

        private void check_strh_CheckedChanged(object sender, EventArgs e)
        {
            combo_strh.Enabled = check_strh.Checked;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Ticked with nothing selected, e.g. when the store list is empty, is refused and
                // the form stays open.
                if (check_strh.Checked && combo_strh.SelectedValue == null)
                {
                    MessageBox.Show("انباری انتخاب نشده است");
                    return;
                }
                ValueSettings.write("GoodsUpdateStrh", check_strh.Checked ? Convert.ToInt32(combo_strh.SelectedValue) : 0);
                MessageBox.Show("تنظیمات با موفقیت ذخیره شد");
                this.Close();
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ثبت تنظیمات کالاها");
                MessageBox.Show("خطایی در حین ذخیره تنظیمات رخ داده است");
                // A failed save still closes the form, after the error has been logged.
                this.Close();
            }
        }
    }
}
