using System;
using System.Windows;
using System.Windows.Data;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Converters
{
    /// <summary>
    /// Converter for a field settings tool visibility
    /// </summary>
    internal sealed class FieldToolToVisibilityConverter : IValueConverter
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
            // Both the data field and its definition are required; without either, every field
            // tool is hidden.
            Tuple<DataField, FieldDefinition> info = value as Tuple<DataField, FieldDefinition>;
            if (info == null || info.Item1 == null || info.Item2 == null)
                return Visibility.Collapsed;

            FieldInfo field = info.Item1.Info;
            FieldDefinition def = info.Item2;

            bool isNumeric = (def.Type == FieldType.Number || def.Type == FieldType.Quantity
                || def.Type == FieldType.Price || def.Type == FieldType.Percent);
            bool isImage = (def.Type == FieldType.Picture || def.Type == FieldType.PictureLink);

            FieldToolsGroup mode;
            // The parameter names the tool group as a string; an unknown name or a null parameter
            // hides the tool.
            if (Enum.TryParse<FieldToolsGroup>((string)parameter, out mode))
            {
                switch (mode)
                {
                    case FieldToolsGroup.Barcode:
                        {
                            // Barcodes are offered for every field except picture links and page
                            // number or page count fields.
                            return Converters.Convert.ToVisibility(def.Type != FieldType.PictureLink &&
                                    field.FieldType != FieldType.PageNumber && field.FieldType != FieldType.PageCount);
                        }

                    case FieldToolsGroup.Date:
                        {
                            return Converters.Convert.ToVisibility(def.Type == FieldType.DateTime || def.Type == FieldType.PrintDateTime);
                        }

                    case FieldToolsGroup.Number:
                        {
                            return Converters.Convert.ToVisibility(isNumeric || def.Type == FieldType.Expression);
                        }

                    case FieldToolsGroup.NumberAsText:
                        {
                            // Expression fields qualify only when they have an expression that is
                            // not formatted as a percent; Percent fields themselves never qualify.
                            return Converters.Convert.ToVisibility(def.Type == FieldType.Price || def.Type == FieldType.Quantity
                                || def.Type == FieldType.Number || 
                                    (!string.IsNullOrEmpty(def.Expression) && def.ExpressionFormat != FieldExpressionFormat.Percent));
                        }

                    case FieldToolsGroup.Text:
                        {
                            return Converters.Convert.ToVisibility(!isImage);
                        }

                    case FieldToolsGroup.RelatedSet:
                        {
                            return Converters.Convert.ToVisibility(!string.IsNullOrEmpty(def.RelatedSetName));
                        }

                    case FieldToolsGroup.Size:
                        {
                            // Size settings apply to images and to fields already rendered as a
                            // barcode.
                            return Converters.Convert.ToVisibility(isImage || field.Barcode != BarcodeType.None);
                        }

                    case FieldToolsGroup.SubTypes:
                        {
                            // SubTypes must not be null here or this throws.
                            return Converters.Convert.ToVisibility(def.SubTypes.Count > 0);
                        }

                    default:break;
                }
            }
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
