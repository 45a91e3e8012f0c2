/*
 * Lists SQL Server names or database names and lets the user pick one. The caller sets code and
 * parameters before showing the form, because Load reads them. Load runs Names on a worker thread,
 * fills the list, selects the first entry and enables OK only when something was found. OK, Enter
 * or a double click copies the selection into res and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Picks one SQL Server or one database from a list. code says which: TYPE_SEARCH_SERVERS
    /// lists the servers Globals.GetAsllServers finds (as MACHINE or MACHINE\INSTANCE);
    /// TYPE_SEARCH_DATABASES lists the databases of the server in parameters {server, user,
    /// compressed password} from Globals.GetAllDatabases. OK (or a double click) leaves the
    /// chosen name in res.
    /// </summary>
    public class frm_lists : Form
    {
        public const int TYPE_SEARCH_SERVERS = 1;
        public const int TYPE_SEARCH_DATABASES = 2;

        /// <summary>
        /// Any value other than the two constants gives an empty list.
        /// </summary>
        public int code;
        public string[] parameters;
        /// <summary>
        /// Stays empty when the dialog is cancelled or closed.
        /// </summary>
        public string res = "";

        private Label lbl_title;
        private ListBox list_items;
        private Label lbl_state;
        private Button btn_ok;
        private Button btn_cancel;

        public frm_lists(string Title)
        {
            InitializeComponent();
            this.Text = Title;
            lbl_title.Text = Title;
        }

        private async void frm_lists_Load(object sender, EventArgs e)
        {
            lbl_state.Text = "در حال جستجو، صبور باشید...";
            btn_ok.Enabled = false;
            // The searches can take seconds (a network broadcast, a login), so they run off the
            // form's thread.
            List<string> names = await Task.Run(() => Names());
            // The code after await runs back on the form's thread, so controls can be touched
            // here.
            list_items.Items.Clear();
            foreach (string name in names)
                list_items.Items.Add(name);
            if (names.Count > 0)
            {
                // Preselecting the first entry lets Enter accept it at once.
                list_items.SelectedIndex = 0;
                btn_ok.Enabled = true;
                lbl_state.Text = names.Count + " مورد پیدا شد";
            }
            else
            {
                lbl_state.Text = code == TYPE_SEARCH_SERVERS ? "هیچ سروری پیدا نشد" : "هیچ بانک اطلاعاتی پیدا نشد، تنظیمات اتصال را بررسی کنید";
            }
        }

        private List<string> Names()
        {
            var names = new List<string>();
            if (code == TYPE_SEARCH_SERVERS)
            {
                DataTable dt = Globals.GetAsllServers();
                foreach (DataRow row in dt.Rows)
                {
                    string server = Convert.ToString(row["ServerName"]);
                    // DBNull or a missing InstanceName column gives "". So PC1 with SQLEXPRESS
                    // becomes PC1\SQLEXPRESS, and PC1 with no instance stays PC1.
                    string instance = dt.Columns.Contains("InstanceName") ? Convert.ToString(row["InstanceName"]) : "";
                    names.Add(instance != "" ? server + "\\" + instance : server);
                }
            }
            else if (code == TYPE_SEARCH_DATABASES && parameters != null && parameters.Length >= 3)
            {
                // With fewer than three parameters this query is skipped and the list stays empty.
                DataTable dt = Globals.GetAllDatabases(parameters[0], parameters[1], parameters[2]);
                foreach (DataRow row in dt.Rows)
                    names.Add(Convert.ToString(row["database_name"]));
            }
            return names;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Without a selection the dialog stays open.
            if (list_items.SelectedItem == null)
                return;
            res = list_items.SelectedItem.ToString();
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void list_items_DoubleClick(object sender, EventArgs e)
        {
            // A double click with no selection does nothing.
            btn_ok_Click(sender, e);
        }

        /// <summary>
        /// Cancel's DialogResult, together with CancelButton, makes Esc close the dialog with
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_title = new Label();
            this.list_items = new ListBox();
            this.lbl_state = new Label();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = DockStyle.Top;
            this.lbl_title.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_title.BackColor = Color.FromArgb(207, 222, 255);
            this.lbl_title.Padding = new Padding(8, 0, 8, 0);
            this.lbl_title.Size = new Size(380, 32);
            this.lbl_title.TextAlign = ContentAlignment.MiddleRight;
            // 
            // list_items
            // 
            this.list_items.Font = new Font("Tahoma", 9.75F);
            this.list_items.Location = new Point(12, 42);
            this.list_items.RightToLeft = RightToLeft.No;
            this.list_items.Size = new Size(356, 228);
            this.list_items.DoubleClick += new EventHandler(this.list_items_DoubleClick);
            // 
            // lbl_state
            // 
            this.lbl_state.Font = new Font("Tahoma", 8.25F);
            this.lbl_state.Location = new Point(12, 276);
            this.lbl_state.Size = new Size(356, 20);
            this.lbl_state.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(278, 302);
            this.btn_ok.Size = new Size(90, 30);
            this.btn_ok.Text = "انتخاب";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(182, 302);
            this.btn_cancel.Size = new Size(90, 30);
            this.btn_cancel.Text = "انصراف";
            // 
            // frm_lists
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(380, 344);
            this.Controls.Add(this.list_items);
            this.Controls.Add(this.lbl_state);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.lbl_title);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_lists";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frm_lists_Load);
            this.ResumeLayout(false);
        }
    }
}
