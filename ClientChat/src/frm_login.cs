using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;

namespace ClientChat
{
    /// <summary>
    /// The login at start. It asks the company server (api/hesab/Login) for the user of the name,
    /// password and login kind typed; on success it makes the user's session (or takes back the one
    /// the user logged out of), stores the user's settings in it and sets AfterLogin, by which
    /// Program opens the form of the user's kind.
    /// </summary>
    public partial class frm_login : Form
    {
        /// <summary>
        /// Set when a session is saved: the saved session's form opens without asking, and its
        /// panel asks the stored password.
        /// </summary>
        public bool DirectLogin { get; set; }

        /// <summary>
        /// 'M' frm_panel, 'O' frm_main.frm_transfare, 'L' frm_localorder.frm_localpanel; '\0' while
        /// nobody has logged in.
        /// </summary>
        public char AfterLogin { get; private set; }

        public frm_login()
        {
            InitializeComponent();
        }

        private void frm_login_Load(object sender, EventArgs e)
        {
            if (DirectLogin && Sessions.with().GetAllSessions().Any(s => s.ID == Properties.Settings.Default.SessionID))
            {
                AfterLogin = GetAfterLogin(ValueSettings.Readchar("UserType"));
                Close();
                return;
            }
            combo_logintype.DisplayMember = "Text";
            combo_logintype.ValueMember = "Value";
            combo_logintype.DataSource = Globals.GetUserLoginListItem();
            txt_serveraddress.Text = ValueSettings.ReadString("ServerAddress");
        }

        private async void btn_login_Click(object sender, EventArgs e)
        {
            btn_login.Enabled = false;
            Response res = await Login(txt_serveraddress.Text.Trim(), txt_username.Text.Trim(), txt_password.Text, (char)combo_logintype.SelectedValue);
            btn_login.Enabled = true;
            if (res.status == 0)
            {
                Close();
            }
            else
            {
                Globals.MyMessageBox("ورود به نرم افزار", res.message.ToString());
            }
        }

        /// <summary>
        /// Program shows the login again after any form it opened closes, so leaving the program is
        /// done here.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// The server answers the user as JSON (compressed): ID, AdminID (the company's account),
        /// UserName, FullName, Type (the user's kind), AdminType (the company's edition),
        /// CompanyName, IsAdmin, SoftwareUSE, Access (the feature codes LimitsAccess permits) and,
        /// for a user of the company, LimitsH and LimitsK.
        /// </summary>
        private async Task<Response> Login(string server, string username, string password, char kind)
        {
            if (!server.EndsWith("/"))
                server += "/";
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("UserName", Uri.EscapeDataString(username));
            parameters.Add("Password", Uri.EscapeDataString(password));
            parameters.Add("Type", kind.ToString());
            Response res = await AsyncOperation.With().RunService(AsyncOperation.TYPE_SERVICE_GET, server, "api/hesab/Login", parameters, true);
            if (res.status != 0)
                return res;

            JObject user = JObject.Parse(res.message.ToString());
            int adminID = (int)user["AdminID"];
            string userName = (string)user["UserName"];
            // A user who logged out (session Status 2) gets the same session back, with the
            // settings made in it.
            Sessions session = Sessions.with().GetAllSessions().FirstOrDefault(s => s.UserName == userName && s.UserID == adminID);
            if (session == null)
            {
                session = new Sessions
                {
                    ID = Sessions.GetNewSessionID(),
                    FullName = (string)user["FullName"],
                    Type = kind,
                    UserName = userName,
                    UserID = adminID,
                    Status = 1,
                    Serial = Globals.GetBoardProductId()
                };
                Sessions.with().Insert(session);
                ValueSettings.SetFirst(session.ID);
            }
            else
            {
                Sessions.with().ResetStatus(session.ID, 1);
            }
            Properties.Settings.Default.SessionID = session.ID;
            Properties.Settings.Default.Save();

            ValueSettings.write("AdminID", adminID);
            ValueSettings.write("ID", (int)user["ID"]);
            ValueSettings.write("UserName", userName);
            ValueSettings.write("FullName", (string)user["FullName"]);
            ValueSettings.write("UserType", (string)user["Type"]);
            ValueSettings.write("AdminType", (string)user["AdminType"]);
            ValueSettings.write("CompanyName", (string)user["CompanyName"]);
            ValueSettings.write("IsAdmin", (int)user["IsAdmin"]);
            ValueSettings.write("SoftwareUSE", (string)user["SoftwareUSE"]);
            ValueSettings.write("Access", (string)user["Access"]);
            // A user's account and goods limits (compressed), which frm_getdata sends back.
            ValueSettings.write("LimitsH", (string)user["LimitsH"] ?? "");
            ValueSettings.write("LimitsK", (string)user["LimitsK"] ?? "");
            ValueSettings.write("Password", Compress.compress(password));
            ValueSettings.write("ServerAddress", server);
            // Globals took its addresses from the setting when it was first used.
            Globals.BASE_ADDRESS_WebService = server;
            Globals.BASE_ADDRESS_CHAT = server;

            AfterLogin = GetAfterLogin(ValueSettings.Readchar("UserType"));
            return res;
        }

        /// <summary>
        /// The form of the user's kind (Coding.AccessTypesChar): 'L' سفارشگیری محیطی opens the local
        /// order panel, 'O' فروش آنلاین the branch sales form, every other kind the panel.
        /// </summary>
        private static char GetAfterLogin(char userType)
        {
            if (userType == 'L' || userType == 'O')
                return userType;
            return 'M';
        }
    }
}
