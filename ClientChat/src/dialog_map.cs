/*
 * Shows a GMap.NET map with at most one red pin, for the position held in loc. The constructor
 * used and the Type value decide the mode. Picking mode moves the pin on each left click, while
 * customer mode only displays the received position and writes it on OK. A position of exactly 0,0
 * is treated as no position everywhere: no pin and a wide default view.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Newtonsoft.Json.Linq;

namespace ClientChat
{
    /// <summary>
    /// A position on the map. TYPE_GETLOCATION picks one: a left click puts the pin there, and OK
    /// hands it back in loc. TYPE_CUSTOMER_LOCATION shows the position a visitor sent for an
    /// account (the request, compressed JSON {HCode, LatLong "lat,lng"}), and OK saves it as the
    /// account's location in its phone book record: DialogResult OK when saved, Ignore when the
    /// account has no phone book record, Abort when the database refused it.
    /// </summary>
    public class dialog_map : Form
    {
        public const int TYPE_GETLOCATION = 1;
        public const int TYPE_CUSTOMER_LOCATION = 2;

        public JLocation loc;
        private readonly int Type;
        /// <summary>
        /// Stays empty in picking mode; only the request constructor fills it.
        /// </summary>
        private readonly string HCode = "";

        private GMapControl gMapControl1;
        private GMapOverlay markers = new GMapOverlay("markers");
        private Label lbl_title;
        private Label lbl_location;
        private Button btn_ok;
        private Button btn_cancel;

        public dialog_map(int type, JLocation location)
        {
            InitializeComponent();
            Type = type;
            loc = location ?? new JLocation(0, 0);
            lbl_title.Text = "برای انتخاب موقعیت روی نقشه کلیک کنید";
        }

        public dialog_map(int type, string request)
        {
            InitializeComponent();
            Type = type;
            // The request is decompressed before parsing. A LatLong that does not split into
            // exactly two parts falls back to 0,0. Both parts are read with the invariant culture,
            // so "35.7,51.4" parses the same under any locale.
            JObject r = JObject.Parse(Compress.decompress(request));
            HCode = Convert.ToString(r["HCode"]);
            string[] latlong = Convert.ToString(r["LatLong"]).Split(',');
            loc = latlong.Length == 2
                ? new JLocation(double.Parse(latlong[0], CultureInfo.InvariantCulture), double.Parse(latlong[1], CultureInfo.InvariantCulture))
                : new JLocation(0, 0);
            lbl_title.Text = "موقعیت ارسالی برای " + Hesab.GetHesabNameByHcode(HCode) + " (" + HCode + ")";
        }

        private void dialog_map_Load(object sender, EventArgs e)
        {
            gMapControl1.Overlays.Add(markers);
            // Without a position the map opens at zoom 5 on a fixed centre; with one it opens at
            // zoom 15 on the position itself.
            gMapControl1.Zoom = loc.Lat == 0 && loc.Lang == 0 ? 5 : 15;
            gMapControl1.Position = loc.Lat == 0 && loc.Lang == 0 ? new PointLatLng(32.4, 53.7) : new PointLatLng(loc.Lat, loc.Lang);
            ShowLocation();
        }

        private void ShowLocation()
        {
            markers.Markers.Clear();
            // The overlay is cleared first, so a new click replaces the pin instead of adding a
            // second one.
            if (loc.Lat != 0 || loc.Lang != 0)
                markers.Markers.Add(new GMarkerGoogle(new PointLatLng(loc.Lat, loc.Lang), GMarkerGoogleType.red));
            lbl_location.Text = loc.ToString();
            gMapControl1.Invalidate();
        }

        private void gMapControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Customer mode ignores clicks, so the received position cannot be moved.
            if (Type == TYPE_GETLOCATION && e.Button == MouseButtons.Left)
            {
                PointLatLng p = gMapControl1.FromLocalToLatLng(e.X, e.Y);
                loc = new JLocation(p.Lat, p.Lng);
                ShowLocation();
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (Type == TYPE_CUSTOMER_LOCATION)
            {
                // Setting DialogResult on a modal form closes it. The phone book check comes
                // first, so a missing record is reported as Ignore and no update is attempted.
                if (!Telephone.CheckTelephone(HCode))
                    DialogResult = DialogResult.Ignore;
                else if (Telephone.with().UpdateLocation(HCode, loc.Convert2JLocation().ToString()) > 0)
                    DialogResult = DialogResult.OK;
                else
                    DialogResult = DialogResult.Abort;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.gMapControl1 = new GMapControl();
            this.lbl_title = new Label();
            this.lbl_location = new Label();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = DockStyle.Top;
            this.lbl_title.BackColor = Color.FromArgb(207, 222, 255);
            this.lbl_title.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Padding = new Padding(8, 0, 8, 0);
            this.lbl_title.Size = new Size(700, 32);
            this.lbl_title.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gMapControl1
            // 
            this.gMapControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gMapControl1.Location = new Point(12, 44);
            this.gMapControl1.MapProvider = GMap.NET.MapProviders.GMapProviders.OpenStreetMap;
            this.gMapControl1.Name = "gMapControl1";
            this.gMapControl1.RightToLeft = RightToLeft.No;
            this.gMapControl1.Size = new Size(676, 420);
            this.gMapControl1.MouseClick += new MouseEventHandler(this.gMapControl1_MouseClick);
            // 
            // lbl_location
            // 
            this.lbl_location.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbl_location.Location = new Point(388, 476);
            this.lbl_location.Name = "lbl_location";
            this.lbl_location.Size = new Size(300, 24);
            this.lbl_location.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_ok.Location = new Point(108, 472);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(90, 32);
            this.btn_ok.Text = "تایید";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(12, 472);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(90, 32);
            this.btn_cancel.Text = "انصراف";
            // 
            // dialog_map
            // 
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(700, 516);
            this.Controls.Add(this.gMapControl1);
            this.Controls.Add(this.lbl_location);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.lbl_title);
            this.Font = new Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.Name = "dialog_map";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نقشه";
            this.Load += new EventHandler(this.dialog_map_Load);
            this.ResumeLayout(false);
        }
    }
}
