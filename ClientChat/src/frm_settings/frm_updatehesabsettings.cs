/*
 * Edits one setting, HesabUpdateSetting, stored as compact JSON such as {"BadHesab":0}, where -1
 * means the check is off and any other number is the selected index of combo_badhesab. Load parses
 * it into the checkbox and combo, and the save button writes it back and closes the form.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ClientChat.Models;

namespace ClientChat.frm_settings
{
    public partial class frm_updatehesabsettings : Form
    {
        /// <summary>
        /// Combo index from the last load, left at 0 unless a non-negative value was stored; the
        /// checkbox handler reselects it on every toggle.
        /// </summary>
        int Index;
        
        public frm_updatehesabsettings()
        {
            InitializeComponent();
        }

        private void check_badhesab_CheckedChanged(object sender, EventArgs e)
        {
            if (check_badhesab.Checked)
            {
                combo_badhesab.SelectedIndex = Index;
                combo_badhesab.Enabled = true;
            }
            else
            {
                combo_badhesab.SelectedIndex = Index;
                combo_badhesab.Enabled = false;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                JObject rss = new JObject();
                if (check_badhesab.Checked)
                {
                    // With no item selected, SelectedIndex is -1, which saves the same as
                    // unchecked.
                    rss.Add("BadHesab", combo_badhesab.SelectedIndex);
                }
                else
                {
                    rss.Add("BadHesab", -1);
                }
                Models.MDalleVan.ValueSettings.write("HesabUpdateSetting", rss.ToString(Newtonsoft.Json.Formatting.None));
                MessageBox.Show("تنظیمات با موفقیت ذخیره شد");
                this.Close();
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ثبت تنظیمات حساب ها");
                MessageBox.Show("خطایی در حین ذخیره تنظیمات رخ داده است");
                this.Close();
            }
        }

        private void frm_updatehesabsettings_Load(object sender, EventArgs e)
        {
            try
            {
                var Hesab = JObject.Parse(Models.MDalleVan.ValueSettings.ReadString("HesabUpdateSetting"));
                // A missing BadHesab key gives null, which Convert.ToInt32 turns into 0, so the
                // check loads as on with the first item.
                int BadHesab = Convert.ToInt32(Hesab["BadHesab"]);
                if (BadHesab > -1)
                {
                    // Assigned before Checked, because setting Checked fires
                    // check_badhesab_CheckedChanged, which selects Index.
                    Index = BadHesab;
                    check_badhesab.Checked = true;
                    combo_badhesab.SelectedIndex = BadHesab;
                    combo_badhesab.Enabled = true;
                }
                else
                {
                    check_badhesab.Checked = false;
                    this.combo_badhesab.SelectedIndex = 0;
                    combo_badhesab.Enabled = false;
                }
            }
            catch (Exception)
            {
                // A setting that is missing or not JSON makes Parse throw, and the controls keep
                // their designer state.
                MessageBox.Show("خطایی در حین پردازش تنظیمات رخ داده است لطفا از منوی برنامه گزینه ورود مجدد را انتخاب کنید");
            }
            
        }
    }
}
