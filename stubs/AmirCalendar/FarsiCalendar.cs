// Stand-in for AmirCalendar's FarsiCalendar: a Persian (Shamsi) date picker control. It shows the
// selected day as yyyy/MM/dd in an editable box (typing, Up/Down a day, PageUp/PageDown a month,
// mouse wheel) with a button that drops down a Persian month grid; every change raises DateChanged.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AmirCalendar
{
    /// <summary>Handler of FarsiCalendar.DateChanged.</summary>
    public delegate void DateChangedHandler(object sender, FarsiDatePickerEventArgs e);

    /// <summary>Arguments of FarsiCalendar.DateChanged; the new day is read from the control's Value.</summary>
    public class FarsiDatePickerEventArgs : EventArgs
    {
    }

    /// <summary>A Persian date picker: an editable "yyyy/MM/dd" box and a drop-down month grid.</summary>
    public class FarsiCalendar : UserControl
    {
        private readonly TextBox _text;
        private readonly Button _drop;
        private FarsiDate _value;
        private ToolStripDropDown _popup;

        /// <summary>Raised whenever the selected day changes, by the user or by code.</summary>
        public event DateChangedHandler DateChanged;

        public FarsiCalendar()
        {
            _text = new TextBox
            {
                TextAlign = HorizontalAlignment.Center,
                RightToLeft = RightToLeft.No,
                BorderStyle = BorderStyle.None,
                MaxLength = 10,
            };
            _drop = new Button
            {
                Text = "▾",
                FlatStyle = FlatStyle.Flat,
                TabStop = false,
                Cursor = Cursors.Hand,
                Padding = Padding.Empty,
                Margin = Padding.Empty,
            };
            _drop.FlatAppearance.BorderSize = 0;
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = SystemColors.Window;
            Controls.Add(_text);
            Controls.Add(_drop);

            _text.KeyDown += Text_KeyDown;
            _text.Leave += (s, e) => CommitText();
            _text.MouseWheel += (s, e) => StepDays(e.Delta > 0 ? 1 : -1);
            _drop.Click += (s, e) => ShowMonth();

            Value = new FarsiDate();
            Size = new Size(116, 28);
        }

        /// <summary>The selected day. Setting it shows the new FarsiDate and follows its later changes.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FarsiDate Value
        {
            get { return _value; }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (ReferenceEquals(value, _value)) return;
                DateTime? old = _value?.GregorianSelectedDate;
                if (_value != null)
                {
                    _value.Changed -= Value_Changed;
                    _value.FormatChanged -= Value_FormatChanged;
                }
                _value = value;
                _value.Changed += Value_Changed;
                _value.FormatChanged += Value_FormatChanged;
                ShowValue();
                if (old.HasValue && old.Value != _value.GregorianSelectedDate)
                    OnDateChanged(new FarsiDatePickerEventArgs());
            }
        }

        protected virtual void OnDateChanged(FarsiDatePickerEventArgs e)
        {
            DateChanged?.Invoke(this, e);
        }

        private void Value_Changed(object sender, EventArgs e)
        {
            ShowValue();
            OnDateChanged(new FarsiDatePickerEventArgs());
        }

        private void Value_FormatChanged(object sender, EventArgs e)
        {
            ShowValue();
        }

        private void ShowValue()
        {
            _text.Text = _value.DisplayText;
        }

        /// <summary>Takes what was typed; text that is not a valid Shamsi date is put back.</summary>
        private void CommitText()
        {
            DateTime d;
            if (PersianDates.TryParse(_text.Text, true, out d))
                _value.SetDate(d);
            ShowValue();
        }

        private void StepDays(int days)
        {
            CommitText();
            DateTime d = _value.GregorianSelectedDate;
            try { d = d.AddDays(days); } catch (ArgumentOutOfRangeException) { return; }
            if (d >= PersianDates.Calendar.MinSupportedDateTime) _value.SetDate(d);
        }

        private void Text_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    CommitText();
                    _text.SelectAll();
                    break;
                case Keys.Escape:
                    ShowValue();
                    break;
                case Keys.Up:
                    StepDays(1);
                    break;
                case Keys.Down:
                    if (e.Alt) { ShowMonth(); break; }
                    StepDays(-1);
                    break;
                case Keys.PageUp:
                    CommitText();
                    _value.SetDate(PersianDates.AddMonths(_value.GregorianSelectedDate, 1));
                    break;
                case Keys.PageDown:
                    CommitText();
                    _value.SetDate(PersianDates.AddMonths(_value.GregorianSelectedDate, -1));
                    break;
                case Keys.F4:
                    ShowMonth();
                    break;
                default:
                    return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        /// <summary>Drops down a month grid under the control; a click on a day selects it.</summary>
        private void ShowMonth()
        {
            CommitText();
            if (_popup != null && _popup.Visible) { _popup.Close(); return; }
            var view = new MonthView(_value.GregorianSelectedDate) { Font = new Font(FontFamily.GenericSansSerif, 9f) };
            var host = new ToolStripControlHost(view)
            {
                AutoSize = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty,
                Size = view.Size,
            };
            _popup?.Dispose();
            _popup = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = true };
            _popup.Items.Add(host);
            view.DayPicked += (s, d) =>
            {
                _popup.Close();
                _value.SetDate(d);
                _text.Focus();
            };
            _popup.Show(this, new Point(RightToLeft == RightToLeft.Yes ? Width - view.Width : 0, Height));
            view.Focus();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_text == null) return;
            int w = ClientSize.Width, h = ClientSize.Height;
            int bw = Math.Min(18, Math.Max(12, w / 5));
            _text.Font = Font;
            int th = _text.PreferredHeight;
            int tw = Math.Max(10, w - bw - 2);
            int tx = RightToLeft == RightToLeft.Yes ? bw + 1 : 1;
            _text.SetBounds(tx, Math.Max(0, (h - th) / 2), tw, th);
            _drop.SetBounds(RightToLeft == RightToLeft.Yes ? 0 : w - bw, 0, bw, h);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformLayout();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            _text.RightToLeft = RightToLeft.No;
            PerformLayout();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            BackColor = Enabled ? SystemColors.Window : SystemColors.Control;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _popup?.Dispose();
                if (_value != null)
                {
                    _value.Changed -= Value_Changed;
                    _value.FormatChanged -= Value_FormatChanged;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One Persian month, Saturday in the right-hand column: a header with the month name,
        /// year and previous/next arrows, a row of weekday letters, and up to six weeks of days.
        /// </summary>
        private sealed class MonthView : Control
        {
            private const int Cell = 26, Header = 26, Cols = 7, Rows = 6;
            private readonly DateTime _selected;
            private int _year, _month;
            private int _hover = -1;

            public event EventHandler<DateTime> DayPicked;

            public MonthView(DateTime selected)
            {
                _selected = selected.Date;
                _year = PersianDates.Calendar.GetYear(_selected);
                _month = PersianDates.Calendar.GetMonth(_selected);
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                         ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
                BackColor = SystemColors.Window;
                Size = new Size(Cols * Cell + 1, Header * 2 + Rows * Cell + 1);
            }

            private DateTime FirstOfMonth => PersianDates.Calendar.ToDateTime(_year, _month, 1, 0, 0, 0, 0);

            private int DaysInMonth => PersianDates.Calendar.GetDaysInMonth(_year, _month);

            private Rectangle PrevRect => new Rectangle(Width - Header, 0, Header, Header);
            private Rectangle NextRect => new Rectangle(0, 0, Header, Header);

            private Rectangle DayRect(int day)
            {
                int offset = PersianDates.WeekColumn(FirstOfMonth) + day - 1;
                int col = offset % Cols, row = offset / Cols;
                return new Rectangle(Width - 1 - (col + 1) * Cell, Header * 2 + row * Cell, Cell, Cell);
            }

            private int DayAt(Point p)
            {
                for (int d = 1; d <= DaysInMonth; d++)
                    if (DayRect(d).Contains(p)) return d;
                return -1;
            }

            private void ShowOtherMonth(int months)
            {
                int m = _month - 1 + months;
                int y = _year + (int)Math.Floor(m / 12.0);
                m = ((m % 12) + 12) % 12 + 1;
                if (y < 1 || y > 9377) return;
                _year = y;
                _month = m;
                _hover = -1;
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                g.Clear(BackColor);
                var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                using (var bold = new Font(Font, FontStyle.Bold))
                using (var headBrush = new SolidBrush(SystemColors.ControlText))
                {
                    g.FillRectangle(SystemBrushes.Control, 0, 0, Width, Header);
                    string title = PersianDates.MonthNames[_month - 1] + " " + _year;
                    g.DrawString(title, bold, headBrush, new RectangleF(Header, 0, Width - 2 * Header, Header), center);
                    g.DrawString("›", bold, headBrush, PrevRect, center);
                    g.DrawString("‹", bold, headBrush, NextRect, center);
                    for (int c = 0; c < Cols; c++)
                    {
                        var r = new Rectangle(Width - 1 - (c + 1) * Cell, Header, Cell, Header);
                        g.DrawString(PersianDates.DayLetters[c], Font, c == 6 ? Brushes.Firebrick : SystemBrushes.GrayText, r, center);
                    }
                    DateTime today = DateTime.Today;
                    for (int d = 1; d <= DaysInMonth; d++)
                    {
                        var r = DayRect(d);
                        DateTime date = FirstOfMonth.AddDays(d - 1);
                        bool selected = date == _selected;
                        if (selected) g.FillRectangle(SystemBrushes.Highlight, r);
                        else if (d == _hover) g.FillRectangle(Brushes.LightSteelBlue, r);
                        if (date == today) g.DrawRectangle(Pens.OrangeRed, r.X, r.Y, r.Width - 1, r.Height - 1);
                        Brush b = selected ? SystemBrushes.HighlightText
                                : PersianDates.WeekColumn(date) == 6 ? Brushes.Firebrick : SystemBrushes.WindowText;
                        g.DrawString(d.ToString(), Font, b, r, center);
                    }
                }
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                int d = DayAt(e.Location);
                if (d != _hover) { _hover = d; Invalidate(); }
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);
                if (_hover != -1) { _hover = -1; Invalidate(); }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button != MouseButtons.Left) return;
                if (PrevRect.Contains(e.Location)) { ShowOtherMonth(-1); return; }
                if (NextRect.Contains(e.Location)) { ShowOtherMonth(1); return; }
                int d = DayAt(e.Location);
                if (d > 0) DayPicked?.Invoke(this, PersianDates.Calendar.ToDateTime(_year, _month, d, 0, 0, 0, 0));
            }

            protected override void OnMouseWheel(MouseEventArgs e)
            {
                base.OnMouseWheel(e);
                ShowOtherMonth(e.Delta > 0 ? -1 : 1);
            }
        }
    }
}
