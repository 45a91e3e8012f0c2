// Stand-in for JJorianClassLibrery's WaitControl: a busy indicator (a ring of dots turning, with
// "please wait" under it). Delay is the time between animation steps in milliseconds; 0 stops it
// and leaves the control blank, so forms turn it on with Delay = 200 and off with Delay = 0.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JJorianClassLibrery
{
    /// <summary>A "please wait" spinner; Show/Hide or Delay (ms per step, 0 = off) control it.</summary>
    public class WaitControl : UserControl
    {
        private const int Dots = 10;
        private readonly Timer _timer = new Timer();
        private int _delay = 100;
        private int _step;

        public WaitControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(90, 90);
            _timer.Tick += (s, e) => { _step = (_step + 1) % Dots; Invalidate(); };
        }

        /// <summary>Milliseconds between animation steps; 0 (or less) stops the animation and
        /// draws nothing. Starts at 100.</summary>
        public int Delay
        {
            get { return _delay; }
            set
            {
                _delay = Math.Max(0, value);
                UpdateTimer();
                Invalidate();
            }
        }

        private bool Running => _delay > 0;

        private void UpdateTimer()
        {
            if (Running && Visible && !IsDisposed)
            {
                _timer.Interval = _delay;
                _timer.Start();
            }
            else
            {
                _timer.Stop();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) BringToFront();
            UpdateTimer();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Running) return;
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            string caption = "لطفا صبر کنید";
            SizeF textSize = g.MeasureString(caption, Font);
            int side = (int)Math.Min(Width, Height - textSize.Height - 2);
            if (side < 8) side = Math.Min(Width, Height);
            float cx = Width / 2f, cy = side / 2f;
            float radius = side / 2f - side / 8f;
            float dot = Math.Max(2f, side / 8f);
            for (int i = 0; i < Dots; i++)
            {
                double angle = 2 * Math.PI * i / Dots - Math.PI / 2;
                int age = (_step - i + Dots) % Dots;
                int alpha = 255 - age * (220 / Dots);
                using (var b = new SolidBrush(Color.FromArgb(alpha, 30, 110, 200)))
                {
                    float x = cx + (float)(radius * Math.Cos(angle)) - dot / 2;
                    float y = cy + (float)(radius * Math.Sin(angle)) - dot / 2;
                    g.FillEllipse(b, x, y, dot, dot);
                }
            }
            if (side + textSize.Height <= Height)
            {
                using (var b = new SolidBrush(ForeColor))
                    g.DrawString(caption, Font, b, (Width - textSize.Width) / 2, side);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
