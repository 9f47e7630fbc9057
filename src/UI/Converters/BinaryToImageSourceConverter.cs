using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Bi-directional Binary to ImageSource converter
    /// </summary>
    internal sealed class BinaryToImageSourceConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value to binary
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Converted value</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-byte-array value falls through to the placeholder image.
            if (value != null && value is byte[])
            {
                using (MemoryStream ms = new MemoryStream(value as byte[]))
                {
                    BitmapImage bi = new BitmapImage();
                    bi.BeginInit();
                    // OnLoad reads the stream fully during EndInit, so the bitmap stays usable
                    // after the stream is disposed.
                    bi.CacheOption = BitmapCacheOption.OnLoad;
                    bi.StreamSource = ms;
                    bi.EndInit();

                    return bi;
                }
            }

            // The placeholder URI is relative, so it resolves against the application's own
            // resources.
            return new BitmapImage(new Uri("Icons/NoImage.png", UriKind.Relative));
        }

        /// <summary>
        /// Converts a binary value to ImageSource
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Always throws <see cref="NotImplementedException"/></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
