/*
 * Turns a bound EditingContextType value into a bool that says whether it contains the flag named
 * by the converter parameter; the conversion is one-way.
 */
using System;
using System.Windows.Data;
using Telerik.Windows.DragDrop;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Converter for the <see cref="EditingContextType" /> enumeration to singular boolean values.
    /// </summary>
    internal sealed class EditingContextTypeToBoolConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            // While any drag-drop operation is in progress, every flag reads false whatever the
            // value or parameter.
            if (DragDropManager.IsDragInProgress)
                return false;

            EditingContextType type;
            // The parameter is matched to a member name ignoring case, so "text" and "Text" parse
            // alike.
            if (Enum.TryParse(parameter.ToString(), true, out type))
            {
                // HasFlag is true only when every bit of the parsed flag is set in the value.
                return ((EditingContextType)value).HasFlag(type);
            }

            return false;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
