using ClientChat.Model.Solrirex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ClientChat.frm_main
{
    /// <summary>
    /// Picks users of one type from the list the caller already holds: one user (OpenTypeSelect,
    /// the supervisor of frm_visitors) into Selectedid, or several ticked users
    /// (OpenTypeMultiSelect, "apply to all users" of frm_limitskala) into selectedlist. The answer
    /// is DialogResult OK.
    /// </summary>
    public partial class frm_visitorlist : Form
    {
        public static int OpenTypeSelect = 0;
        public static int OpenTypeMultiSelect = 1;

        public int Selectedid;
        public List<int> selectedlist = new List<int>();

        private readonly List<ClientVisitors> users;
        private readonly int openType;

        public frm_visitorlist(List<ClientVisitors> list, char type, int OpenType)
        {
            InitializeComponent();
            openType = OpenType;
            users = (list ?? new List<ClientVisitors>()).Where(x => x.Type == type).ToList();
            Text = "انتخاب " + Globals.GetUserTypeString(type);
        }

        private void frm_visitorlist_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = users;
            // Ticks are only asked for when several users are picked.
            Sel.Visible = openType == OpenTypeMultiSelect;
            check_selall.Visible = openType == OpenTypeMultiSelect;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (i % 2 == 1)
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
            lbl_count.Text = "تعداد : " + users.Count;
        }

        private void check_selall_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
                dataGridView1.Rows[i].Cells["Sel"].Value = check_selall.Checked;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && openType == OpenTypeSelect)
                btn_ok_Click(sender, e);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (openType == OpenTypeMultiSelect)
            {
                selectedlist.Clear();
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["Sel"].Value))
                        selectedlist.Add(Convert.ToInt32(dataGridView1.Rows[i].Cells["ID"].Value));
                }
                if (selectedlist.Count == 0)
                {
                    Globals.MyMessageBox("توجه", "هیچ کاربری انتخاب نشده است");
                    return;
                }
            }
            else
            {
                if (dataGridView1.CurrentRow == null)
                {
                    Globals.MyMessageBox("توجه", "لطفا یک کاربر را انتخاب نمایید");
                    return;
                }
                Selectedid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
