using System;
using System.Linq;
using System.Windows.Data;
using Valvovo.Printing.Localization;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Converter from enum to a string
    /// </summary>
    internal sealed class EnumToTextConverter : IValueConverter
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
            // Only these three enum types get dedicated text; any other value is used directly as
            // the localization key.
            if (value is Model.ImageFit)
                return ConvertEnumType((Model.ImageFit)value);
            else if (value is UnitTypes)
                return ConvertEnumType((UnitTypes)value);
            else if (value is BorderStyle)
                return ConvertEnumType((BorderStyle)value);

            // A null value throws here.
            return Localizer.GetString(value.ToString());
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

        /// <summary>
        /// Converts the specified image fit
        /// </summary>
        /// <param name="fit">Enumeration value</param>
        /// <returns>Converted value</returns>
        private object ConvertEnumType(Valvovo.Printing.Model.ImageFit fit)
        {
            // Image fit keys are namespaced, unlike UnitTypes keys, which use the bare member
            // name.
            return Localizer.GetString("Printing.Designer.ImageFit." + fit.ToString());
        }

        /// <summary>
        /// Converts the specified measure unit type
        /// </summary>
        /// <param name="unit">Enumeration value</param>
        /// <returns>Converted value</returns>
        private object ConvertEnumType(UnitTypes unit)
        {
            // Lower case so unit names read naturally inside surrounding text.
            return Localizer.GetString(unit.ToString()).ToLowerInvariant();
        }

        /// <summary>
        /// Converts the specified border style
        /// </summary>
        /// <param name="style">Enumeration value</param>
        /// <returns>Converted value</returns>
        private object ConvertEnumType(BorderStyle style)
        {
            // Only a single border has a caption; every other style shows an empty label.
            return style == BorderStyle.Single
                ? Localizer.GetString("Printing.Designer.WidthSelector.Outside")
                : string.Empty;
        }
    }
}
