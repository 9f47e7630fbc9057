/*
 * Defines a Telerik code-based document field of type DATA that keeps its whole configuration in
 * one field argument, stored as JSON text of a FieldInfo. The Info property is the only path to
 * that argument. Its getter parses the stored text into a fresh FieldInfo. Its setter serializes a
 * FieldInfo, stores it and invalidates the field code when the text has changed. Every other
 * public property reads Info, changes one member and assigns the whole object back, so each get
 * costs one parse and each set costs a parse plus a serialize. The displayed result is built from
 * Title and AggregateType, and CopyPropertiesFromCodeExpression and BuildCodeOverride move the raw
 * argument text into and out of m_info.
 */
using System;
using System.Linq;
using System.Text;

using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Fields;
using Telerik.Windows.Documents.Model.Fields.CodeExpressions;

using ServiceStack.Text;

using Valvovo.Printing.Configuration;
using Valvovo.Printing.Localization;

namespace Valvovo.Printing.Model
{
    /// <summary>
    /// The DataField class represents a data field, which can be inserted in the document. This field shows the title of the bound data item.
    /// </summary>
    public sealed class DataField : CodeBasedField
    {
        /// <summary>
        /// The type name of the data field.
        /// </summary>
        static readonly string FieldType = "DATA";

        /// <summary>
        /// Stores the value of the FieldInfo property.
        /// </summary>
        readonly FieldProperty m_info;

        /// <summary>
        /// The definition of the info property for the data field type.
        /// </summary>
        public static readonly FieldPropertyDefinition InfoProperty =
            new FieldPropertyDefinition("f");

        /// <summary>
        /// Initializes the <see cref="DataField"/> class.
        /// </summary>
        static DataField()
        {
            // Registers the DATA type name with the factory so that fields of that type are
            // created as DataField. Because this is a static constructor, it runs once, before the
            // first instance is made or a static member is used, so the factory learns the type
            // name only after the class has been initialized.
            CodeBasedFieldFactory.RegisterFieldType(FieldType, () => new DataField());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataField"/> class.
        /// </summary>
        public DataField()
        {
            // Binds the single argument property to this field under InfoProperty; every setting
            // read or written through Info ends up in this one value.
            m_info = new FieldProperty(this, DataField.InfoProperty);
        }

        [XamlSerializable]
        public FieldInfo Info
        {
            get
            {
                // Each call parses a new FieldInfo from the stored text after removing every
                // backslash-quote pair, so changes made to the returned object are not stored
                // until it is assigned back to Info.
                return JsonSerializer.DeserializeFromString<FieldInfo>(m_info.GetValue().Replace("\\\"", ""));
            }

            set
            {
                string value2 = JsonSerializer.SerializeToString<FieldInfo>(value);

                // Skips the write when the new JSON text equals the stored text, so assigning an
                // unchanged FieldInfo does not invalidate the code; when m_info reports
                // IsNestedField the comparison is bypassed and the value is always written.
                if (!m_info.IsNestedField && m_info.GetValue() == value2)
                    return;

                m_info.SetValue(value2);
                // Marks the field code as outdated so it is rebuilt, and BuildCodeOverride then
                // writes the new argument text.
                this.InvalidateCode();
            }
        }

        public string Name
        {
            get
            {
                return Info.Name;
            }

            set
            {
                // Read-modify-write: Info returns a new object on every read, so the changed copy
                // must be assigned back for the change to be kept. Every wrapper property below
                // follows this pattern, and each set may invalidate the code once.
                var info = Info;

                info.Name = value;

                Info = info;
            }

        }

        public string Title
        {
            get
            {
                return Info.Title;
            }

            set
            {
                var info = Info;

                info.Title = value;

                Info = info;
            }

        }

        public FieldAlignment Alignment
        {
            get
            {
                return Info.Alignment;
            }

            set
            {
                var info = Info;

                info.Alignment = value;

                Info = info;
            }

        }

        public FieldDirection Direction
        {
            get
            {
                return Info.Direction;
            }

            set
            {
                var info = Info;

                info.Direction = value;

                Info = info;
            }

        }

        public AggregateType AggregateType
        {
            get
            {
                return Info.AggregateType;
            }

            set
            {
                var info = Info;

                info.AggregateType = value;

                Info = info;
            }

        }

        public NumberFormat NumberFormat
        {
            get
            {
                return Info.NumberFormat;
            }

            set
            {
                var info = Info;

                info.NumberFormat = value;

                Info = info;
            }

        }

        public int NumberPrecision
        {
            get
            {
                return Info.NumberPrecision;
            }

            set
            {
                var info = Info;

                info.NumberPrecision = value;

                Info = info;
            }

        }

        public bool UseThousandsComma
        {
            get
            {
                return Info.UseThousandsComma;
            }

            set
            {
                var info = Info;

                info.UseThousandsComma = value;

                Info = info;
            }

        }

        public bool NumberAsText
        {
            get
            {
                return Info.NumberAsText;
            }

            set
            {
                var info = Info;

                info.NumberAsText = value;

                Info = info;
            }

        }

        public string NumberAsTextLang
        {
            get
            {
                return Info.NumberAsTextLang;
            }

            set
            {
                var info = Info;

                info.NumberAsTextLang = value;

                Info = info;
            }

        }

        public string NumberAsTextPrefix
        {
            get
            {
                return Info.NumberAsTextPrefix;
            }

            set
            {
                var info = Info;

                info.NumberAsTextPrefix = value;

                Info = info;
            }

        }

        public string NumberAsTextSuffix
        {
            get
            {
                return Info.NumberAsTextSuffix;
            }

            set
            {
                var info = Info;

                info.NumberAsTextSuffix = value;

                Info = info;
            }

        }

        public NumberAsTextMode NumberAsTextMode
        {
            get
            {
                return Info.NumberAsTextMode;
            }

            set
            {
                var info = Info;

                info.NumberAsTextMode = value;

                Info = info;
            }

        }

        public CalendarType Calendar
        {
            get
            {
                return Info.Calendar;
            }

            set
            {
                var info = Info;

                info.Calendar = value;

                Info = info;
            }

        }

        public string DateTimeFormat
        {
            get
            {
                return Info.DateTimeFormat;
            }

            set
            {
                var info = Info;

                info.DateTimeFormat = value;

                Info = info;
            }

        }

        public BarcodeType Barcode
        {
            get
            {
                return Info.Barcode;
            }

            set
            {
                var info = Info;

                info.Barcode = value;

                Info = info;
            }

        }

        public ImageFit ImageFit
        {
            get
            {
                return Info.ImageFit;
            }

            set
            {
                var info = Info;

                info.ImageFit = value;

                Info = info;
            }

        }

        public double? MinWidth
        {
            get
            {
                // A stored width of zero or less means no minimum and is reported as null; when a
                // width is present the getter parses Info twice.
                if(Info.MinWidth > 0)
                {
                    return Info.MinWidth;
                }

                return null;
            }

            set
            {
                var info = Info;

                // Null, zero and negative inputs are all normalized to -1. For example, setting 0
                // stores -1 and reading it back gives null, while setting 12.5 stores and returns
                // 12.5.
                info.MinWidth = ((value == null) || (value <= 0)) ? -1 : (double) value;

                Info = info;
            }

        }

        public double Width
        {
            get
            {
                return Info.Width;
            }

            set
            {
                var info = Info;

                info.Width = value;

                Info = info;
            }

        }

        public double Height
        {
            get
            {
                return Info.Height;
            }

            set
            {
                var info = Info;

                info.Height = value;

                Info = info;
            }

        }

        public string RelatedSetFormatString
        {
            get
            {
                return Info.RelatedSetFormatString;
            }

            set
            {
                var info = Info;

                info.RelatedSetFormatString = value;

                Info = info;
            }

        }

        public string RelatedSetFormatDisplayString
        {
            get
            {
                return Info.RelatedSetFormatDisplayString;
            }

            set
            {
                var info = Info;

                info.RelatedSetFormatDisplayString = value;

                Info = info;
            }

        }

        public string RelatedSetSeparatorString
        {
            get
            {
                return Info.RelatedSetSeparatorString;
            }

            set
            {
                var info = Info;

                info.RelatedSetSeparatorString = value;

                Info = info;
            }

        }

        public RelatedSetSeparatorType RelatedSetSeparatorType
        {
            get
            {
                return Info.RelatedSetSeparatorType;
            }

            set
            {
                var info = Info;

                info.RelatedSetSeparatorType = value;

                Info = info;
            }

        }

        public int RelatedSetBreakAfter
        {
            get
            {
                return Info.RelatedSetBreakAfter;
            }

            set
            {
                var info = Info;

                info.RelatedSetBreakAfter = value;

                Info = info;
            }

        }

        /// <summary>
        /// Creates a new instance of the DataField.
        /// </summary>
        /// <returns>The new instance of the DataField class.</returns>
        public override Field CreateInstance()
        {
            return new DataField();
        }

        /// <summary>
        /// Gets the type of the field as a string.
        /// </summary>
        public override string FieldTypeName
        {
            get
            {
                return FieldType;
            }
        }

        /// <summary>
        /// Gets the <see cref="DocumentFragment"/> representing the result of the data field.
        /// </summary>
        /// <returns>The <see cref="DocumentFragment"/> representing the result of the data field.</returns>
        protected override DocumentFragment GetResultFragment()
        {
            Document.CaretPosition.GetCurrentInline();

            Span textResult;

            // With an aggregate, the localized aggregate name is wrapped around the title: for an
            // aggregate localized as L and the title Amount, the text is [:L(Amount)]. Without
            // one, the plain title is shown. Each Info access here parses the stored text again.
            if (Info.AggregateType != AggregateType.None)
            {
                textResult = new Span(string.Format("[:{0}({1})]", Localizer.GetString(Info.AggregateType.ToString()), Info.Title));
            }
            else
            {
                textResult = new Span(Info.Title);
            }

            return DocumentFragment.CreateFromInline(textResult);
        }

        /// <summary>
        /// Copies the properties of the specified <see cref="DataField"/>.
        /// </summary>
        /// <param name="fromField">The <see cref="Field"/> to copy the properties from.</param>
        public override void CopyPropertiesFrom(Field fromField)
        {
            base.CopyPropertiesFrom(fromField);

            // The direct cast throws InvalidCastException if fromField is not a DataField; base
            // properties are copied first, then only the raw argument value.
            DataField dataField = (DataField)fromField;

            m_info.CopyPropertiesFrom(dataField.m_info);
        }

        /// <summary>
        /// Gets the properties from the specified <see cref="FieldCodeExpression"/>.
        /// </summary>
        /// <param name="fieldCodeExpression">The <see cref="FieldCodeExpression"/> to copy the properties from.</param>
        protected override void CopyPropertiesFromCodeExpression(FieldCodeExpression fieldCodeExpression)
        {
            base.CopyPropertiesFromCodeExpression(fieldCodeExpression);

            // Stores the parsed argument node directly and bypasses the Info setter, so no JSON
            // comparison or code invalidation happens here; the cast throws if the expression is
            // not a FieldNodeWithArgumentBase.
            m_info.SetValue(((FieldNodeWithArgumentBase)fieldCodeExpression).FieldArgumentNode);
        }

        /// <summary>
        /// Builds the code of the field.
        /// </summary>
        protected override void BuildCodeOverride()
        {
            base.BuildCodeOverride();

            // Appends the stored argument text after the base code, mirroring how
            // CopyPropertiesFromCodeExpression reads it back in.
            this.CodeBuilder.SetFieldArgument(m_info);
        }
    }
}
