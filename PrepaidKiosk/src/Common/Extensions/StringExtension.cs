/*
 * Compares strings under current-culture rules, ignoring case by default; a null receiver throws
 * NullReferenceException.
 */
using System;

namespace PrepaidKiosk.Common.Extensions
{
    public static class StringExtension
    {
        public static bool IsEqual(this string value, string value2, bool ignoreCase = true)
        {
            return value.Equals(value2, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
        }
    }
}
