/*
 * A WinForms user control for choosing a database server and database, whether to connect as "sa",
 * and an optional database password, all kept through ValueSettings. Load fills the controls from
 * stored settings and only then sets loadcompleted, so the checkbox handlers save changes only
 * when the user makes them. The server and database buttons open frm_lists dialogs, and the
 * database list needs server text first. Saving writes the server and database, builds and checks
 * a LinqToSql connection string for the "Prireren" software type, then tests a connection through
 * GoodsGroup and raises OnButtonSaveClick with the result.
 */
using ClientChat.BineryOperations;
using ClientChat.DataBase;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using ClientChat.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ClientChat.PAUserControls
{
    /// <summary>
    /// Receives true when the save handler's test connection succeeded and false when it failed.
    /// </summary>
    public delegate void DataDataBaseSaveClick(bool result);

    public class DataBaseServerSettings : UserControl
    {
        /// <summary>
        /// Stays false until Load has filled the controls, so the checkbox handlers ignore the
        /// Checked changes Load makes itself.
        /// </summary>
        private bool loadcompleted;

        private IContainer components;

        private GroupBox groupbox_databasesettings;

        private Button btn_refreshserver;

        private TextBox txt_dbname;

        private TextBox txt_serverdbname;

        private Button btn_loaddb;

        private CheckBox check_passwordBank;

        private Button btn_loadservers;

        private CheckBox check_sa;

        private Label lbl_searchdatabase;

        private Button btn_databaseserver;

        /// <summary>
        /// Raised only from btn_databaseserver_Click, once per save, and only if a handler is
        /// attached.
        /// </summary>
        public event DataDataBaseSaveClick OnButtonSaveClick;

        public DataBaseServerSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The using block disposes the list form after the dialog closes.
        /// </summary>
        private void btn_loadservers_Click(object sender, EventArgs e)
        {
            using (var frm_lists_ = new frm_lists("جستجوی سرور"))
            {
                // Puts the list form in server-search mode; its res field holds the chosen name
                // when the dialog returns OK.
                frm_lists_.code = frm_lists.TYPE_SEARCH_SERVERS;
                frm_lists_.ShowDialog();
                if (frm_lists_.DialogResult == DialogResult.OK)
                {
                    // Only an OK result reaches loadServer, so cancelling leaves the textbox and
                    // label as they were.
                    loadServer(frm_lists_.res);
                }
            }
        }

        /// <summary>
        /// Shows the full name including the instance in the textbox, and sets the label to local
        /// or network by comparing the host with this machine's name.
        /// </summary>
        public void loadServer(string res)
        {
            // Takes the host part before any instance name, e.g. "PC1\SQLEXPRESS" gives "PC1", so
            // a named instance on this machine still counts as local.
            var array = res.Split('\\');
            string b;
            if (array.Length > 1)
            {
                b = array[0];
            }
            else
            {
                b = res;
            }
            txt_serverdbname.Text = res;
            // The == comparison is ordinal and case-sensitive, so "pc1\SQLEXPRESS" on a machine
            // named "PC1" gets the network label.
            if (Environment.MachineName == b)
            {
                lbl_searchdatabase.Text = "سرور محلی";
                return;
            }
            lbl_searchdatabase.Text = "سرور شبکه";
        }

        /// <summary>
        /// Only the textbox changes here; the local/network label is not updated, unlike in
        /// loadServer.
        /// </summary>
        private void btn_refreshserver_Click(object sender, EventArgs e)
        {
            txt_serverdbname.Text = Environment.MachineName;
        }

        private void check_sa_CheckedChanged(object sender, EventArgs e)
        {
            // An empty UserID is what Load reads as "not checked", so unchecking must write ""
            // rather than remove the key.
            if (loadcompleted)
            {
                if (check_sa.Checked)
                {
                    ValueSettings.write("UserID", "sa");
                    return;
                }
                ValueSettings.write("UserID", "");
            }
        }

        private void check_passwordBank_CheckedChanged(object sender, EventArgs e)
        {
            if (loadcompleted)
            {
                if (check_passwordBank.Checked)
                {
                    // If the prompt is cancelled, nothing is written, so PasswordSa keeps its
                    // previous value while the box stays checked.
                    var frm_Input_ = new frm_Input("", "کلمه عبور  بانک اطلاعاتی را وارد کنید");
                    frm_Input_.ShowDialog();
                    if (frm_Input_.DialogResult == DialogResult.OK)
                    {
                        // Kept in compressed form; the save handler decompresses it before
                        // building the connection.
                        ValueSettings.write("PasswordSa", Compress.compress(frm_Input_.output));
                        return;
                    }
                }
                else
                {
                    ValueSettings.write("PasswordSa", "");
                }   
            }
        }

        private void btn_loaddb_Click(object sender, EventArgs e)
        {
            // Without server text the list is never opened and only the message below is shown.
            if (txt_serverdbname.Text != "")
            {
                using (var frm_lists_ = new frm_lists("جستجوی بانک های اطلاعاتی"))
                {
                    frm_lists_.code = frm_lists.TYPE_SEARCH_DATABASES;
                    // The list form receives server, user and password in this order, with the
                    // password still compressed as stored.
                    frm_lists_.parameters = new string[]
				{
					txt_serverdbname.Text,
					ValueSettings.ReadString("UserID"),
					ValueSettings.ReadString("PasswordSa")
				};
                    frm_lists_.ShowDialog();
                    if (frm_lists_.DialogResult == DialogResult.OK)
                    {
                        txt_dbname.Text = frm_lists_.res;
                    }
                }
                return;
            }
            MessageBox.Show("هیچ سروری انتخاب نشده است");
        }

        /// <summary>
        /// Settings are written before any connection test, so DBServer and DBName stay saved even
        /// when the test fails.
        /// </summary>
        private async void btn_databaseserver_Click(object sender, EventArgs e)
        {
            ValueSettings.write("DBServer", txt_serverdbname.Text);
            ValueSettings.write("DBName", txt_dbname.Text);
            // Only sets UserID when checked; clearing it on uncheck is handled by
            // check_sa_CheckedChanged.
            if (check_sa.Checked)
            {
                ValueSettings.write("UserID", "sa");
            }

            // Other software types skip this block and go straight to the GoodsGroup test.
            if (Globals.GetSoftwareUSE() == "Prireren")
            {
                var connectionProperties = new ConnectionProperties();
                connectionProperties.Name = "PrirerenConnectionString";
                connectionProperties.ProviderName = "System.Data.SqlClient";
                connectionProperties.DataSource = txt_serverdbname.Text;
                connectionProperties.InitCatalogue = txt_dbname.Text;
                connectionProperties.ConType = "LinqToSql";
                if (check_sa.Checked)
                {
                    connectionProperties.Username = "Sa";
                }
                if (check_passwordBank.Checked)
                {
                    // Only a checked password box sets Password; otherwise the connection
                    // properties carry no password.
                    connectionProperties.Password = Compress.decompress(ValueSettings.ReadString("PasswordSa"));
                }
                // The connection string is only replaced once a connection with it succeeds; on
                // failure the previous LocalConnectionString stays.
                if (ConnectionProperties.CheckConnectLinqToSQL(ConnectionProperties.CreateEntityConnection(connectionProperties)))
                {
                    ValueSettings.write("LocalConnectionString", ConnectionProperties.CreateEntityConnection(connectionProperties));
                }
            }
            var goodsGroup = new GoodsGroup();
            // This test runs for every software type and decides which value OnButtonSaveClick
            // receives.
            if (await goodsGroup.TestConnect())
            {
                // The invoice markers are reset to -1 only after the test connection succeeds; on
                // failure they keep their old values.
                ValueSettings.write("Factor_Forosh", -1);
                ValueSettings.write("Factor_Pish", -1);
                ValueSettings.write("Factor_Kharid", -1);
                ValueSettings.write("Factor_BackForosh", -1);
                // Subscribers get true or false from the connection test; with no subscriber the
                // outcome is not reported.
                if (OnButtonSaveClick != null)
                {
                    OnButtonSaveClick(true);
                }
            }
            else if (OnButtonSaveClick != null)
            {
                OnButtonSaveClick(false);
            }

        }

        private void DataBaseServerSettings_Load(object sender, EventArgs e)
        {
            // Settings are not read in the designer.
            if (!DesignMode)
            {
                // Any non-empty UserID checks the box; an empty or cleared value leaves it in its
                // designer state.
                if (ValueSettings.ReadString("UserID") != "")
                {
                    check_sa.Checked = true;
                }
                if (ValueSettings.ReadString("PasswordSa") != "")
                {
                    check_passwordBank.Checked = true;
                }
                txt_serverdbname.Text = ValueSettings.ReadString("DBServer");
                txt_dbname.Text = ValueSettings.ReadString("DBName");
                // Sets the label from the stored server; with no stored server, "" splits to one
                // empty element, which differs from the machine name, so the network label is
                // shown.
                loadServer(txt_serverdbname.Text);
                // Set last: the Checked assignments above fire CheckedChanged, which would
                // otherwise rewrite UserID and open the password prompt on every load.
                loadcompleted = true;
            }
        }

        private void groupbox_databasesettings_Enter(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on an explicit dispose and only if it
            // exists; the base class then disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the controls inside a right-to-left group box and wires the
        /// Click, CheckedChanged, Enter and Load handlers the code above relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupbox_databasesettings = new System.Windows.Forms.GroupBox();
            this.btn_refreshserver = new System.Windows.Forms.Button();
            this.txt_dbname = new System.Windows.Forms.TextBox();
            this.txt_serverdbname = new System.Windows.Forms.TextBox();
            this.btn_loaddb = new System.Windows.Forms.Button();
            this.check_passwordBank = new System.Windows.Forms.CheckBox();
            this.btn_loadservers = new System.Windows.Forms.Button();
            this.check_sa = new System.Windows.Forms.CheckBox();
            this.lbl_searchdatabase = new System.Windows.Forms.Label();
            this.btn_databaseserver = new System.Windows.Forms.Button();
            this.groupbox_databasesettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupbox_databasesettings
            // 
            this.groupbox_databasesettings.Controls.Add(this.btn_refreshserver);
            this.groupbox_databasesettings.Controls.Add(this.txt_dbname);
            this.groupbox_databasesettings.Controls.Add(this.txt_serverdbname);
            this.groupbox_databasesettings.Controls.Add(this.btn_loaddb);
            this.groupbox_databasesettings.Controls.Add(this.check_passwordBank);
            this.groupbox_databasesettings.Controls.Add(this.btn_loadservers);
            this.groupbox_databasesettings.Controls.Add(this.check_sa);
            this.groupbox_databasesettings.Controls.Add(this.lbl_searchdatabase);
            this.groupbox_databasesettings.Controls.Add(this.btn_databaseserver);
            this.groupbox_databasesettings.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupbox_databasesettings.Location = new System.Drawing.Point(3, 1);
            this.groupbox_databasesettings.Name = "groupbox_databasesettings";
            this.groupbox_databasesettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupbox_databasesettings.Size = new System.Drawing.Size(357, 149);
            this.groupbox_databasesettings.TabIndex = 64;
            this.groupbox_databasesettings.TabStop = false;
            this.groupbox_databasesettings.Text = "تنظیمات اتصال به بانک اطلاعاتی";
            this.groupbox_databasesettings.Enter += new System.EventHandler(this.groupbox_databasesettings_Enter);
            // 
            // btn_refreshserver
            // 
            this.btn_refreshserver.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_refreshserver.BackgroundImage = global::ClientChat.Properties.Resources.refresh;
            this.btn_refreshserver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_refreshserver.FlatAppearance.BorderSize = 0;
            this.btn_refreshserver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_refreshserver.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_refreshserver.ForeColor = System.Drawing.Color.Transparent;
            this.btn_refreshserver.Location = new System.Drawing.Point(5, 30);
            this.btn_refreshserver.Name = "btn_refreshserver";
            this.btn_refreshserver.Size = new System.Drawing.Size(25, 25);
            this.btn_refreshserver.TabIndex = 71;
            this.btn_refreshserver.UseVisualStyleBackColor = false;
            this.btn_refreshserver.Click += new System.EventHandler(this.btn_refreshserver_Click);
            // 
            // txt_dbname
            // 
            this.txt_dbname.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dbname.Location = new System.Drawing.Point(99, 85);
            this.txt_dbname.Name = "txt_dbname";
            this.txt_dbname.Size = new System.Drawing.Size(200, 27);
            this.txt_dbname.TabIndex = 70;
            this.txt_dbname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_serverdbname
            // 
            this.txt_serverdbname.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_serverdbname.Location = new System.Drawing.Point(36, 30);
            this.txt_serverdbname.Name = "txt_serverdbname";
            this.txt_serverdbname.Size = new System.Drawing.Size(263, 27);
            this.txt_serverdbname.TabIndex = 69;
            this.txt_serverdbname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_loaddb
            // 
            this.btn_loaddb.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_loaddb.FlatAppearance.BorderSize = 0;
            this.btn_loaddb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_loaddb.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_loaddb.ForeColor = System.Drawing.Color.White;
            this.btn_loaddb.Location = new System.Drawing.Point(302, 84);
            this.btn_loaddb.Name = "btn_loaddb";
            this.btn_loaddb.Size = new System.Drawing.Size(55, 28);
            this.btn_loaddb.TabIndex = 68;
            this.btn_loaddb.Text = "بانک";
            this.btn_loaddb.UseVisualStyleBackColor = false;
            this.btn_loaddb.Click += new System.EventHandler(this.btn_loaddb_Click);
            // 
            // check_passwordBank
            // 
            this.check_passwordBank.AutoSize = true;
            this.check_passwordBank.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_passwordBank.Location = new System.Drawing.Point(0, 58);
            this.check_passwordBank.Name = "check_passwordBank";
            this.check_passwordBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_passwordBank.Size = new System.Drawing.Size(71, 26);
            this.check_passwordBank.TabIndex = 14;
            this.check_passwordBank.Text = "کلمه عبور";
            this.check_passwordBank.UseVisualStyleBackColor = true;
            this.check_passwordBank.CheckedChanged += new System.EventHandler(this.check_passwordBank_CheckedChanged);
            // 
            // btn_loadservers
            // 
            this.btn_loadservers.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_loadservers.FlatAppearance.BorderSize = 0;
            this.btn_loadservers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_loadservers.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_loadservers.ForeColor = System.Drawing.Color.White;
            this.btn_loadservers.Location = new System.Drawing.Point(302, 31);
            this.btn_loadservers.Name = "btn_loadservers";
            this.btn_loadservers.Size = new System.Drawing.Size(58, 27);
            this.btn_loadservers.TabIndex = 10;
            this.btn_loadservers.Text = "سرور";
            this.btn_loadservers.UseVisualStyleBackColor = false;
            this.btn_loadservers.Click += new System.EventHandler(this.btn_loadservers_Click);
            // 
            // check_sa
            // 
            this.check_sa.AutoSize = true;
            this.check_sa.Font = new System.Drawing.Font("B Roya", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.check_sa.Location = new System.Drawing.Point(235, 58);
            this.check_sa.Name = "check_sa";
            this.check_sa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_sa.Size = new System.Drawing.Size(116, 26);
            this.check_sa.TabIndex = 13;
            this.check_sa.TabStop = false;
            this.check_sa.Text = "کاربر بانک اطلاعات";
            this.check_sa.UseVisualStyleBackColor = false;
            this.check_sa.CheckedChanged += new System.EventHandler(this.check_sa_CheckedChanged);
            // 
            // lbl_searchdatabase
            // 
            this.lbl_searchdatabase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_searchdatabase.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_searchdatabase.Location = new System.Drawing.Point(5, 115);
            this.lbl_searchdatabase.Name = "lbl_searchdatabase";
            this.lbl_searchdatabase.Size = new System.Drawing.Size(346, 25);
            this.lbl_searchdatabase.TabIndex = 65;
            // 
            // btn_databaseserver
            // 
            this.btn_databaseserver.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_databaseserver.FlatAppearance.BorderSize = 0;
            this.btn_databaseserver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_databaseserver.Font = new System.Drawing.Font("Benyamin", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_databaseserver.ForeColor = System.Drawing.Color.White;
            this.btn_databaseserver.Location = new System.Drawing.Point(5, 85);
            this.btn_databaseserver.Name = "btn_databaseserver";
            this.btn_databaseserver.Size = new System.Drawing.Size(88, 27);
            this.btn_databaseserver.TabIndex = 17;
            this.btn_databaseserver.Text = "ثبت تنظیمات بانک";
            this.btn_databaseserver.UseVisualStyleBackColor = false;
            this.btn_databaseserver.Click += new System.EventHandler(this.btn_databaseserver_Click);
            // 
            // DataBaseServerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.groupbox_databasesettings);
            this.Name = "DataBaseServerSettings";
            this.Size = new System.Drawing.Size(367, 148);
            this.Load += new System.EventHandler(this.DataBaseServerSettings_Load);
            this.groupbox_databasesettings.ResumeLayout(false);
            this.groupbox_databasesettings.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
