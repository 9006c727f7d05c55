using System;
using System.Globalization;

namespace Omega
{
    /// <summary>
    /// Converts Gregorian dates to the Solar Hijri calendar.
    /// </summary>
    internal static class TDateConvert
    {
        public static PersianDate ToPersian(DateTime d)
        {
            PersianCalendar calendar = new PersianCalendar();
            PersianDate date;
            date.year = calendar.GetYear(d);
            date.month = calendar.GetMonth(d);
            date.day = calendar.GetDayOfMonth(d);
            return date;
        }
    }
}
