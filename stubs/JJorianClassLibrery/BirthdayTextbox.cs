// Stand-in for JJorianClassLibrery's BirthdayTextbox: a box for a Shamsi date typed as
// yyyy/MM/dd (digits and the separator only). Date gives the last valid date typed, always four-
// digit year and two-digit month and day joined by Seperator, so it compares as text in SQL;
// Year, Month and Day give or set its parts. Invalid text is put back when the box loses focus.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace JJorianClassLibrery
{
    /// <summary>A Shamsi date entry box ("1398/01/01").</summary>
    public class BirthdayTextbox : UserControl
    {
        private static readonly PersianCalendar Persian = new PersianCalendar();
        private readonly TextBox _box;
        private int _year, _month, _day;
        private char _seperator = '/';
        private bool _showing;

        public BirthdayTextbox()
        {
            DateTime today = DateTime.Today;
            _year = Persian.GetYear(today);
            _month = Persian.GetMonth(today);
            _day = Persian.GetDayOfMonth(today);
            _box = new TextBox
            {
                BorderStyle = BorderStyle.None,
                TextAlign = HorizontalAlignment.Center,
                RightToLeft = RightToLeft.No,
                MaxLength = 10,
            };
            _box.KeyPress += Box_KeyPress;
            _box.TextChanged += (s, e) => { if (!_showing) TakeText(); };
            _box.Leave += (s, e) => ShowDate();
            Controls.Add(_box);
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = SystemColors.Window;
            Size = new Size(120, _box.PreferredHeight + 4);
            ShowDate();
        }

        /// <summary>The date as yyyy{Seperator}MM{Seperator}dd. The setter takes any separator
        /// ('/', '-', '.') and one-digit month/day; an invalid date throws FormatException.</summary>
        public string Date
        {
            get
            {
                return _year.ToString("0000", CultureInfo.InvariantCulture) + _seperator +
                       _month.ToString("00", CultureInfo.InvariantCulture) + _seperator +
                       _day.ToString("00", CultureInfo.InvariantCulture);
            }
            set
            {
                int y, m, d;
                if (!TryParse(value, out y, out m, out d))
                    throw new FormatException("Not a valid Shamsi date (yyyy/MM/dd): '" + value + "'");
                _year = y; _month = m; _day = d;
                ShowDate();
            }
        }

        /// <summary>Shamsi year (1..9377).</summary>
        public int Year
        {
            get { return _year; }
            set { _year = Math.Max(1, Math.Min(9377, value)); ClampDay(); ShowDate(); }
        }

        /// <summary>Shamsi month (1..12); the day is pulled back if the month is shorter.</summary>
        public int Month
        {
            get { return _month; }
            set { _month = Math.Max(1, Math.Min(12, value)); ClampDay(); ShowDate(); }
        }

        /// <summary>Day of the Shamsi month (1..days in the month).</summary>
        public int Day
        {
            get { return _day; }
            set { _day = Math.Max(1, value); ClampDay(); ShowDate(); }
        }

        /// <summary>The character between year, month and day in Date and in the box.</summary>
        public char Seperator
        {
            get { return _seperator; }
            set { _seperator = value; ShowDate(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_box == null) return;
            _box.Font = Font;
            int h = _box.PreferredHeight;
            _box.SetBounds(2, Math.Max(0, (ClientSize.Height - h) / 2), Math.Max(10, ClientSize.Width - 4), h);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (_box != null) _box.BackColor = BackColor;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformLayout();
        }

        private void ClampDay()
        {
            int max = Persian.GetDaysInMonth(_year, _month);
            if (_day > max) _day = max;
        }

        private void ShowDate()
        {
            _showing = true;
            try { _box.Text = Date; }
            finally { _showing = false; }
        }

        /// <summary>While typing, each complete valid date in the box becomes the value.</summary>
        private void TakeText()
        {
            int y, m, d;
            if (TryParse(_box.Text, out y, out m, out d) && _box.Text.Trim().Length >= 8)
            {
                _year = y; _month = m; _day = d;
            }
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsControl(c)) return;
            if (c >= '\u06F0' && c <= '\u06F9') { e.KeyChar = (char)('0' + (c - '\u06F0')); return; }
            if (c >= '\u0660' && c <= '\u0669') { e.KeyChar = (char)('0' + (c - '\u0660')); return; }
            if (c >= '0' && c <= '9') return;
            if (c == _seperator || c == '/' || c == '-' || c == '.') { e.KeyChar = _seperator; return; }
            e.Handled = true;
        }

        private bool TryParse(string text, out int y, out int m, out int d)
        {
            y = m = d = 0;
            if (string.IsNullOrWhiteSpace(text)) return false;
            string[] parts = text.Trim().Split(new[] { _seperator, '/', '-', '.' });
            if (parts.Length != 3) return false;
            if (parts[0].Length != 4) return false;
            if (!int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out y)) return false;
            if (!int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out m)) return false;
            if (!int.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out d)) return false;
            if (y < 1 || y > 9377 || m < 1 || m > 12 || d < 1) return false;
            return d <= Persian.GetDaysInMonth(y, m);
        }
    }
}
