using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Converter from designer mode to visibility value
    /// </summary>
    internal sealed class DesignerModeToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Converted value for binding usage</returns>
        public object Convert(object value, Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            DesignerMode mode;
            // The parameter must be a DesignerMode name; value must be a DesignerMode or the cast
            // throws.
            if (Enum.TryParse<DesignerMode>((string)parameter, out mode))
                return (DesignerMode)value == mode ? Visibility.Visible : Visibility.Collapsed;
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Always throws <see cref="NotImplementedException"/></returns>
        public object ConvertBack(object value, Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
