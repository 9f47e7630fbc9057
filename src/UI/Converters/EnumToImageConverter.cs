using System;
using System.Linq;
using System.Windows.Data;
using Valvovo.Printing.Localization;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Converter from enum to an image
    /// </summary>
    internal sealed class EnumToImageConverter : IValueConverter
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
            // Image resource names are built from the enum member name, so renaming a member needs
            // a matching resource name.
            if (value is Model.FieldDirection)
                return Localizer.GetImageSource(string.Format("Printing.Designer.Images.Direction.{0}", value));
            else if (value is Model.ImageFit)
                return Localizer.GetImageSource(string.Format("Printing.Designer.Images.Fit.{0}", value));
            else if (value is Telerik.Windows.Controls.RichTextBoxUI.Dialogs.StyleFormattingProperties.BorderTypes)
                return Localizer.GetImageSource(string.Format("Printing.Designer.Images.Borders.{0}", value));
            else if (value is BorderStyle)
                return Localizer.GetImageSource(string.Format("Printing.Designer.Images.StyleSheetBorders.{0}.{1}", value, parameter));
            // Values of any other type show no image.
            return null;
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
