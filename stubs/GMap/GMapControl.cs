// Stand-in for GMap.NET's WindowsForms map control, a plain one: it downloads no map pictures. It
// draws a Web-Mercator view around Position at Zoom (zoom z: the world is 256·2^z pixels wide) as a
// plain background with a latitude/longitude grid, and on it the markers of its overlays at their
// positions, each with its tooltip. The map is dragged with DragButton, zoomed with the mouse wheel,
// and a click on a marker raises OnMarkerClick; FromLocalToLatLng turns a point of the control into
// a position.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    /// <summary>Handler of GMapControl.OnMarkerClick.</summary>
    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    /// <summary>Handler of GMapControl.OnPositionChanged.</summary>
    public delegate void PositionChanged(PointLatLng point);

    /// <summary>When a marker's tooltip shows.</summary>
    public enum MarkerTooltipMode
    {
        OnMouseOver,
        Never,
        Always
    }

    /// <summary>A map view that shows the markers of its overlays at their positions.</summary>
    public class GMapControl : UserControl
    {
        private const double MaxLatitude = 85.05112878;
        private PointLatLng _position;
        private double _zoom = 2;
        private bool _dragging;
        private Point _dragStart;
        private PointLatLng _dragStartPosition;
        private GMapMarker _hover;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.FromArgb(232, 236, 226);
            Overlays = new ObservableCollection<GMapOverlay>();
            Overlays.CollectionChanged += Overlays_CollectionChanged;
        }

        /// <summary>Raised when a marker is clicked.</summary>
        public event MarkerClick OnMarkerClick;

        /// <summary>Raised when Position changes (set by code or by dragging the map).</summary>
        public event PositionChanged OnPositionChanged;

        /// <summary>The map named as shown; this stand-in draws the same plain map for each.</summary>
        public GMapProvider MapProvider { get; set; } = GMapProviders.EmptyProvider;

        /// <summary>The layers of markers, drawn in order.</summary>
        public ObservableCollection<GMapOverlay> Overlays { get; }

        public int MinZoom { get; set; } = 2;

        public int MaxZoom { get; set; } = 18;

        /// <summary>The mouse button that drags the map.</summary>
        public MouseButtons DragButton { get; set; } = MouseButtons.Right;

        /// <summary>Draws a cross at the centre of the view.</summary>
        public bool ShowCenter { get; set; } = true;

        /// <summary>The position at the centre of the view.</summary>
        public PointLatLng Position
        {
            get { return _position; }
            set
            {
                _position = new PointLatLng(Math.Max(-MaxLatitude, Math.Min(MaxLatitude, value.Lat)), value.Lng);
                Invalidate();
                OnPositionChanged?.Invoke(_position);
            }
        }

        /// <summary>The zoom level, kept between MinZoom and MaxZoom.</summary>
        public double Zoom
        {
            get { return _zoom; }
            set
            {
                _zoom = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                Invalidate();
            }
        }

        /// <summary>The position shown at a point of the control.</summary>
        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            PointF center = ToWorld(_position, _zoom);
            return FromWorld(new PointF(center.X + x - Width / 2f, center.Y + y - Height / 2f), _zoom);
        }

        /// <summary>The point of the control at which a position is shown.</summary>
        public Point FromLatLngToLocal(PointLatLng point)
        {
            PointF center = ToWorld(_position, _zoom);
            PointF p = ToWorld(point, _zoom);
            return new Point((int)Math.Round(p.X - center.X + Width / 2f), (int)Math.Round(p.Y - center.Y + Height / 2f));
        }

        /// <summary>
        /// Centres the view on the markers of the overlay with this id (all overlays when null) at
        /// the largest zoom that shows them all; false when there is no marker.
        /// </summary>
        public bool ZoomAndCenterMarkers(string overlayId)
        {
            var markers = Overlays.Where(o => overlayId == null || o.Id == overlayId)
                .SelectMany(o => o.Markers).Where(m => m.IsVisible).ToList();
            if (markers.Count == 0)
                return false;
            double minLat = markers.Min(m => m.Position.Lat), maxLat = markers.Max(m => m.Position.Lat);
            double minLng = markers.Min(m => m.Position.Lng), maxLng = markers.Max(m => m.Position.Lng);
            int zoom = MaxZoom;
            while (zoom > MinZoom)
            {
                PointF a = ToWorld(new PointLatLng(maxLat, minLng), zoom);
                PointF b = ToWorld(new PointLatLng(minLat, maxLng), zoom);
                if (b.X - a.X <= Width - 60 && b.Y - a.Y <= Height - 60)
                    break;
                zoom--;
            }
            _zoom = zoom;
            Position = FromWorld(new PointF(
                (ToWorld(new PointLatLng(maxLat, minLng), zoom).X + ToWorld(new PointLatLng(minLat, maxLng), zoom).X) / 2,
                (ToWorld(new PointLatLng(maxLat, minLng), zoom).Y + ToWorld(new PointLatLng(minLat, maxLng), zoom).Y) / 2), zoom);
            return true;
        }

        private static PointF ToWorld(PointLatLng p, double zoom)
        {
            double size = 256 * Math.Pow(2, zoom);
            double lat = Math.Max(-MaxLatitude, Math.Min(MaxLatitude, p.Lat)) * Math.PI / 180;
            double x = (p.Lng + 180) / 360 * size;
            double y = (0.5 - Math.Log((1 + Math.Sin(lat)) / (1 - Math.Sin(lat))) / (4 * Math.PI)) * size;
            return new PointF((float)x, (float)y);
        }

        private static PointLatLng FromWorld(PointF p, double zoom)
        {
            double size = 256 * Math.Pow(2, zoom);
            double lng = p.X / size * 360 - 180;
            double n = Math.PI - 2 * Math.PI * p.Y / size;
            double lat = 180 / Math.PI * Math.Atan(Math.Sinh(n));
            return new PointLatLng(lat, lng);
        }

        private void Overlays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (GMapOverlay overlay in e.NewItems)
                    overlay.Control = this;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawGrid(g);
            foreach (GMapOverlay overlay in Overlays.Where(o => o.IsVisibile))
                foreach (GMapMarker marker in overlay.Markers.Where(m => m.IsVisible))
                {
                    marker.LocalPosition = FromLatLngToLocal(marker.Position);
                    marker.OnRender(g);
                }
            foreach (GMapOverlay overlay in Overlays.Where(o => o.IsVisibile))
                foreach (GMapMarker marker in overlay.Markers.Where(m => m.IsVisible && m.ToolTipText != null && m.ToolTipText != ""))
                    if (marker.ToolTipMode == MarkerTooltipMode.Always || (marker.ToolTipMode == MarkerTooltipMode.OnMouseOver && marker == _hover))
                        (marker.ToolTip = marker.ToolTip ?? new ToolTips.GMapRoundedToolTip(marker)).OnRender(g);
            if (ShowCenter)
            {
                using (var pen = new Pen(Color.Red, 1))
                {
                    g.DrawLine(pen, Width / 2 - 6, Height / 2, Width / 2 + 6, Height / 2);
                    g.DrawLine(pen, Width / 2, Height / 2 - 6, Width / 2, Height / 2 + 6);
                }
            }
            using (var brush = new SolidBrush(Color.FromArgb(90, 90, 90)))
                g.DrawString(MapProvider.Name + "  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0000}, {1:0.0000}  z{2:0}", _position.Lat, _position.Lng, _zoom), Font, brush, 4, Height - Font.Height - 4);
        }

        private void DrawGrid(Graphics g)
        {
            PointLatLng topLeft = FromLocalToLatLng(0, 0);
            PointLatLng bottomRight = FromLocalToLatLng(Width, Height);
            double span = Math.Max(bottomRight.Lng - topLeft.Lng, 1e-6);
            double step = Math.Pow(10, Math.Floor(Math.Log10(span / 4)));
            if (span / step > 10) step *= 2;
            if (span / step > 10) step *= 2.5;
            using (var pen = new Pen(Color.FromArgb(200, 205, 195)))
            using (var brush = new SolidBrush(Color.FromArgb(130, 130, 130)))
            {
                for (double lng = Math.Ceiling(topLeft.Lng / step) * step; lng <= bottomRight.Lng; lng += step)
                {
                    int x = FromLatLngToLocal(new PointLatLng(_position.Lat, lng)).X;
                    g.DrawLine(pen, x, 0, x, Height);
                    g.DrawString(lng.ToString("0.####", CultureInfo.InvariantCulture), Font, brush, x + 2, 2);
                }
                for (double lat = Math.Ceiling(bottomRight.Lat / step) * step; lat <= topLeft.Lat; lat += step)
                {
                    int y = FromLatLngToLocal(new PointLatLng(lat, _position.Lng)).Y;
                    g.DrawLine(pen, 0, y, Width, y);
                    g.DrawString(lat.ToString("0.####", CultureInfo.InvariantCulture), Font, brush, 2, y + 2);
                }
            }
        }

        private GMapMarker MarkerAt(Point p)
        {
            return Overlays.Where(o => o.IsVisibile).SelectMany(o => o.Markers).Where(m => m.IsVisible)
                .LastOrDefault(m => m.LocalArea.Contains(p));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == DragButton)
            {
                _dragging = true;
                _dragStart = e.Location;
                _dragStartPosition = _position;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
            {
                PointF start = ToWorld(_dragStartPosition, _zoom);
                Position = FromWorld(new PointF(start.X - (e.X - _dragStart.X), start.Y - (e.Y - _dragStart.Y)), _zoom);
                return;
            }
            GMapMarker hover = MarkerAt(e.Location);
            if (hover != _hover)
            {
                _hover = hover;
                Cursor = hover != null ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            GMapMarker marker = MarkerAt(e.Location);
            if (marker != null)
                OnMarkerClick?.Invoke(marker, e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Zoom = _zoom + (e.Delta > 0 ? 1 : -1);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
    }

    /// <summary>A layer of markers on a map.</summary>
    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new ObservableCollection<GMapMarker>();
            Markers.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (GMapMarker marker in e.NewItems)
                        marker.Overlay = this;
                Control?.Invalidate();
            };
        }

        public string Id { get; }

        public ObservableCollection<GMapMarker> Markers { get; }

        /// <summary>The map the overlay is on.</summary>
        public GMapControl Control { get; internal set; }

        public bool IsVisibile { get; set; } = true;
    }

    /// <summary>A thing shown at a position on the map.</summary>
    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }

        public string ToolTipText { get; set; }

        public MarkerTooltipMode ToolTipMode { get; set; } = MarkerTooltipMode.OnMouseOver;

        public ToolTips.GMapToolTip ToolTip { get; set; }

        public object Tag { get; set; }

        public bool IsVisible { get; set; } = true;

        public GMapOverlay Overlay { get; internal set; }

        /// <summary>The marker's picture's size in pixels.</summary>
        public Size Size { get; set; }

        /// <summary>Where the picture's top left stands from the position's point.</summary>
        public Point Offset { get; set; }

        /// <summary>The point of the control at which the position was last drawn.</summary>
        public Point LocalPosition { get; internal set; }

        /// <summary>The rectangle of the control the marker's picture covers.</summary>
        public Rectangle LocalArea => new Rectangle(LocalPosition.X + Offset.X, LocalPosition.Y + Offset.Y, Size.Width, Size.Height);

        public abstract void OnRender(Graphics g);
    }
}
