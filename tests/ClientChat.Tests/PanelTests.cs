using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientChat.Tests
{
    /// <summary>
    /// frm_panel opened as after a login, on the company server and SQL Server stand-ins, with the
    /// account's settings for Solrirex. The stand-in grants no feature code, so a job behind a
    /// LimitsAccess gate is begun behind it, by calling the panel's own code.
    /// </summary>
    public class PanelTests : IClassFixture<CompanyServerFixture>, IClassFixture<SqlServerFixture>, IDisposable
    {
        private readonly string server;
        private readonly Dictionary<string, string> before = new Dictionary<string, string>();
        private readonly SynchronizationContext context = SynchronizationContext.Current;

        public PanelTests(CompanyServerFixture company, SqlServerFixture sql)
        {
            server = company.Address;
            var codes = new JObject();
            foreach (string key in new[] { "Sell", "DisSell", "BakSell", "Buy", "DisBuy", "Dealer", "RecDoc", "DlDoc", "Cash", "Bank", "Cost", "Bed", "Bes", "Other", "Prize" })
                codes[key] = "1-1-1";
            Set("UserType", "G");
            Set("FullName", "مهدی صالحی");
            Set("CompanyName", "شرکت پخش نمونه");
            Set("Password", "");
            Set("Access", "");
            Set("SoftwareUSE", "Solrirex");
            Set("DBServer", sql.Server);
            Set("DBName", "Solrirex1403");
            Set("UserID", "sa");
            Set("PasswordSa", Compress.compress("x"));
            Set("Factor_Forosh", "1");
            Set("Factor_Pish", "4");
            Set("Factor_Kharid", "2");
            Set("Factor_BackForosh", "3");
            Set("Hesabs", codes.ToString());
            Globals.BASE_ADDRESS_CHAT = server;
            // The panel's async handlers go on on this thread, in its message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        private void Set(string title, string value)
        {
            before[title] = ValueSettings.ReadString(title);
            ValueSettings.write(title, value);
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
            foreach (var setting in before)
                ValueSettings.write(setting.Key, setting.Value);
        }

        // The panel opens with the account in its status bar and the order list closed (510 is not
        // granted). Begun behind the gate as FillForm begins it, the list holds the server's
        // unregistered orders; a new order on the server (pushed as 201) reloads it.
        [Fact]
        public void OrderListIsFilledFromTheServerAndANewOrderReloadsIt()
        {
            var panel = new frm_panel();
            string statusBar = null;
            bool groupEnabled = true;
            List<string> first = null, reloaded = null;
            var grid = Field<DataGridView>(panel, "dataGridView1");
            Task<bool> load = null;
            int added = 0;
            Drive(panel, tick =>
            {
                if (load == null)
                {
                    if (!Field<bool>(panel, "loadComplete") || panel.hubConnection?.State != Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
                        return tick > 300;
                    statusBar = Field<ToolStripItem>(panel, "toolcompanyname").Text + " | " + Field<ToolStripItem>(panel, "toolFullname").Text;
                    groupEnabled = Field<GroupBox>(panel, "factor_groupbox").Enabled;
                    panel.panelFactorRefresh();
                    Field<CheckBox>(panel, "check_date").Checked = false;
                    load = (Task<bool>)Call(panel, "GetAllFactors", 7, -1, 'Z', DateTime.Now.ToShortDateString(), DateTime.Now.ToShortDateString());
                }
                else if (first == null)
                {
                    if (!load.IsCompleted)
                        return tick > 300;
                    first = Customers(grid);
                    using (var client = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                    {
                        client.Headers[HttpRequestHeader.ContentType] = "application/json";
                        added = (int)JObject.Parse(client.UploadString(server + "standin/orders", "{\"VisitorID\":11,\"VisirorName\":\"رضا احمدی\",\"Customer\":\"فروشگاه تازه\",\"Sum\":990000,\"CustomerID\":\"1-1-2\"}"))["message"];
                    }
                }
                else if (grid.RowCount > first.Count || tick > 300)
                {
                    reloaded = Customers(grid);
                    return true;
                }
                return false;
            });
            Assert.Equal("شرکت پخش نمونه | مهدی صالحی", statusBar);
            Assert.False(groupEnabled);
            JArray orders = (JArray)JObject.Parse(new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(server + "standin/state"))["orders"];
            Assert.Equal(orders.Where(o => (string)o["status"] == "B" && (int)o["ID"] != added).Select(o => (int)o["ID"] + " " + (string)o["Customer"]).OrderBy(x => x), first.OrderBy(x => x));
            Assert.Equal(first.Concat(new[] { added + " فروشگاه تازه" }).OrderBy(x => x), reloaded.OrderBy(x => x));
        }

        // "همه" hides the delete of the selected orders; the views of one status show it again.
        [Fact]
        public void DeleteOfSelectedOrdersComesBackAfterTheCombinedView()
        {
            var panel = new frm_panel();
            var shown = new List<bool>();
            Drive(panel, tick =>
            {
                if (!Field<bool>(panel, "loadComplete"))
                    return tick > 300;
                Field<TabControl>(panel, "main_tab").SelectedTab = Field<TabPage>(panel, "tab_factors");
                Field<RadioButton>(panel, "RadioAB").Checked = true;
                shown.Add(Field<Button>(panel, "btn_delfactors").Visible);
                Field<RadioButton>(panel, "radioA").Checked = true;
                shown.Add(Field<Button>(panel, "btn_delfactors").Visible);
                return true;
            });
            Assert.Equal(new[] { false, true }, shown);
        }

        // A job behind a refused gate stays closed: the map (503) says so and opens nothing.
        [Fact]
        public void RefusedGateShowsItsRefusalAndOpensNothing()
        {
            var panel = new frm_panel();
            var said = new List<string>();
            bool clicked = false;
            Drive(panel, tick =>
            {
                var dialog = Application.OpenForms.OfType<frm_dialogs>().FirstOrDefault();
                if (dialog != null)
                {
                    said.Add(string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text).Reverse()));
                    dialog.DialogResult = DialogResult.OK;
                    return false;
                }
                if (!clicked && Field<bool>(panel, "loadComplete"))
                {
                    clicked = true;
                    // Clicked after this tick returns, so that the ticks go on while its dialog is up.
                    panel.BeginInvoke(new Action(() => Field<Button>(panel, "btn_mainmap").PerformClick()));
                    return false;
                }
                return clicked || tick > 300;
            });
            Assert.True(clicked, "the panel did not load");
            Assert.Equal(new[] { "توجه دسترسی محدود شده است یا در این نسخه شما قادر به انجام این عملیات نمی باشید" }, said);
            Assert.Empty(Application.OpenForms.OfType<frm_map>());
        }

        // The first run: the database is not reached, so the panel offers its settings; there the
        // database is saved and frm_coding opens, its codes are saved and it is left with خروج,
        // and the settings with بازگشت به صفحه اصلی. The panel then loads and takes clicks.
        [Fact]
        public void PanelTakesClicksAfterTheFirstRunsSettingsAndCodingClose()
        {
            string sqlServer = ValueSettings.ReadString("DBServer");
            Set("DBServer", "127.0.0.1,1");
            var panel = new frm_panel();
            int stage = 0;
            bool enabled = false;
            Drive(panel, tick =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top is frm_dialogs dialog)
                    dialog.DialogResult = ((IButtonControl)dialog.AcceptButton).DialogResult;
                else if (top?.GetType().Name == "MessageBoxForm")
                    top.Close();
                else if (top is frm_setting setting && stage == 0)
                {
                    stage = 1;
                    var control = Field<Control>(setting, "dataBaseServerSettings1");
                    Field<TextBox>(control, "txt_serverdbname").Text = sqlServer;
                    // Clicked after this tick returns, so that the ticks go on while its dialogs are up.
                    setting.BeginInvoke(new Action(() => Field<Button>(control, "btn_databaseserver").PerformClick()));
                }
                else if (top is frm_coding coding && stage == 1)
                {
                    stage = 2;
                    coding.BeginInvoke(new Action(() => { Field<Button>(coding, "btn_sabt").PerformClick(); Field<Button>(coding, "button1").PerformClick(); }));
                }
                else if (top is frm_setting again && stage == 2)
                {
                    stage = 3;
                    again.BeginInvoke(new Action(() => Field<Button>(again, "button3").PerformClick()));
                }
                else if (stage == 3 && Field<bool>(panel, "loadComplete"))
                {
                    enabled = panel.Enabled;
                    return true;
                }
                return tick > 400;
            });
            Assert.Equal((3, true), (stage, enabled));
        }

        private static List<string> Customers(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Code"].Value + " " + r.Cells["Customer"].Value).ToList();

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        private static object Call(object form, string name, params object[] args) =>
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);

        /// <summary>
        /// Shows the panel as Program does and calls step every 100 ms with the tick's number until
        /// step returns true; then closes the panel as its exit does (hub stopped, timers off).
        /// </summary>
        private static void Drive(frm_panel panel, Func<int, bool> step)
        {
            int ticks = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    if (step(++ticks) || ticks > 600)
                    {
                        timer.Stop();
                        panel.hubConnection?.Stop();
                        panel.CancelTimers();
                        panel.Close();
                    }
                };
                timer.Start();
                panel.ShowDialog();
            }
        }
    }
}
