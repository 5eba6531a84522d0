using System;
using System.Collections.Generic;

namespace LanviRix.Helpers
{
    /// <summary>
    /// Orders text the way people read it: runs of digits compare by their value, the rest
    /// without regard to case, so "Tech 2" comes before "Tech 10" and "anna" before "Bob". Null
    /// and empty text come first.
    /// </summary>
    public class SemiNumericComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            if (string.IsNullOrEmpty(x)) return string.IsNullOrEmpty(y) ? 0 : -1;
            if (string.IsNullOrEmpty(y)) return 1;

            int i = 0, j = 0;
            while (i < x.Length && j < y.Length)
            {
                if (char.IsDigit(x[i]) && char.IsDigit(y[j]))
                {
                    int startX = i, startY = j;
                    while (i < x.Length && char.IsDigit(x[i])) i++;
                    while (j < y.Length && char.IsDigit(y[j])) j++;
                    // Digit runs of any length compare by value: leading zeros are dropped, then
                    // the longer number is the larger one, and equal lengths compare digit by digit.
                    string a = x.Substring(startX, i - startX).TrimStart('0');
                    string b = y.Substring(startY, j - startY).TrimStart('0');
                    if (a.Length != b.Length) return a.Length < b.Length ? -1 : 1;
                    int digits = string.CompareOrdinal(a, b);
                    if (digits != 0) return digits < 0 ? -1 : 1;
                }
                else
                {
                    int letters = string.Compare(x[i].ToString(), y[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (letters != 0) return letters;
                    i++;
                    j++;
                }
            }
            // One is a prefix of the other (as far as the comparison goes): the shorter first.
            int restX = x.Length - i, restY = y.Length - j;
            if (restX != restY) return restX < restY ? -1 : 1;
            return string.Compare(x, y, StringComparison.Ordinal);
        }
    }
}
