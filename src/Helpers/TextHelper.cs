/*
 * Rewrites decimal digits in the native digits of the current culture's number format and copies
 * every other character unchanged; null or empty input gives an empty string.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace Valvovo.Printing.Helpers
{
    internal static class TextHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Localize(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder(text.Length);

            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            string[] nativeDigits = nfi.NativeDigits;

            foreach (char c in text)
            {
                if (Char.IsDigit(c))
                {
                    // GetNumericValue gives the digit's value from 0 to 9, which selects the
                    // matching NativeDigits entry, so '7' becomes nativeDigits[7].
                    sb.Append(nativeDigits[(int)Char.GetNumericValue(c)]);
                }
                else
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }
    }
}
