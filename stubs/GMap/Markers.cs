// Stand-in for GMap.NET's Google-style markers: a coloured pin whose tip stands on the position.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms.Markers
{
    /// <summary>The pin's colour and size.</summary>
    public enum GMarkerGoogleType
    {
        none = 0,
        arrow,
        blue,
        blue_small,
        blue_dot,
        green,
        green_small,
        green_dot,
        yellow,
        yellow_small,
        yellow_dot,
        red,
        red_small,
        red_dot,
        orange,
        orange_small,
        orange_dot,
        purple,
        purple_small,
        purple_dot,
        gray_small,
        black_small
    }

    /// <summary>A pin drawn at its position.</summary>
    public class GMarkerGoogle : GMapMarker
    {
        private readonly GMarkerGoogleType _type;

        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            _type = type;
            string name = type.ToString();
            int width = name.EndsWith("_small") ? 12 : name.EndsWith("_dot") ? 10 : 20;
            int height = name.EndsWith("_dot") ? 10 : width * 3 / 2 + 2;
            Size = new Size(width, height);
            Offset = name.EndsWith("_dot") ? new Point(-width / 2, -height / 2) : new Point(-width / 2, -height);
        }

        private Color PinColor
        {
            get
            {
                string name = _type.ToString();
                if (name.StartsWith("blue")) return Color.RoyalBlue;
                if (name.StartsWith("green")) return Color.ForestGreen;
                if (name.StartsWith("yellow")) return Color.Gold;
                if (name.StartsWith("orange")) return Color.DarkOrange;
                if (name.StartsWith("purple")) return Color.MediumPurple;
                if (name.StartsWith("gray")) return Color.Gray;
                if (name.StartsWith("black")) return Color.Black;
                return Color.Red;
            }
        }

        public override void OnRender(Graphics g)
        {
            Rectangle r = LocalArea;
            using (var brush = new SolidBrush(PinColor))
            using (var pen = new Pen(Color.FromArgb(60, 60, 60)))
            {
                if (_type.ToString().EndsWith("_dot"))
                {
                    g.FillEllipse(brush, r);
                    g.DrawEllipse(pen, r);
                    return;
                }
                // A round head over a point whose tip is the position.
                int d = r.Width;
                using (var path = new GraphicsPath())
                {
                    path.AddArc(r.X, r.Y, d, d, 150, 240);
                    path.AddLine(r.X + d * 0.93f, r.Y + d * 0.75f, r.X + d / 2f, r.Bottom);
                    path.CloseFigure();
                    g.FillPath(brush, path);
                    g.DrawPath(pen, path);
                }
                g.FillEllipse(Brushes.White, r.X + d / 3f, r.Y + d / 3f, d / 3f, d / 3f);
            }
        }
    }
}
