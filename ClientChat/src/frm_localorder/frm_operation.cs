/*
 * Lets the user choose a SQL Server instance and database, and builds an Entity Framework
 * connection string from them. That string is written to the executable's config file only when a
 * test connection succeeds. The server and database buttons open frm_lists with different search
 * codes. RefreshBoard reads the saved string back into the fields on load and after each save. The
 * label under the fields shows whether the server's machine part equals this computer's name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Models;
using ClientChat.DataBase;
using File = System.IO.File;
using System.IO.Ports;
using System.IO;
using System.Management;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.Entity.Core.EntityClient;

namespace ClientChat.frm_localorder
{
    public partial class frm_operation : Form
    {
        public frm_operation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On OK, the part of the chosen name before any backslash (the instance separator) is
        /// compared, case-sensitively, with the machine name. For example, PC\SQLEXPRESS on a
        /// computer named PC gives the local label, while any other host ticks check_sa. Clearing
        /// the database name makes the user pick a database again on the new server.
        /// </summary>
        private void btn_loadservers_Click(object sender, EventArgs e)
        {
            using (frm_lists frmlist = new frm_lists("جستجوی سرور"))
            {
                frmlist.code = frm_lists.TYPE_SEARCH_SERVERS;
                frmlist.ShowDialog();
                if (frmlist.DialogResult == DialogResult.OK)
                {
                    txt_serverdbname.Text = frmlist.res;
                    string SearchServer = txt_serverdbname.Text;
                    if (SearchServer.Contains("\\"))
                    {
                        SearchServer = txt_serverdbname.Text.Split('\\')[0];
                    }
                    if (Environment.MachineName == SearchServer)
                    {
                        lbl_searchdatabase.Text = "سرور محلی";
                    }
                    else {
                        lbl_searchdatabase.Text = "سرور شبکه";
                        check_sa.Checked = true;
                    }
                    txt_dbname.Text = "";
                }
            }
        }
        private void btn_loaddb_Click(object sender, EventArgs e)
        {
            // A server must be chosen first because the database search runs on it. The parameters
            // pass the server, then "sa" or an empty string depending on check_sa, then an empty
            // third entry.
            if (txt_serverdbname.Text != "")
            {
                using (frm_lists frmlist = new frm_lists("جستجوی بانک های اطلاعاتی"))
                {
                    frmlist.code = frm_lists.TYPE_SEARCH_DATABASES;
                    frmlist.parameters = new string[] { txt_serverdbname.Text, check_sa.Checked ? "sa" : "", "" };
                    frmlist.ShowDialog();
                    if (frmlist.DialogResult == DialogResult.OK)
                    {
                        txt_dbname.Text = frmlist.res;
                    }
                }
            }
            else MessageBox.Show("هیچ سروری انتخاب نشده است");
        }
        private void btn_databaseserver_Click(object sender, EventArgs e)
        {
            ConnectionProperties newConnectionproperties = new ConnectionProperties(); //ایجاد کردن یک نمونه از کلاس کانکشن



            // This name must match an existing connectionStrings entry, because the save below
            // indexes that entry and RefreshBoard reads it back by the same name.
            newConnectionproperties.Name = "DalleVanEntities2"; //انتخاب نام برای رشته کانکشن
            newConnectionproperties.ProviderName = "System.Data.SqlClient";
            newConnectionproperties.DataSource = txt_serverdbname.Text; //تنظیم سرور
            newConnectionproperties.InitCatalogue = txt_dbname.Text; //تنظیم دیتابیس 

            // Only a ticked check_sa sets a login. Otherwise Username and Password are left unset.
            if (check_sa.Checked)
            {
                newConnectionproperties.Username = "Sa";
                newConnectionproperties.Password = "";
            }
            // The three resource paths name the conceptual, storage and mapping parts of the
            // embedded model, which Entity Framework needs to open an entity connection.
            newConnectionproperties.MetaData = "res://*/DataBase.DalleVanModel.csdl|res://*/DataBase.DalleVanModel.ssdl|res://*/DataBase.DalleVanModel.msl"; //تنظیم متا دیتا

            string ConnectionStr = ConnectionProperties.CreateEntityConnection(newConnectionproperties);//ایجاد کردن رشته اتصال با بانک اطلاعاتی
            if (ConnectionProperties.CheckConnect(ConnectionStr))//اگر ارتباط اطلاعاتی برقرار شود تمام تنظیمات ذخیره میشوند
            {
                Configuration _ExeConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);                                                    //شروع تغییر و ثبت در فایل کانفیگ واقع در پوشه فایل اجرایی 
                ((ConnectionStringsSection)_ExeConfiguration.GetSection("connectionStrings")).ConnectionStrings[newConnectionproperties.Name].ConnectionString = ConnectionStr;                        //ایجاد یک ارتباط از نوع بانک اطلاعاتی
                _ExeConfiguration.Save();                                                                                                                                     //ذخیره کردن تنتظیمات جدید
                // Without this refresh, ConfigurationManager keeps serving its cached section, so
                // code in this process would still read the old string.
                ConfigurationManager.RefreshSection("connectionStrings");                                                                                                     //رفرش کردن کانفیگ
                // These steps run only after a successful test, so a failed test leaves the saved
                // string as it was. The fields are reloaded from the saved file and the string is
                // also stored in ValueSettings.
                RefreshBoard();
                Models.MDalleVan.ValueSettings.write("LocalConnectionString", ConnectionStr);

                MessageBox.Show("اتصال با بانک اطلاعاتی موفقیت آمیز بود");
            }
            else MessageBox.Show("اتصال با بانک نا موفق");



        }
        private void check_sa_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void check_passwordBank_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills the fields from the saved settings as soon as the form opens.
        /// </summary>
        private void frm_operation_Load(object sender, EventArgs e)
        {

            RefreshBoard();
        }

        /// <summary>
        /// Unwraps the saved Entity Framework string into its inner SQL provider string and fills
        /// the fields from it. check_sa is ticked whenever that inner string has any user ID, since
        /// UserID is empty when absent. For example, Data Source=PC\SQLEXPRESS;Initial Catalog=Shop
        /// gives server PC\SQLEXPRESS, database Shop, and the local label only on a machine named
        /// PC. An empty saved string leaves the fields unchanged and shows a message.
        /// </summary>
        public void RefreshBoard()
        {
            #region به روز کردن فرم تنظیمات سرور و بانک اطلاعاتی
            ConnectionProperties cp = new ConnectionProperties();
            cp.Name = "DalleVanEntities2";
            ConnectionStringsSection csSection = (ConnectionStringsSection)ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSection("connectionStrings");
            string ConnectionStr = "";

            ConnectionStr = csSection.ConnectionStrings[cp.Name].ConnectionString; //دریافت رشته ارتباط

            if (ConnectionStr != "")
            {
                EntityConnectionStringBuilder ecsb = new EntityConnectionStringBuilder(ConnectionStr);
                SqlConnectionStringBuilder scsp = new SqlConnectionStringBuilder(ecsb.ProviderConnectionString);

                txt_serverdbname.Text = scsp.DataSource;
                txt_dbname.Text = scsp.InitialCatalog;
                check_sa.Checked = scsp.UserID != "";

                string SearchServer = txt_serverdbname.Text;
                if (SearchServer.Contains("\\"))
                {
                    SearchServer = txt_serverdbname.Text.Split('\\')[0];
                }
                if (Environment.MachineName == SearchServer)
                {
                    lbl_searchdatabase.Text = "سرور محلی";
                }
                else
                    lbl_searchdatabase.Text = "سرور شبکه";
            }
            else MessageBox.Show("رشته اتصال به بانک اطلاعاتی پیدا نشد با بخش پشتیبانی تماس بگیرید");

            #endregion
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The handler does not set e.Cancel, so the form still closes after Hide.
        /// </summary>
        private void frm_operation_FormClosing(object sender, FormClosingEventArgs e)
        {
            Hide();
        }
    }
}
