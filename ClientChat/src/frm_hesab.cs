using System;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Models.MDalleVan;
using ClientChat.Operations;

namespace ClientChat
{
    /// <summary>
    /// The user account (حساب کاربری) of this session, as the login stored it: the user and the
    /// company on the company server, the kind of user, the server, and this program's version.
    /// Opened from frm_setting and frm_localsetting.
    /// </summary>
    public partial class frm_hesab : Form
    {
        public frm_hesab()
        {
            InitializeComponent();
        }

        private void frm_hesab_Load(object sender, EventArgs e)
        {
            Sessions session = Sessions.with().GetAllSessions().FirstOrDefault(x => x.ID == Properties.Settings.Default.SessionID);
            lbl_fullname.Text = session?.FullName ?? "";
            lbl_username.Text = ValueSettings.ReadString("UserName");
            lbl_company.Text = ValueSettings.ReadString("CompanyName");
            lbl_adminid.Text = ValueSettings.Readint("AdminID").ToString();
            lbl_usertype.Text = Coding.GetTitleType(ValueSettings.Readchar("UserType"));
            lbl_server.Text = ValueSettings.ReadString("ServerAddress");
            lbl_version.Text = Globals.GetVersion();
        }
    }
}
