using System;
using System.Globalization;

namespace Valvovo.Printing.UI.Converters
{
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    internal sealed class StateToImageSourceConverter : System.Windows.Data.IValueConverter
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
            // Builds a pack URI from the value followed by the parameter, for example "Maximized"
            // and "Dark" give ".../Icons/MaximizedDark.png". Either part being null adds nothing
            // to the name, and no check is made that the resource exists.
            return "pack://application:,,,/Valvovo.Printing;Component/Resources/Icons/" + value + parameter + ".png";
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
