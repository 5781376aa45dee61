using System;

namespace RalsaLix
{
    /// <summary>
    /// Number helpers for the mail window's attachment sizes.
    /// </summary>
    public class CursorTest
    {
        /// <summary>
        /// Drops every decimal place after the second without rounding, so 10.019 mb stays
        /// within the 10 mb limit as 10.01 and is shown that way.
        /// </summary>
        public static decimal RemoveDecimal(decimal value)
        {
            return Math.Truncate(value * 100) / 100;
        }
    }
}
