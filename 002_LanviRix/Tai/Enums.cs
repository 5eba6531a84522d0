using System.Collections.Generic;

namespace Tai
{
    /// <summary>
    /// Unit of DateTimeExtensions.DateDiff.
    /// </summary>
    public enum DateInterval
    {
        Year,
        Month,
        Week,
        Day,
        Hour,
        Minute,
        Second
    }

    /// <summary>
    /// Values of Customer.CustomerType: 0 a regular customer, 1 a black-listed one.
    /// </summary>
    public static class CustomerType
    {
        public static readonly KeyValuePair<int, string> Regular = new KeyValuePair<int, string>(0, "Regular");
        public const int BL = 1;
    }
}
