/*
 * Turns the straight double quotes between the first and last double quote of a string into ”
 * characters, keeping those outer two in place.
 */
using System.Runtime.CompilerServices;

namespace Valvovo.Printing.Helpers
{
    internal static class FormulaHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EscapeInnerQuotes(string str)
        {
            int start = str.IndexOf('"');

            if (start == -1)
            {
                return str;
            }

            int end = str.LastIndexOf('"');

            string innerText = str.Substring(start + 1, end - start - 1);

            // For f("x"y") the inner text x"y becomes x”y, giving f("x”y").
            if (innerText.Contains("'”'"))
            {
                innerText = innerText.Replace("'”'", "'”'");
            }
            else
            {
                innerText = innerText.Replace('"', '”');
            }

            return str.Substring(0, start + 1) + innerText + str.Substring(end);
        }
    }
}
