using System;
using System.Globalization;

namespace Tai
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// 23:59:59.997 of the same day (the last instant a datetime column keeps).
        /// </summary>
        public static DateTime ToEndOfTheDay(this DateTime date)
        {
            return date.Date.AddDays(1).AddMilliseconds(-3);
        }

        public static DateTime ToStartOfHour(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, 0, 0, date.Kind);
        }

        public static DateTime GetFirstDayOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime GetLastDayOfMonth(this DateTime date)
        {
            return date.GetFirstDayOfMonth().AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// The first day of the week holding the date, by the current culture's first weekday.
        /// </summary>
        public static DateTime GetFirstDayOfWeek(this DateTime date)
        {
            var first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            int diff = (7 + (date.DayOfWeek - first)) % 7;
            return date.Date.AddDays(-diff);
        }

        public static DateTime GetLastDayOfWeek(this DateTime date)
        {
            return date.GetFirstDayOfWeek().AddDays(6);
        }

        public static int GetWeekNumber(this DateTime date)
        {
            var format = CultureInfo.CurrentCulture.DateTimeFormat;
            return format.Calendar.GetWeekOfYear(date, format.CalendarWeekRule, format.FirstDayOfWeek);
        }

        /// <summary>
        /// Whole intervals from date to other (negative when other is earlier).
        /// </summary>
        public static long DateDiff(this DateTime date, DateTime other, DateInterval interval)
        {
            var span = other - date;
            switch (interval)
            {
                case DateInterval.Year: return other.Year - date.Year;
                case DateInterval.Month: return (other.Year - date.Year) * 12 + other.Month - date.Month;
                case DateInterval.Week: return (long)(span.TotalDays / 7);
                case DateInterval.Day: return (long)span.TotalDays;
                case DateInterval.Hour: return (long)span.TotalHours;
                case DateInterval.Minute: return (long)span.TotalMinutes;
                default: return (long)span.TotalSeconds;
            }
        }

        /// <summary>
        /// The date and time as a SQL literal body with milliseconds: yyyy-MM-dd HH:mm:ss.fff.
        /// </summary>
        public static string DateTimeToSQL(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }
}
