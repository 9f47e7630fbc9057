using Valvovo.Printing.Configuration;
using System;
using System.Linq;
using System.Windows.Data;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Conversion from device independent pixels to a measure unit
    /// </summary>
    internal sealed class DipToUnitConverter : IValueConverter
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
            // A null value passes through unchanged, so the inner null checks never apply.
            if (value == null)
                return null;

            // The unit is read from the current designer configuration on each conversion, so
            // changing it takes effect on the next binding update.
            if (value is double)
                return value != null ? Unit.DipToUnit((double)value, DesignerConfiguration.Current.MeasurementUnit) : 0d;
            else if (value is int)
                return value != null ? Unit.DipToUnit((int)value, DesignerConfiguration.Current.MeasurementUnit) : 0d;
            else
                return value;
        }

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Converted value for binding usage</returns>
        public object ConvertBack(object value, Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            // Only a boxed double converts back; an int value throws on this cast.
            return value != null ? Unit.UnitToDip((double)value, DesignerConfiguration.Current.MeasurementUnit) : 0d;
        }
    }

}
