/*
 * Turns a string back into a FieldInfo by parsing it as JSON with ServiceStack.Text, the same
 * format FieldInfo.ToString writes. Only string sources are declared convertible.
 */
using Valvovo.Printing.Configuration;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Telerik.Windows.Documents.Model;
using System.Runtime.CompilerServices;

namespace Valvovo.Printing.Model
{
    /// <summary>
    /// Converts the type to and from a serialized string format.
    /// </summary>
    public sealed class FieldInfoConverter : TypeConverter
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The culture is ignored, and a value that is not a string fails the cast.
            return ServiceStack.Text.JsonSerializer.DeserializeFromString<FieldInfo>((string)value);
        }
    }
}
