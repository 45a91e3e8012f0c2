// Stand-in for PelleVikClassLibrery's DataPicker.Cultures: makes Persian (fa-IR) the culture of
// the calling thread. The calendar is left as the
// runtime gives fa-IR: Mono's fa-IR has only the Gregorian calendar and refuses PersianCalendar,
// and no caller reads dates through the culture (the date pickers use PersianCalendar directly).
using System.Globalization;
using System.Threading;

namespace PelleVikClassLibrery.DataPicker
{
    public static class Cultures
    {
        /// <summary>Sets fa-IR as the current culture and UI culture of this thread; other threads
        /// keep the system's culture.</summary>
        public static void InitializePersianCulture()
        {
            var persian = new CultureInfo("fa-IR");
            // The Persian calendar where the runtime offers it for fa-IR (.NET on Windows does).
            foreach (Calendar c in persian.OptionalCalendars)
            {
                if (c is PersianCalendar)
                {
                    persian.DateTimeFormat.Calendar = c;
                    break;
                }
            }
            Thread.CurrentThread.CurrentCulture = persian;
            Thread.CurrentThread.CurrentUICulture = persian;
        }
    }
}
