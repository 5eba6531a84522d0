using System;
using System.Globalization;

namespace Tai
{
    /// <summary>
    /// Text to number conversions that give the default value instead of throwing.
    /// </summary>
    public static class ConversionExtensions
    {
        public static int ToInt(this string value, int defaultValue = 0)
        {
            if (value.IsEmpty()) return defaultValue;
            int result;
            if (int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result)) return result;
            decimal number;
            if (decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number)
                && number >= int.MinValue && number <= int.MaxValue)
                return (int)number;
            return defaultValue;
        }

        /// <summary>
        /// The value's text as an int (a number value as it is).
        /// </summary>
        public static int ToInt(this object value, int defaultValue = 0)
        {
            if (value is int) return (int)value;
            return value.GetString().ToInt(defaultValue);
        }

        public static decimal ToDecimal(this string value, decimal defaultValue = 0)
        {
            if (value.IsEmpty()) return defaultValue;
            decimal result;
            if (decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out result)) return result;
            if (decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out result)) return result;
            // Money as the screens show it, e.g. "$1,234.50" (the program's numbers are en-US).
            if (decimal.TryParse(value.Trim(), NumberStyles.Currency, new CultureInfo("en-US"), out result)) return result;
            return defaultValue;
        }

        /// <summary>
        /// Like ToDecimal, also reading amounts written with a currency sign, thousands separators
        /// or parentheses (spreadsheet cells).
        /// </summary>
        public static decimal ToDecimal2(this string value, decimal defaultValue = 0)
        {
            if (value.IsEmpty()) return defaultValue;
            decimal result;
            if (decimal.TryParse(value.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out result)) return result;
            if (decimal.TryParse(value.Trim(), NumberStyles.Any, new CultureInfo("en-US"), out result)) return result;
            if (decimal.TryParse(value.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out result)) return result;
            return defaultValue;
        }

        public static double ToDouble(this string value, double defaultValue = 0)
        {
            if (value.IsEmpty()) return defaultValue;
            double result;
            if (double.TryParse(value.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) return result;
            if (double.TryParse(value.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out result)) return result;
            return defaultValue;
        }
    }
}
