/*
 * Drives the online shop settings form through FormDriver's tick callback. At tick 2 it reads the
 * loaded address and bank label and submits a new server address. At tick 6 it turns on both sync
 * intervals and saves, and at tick 12 it clears the bank and ends. On any tick when a confirmation
 * dialog is open, the callback reads the dialog's message and closes it instead of running that
 * tick's step. The assertions then compare what the form showed and what it wrote back into the
 * settings.
 */
using System;
using System.Linq;
using System.Reflection;
using SynchronizationContext = System.Threading.SynchronizationContext;
using SendOrPostCallback = System.Threading.SendOrPostCallback;
using System.Windows.Forms;
using ClientChat.frm_onlinesite;
using ClientChat.Models.MDalleVan;
using Xunit;

namespace ClientChat.Tests
{
    // The online shop's settings form, opened as the panel's online tab opens it, with the
    // accounts' names read from the accounting database (the SQL Server stand-in).
    public class OnlineShopSettingsTests : IClassFixture<SqlServerFixture>
    {
        public OnlineShopSettingsTests(SqlServerFixture sql)
        {
            // Each test in the class starts from these settings, which point the form's database
            // reads at the fixture's server.
            LocalSettings.Ensure();
            ValueSettings.write("DBServer", sql.Server);
            ValueSettings.write("DBName", "SolrirexOnlineSettings");
            ValueSettings.write("UserID", "sa");
            ValueSettings.write("PasswordSa", "");
            ValueSettings.write("SoftwareUSE", "Solrirex");
        }

        // The shop's address, the two sync intervals (an interval under its minimum turns the sync
        // off) and a default account put back to its fixed code; each save is confirmed.
        [Fact]
        public void TheFormShowsAndSavesTheShopsSettings()
        {
            ValueSettings.write("online_baseserveraddress", "http://shop.example/");
            // Both intervals start at 00:00. At tick 6 the order interval is given 00:30, which is
            // under one minute, so the assertion expects it to stay 00:00 while 15:00 is kept.
            ValueSettings.write("online_timermovjodi", "00:00");
            ValueSettings.write("online_timerorder", "00:00");
            ValueSettings.write("online_bank", "1-2-1");
            string shownAddress = null, shownBank = null;
            var confirmations = new System.Collections.Generic.List<string>();
            FormDriver.Drive(() => new frmonline_settings(), (form, tick) =>
            {
                // This check runs before the switch. While a dialog is open, the callback only
                // records its message and closes it, so the three saves' confirmations are counted
                // here.
                var dialog = Application.OpenForms.OfType<frm_dialogs>().FirstOrDefault();
                if (dialog != null)
                {
                    confirmations.Add(Field<Label>(dialog, "lbl_message").Text);
                    dialog.Close();
                    return false;
                }
                switch (tick)
                {
                    case 2:
                        shownAddress = Field<TextBox>(form, "txt_serverAdress").Text;
                        shownBank = Field<Label>(form, "lbl_bankname").Text;
                        Field<CheckBox>(form, "checkbox_chabgeServer").Checked = true;
                        Field<ComboBox>(form, "combo_ServerAddress").Text = "http://127.0.0.1:5083/";
                        // BeginInvoke queues the click, so the handler and any dialog it opens run
                        // after this callback returns, and a later tick catches that dialog.
                        form.BeginInvoke(new Action(Field<Button>(form, "btn_changeserver").PerformClick));
                        break;
                    case 6:
                        Field<CheckBox>(form, "ch_anbar").Checked = true;
                        Field<MaskedTextBox>(form, "txt_time_anbar").Text = "15:00";
                        Field<CheckBox>(form, "ch_forosh").Checked = true;
                        Field<MaskedTextBox>(form, "txt_forosh").Text = "00:30";
                        form.BeginInvoke(new Action(Field<Button>(form, "btn_savesetting").PerformClick));
                        break;
                    case 12:
                        Field<Button>(form, "btn_clearbank").PerformClick();
                        return true;
                }
                return false;
            });

            Assert.Equal(("http://shop.example/", "بانک ملت - حساب جاری"), (shownAddress, shownBank));
            Assert.Equal("http://127.0.0.1:5083/", ValueSettings.ReadString("online_baseserveraddress"));
            Assert.Equal(("15:00", "00:00"), (ValueSettings.ReadString("online_timermovjodi"), ValueSettings.ReadString("online_timerorder")));
            Assert.Equal("0-0-0", ValueSettings.ReadString("online_bank"));
            Assert.Equal(3, confirmations.Count);
            // Index 1 is the save at tick 6, whose message reports the 00:30 interval as under the
            // minimum.
            Assert.Contains("زیر 1 دقیقه", confirmations[1]);
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null and
        /// GetValue throw, and a wrong T fails the cast.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
