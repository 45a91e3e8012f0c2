/*
 * Lets the user pick which wav alarm files play for new orders and new requests, storing each
 * choice as a file name in the ValueSettings store, where an empty string means that alarm is off.
 * Load creates the alarm folder if needed, binds both combo boxes through FetchFile and restores
 * the saved names, and the download and refresh buttons rebind through FetchFile again. The
 * checkbox and combo handlers write settings only while loadcomplete is true, so values set by
 * code during Load and FetchFile are not written back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Models;
using System.Diagnostics;
using System.Media;
using System.IO;
using ClientChat.frm_Solrirex;

namespace ClientChat.frm_settings
{
    public partial class frm_alerts : Form
    {
        /// <summary>
        /// Ends in a backslash so a bare file name from a combo box can be appended directly, e.g.
        /// BasePath + "Chime.wav".
        /// </summary>
        string BasePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DalleVan\\Alerts\\";

        /// <summary>
        /// Shared by both play buttons and the pause button, so pause stops whichever alarm was
        /// loaded last.
        /// </summary>
        SoundPlayer simpleSound = new SoundPlayer();
        /// <summary>
        /// False while code fills the controls; the change handlers write nothing until Load sets
        /// it true at its end.
        /// </summary>
        bool loadcomplete = false;

        public frm_alerts()
        {
            InitializeComponent();
        }

        private void frm_alerts_Load(object sender, EventArgs e)
        {
            // Created first because DirectoryInfo.GetFiles in FetchFile throws on a missing
            // folder.
            if (!Directory.Exists(BasePath))
            {
                Directory.CreateDirectory(BasePath);
            }
            this.FetchFile();

            // Setting Checked here fires checkOrder_CheckedChanged, but loadcomplete is still
            // false, so the stored value is not rewritten.
            if (Models.MDalleVan.ValueSettings.ReadString("AlarmOrder") != "")
            {
                checkOrder.Checked = true;
                combo_alertsorders.Text = Models.MDalleVan.ValueSettings.ReadString("AlarmOrder");
            }
            if (Models.MDalleVan.ValueSettings.ReadString("AlarmRequest") != "")
            {
                checkRequest.Checked = true;
                combo_alertsrequest.Text = Models.MDalleVan.ValueSettings.ReadString("AlarmRequest");
            }

            loadcomplete = true;
        }

        public void FetchFile()
        {
            // Clears the flag so the SelectedIndexChanged events raised by rebinding write
            // nothing, then restores it at the end: a call from Load leaves it false, and a later
            // call leaves it true.
            bool wasComplete = loadcomplete;
            loadcomplete = false;
            this.combo_alertsorders.Text = "";
            this.combo_alertsrequest.Text = "";
            // The order list holds only .wav names, while files2 below takes every file in the
            // folder.
            var files = new DirectoryInfo(BasePath).GetFiles("*.wav").Select(o => o.Name).ToList();
            this.combo_alertsorders.DisplayMember = "Name";
            this.combo_alertsorders.ValueMember = "Name";
            this.combo_alertsorders.DataSource = files;

            var files2 = new DirectoryInfo(BasePath).GetFiles().Select(o => o.Name).ToList();
            this.combo_alertsrequest.DisplayMember = "Name";
            this.combo_alertsrequest.ValueMember = "Name";
            this.combo_alertsrequest.DataSource = files2;

            // Only after Load has finished: rebinding moves the selection, so the stored names are
            // put back here, while during Load, Load restores them itself.
            if (wasComplete)
            {
                if (Models.MDalleVan.ValueSettings.ReadString("AlarmOrder") != "")
                    combo_alertsorders.Text = Models.MDalleVan.ValueSettings.ReadString("AlarmOrder");
                if (Models.MDalleVan.ValueSettings.ReadString("AlarmRequest") != "")
                    combo_alertsrequest.Text = Models.MDalleVan.ValueSettings.ReadString("AlarmRequest");
            }
            loadcomplete = wasComplete;
        }

        private void btn_folderalerts_Click(object sender, EventArgs e)
        {
            try
            {
                // If starting the process fails, a message box reports it.
                Process.Start("explorer.exe", BasePath);
            }
            catch (Exception)
            {
                MessageBox.Show("مسیر پیدا نشد");
            }
        }

        private void btn_playorder_Click(object sender, EventArgs e)
        {
            // An empty or missing selection makes Load throw, and the catch reports it instead.
            // Loaded here: Mono's Play loads on a pool thread, beyond this catch.
            try
            {
                this.simpleSound.SoundLocation = BasePath + combo_alertsorders.Text;
                this.simpleSound.Load();
                this.simpleSound.Play();
            }
            catch (Exception)
            {
                MessageBox.Show("هشداری برای پخش انتخاب نشده است");
            }
        }

        private void btn_playrequest_Click(object sender, EventArgs e)
        {
            try
            {
                this.simpleSound.SoundLocation = BasePath + combo_alertsrequest.Text;
                this.simpleSound.Load();
                this.simpleSound.Play();
            }
            catch (Exception)
            {
                MessageBox.Show("هشداری برای پخش انتخاب نشده است");
            }
        }

        private void btn_goods_Click(object sender, EventArgs e)
        {
            // Fourteen alarm file addresses built from one common prefix.
            List<string> Addresl = new List<string>();
            string d = "http://alerts.example/Downloads/Alerts/";
            Addresl.Add(d + "AADefaultOrder.wav");
            Addresl.Add(d + "AADefaultRequest.wav");
            Addresl.Add(d + "AirhornShort.wav");
            Addresl.Add(d + "ButtonBhime.wav");
            Addresl.Add(d + "Chime.wav");
            Addresl.Add(d + "Ding.wav");
            Addresl.Add(d + "Hint.wav");
            Addresl.Add(d + "International.wav");
            Addresl.Add(d + "Intro.wav");
            Addresl.Add(d + "Notification.wav");
            Addresl.Add(d + "ringing.wav");
            Addresl.Add(d + "sms.wav");
            Addresl.Add(d + "Standar.wav");
            Addresl.Add(d + "SweetAlertSound.wav");

            // Blocks until the downloader closes, then rebinds so new files appear. FetchFile
            // keeps the stored alarm names while it rebinds.
            new frm_downloader(Addresl, BasePath) { AutoClose = true }.ShowDialog();
            FetchFile();
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            FetchFile();
        }

        /// <summary>
        /// Checking stores the selected file name, and unchecking stores an empty string, which
        /// Load reads as off. Convert.ToString turns a null SelectedValue, as with an empty folder,
        /// into an empty string, so checking with no files still leaves the alarm off.
        /// </summary>
        private void checkOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (loadcomplete)
            {
                if (checkOrder.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("AlarmOrder", Convert.ToString(combo_alertsorders.SelectedValue));
                }
                else
                {
                    Models.MDalleVan.ValueSettings.write("AlarmOrder", "");
                }
            }
        }

        private void checkRequest_CheckedChanged(object sender, EventArgs e)
        {
            if (loadcomplete)
            {
                if (checkRequest.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("AlarmRequest", Convert.ToString(combo_alertsrequest.SelectedValue));
                }
                else
                {
                    Models.MDalleVan.ValueSettings.write("AlarmRequest", "");
                }
            }
        }

        /// <summary>
        /// While the checkbox is checked, picking another file replaces the stored name at once;
        /// while unchecked, the stored value stays empty.
        /// </summary>
        private void combo_alertsorders_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadcomplete)
            {
                if (checkOrder.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("AlarmOrder", Convert.ToString(combo_alertsorders.SelectedValue));
                }
            }
        }

        private void combo_alertsrequest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadcomplete)
            {
                if (checkRequest.Checked)
                {
                    Models.MDalleVan.ValueSettings.write("AlarmRequest", Convert.ToString(combo_alertsrequest.SelectedValue));
                }
            }
        }

        private void btn_pause_Click(object sender, EventArgs e)
        {
            this.simpleSound.Stop();
        }
    }
}
