using System;
using System.Linq;
using System.Windows;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Conversion extension methods
    /// </summary>
    internal static class Convert
    {
        /// <summary>
        /// Converts from a boolean to a visibility
        /// </summary>
        /// <param name="value">Boolean value.</param>
        /// <returns>Visibility enumeration value</returns>
        public static Visibility ToVisibility(bool value)
        {
            // Collapsed rather than Hidden, so a hidden element takes no layout space.
            return value
                ? Visibility.Visible
                : Visibility.Collapsed;
        }
    }

}
