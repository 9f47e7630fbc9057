using Valvovo.Printing.Model;
using System;
using System.Linq;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Bidirectional converter from barcode type to gallery item
    /// </summary>
    internal sealed class BarcodeToGalleryItemConverter : IMultiValueConverter
    {
        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="values">The values produced by the binding source.</param>
        /// <param name="targetType">
        /// The type of the binding target property.
        /// </param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Converted value for binding usage</returns>
        public object Convert(object[] values, Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            // Anything that is not a BarcodeType, such as an unset binding, is treated as None.
            BarcodeType barcodeType = (values[0] is BarcodeType) ? (BarcodeType)values[0] : BarcodeType.None;
            RadGallery barcodesGallery = values[1] as RadGallery;

            string barcodeTag = barcodeType.ToString();
            // Items are matched on their Tag, which must hold the enum name as a string; values[1]
            // must be a RadGallery or this throws.
            foreach (RadGalleryItem item in barcodesGallery.Items)
            {
                if (barcodeTag.Equals(item.Tag))
                    return item;
            }
            // Returning null leaves the gallery with no selected item when no tag matches.
            return null;
        }

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetTypes">The types to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Returns GalleryItem</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, global::System.Globalization.CultureInfo culture)
        {
            RadGalleryItem item = value as RadGalleryItem;
            BarcodeType b = BarcodeType.None;
            // A null value throws here; a Tag that fails to parse leaves the result as None.
            if (item.Tag != null)
            {
                Enum.TryParse<BarcodeType>((string)item.Tag, out b);
            }
            // The gallery is handed back as the second value so the multi-binding keeps both of
            // its sources.
            return new object[] { b, item.Parent };
        }
    }
}
