// Stand-in for AmirCalendar's FarsiDate: the value a FarsiCalendar shows, one day held as a
// DateTime and read or written either as a Shamsi "yyyy/MM/dd" string or as a Gregorian DateTime,
// converted with System.Globalization.PersianCalendar.
using System;
using System.Globalization;
using System.Text;

namespace AmirCalendar
{
    /// <summary>How a FarsiCalendar shows its date: Long "yyyy/MM/dd", Short "yy/MM/dd".</summary>
    public enum DateFormat
    {
        Long,
        Short
    }

    /// <summary>The picker's look; this stand-in has one.</summary>
    public enum CalendarTheme
    {
        Default
    }

    /// <summary>
    /// One selected day. Changing it through either property notifies the FarsiCalendar that
    /// shows it, which then raises its DateChanged.
    /// </summary>
    public class FarsiDate
    {
        private DateTime _date = DateTime.Today;
        private DateFormat _format = DateFormat.Long;

        /// <summary>Raised when the day changes.</summary>
        internal event EventHandler Changed;

        /// <summary>Raised when only the way of showing it (Format) changes.</summary>
        internal event EventHandler FormatChanged;

        /// <summary>The day as Shamsi "yyyy/MM/dd" (four-digit year, two-digit month and day).
        /// The setter also takes one-digit month/day, '-' or '.' separators and Persian digits.</summary>
        public string FarsiSelectedDate
        {
            get { return PersianDates.Format(_date, false); }
            set
            {
                DateTime d;
                if (!PersianDates.TryParse(value, false, out d))
                    throw new FormatException("Not a valid Shamsi date (yyyy/MM/dd): '" + value + "'");
                SetDate(d);
            }
        }

        /// <summary>The same day as a Gregorian DateTime (midnight). The setter drops the time.</summary>
        public DateTime GregorianSelectedDate
        {
            get { return _date; }
            set
            {
                if (value < PersianDates.Calendar.MinSupportedDateTime)
                    throw new ArgumentOutOfRangeException(nameof(value), "Before the first day of the Persian calendar.");
                SetDate(value.Date);
            }
        }

        /// <summary>Long shows "yyyy/MM/dd", Short "yy/MM/dd"; FarsiSelectedDate is always the long form.</summary>
        public DateFormat Format
        {
            get { return _format; }
            set
            {
                if (_format == value) return;
                _format = value;
                FormatChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The picker's look; kept for the designer, one theme only.</summary>
        public CalendarTheme Theme { get; set; }

        internal void SetDate(DateTime date)
        {
            date = date.Date;
            if (date == _date) return;
            _date = date;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal string DisplayText
        {
            get { return PersianDates.Format(_date, _format == DateFormat.Short); }
        }
    }

    /// <summary>Shamsi formatting and parsing shared by the date picker.</summary>
    internal static class PersianDates
    {
        internal static readonly PersianCalendar Calendar = new PersianCalendar();

        internal static readonly string[] MonthNames =
        {
            "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور",
            "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند"
        };

        /// <summary>Saturday first, as Persian calendars are laid out.</summary>
        internal static readonly string[] DayLetters = { "ش", "ی", "د", "س", "چ", "پ", "ج" };

        internal static string Format(DateTime d, bool shortYear)
        {
            int y = Calendar.GetYear(d), m = Calendar.GetMonth(d), day = Calendar.GetDayOfMonth(d);
            string year = shortYear ? (y % 100).ToString("00", CultureInfo.InvariantCulture)
                                    : y.ToString("0000", CultureInfo.InvariantCulture);
            return year + "/" + m.ToString("00", CultureInfo.InvariantCulture) + "/" + day.ToString("00", CultureInfo.InvariantCulture);
        }

        /// <summary>Column of a day in a Saturday-first week (Saturday 0 ... Friday 6).</summary>
        internal static int WeekColumn(DateTime d)
        {
            return ((int)d.DayOfWeek + 1) % 7;
        }

        /// <summary>
        /// Reads "yyyy/M/d" (also '-', '.', '\' separators and Persian or Arabic-Indic digits).
        /// With allowShortYear a one- or two-digit year is taken in the century that puts it
        /// nearest to the current Persian year.
        /// </summary>
        internal static bool TryParse(string text, bool allowShortYear, out DateTime result)
        {
            result = default(DateTime);
            if (string.IsNullOrWhiteSpace(text)) return false;
            var sb = new StringBuilder(text.Length);
            foreach (char c in text.Trim())
            {
                if (c >= '\u06F0' && c <= '\u06F9') sb.Append((char)('0' + (c - '\u06F0')));
                else if (c >= '\u0660' && c <= '\u0669') sb.Append((char)('0' + (c - '\u0660')));
                else sb.Append(c);
            }
            string[] parts = sb.ToString().Split(new[] { '/', '-', '.', '\\' });
            if (parts.Length != 3) return false;
            int y, m, d;
            if (!int.TryParse(parts[0].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out y)) return false;
            if (!int.TryParse(parts[1].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out m)) return false;
            if (!int.TryParse(parts[2].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out d)) return false;
            if (parts[0].Trim().Length <= 2)
            {
                if (!allowShortYear) return false;
                int now = Calendar.GetYear(DateTime.Today);
                int candidate = now - now % 100 + y;
                if (candidate > now + 50) candidate -= 100;
                else if (candidate < now - 50) candidate += 100;
                y = candidate;
            }
            return TryMake(y, m, d, out result);
        }

        internal static bool TryMake(int y, int m, int d, out DateTime result)
        {
            result = default(DateTime);
            try
            {
                if (y < 1 || m < 1 || m > 12 || d < 1) return false;
                if (d > Calendar.GetDaysInMonth(y, m)) return false;
                result = Calendar.ToDateTime(y, m, d, 0, 0, 0, 0);
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        /// <summary>Moves by whole Persian months, keeping the day where the target month has it.</summary>
        internal static DateTime AddMonths(DateTime d, int months)
        {
            try { return Calendar.AddMonths(d, months); }
            catch (ArgumentException) { return d; }
        }
    }
}
