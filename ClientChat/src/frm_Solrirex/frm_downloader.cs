/*
 * The constructor adds one row per address, in order, showing the file name and a waiting state.
 * Downloading starts in the Shown handler and runs one file at a time. Each file gets its own
 * WebClient, which drives the progress bar and then the row's state and colour. A failure is
 * logged through Globals.WriteException and the loop goes on to the next address. The close button
 * unlocks only after every address has been tried.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ClientChat.frm_Solrirex
{
    /// <summary>
    /// Downloads the files at the given addresses one after another into the folder BasePath
    /// (each under the last part of its address), showing each file's progress and result. An
    /// empty BasePath means the user's documents folder. With AutoClose the form closes itself
    /// when the last file is done.
    /// </summary>
    public class frm_downloader : Form
    {
        public bool AutoClose { get; set; }

        /// <summary>
        /// Index i here matches row i of list_files; the Shown handler relies on that.
        /// </summary>
        private readonly List<string> urls;
        private readonly string basePath;
        private ListView list_files;
        private ColumnHeader col_name;
        private ColumnHeader col_state;
        private ProgressBar progressBar1;
        private Label lbl_folder;
        private Button btn_close;

        public frm_downloader(List<string> Urls, string BasePath)
        {
            InitializeComponent();
            urls = Urls ?? new List<string>();
            // The folder and file name are joined with no separator, so a non-empty BasePath must
            // end with one; the documents default gets "\\" appended.
            basePath = BasePath != "" ? BasePath : Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\";
            lbl_folder.Text = basePath;
            foreach (string url in urls)
                list_files.Items.Add(new ListViewItem(new[] { FileName(url), "در انتظار" }));
        }

        private static string FileName(string url)
        {
            string path = url;
            try
            {
                path = new Uri(url).AbsolutePath;
            }
            catch (UriFormatException)
            {
            }
            return Uri.UnescapeDataString(path.Substring(path.LastIndexOf('/') + 1));
        }

        private async void frm_downloader_Shown(object sender, EventArgs e)
        {
            // Also creates missing parent folders, and does nothing if the folder exists.
            Directory.CreateDirectory(basePath);
            for (int i = 0; i < urls.Count; i++)
            {
                // item.Text is the first column, the file name, which also becomes the target name
                // below.
                ListViewItem item = list_files.Items[i];
                item.SubItems[1].Text = "در حال دریافت";
                progressBar1.Value = 0;
                using (var client = new WebClient())
                {
                    // Clamps to 0–100, the progress bar's default range; setting a value outside
                    // it throws.
                    client.DownloadProgressChanged += (s, a) => progressBar1.Value = Math.Max(0, Math.Min(100, a.ProgressPercentage));
                    try
                    {
                        // Awaiting resumes on the UI thread, so the next file starts only after
                        // this one ends.
                        await client.DownloadFileTaskAsync(new Uri(urls[i]), basePath + item.Text);
                        progressBar1.Value = 100;
                        item.SubItems[1].Text = "دریافت شد";
                        item.ForeColor = Color.Green;
                    }
                    catch (Exception exp)
                    {
                        item.SubItems[1].Text = "خطا در دریافت";
                        item.ForeColor = Color.Red;
                        Globals.WriteException(exp.Message, "دریافت فایل " + urls[i]);
                    }
                }
            }
            btn_close.Enabled = true;
            if (AutoClose)
            {
                // Reports OK even when some files failed; per-file results show only in the list.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.list_files = new ListView();
            this.col_name = new ColumnHeader();
            this.col_state = new ColumnHeader();
            this.progressBar1 = new ProgressBar();
            this.lbl_folder = new Label();
            this.btn_close = new Button();
            this.SuspendLayout();
            // 
            // list_files
            // 
            this.list_files.Columns.AddRange(new ColumnHeader[] { this.col_name, this.col_state });
            this.list_files.FullRowSelect = true;
            this.list_files.Location = new Point(12, 12);
            this.list_files.Size = new Size(456, 220);
            this.list_files.View = View.Details;
            this.col_name.Text = "فایل";
            this.col_name.Width = 300;
            this.col_state.Text = "وضعیت";
            this.col_state.Width = 130;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 240);
            this.progressBar1.Size = new Size(456, 20);
            // 
            // lbl_folder
            // 
            this.lbl_folder.Font = new Font("Tahoma", 8.25F);
            this.lbl_folder.Location = new Point(12, 266);
            this.lbl_folder.RightToLeft = RightToLeft.No;
            this.lbl_folder.Size = new Size(456, 20);
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = DialogResult.OK;
            this.btn_close.Enabled = false;
            this.btn_close.Location = new Point(378, 292);
            this.btn_close.Size = new Size(90, 30);
            this.btn_close.Text = "بستن";
            // 
            // frm_downloader
            // 
            this.ClientSize = new Size(480, 334);
            this.Controls.Add(this.list_files);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbl_folder);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_downloader";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دریافت فایل ها";
            this.Shown += new EventHandler(this.frm_downloader_Shown);
            this.ResumeLayout(false);
        }
    }
}
