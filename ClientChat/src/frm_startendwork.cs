/*
 * LoadUsers runs on Load and on the refresh button. It clears the grid, fetches the users for the
 * stored AdminID, and unpacks the compressed JSON list. It then adds one row per user, marks those
 * whose last login falls on today's date as present, and counts them for the status label. A
 * failed request, a nonzero status or a parse error leaves a message in the label instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using LanvoRa.SupportHelper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ClientChat
{
    /// <summary>
    /// Attendance: the company's users (api/visitor/GetAll) with the time each last logged in,
    /// and whether that was today, i.e. whether the user has started work today.
    /// </summary>
    public class frm_startendwork : Form
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn SRow;
        private DataGridViewTextBoxColumn SFullName;
        private DataGridViewTextBoxColumn STitleType;
        private DataGridViewTextBoxColumn SLastTimeLogin;
        private DataGridViewTextBoxColumn SToday;
        private Label lbl_state;
        private Button btn_refresh;

        public frm_startendwork()
        {
            InitializeComponent();
        }

        private async void LoadUsers(object sender, EventArgs e)
        {
            lbl_state.Text = "در حال دریافت اطلاعات کاربران...";
            // Rows are cleared before the request, so any failure leaves the grid empty rather
            // than showing the previous list.
            dataGridView1.Rows.Clear();
            try
            {
                JObject result = await new AsyncOperation().RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/GetAll/" + ValueSettings.Readint("AdminID"), true);
                if (result == null)
                {
                    lbl_state.Text = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                    return;
                }
                // Any status other than 0 is shown as its message text; only on 0 does the message
                // hold the compressed list decoded below.
                if ((int)result["status"] != 0)
                {
                    lbl_state.Text = result["message"].ToString();
                    return;
                }
                var users = JsonConvert.DeserializeObject<List<ClientVisitors>>(BineryOperations.Compress.decompress(result["message"].ToString()));
                int present = 0;
                for (int i = 0; i < users.Count; i++)
                {
                    DateTime login;
                    // A login counts only if it parses and its date equals the local date, e.g.
                    // yesterday at 23:59 is absent; an unparsable value gives an empty login cell
                    // and absent.
                    bool today = DateTime.TryParse(users[i].LastTimeLogin, out login) && login.Date == DateTime.Now.Date;
                    if (today)
                        present++;
                    string lastLogin = DateTime.TryParse(users[i].LastTimeLogin, out login) ? Globals.GetShamsiDateTime(login) : "";
                    dataGridView1.Rows.Add(i + 1, users[i].FullName, GlobalTitles.GetTitleType(users[i].Type), lastLogin, today ? "حاضر" : "غایب");
                    // Rows[i] is the row just added because the grid was cleared above and rows
                    // are added in list order.
                    if (today)
                        dataGridView1.Rows[i].Cells["SToday"].Style.ForeColor = Color.Green;
                }
                lbl_state.Text = "تعداد کاربران: " + users.Count + "   حاضر امروز: " + present;
            }
            catch (Exception)
            {
                lbl_state.Text = "در دریافت یا تحلیل داده ها خطایی رخ داده است";
            }
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.SRow = new DataGridViewTextBoxColumn();
            this.SFullName = new DataGridViewTextBoxColumn();
            this.STitleType = new DataGridViewTextBoxColumn();
            this.SLastTimeLogin = new DataGridViewTextBoxColumn();
            this.SToday = new DataGridViewTextBoxColumn();
            this.lbl_state = new Label();
            this.btn_refresh = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.FromArgb(207, 222, 255);
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.SRow, this.SFullName, this.STitleType, this.SLastTimeLogin, this.SToday });
            this.dataGridView1.Location = new Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(576, 340);
            this.SRow.HeaderText = "ردیف";
            this.SRow.Name = "SRow";
            this.SRow.Width = 50;
            this.SFullName.HeaderText = "نام کاربر";
            this.SFullName.Name = "SFullName";
            this.SFullName.Width = 170;
            this.STitleType.HeaderText = "نوع کاربر";
            this.STitleType.Name = "STitleType";
            this.STitleType.Width = 120;
            this.SLastTimeLogin.HeaderText = "آخرین ورود";
            this.SLastTimeLogin.Name = "SLastTimeLogin";
            this.SLastTimeLogin.Width = 140;
            this.SToday.HeaderText = "امروز";
            this.SToday.Name = "SToday";
            this.SToday.Width = 70;
            // 
            // lbl_state
            // 
            this.lbl_state.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbl_state.Location = new Point(110, 362);
            this.lbl_state.Size = new Size(478, 28);
            this.lbl_state.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btn_refresh
            // 
            this.btn_refresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_refresh.Location = new Point(12, 360);
            this.btn_refresh.Size = new Size(90, 30);
            this.btn_refresh.Text = "بروزرسانی";
            this.btn_refresh.Click += new EventHandler(this.LoadUsers);
            // 
            // frm_startendwork
            // 
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lbl_state);
            this.Controls.Add(this.btn_refresh);
            this.Name = "frm_startendwork";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "حضور و غیاب";
            this.Load += new EventHandler(this.LoadUsers);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
