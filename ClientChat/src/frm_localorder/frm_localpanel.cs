using System;
using System.Media;
using System.Windows.Forms;
using ClientChat.Controllers;
using ClientChat.Models.MDalleVan;
using ClientChat.Operations;

namespace ClientChat.frm_localorder
{
    /// <summary>
    /// The window of the local (restaurant) ordering, opened by a login of kind 'L'. While it is
    /// open this program serves the waiters' tablets (LocalServer: the Controllers and the hub),
    /// and each tablet's login and each new or edited order shows in its list. From here the
    /// mode's forms open: users, settings, printing, goods groups and their printers, price
    /// plans, and the database connection. ExitMode tells Program whether to quit (true) or to
    /// go back to the login (false).
    /// </summary>
    public partial class frm_localpanel : Form
    {
        public bool ExitMode { get; set; }

        LocalServer server = new LocalServer();

        public frm_localpanel()
        {
            InitializeComponent();
        }

        private void frm_localpanel_Load(object sender, EventArgs e)
        {
            // The local order mode needs the printers, reports and groups tables and the columns
            // the upgrades add, as frm_panel does for its mode.
            TDataBase db = TDataBase.with().getTDatabase(1);
            if (db.VersionNumber < TDataBase.MPVersion)
            {
                db.UpgradeDataBase(db.VersionNumber);
            }
            lbl_company.Text = ValueSettings.ReadString("CompanyName");
            UserController.ComeRequest += ComeRequest;
            UpdateController.ComeRequest += ComeRequest;
            HesabController.ComeRequest += ComeRequest;
            StartServer();
        }

        void StartServer()
        {
            list_addresses.Items.Clear();
            if (server.Start())
            {
                lbl_server.Text = "سرور محلی فعال است، آدرس برای رایانه های لوحی:";
                lbl_server.ForeColor = System.Drawing.Color.DarkGreen;
                foreach (string url in server.Urls)
                    list_addresses.Items.Add(url);
            }
            else
            {
                lbl_server.Text = "سرور محلی راه اندازی نشد: " + server.Error;
                lbl_server.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// The controllers raise their requests on the server's threads, so they are shown on the
        /// form's own.
        /// </summary>
        void ComeRequest(int Code, string Message, object Data)
        {
            try
            {
                if (IsHandleCreated && !IsDisposed)
                    BeginInvoke((Action)(() => ShowRequest(Code, Message)));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Adds a request to the top of the list; a new or edited order (1001) also plays the
        /// order alarm (setting AlarmOrder).
        /// </summary>
        public void ShowRequest(int Code, string Message)
        {
            list_requests.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss") + "  " + Message);
            if (Code == ConstAPI.RequestCodeNewFactor)
            {
                try
                {
                    string alarm = ValueSettings.ReadString("AlarmOrder");
                    if (alarm != "")
                    {
                        SoundPlayer player = new SoundPlayer(Globals.GetPath((int)Globals.RootFolder.Alarm) + alarm);
                        player.Play();
                    }
                }
                catch (Exception exp)
                {
                    Globals.WriteException(exp.Message, "پخش هشدار سفارش محیطی");
                }
            }
        }

        private void btn_users_Click(object sender, EventArgs e)
        {
            using (frm_users frm = new frm_users())
            {
                frm.ShowDialog();
            }
        }

        private void btn_settings_Click(object sender, EventArgs e)
        {
            using (frm_localsetting frm = new frm_localsetting())
            {
                frm.ShowDialog();
                // No is the settings' logout: back to the login.
                if (frm.DialogResult == DialogResult.No)
                {
                    ExitMode = false;
                    Close();
                }
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            using (frm_print frm = new frm_print())
            {
                frm.ShowDialog();
            }
        }

        private void btn_groups_Click(object sender, EventArgs e)
        {
            using (frm_goodgroupprinter frm = new frm_goodgroupprinter())
            {
                frm.ShowDialog();
            }
        }

        private void btn_planprice_Click(object sender, EventArgs e)
        {
            using (frm_localplanprice frm = new frm_localplanprice())
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    ValueSettings.write("PlanPrice", frm.PlanPricies);
                }
            }
        }

        private void btn_operation_Click(object sender, EventArgs e)
        {
            using (frm_operation frm = new frm_operation())
            {
                frm.ShowDialog();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            using (frm_dialogs oMsg = new frm_dialogs("توجه", "با خروج از برنامه رایانه های لوحی به سرور دسترسی نخواهند داشت، مطمئن به خروج هستید؟", frm_dialogs.TYPE_DIALOG_YESNO))
            {
                oMsg.ShowDialog();
                if (oMsg.DialogResult == DialogResult.Yes)
                {
                    ExitMode = true;
                    Close();
                }
            }
        }

        private void frm_localpanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            UserController.ComeRequest -= ComeRequest;
            UpdateController.ComeRequest -= ComeRequest;
            HesabController.ComeRequest -= ComeRequest;
            server.Stop();
        }
    }
}
