using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Tai
{
    /// <summary>
    /// Text helpers, and the pieces of SQL text the forms splice into their WHERE clauses.
    /// </summary>
    public static class StringExtensions
    {
        private static readonly string[] TimeFormats =
        {
            "HH:mm:ss", "H:mm:ss", "HH:mm", "H:mm", "hh:mm:ss tt", "h:mm:ss tt", "hh:mm tt", "h:mm tt", "HH:mm:ss.fff"
        };

        public static bool HasValue(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// The value as text; null and DBNull give "".
        /// </summary>
        public static string GetString(this object value)
        {
            if (value == null || value is DBNull) return "";
            return value.ToString();
        }

        /// <summary>
        /// Bytes read from a file, as UTF-8 text.
        /// </summary>
        public static string GetString(this byte[] value)
        {
            if (value == null) return "";
            return Encoding.UTF8.GetString(value).TrimStart('\uFEFF');
        }

        /// <summary>
        /// True when the text is a number (sign, decimals allowed).
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            if (value.IsEmpty()) return false;
            return decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>
        /// True when the text is made of digits only.
        /// </summary>
        public static bool IsNumber(this string value)
        {
            if (value.IsEmpty()) return false;
            return value.Trim().All(char.IsDigit);
        }

        /// <summary>
        /// The non-empty parts of the text between separators; none for an empty text.
        /// </summary>
        public static List<string> SplitSafe(this string value, string separator)
        {
            if (string.IsNullOrEmpty(value)) return new List<string>();
            return value.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries)
                        .Where(i => i.Trim().Length > 0).ToList();
        }

        /// <summary>
        /// The date as a SQL literal body: yyyy-MM-dd (the caller writes the quotes).
        /// </summary>
        public static string DateSQL(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A predicate: the date part of column [column] is this date.
        /// </summary>
        public static string DateSQL(this DateTime date, string column)
        {
            return string.Format("CAST([{0}] AS DATE) = '{1}'", column, date.DateSQL());
        }

        /// <summary>
        /// The date and time as a SQL literal body: yyyy-MM-dd HH:mm:ss (the caller writes the quotes).
        /// </summary>
        public static string DateTimeSQL(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The texts joined with the separator: string.Join(separator, values).
        /// </summary>
        public static string Join(this IEnumerable<string> values, string separator)
        {
            return string.Join(separator, values);
        }

        /// <summary>
        /// Ids for an IN ( ... ) list: 1,2,3; NULL for none, so the list stays valid SQL.
        /// </summary>
        public static string JoinSQL(this List<int> values)
        {
            if (values == null || values.Count == 0) return "NULL";
            return string.Join(",", values);
        }

        /// <summary>
        /// Texts for an IN ( ... ) list, each quoted with its quotes doubled: 'a','b'; NULL for none.
        /// </summary>
        public static string JoinSQL(this List<string> values)
        {
            if (values == null || values.Count == 0) return "NULL";
            return string.Join(",", values.Select(i => "'" + (i ?? "").Replace("'", "''") + "'"));
        }

        /// <summary>
        /// The values as they are, comma separated, for an IN ( ... ) list; NULL for none.
        /// </summary>
        public static string JoinSafeSQL<T>(this IEnumerable<T> values)
        {
            var list = values == null ? new List<string>() : values.Select(i => i.GetString()).Where(i => i.Length > 0).ToList();
            if (list.Count == 0) return "NULL";
            return string.Join(",", list);
        }

        /// <summary>
        /// A month-first date (MM/dd/yyyy) with an optional time of day; null when it does not parse.
        /// </summary>
        public static DateTime? ToDateEn(this string date, string time = "")
        {
            return ParseDate(date, time, new[] { "MM/dd/yyyy", "M/d/yyyy", "MM-dd-yyyy", "MM.dd.yyyy", "yyyy-MM-dd" }, new CultureInfo("en-US"));
        }

        /// <summary>
        /// A day-first date (dd/MM/yyyy) with an optional time of day; null when it does not parse.
        /// </summary>
        public static DateTime? ToDate(this string date, string time = "")
        {
            return ParseDate(date, time, new[] { "dd/MM/yyyy", "d/M/yyyy", "dd-MM-yyyy", "dd.MM.yyyy", "yyyy-MM-dd" }, new CultureInfo("en-GB"));
        }

        /// <summary>
        /// A time of day (HH:mm[:ss] or hh:mm tt) on today's date; null when it does not parse.
        /// </summary>
        public static DateTime? ToTime(this string time)
        {
            if (time.IsEmpty()) return null;
            DateTime result;
            if (DateTime.TryParseExact(time.Trim(), TimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out result))
                return DateTime.Today.Add(result.TimeOfDay);
            return null;
        }

        private static DateTime? ParseDate(string date, string time, string[] dateFormats, CultureInfo culture)
        {
            if (date.IsEmpty()) return null;
            var text = date.Trim();
            DateTime day;
            if (!DateTime.TryParseExact(text, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out day))
            {
                // A date written with the current culture's separators ("{0:MM/dd/yyyy}" formats through it).
                var normal = Regex.Replace(text, @"[^\d]+", "/");
                if (!DateTime.TryParseExact(normal, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out day)
                    && !DateTime.TryParse(text, culture, DateTimeStyles.AllowWhiteSpaces, out day))
                    return null;
            }
            day = day.Date;
            if (time.IsEmpty()) return day;
            DateTime clock;
            if (DateTime.TryParseExact(time.Trim(), TimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out clock)
                || DateTime.TryParse(time.Trim(), culture, DateTimeStyles.NoCurrentDateDefault, out clock))
                return day.Add(clock.TimeOfDay);
            return null;
        }

        /// <summary>
        /// string.Format that gives "" instead of throwing (bad format, null argument).
        /// </summary>
        public static string SafeFormat(this string format, params object[] args)
        {
            try
            {
                if (args == null || args.Length == 0 || args.All(i => i == null)) return "";
                return string.Format(format, args);
            }
            catch (FormatException)
            {
                return "";
            }
        }

        public static string Build(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static string Fmt(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static string FormatMe(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// The number of characters of the value, as one digit group in a generated code (so the
        /// value that follows it can be read back).
        /// </summary>
        public static string EncodeNumberFirst(this string value)
        {
            return (value ?? "").Length.ToString(CultureInfo.InvariantCulture);
        }

        public static bool IsWebUrl(this string value)
        {
            Uri uri;
            return value.HasValue() && Uri.TryCreate(value.Trim(), UriKind.Absolute, out uri)
                   && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        public static bool IsEmail(this string value)
        {
            return value.HasValue() && Regex.IsMatch(value.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// The last length characters (all of a shorter text).
        /// </summary>
        public static string Right(this string value, int length)
        {
            if (value == null) return "";
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>
        /// The text as typed on a phone keypad: each letter replaced by the digit of its key
        /// (ABC 2, DEF 3, GHI 4, JKL 5, MNO 6, PQRS 7, TUV 8, WXYZ 9), other characters kept.
        /// </summary>
        public static string ReplaceTextToNumber(this string value)
        {
            if (string.IsNullOrEmpty(value)) return "";
            const string keys = "22233344455566677778889999";
            return new string(value.Select(c =>
            {
                var upper = char.ToUpperInvariant(c);
                return upper >= 'A' && upper <= 'Z' ? keys[upper - 'A'] : c;
            }).ToArray());
        }

        /// <summary>
        /// A card terminal's timestamp (yyyyMMddHHmmss) as a date; now when it can't be read.
        /// </summary>
        public static DateTime TimestampToDate(this string timestamp)
        {
            DateTime result;
            if (timestamp.HasValue() && DateTime.TryParseExact(timestamp.Trim(), new[] { "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyyMMdd" },
                                                              CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            return DateTime.Now;
        }

        /// <summary>
        /// The text with its first letter upper case.
        /// </summary>
        public static string ToUpFirstText(this string value)
        {
            if (string.IsNullOrEmpty(value)) return "";
            return value.Substring(0, 1).ToUpper() + value.Substring(1);
        }
    }
}
