using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ClientChat.Model;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;

namespace ClientChat
{
    /// <summary>
    /// The map. With OpenType 1 it shows where the orders in Dr were taken (their LatLong
    /// "lat,lng"), each as a pin with the customer, visitor and sum; with the default 0 it shows
    /// the map alone.
    /// </summary>
    public class frm_map : Form
    {
        public int OpenType;
        public List<FactorMessage> Dr;

        private GMapControl gmap;
        private Label lbl_info;

        public frm_map()
        {
            InitializeComponent();
        }

        private void frm_map_Load(object sender, EventArgs e)
        {
            gmap.MapProvider = GMapProviders.GoogleMap;
            gmap.MinZoom = 2;
            gmap.MaxZoom = 18;
            gmap.Position = new PointLatLng(32.43, 53.69);
            gmap.Zoom = 5;
            if (OpenType == 1 && Dr != null)
            {
                var orders = new GMapOverlay("orders");
                gmap.Overlays.Add(orders);
                int noPlace = 0;
                foreach (FactorMessage fm in Dr)
                {
                    PointLatLng? point = ToPoint(fm?.LatLong);
                    if (point == null)
                    {
                        noPlace++;
                        continue;
                    }
                    var marker = new GMarkerGoogle(point.Value, GMarkerGoogleType.red);
                    marker.ToolTip = new GMapRoundedToolTip(marker);
                    marker.ToolTipMode = MarkerTooltipMode.Always;
                    marker.ToolTipText = fm.Customer + "\n" + fm.VisirorName + "\n" + fm.Sum.ToString("#,##0");
                    marker.Tag = fm;
                    orders.Markers.Add(marker);
                }
                if (orders.Markers.Count > 0)
                    gmap.ZoomAndCenterMarkers("orders");
                lbl_info.Text = orders.Markers.Count + " سفارش روی نقشه" + (noPlace > 0 ? "، " + noPlace + " سفارش بدون موقعیت" : "");
            }
        }

        /// <summary>"lat,lng" as a position; null when empty or not two numbers.</summary>
        private static PointLatLng? ToPoint(string latLong)
        {
            if (string.IsNullOrEmpty(latLong))
                return null;
            string[] parts = latLong.Split(',');
            double lat, lng;
            if (parts.Length != 2
                || !double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                || !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out lng))
                return null;
            return new PointLatLng(lat, lng);
        }

        private void InitializeComponent()
        {
            this.gmap = new GMapControl();
            this.lbl_info = new Label();
            this.SuspendLayout();
            // 
            // gmap
            // 
            this.gmap.Dock = DockStyle.Fill;
            this.gmap.DragButton = MouseButtons.Left;
            this.gmap.Name = "gmap";
            this.gmap.RightToLeft = RightToLeft.No;
            // 
            // lbl_info
            // 
            this.lbl_info.Dock = DockStyle.Top;
            this.lbl_info.Font = new Font("Tahoma", 9F);
            this.lbl_info.BackColor = Color.FromArgb(207, 222, 255);
            this.lbl_info.Padding = new Padding(8, 0, 8, 0);
            this.lbl_info.Size = new Size(800, 26);
            this.lbl_info.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm_map
            // 
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.gmap);
            this.Controls.Add(this.lbl_info);
            this.Name = "frm_map";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نقشه";
            this.Load += new EventHandler(this.frm_map_Load);
            this.ResumeLayout(false);
        }
    }
}
