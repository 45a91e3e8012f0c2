/*
 * Shows accounts in a grid filtered by search text, a settings-derived code, an optional picked
 * code and a location mode, and lets the user set or clear each account's stored location. Every
 * filter control changes one field and then calls FillData, which re-queries through
 * Telephone.with().GetTelephones and rebinds the grid. The grid's button columns open a map dialog
 * to save a location, either updating an existing Telephone record or inserting a new one, or
 * blank the stored location after a confirmation.
 */
using System;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;
using ClientChat.Model;

namespace ClientChat.frm_Solrirex
{
    public partial class frm_hesablocation : Form
    {
        /// <summary>
        /// Set from settings by Load and by the radio_bed/radio_bes handlers; it is also the prefix
        /// of the key passed to frm_search.
        /// </summary>
        int KolCodeSel = -1;
        /// <summary>
        /// -1 means no picked code; btn_moeen toggles between -1 and a picked value.
        /// </summary>
        int MoeenCodeSel = -1;
        /// <summary>
        /// Passed to GetTelephones as the location mode: 0 from radioall, 2 from radiohas, 1 from
        /// radionohas.
        /// </summary>
        byte type;
        public frm_hesablocation()
        {
            InitializeComponent();
        }
        #region this form's function
        private void frm_hesablocation_Load(object sender, EventArgs e)
        {
            // Both radios are already checked by the designer, so their handlers may not fire
            // here; the fields are therefore set directly before loading.
            radio_bed.Checked = true;
            radioall.Checked = true;
            KolCodeSel = Globals.GetACFromSettings(Hesab.Bed);
            type = 0;
            this.FillData();
        }
        public void FillData()
        {
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = Telephone.with().GetTelephones(txt_search.Text,KolCodeSel,MoeenCodeSel,type);
            for (int i = 0; i < dataGridView1.Rows.Count; i++) // change gridview color
            {
                // Odd rows are tinted: with five rows, rows 1 and 3 turn light blue.
                if (i % 2 == 1)
                {
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                }
            }
            // Restores the button caption once the picked code is cleared.
            if (MoeenCodeSel == -1)
            {
                btn_moeen.Text = "انتخاب منطقه";
            }
        }
        private void btn_moeen_Click(object sender, EventArgs e)
        {
            // The button toggles: with no picked code it opens the search dialog, otherwise it
            // clears the code and reloads.
            if (MoeenCodeSel == -1)
            {
                using (frm_search srch = new frm_search(("0-0-" + KolCodeSel.ToString()), frm_search.TYPE_SEARCH_MOEEIN, "جستجو", 0, false))
                {
                    srch.ShowDialog();
                    if (srch.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        MoeenCodeSel = Convert.ToInt32(srch.Codee);
                        FillData();
                        btn_moeen.Text = srch.Namee;
                    }
                }
            }
            else
            {
                MoeenCodeSel = -1;
                FillData();
            }
        }

        /// <summary>
        /// Changing a radio raises CheckedChanged on both the old and the new button; the Checked
        /// test lets only the new one reload. Either radio resets the picked code, since it was
        /// chosen under the previous value.
        /// </summary>
        private void radio_bed_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_bed.Checked)
            {
                KolCodeSel = Globals.GetACFromSettings(Hesab.Bed);

                MoeenCodeSel = -1;

                FillData();
            }
        }

        private void radio_bes_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_bes.Checked)
            {
                KolCodeSel = Globals.GetACFromSettings(Hesab.Bes);

                MoeenCodeSel = -1;

                FillData();
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            FillData();
        }

        private void radioall_CheckedChanged(object sender, EventArgs e)
        {
            if (radioall.Checked)
            {
                type = 0;
                FillData();
            }
        }

        private void radiohas_CheckedChanged(object sender, EventArgs e)
        {
            if (radiohas.Checked)
            {
                type = 2;
                FillData();
            }
        }

        private void radionohas_CheckedChanged(object sender, EventArgs e)
        {
            if (radionohas.Checked)
            {
                type = 1;
                FillData();
            }
        }
        #endregion this form's function

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (dataGridView1.Columns[e.ColumnIndex].Name == "BTN_Sabt")
            {
                JLocation Loc; // create new place on map
                try
                {
                    // A null cell makes ToString throw, and bad text may throw in parsing; both
                    // fall back to (0, 0).
                    Loc = JLocation.LocatinFromJson(dataGridView1.Rows[e.RowIndex].Cells["MLocation"].Value.ToString()); // when exist a location
                }
                catch (Exception)
                {
                    Loc = new JLocation(0, 0); // when it didn't have any location
                }
                dialog_map dlg = new dialog_map(dialog_map.TYPE_GETLOCATION, Loc);
                dlg.ShowDialog();
                if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    Loc = dlg.loc;
                    string hesabCode = dataGridView1.Rows[e.RowIndex].Cells["MHCode"].Value.ToString();
                    if (Telephone.CheckTelephone(hesabCode))// if exist this acc code, update
                    {
                        Telephone.with().UpdateLocation(hesabCode, Loc.Convert2JLocation().ToString());
                    }
                    else
                    {
                        Telephone tel = new Telephone { CName = dataGridView1.Rows[e.RowIndex].Cells["MHesabName"].Value.ToString(), Fd5 = Loc.Convert2JLocation().ToString() };
                        // The code splits into three parts, stored in order as KolCode, MoeenCode
                        // and TafsiliCode.
                        int[] array = Hesab.HesabSplitter(hesabCode);
                        tel.KolCode = array[0];
                        tel.MoeenCode = array[1];
                        tel.TafsiliCode = array[2];

                        Telephone.InsertTelephone(tel);
                    }
                    FillData();
                }
            }
            else if (dataGridView1.Columns[e.ColumnIndex].Name == "BTN_Delete")
            {
                int id = -1;
                try
                {
                    // A DBNull or unconvertible value throws and leaves id at -1; a null value
                    // converts to 0; both fail the check below.
                    id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["MID"].Value);
                }
                catch (Exception) { }
                if (id > 0)
                {
                    if (MessageBox.Show("آیا برای پاک کردن موقعیت مکانی جاری اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Clearing writes an empty location to the existing record rather than
                        // removing the record.
                        Telephone.with().UpdateLocation(id, "");
                        FillData();
                    }
                }
                else
                {
                    MessageBox.Show("مشخصاتی باری این کاربر ثبت نشده است", "توجه");
                }
            }
        }
    }
}
