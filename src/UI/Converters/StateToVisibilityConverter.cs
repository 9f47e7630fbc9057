using System;
using System.Globalization;
using System.Windows;

namespace Valvovo.Printing.UI.Converters
{
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    internal sealed class StateToVisibilityConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be "True" or "False" (case-insensitive); anything else throws.
            // True shows the element only in the Normal window state, and False shows it only in
            // the other states.
            var isOk = bool.Parse((string)parameter);
            // A value that is not a WindowState counts as not Normal.
            bool isNormal = value is System.Windows.WindowState && (WindowState)value == WindowState.Normal;

            return isNormal
              ? isOk ? Visibility.Visible : Visibility.Collapsed
              : (isOk ? Visibility.Collapsed : Visibility.Visible);
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
