using System;
using System.Collections.Generic;

namespace Framework.Helpers
{
    /// <summary>
    /// Times as the player reads them.
    /// </summary>
    public static class DateFormatterHelper
    {
        /// <summary>
        /// The duration in days, hours, minutes and seconds, leaving out the units at zero, to the
        /// nearest second: 3725 gives "1h 2m 5s", 0 gives "0s".
        /// </summary>
        public static string FormatDurationInSeconds(float seconds)
        {
            TimeSpan span = TimeSpan.FromSeconds(Math.Round(seconds));
            List<string> parts = new List<string>();
            if (span.Days > 0)
                parts.Add(span.Days + "d");
            if (span.Hours > 0)
                parts.Add(span.Hours + "h");
            if (span.Minutes > 0)
                parts.Add(span.Minutes + "m");
            if (span.Seconds > 0 || parts.Count == 0)
                parts.Add(span.Seconds + "s");
            return string.Join(" ", parts);
        }
    }
}
