using System;
using System.Globalization;
using Valvovo.Printing.Localization;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Turns a UnitTypes value into a text such as "1 Inch" for one side of a margin preset. The
    /// parameter is "side:preset", for example "top:Moderate".
    /// </summary>
    internal sealed class MarginsToUnitConverter : System.Windows.Data.IValueConverter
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
            // The cast throws if the bound value is not a UnitTypes, so the binding source must
            // supply one.
            UnitTypes unit = (UnitTypes)value;
            var parameters = ((string)parameter).Split(':');
            string localizedUnit = Localizer.GetString(unit.ToString());

            PageMarginTypes pageMarginType;
            // Parameters that do not split into exactly two parts, or that name no known preset,
            // fall through to an empty string.
            if (parameters.Length == 2 && Enum.TryParse(parameters[1], out pageMarginType))
            {
                switch (pageMarginType)
                {
                    case PageMarginTypes.Normal:
                        // Each preset is given in inches and passed through DIPs, so with unit
                        // Inch this reads "1", and with other units it reads the same length
                        // converted.
                        return string.Format("{0} {1}", Unit.DipToUnit(Unit.UnitToDip(1, UnitTypes.Inch), unit), localizedUnit);

                    case PageMarginTypes.Narrow:
                        return string.Format("{0} {1}", Unit.DipToUnit(Unit.UnitToDip(0.5, UnitTypes.Inch), unit), localizedUnit);

                    case PageMarginTypes.Moderate:
                        {
                            // Side names are compared without regard to case. Any side other than
                            // top or bottom takes the left/right value.
                            if (parameters[0].Equals("top", StringComparison.OrdinalIgnoreCase)
                           || parameters[0].Equals("bottom", StringComparison.OrdinalIgnoreCase))
                            {
                                return string.Format("{0} {1}", Unit.DipToUnit(Unit.UnitToDip(1, UnitTypes.Inch), unit), localizedUnit);
                            }
                            else
                            {
                                return string.Format("{0} {1}", Unit.DipToUnit(Unit.UnitToDip(0.75, UnitTypes.Inch), unit), localizedUnit);
                            }
                        }

                    case PageMarginTypes.Wide:
                        if (parameters[0].Equals("top", StringComparison.OrdinalIgnoreCase)
                           || parameters[0].Equals("bottom", StringComparison.OrdinalIgnoreCase))
                        {
                            // Wide gives 1 inch on top and bottom and 2 inches on the other sides.
                            return string.Format("{0} {1}", Unit.DipToUnit(Unit.UnitToDip(1, UnitTypes.Inch), unit), localizedUnit);
                        }
                        return string.Format("{0} {1}", Unit.DipToUnit(Unit.UnitToDip(2, UnitTypes.Inch), unit), localizedUnit);
                }
            }

            // Also reached for presets that have no case here.
            return string.Empty;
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
