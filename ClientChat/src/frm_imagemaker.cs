using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// The goods picture maker (btn_aks of frm_update): each good's picture is kept in the
    /// pictures folder (the setting PicturePath, which frm_catalogimageseri also reads) as
    /// "code.jpg", made from a chosen image file scaled down to fit MAX_SIZE. The catalogue's
    /// order of goods (frm_catalogimageseri) opens from here.
    /// </summary>
    public partial class frm_imagemaker : Form
    {
        public const int MAX_SIZE = 800;
        private DataTable Goods;

        public frm_imagemaker()
        {
            InitializeComponent();
        }

        private void frm_imagemaker_Load(object sender, EventArgs e)
        {
            txt_path.Text = ValueSettings.ReadString("PicturePath");
            // Goods are read once and searching filters this copy, so goods added elsewhere show
            // only after the form is reopened.
            Goods = new Goods().GetAllGood();
            dataGridGoods.AutoGenerateColumns = false;
            RefreshList();
        }

        /// <summary>
        /// The picture file of a good in a folder.
        /// </summary>
        public static string PictureFile(string folder, long code)
        {
            // Path.Combine, as the picture is read and written by GDI+, which takes the path as is.
            return Path.Combine(folder, code + ".jpg");
        }

        /// <summary>
        /// Makes a good's picture from an image file: scaled to fit MAX_SIZE (never enlarged) and
        /// saved as JPEG in the folder under the good's code, replacing any earlier one.
        /// </summary>
        public static string MakePicture(string source, string folder, long code)
        {
            using (Image image = Image.FromFile(source))
            {
                // Shrinks the image so its longer side is at most MAX_SIZE, and the Min with 1.0
                // stops enlarging. A 1600x1200 image gets 0.5 and becomes 800x600; a 400x300 one
                // stays as it is.
                double scale = Math.Min(1.0, (double)MAX_SIZE / Math.Max(image.Width, image.Height));
                // The floor of 1 keeps a very thin image from truncating to zero, which Bitmap
                // rejects. For example, 4000x3 scales by 0.2 to a height of 0.6, which becomes 1.
                int width = Math.Max(1, (int)(image.Width * scale));
                int height = Math.Max(1, (int)(image.Height * scale));
                using (Bitmap picture = new Bitmap(width, height))
                {
                    using (Graphics g = Graphics.FromImage(picture))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        // JPEG keeps no transparency, so clearing to white first makes the
                        // transparent parts of a PNG or GIF save as white.
                        g.Clear(Color.White);
                        g.DrawImage(image, 0, 0, width, height);
                    }
                    string file = PictureFile(folder, code);
                    picture.Save(file, ImageFormat.Jpeg);
                    return file;
                }
            }
        }

        private void RefreshList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code", typeof(long));
            dt.Columns.Add("CName", typeof(string));
            dt.Columns.Add("HasPicture", typeof(string));
            foreach (DataRow r in Goods.Rows)
            {
                string name = Convert.ToString(r["CName"]);
                // An empty search keeps every good. Otherwise the match is case-sensitive and may
                // fall anywhere in the name.
                if (txt_search.Text != "" && !name.Contains(txt_search.Text))
                    continue;
                long code = Convert.ToInt64(r["Code"]);
                // Without a folder, every good is listed as having no picture.
                bool has = txt_path.Text != "" && File.Exists(PictureFile(txt_path.Text, code));
                dt.Rows.Add(code, name, has ? "دارد" : "ندارد");
            }
            dataGridGoods.DataSource = dt;
            ShowPicture();
        }

        private long SelectedCode()
        {
            // -1 stands for no selection, and callers test code >= 0 before using it.
            if (dataGridGoods.CurrentRow == null)
                return -1;
            return Convert.ToInt64(dataGridGoods.CurrentRow.Cells["GCode"].Value);
        }

        private void ShowPicture()
        {
            long code = SelectedCode();
            Image old = pictureBox1.Image;
            if (code >= 0 && txt_path.Text != "" && File.Exists(PictureFile(txt_path.Text, code)))
            {
                // Read through a copy so the file is not held open.
                using (Image image = Image.FromFile(PictureFile(txt_path.Text, code)))
                    pictureBox1.Image = new Bitmap(image);
            }
            else
                pictureBox1.Image = Properties.Resources.img_nophoto_fa;
            // The old image is disposed only after the box holds the new one, so it is never
            // painted once disposed.
            if (old != null)
                old.Dispose();
        }

        private void btn_path_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = txt_path.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txt_path.Text = dialog.SelectedPath;
                    ValueSettings.write("PicturePath", txt_path.Text);
                    RefreshList();
                }
            }
        }

        private void btn_setimage_Click(object sender, EventArgs e)
        {
            long code = SelectedCode();
            if (code < 0)
            {
                Globals.MyMessageBox("توجه", "لطفا یک کالا را انتخاب نمایید");
                return;
            }
            // The folder must exist, as the JPEG is saved straight into it.
            if (txt_path.Text == "" || !Directory.Exists(txt_path.Text))
            {
                Globals.MyMessageBox("توجه", "ابتدا پوشه عکس ها را انتخاب نمایید");
                return;
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "عکس|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // RefreshList rebinds the grid, which moves the current row. The filter is
                        // unchanged, so the same index finds the same good again.
                        int index = dataGridGoods.CurrentRow.Index;
                        MakePicture(dialog.FileName, txt_path.Text, code);
                        RefreshList();
                        dataGridGoods.CurrentCell = dataGridGoods.Rows[index].Cells["GName"];
                        ShowPicture();
                    }
                    catch (Exception ex)
                    {
                        Globals.WriteException(ex.Message, "ساخت عکس کالا");
                        Globals.MyMessageBox("توجه", "خطایی در حین ساخت عکس کالا رخ داده است");
                    }
                }
            }
        }

        private void btn_delimage_Click(object sender, EventArgs e)
        {
            long code = SelectedCode();
            if (code >= 0 && txt_path.Text != "" && File.Exists(PictureFile(txt_path.Text, code)))
            {
                File.Delete(PictureFile(txt_path.Text, code));
                RefreshList();
            }
        }

        private void btn_series_Click(object sender, EventArgs e)
        {
            // ShowDialog leaves the form undisposed, so the using disposes it.
            using (frm_Solrirex.frm_catalogimageseri frm = new frm_Solrirex.frm_catalogimageseri())
            {
                frm.ShowDialog();
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void dataGridGoods_SelectionChanged(object sender, EventArgs e)
        {
            ShowPicture();
        }
    }
}
