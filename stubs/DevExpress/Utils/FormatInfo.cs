// Stand-in for DevExpress (DevExpress.Utils.FormatInfo): not the vendor's library. A display format
// (format string + kind) that columns and editors apply to their values.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }

        /// <summary>The value as text under this format (plain ToString when no format is set).</summary>
        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                IFormattable f = value as IFormattable;
                if (f != null)
                {
                    try
                    {
                        return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
                    }
                    catch (FormatException) { }
                }
            }
            return value.ToString();
        }
    }
}
