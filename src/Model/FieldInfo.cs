/*
 * Holds the options for how one data field is presented: number, number-as-text, aggregate, date,
 * barcode, related-set and image settings, plus one chosen suffix per sub-type. It is a plain
 * mutable object, and no setter checks its value. CreateDefault fills a new instance from a
 * configuration FieldDefinition and the DesignerConfiguration, and picks a default item for each
 * sub-type it can find. GetDataSourceKey joins the name and those suffixes into the lookup key.
 * ToString writes the object as JSON through ServiceStack.Text, and the TypeConverter attribute
 * sends string conversions to FieldInfoConverter, which reads that JSON back.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Valvovo.Printing.Configuration;
using Telerik.Windows.Documents.Model;
using System.Runtime.CompilerServices;

namespace Valvovo.Printing.Model
{
    /// <summary>
    /// Makes TypeDescriptor-based conversion from a string go through FieldInfoConverter, the
    /// reading side of the JSON that ToString writes.
    /// </summary>
    [TypeConverter(typeof(FieldInfoConverter))]
    public sealed class FieldInfo
    {
        /// <summary>
        /// Each backing field keeps exactly what its setter receives, with no clamping or
        /// validation, so callers must enforce any range rules themselves.
        /// </summary>
        private string m_name;
        private string m_title;
        private string m_groupTitle;
        private FieldType m_fieldType;
        private FieldInsertionSite m_insertionSite;
        private FieldAlignment m_alignment;
        private FieldDirection m_direction;
        private NumberFormat m_numberFormat;
        private int m_numberPrecision;
        private bool m_useThousandsComma;
        private bool m_numberAsText;
        private string m_numberAsTextLang;
        private string m_numberAsTextPrefix;
        /// <summary>
        /// Backs NumberAsTextSuffix.
        /// </summary>
        private string m_numberAsTestSuffix;
        private NumberAsTextMode m_numberAsTextMode;
        private AggregateType m_aggType;
        private CalendarType m_calendarType;
        private string m_dateTimeFormat;
        private BarcodeType m_barcode;
        private string m_relatedSetName;
        private string m_relatedSetFormatString;
        private string m_relatedSetFormatDisplayString;
        private string m_relatedSetSeparatorString;
        private int m_relatedSetBreakAfter;
        private RelatedSetSeparatorType m_relatedSetSeparatorType;
        private ImageFit m_imageFit;
        private double m_minWidth;
        private double m_width;
        private double m_height;
        /// <summary>
        /// Created in the constructor, so an instance built with new FieldInfo() never has a null
        /// collection here; GetDataSourceKey depends on this when it reads Count.
        /// </summary>
        private FieldSubTypeValueCollection m_subTypes;

        /// <summary>
        /// CreateDefault copies this from the definition's Name, and GetDataSourceKey uses it as
        /// the first token of the key.
        /// </summary>
        public string Name
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_name;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_name = value;
            }
        }

        /// <summary>
        /// CreateDefault copies this unchanged from the definition's Title.
        /// </summary>
        public string Title
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_title;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_title = value;
            }
        }

        /// <summary>
        /// CreateDefault takes the parent definition's Title, or an empty string rather than null
        /// when the field has no parent.
        /// </summary>
        public string GroupTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_groupTitle;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_groupTitle = value;
            }
        }

        /// <summary>
        /// CreateDefault copies this unchanged from the definition's Type.
        /// </summary>
        public FieldType FieldType
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_fieldType;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_fieldType = value;
            }
        }

        /// <summary>
        /// CreateDefault copies this unchanged from the definition.
        /// </summary>
        public FieldInsertionSite InsertionSite
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_insertionSite;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_insertionSite = value;
            }
        }

        /// <summary>
        /// CreateDefault sets FieldAlignment.Default.
        /// </summary>
        public FieldAlignment Alignment
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_alignment;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_alignment = value;
            }
        }

        /// <summary>
        /// CreateDefault picks RightToLeft when the definition reports IsNumeric and LeftToRight
        /// otherwise, so a numeric field such as an amount starts right-to-left.
        /// </summary>
        public FieldDirection Direction
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_direction;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_direction = value;
            }
        }

        /// <summary>
        /// CreateDefault sets NumberFormat.Default.
        /// </summary>
        public NumberFormat NumberFormat
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_numberFormat;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_numberFormat = value;
            }
        }

        /// <summary>
        /// Starts as configuration.GetPrecision(field), so precision can differ per field
        /// definition; any int, including a negative one, is stored as given.
        /// </summary>
        public int NumberPrecision
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_numberPrecision;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_numberPrecision = value;
            }
        }

        /// <summary>
        /// Starts from the configuration's global UseThousandsComma flag, so every default field
        /// shares it until it is changed on that field.
        /// </summary>
        public bool UseThousandsComma
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_useThousandsComma;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_useThousandsComma = value;
            }
        }

        /// <summary>
        /// CreateDefault does not set this flag or the language, prefix, suffix and mode after it,
        /// so a default instance keeps their field defaults: false for the flag and null for the
        /// strings.
        /// </summary>
        public bool NumberAsText
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_numberAsText;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_numberAsText = value;
            }
        }

        public string NumberAsTextLang
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_numberAsTextLang;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_numberAsTextLang = value;
            }
        }

        public string NumberAsTextPrefix
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_numberAsTextPrefix;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_numberAsTextPrefix = value;
            }
        }

        public string NumberAsTextSuffix
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_numberAsTestSuffix;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_numberAsTestSuffix = value;
            }
        }

        public NumberAsTextMode NumberAsTextMode
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_numberAsTextMode;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_numberAsTextMode = value;
            }
        }

        /// <summary>
        /// CreateDefault sets AggregateType.None.
        /// </summary>
        public AggregateType AggregateType
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_aggType;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_aggType = value;
            }
        }

        //
        // Date and Time values can have calendar/format names.
        //

        public CalendarType Calendar
        {
            // CreateDefault copies the configuration's Calendar, so date fields start with the
            // designer-wide calendar.
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_calendarType;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_calendarType = value;
            }
        }

        /// <summary>
        /// CreateDefault sets an empty string here, not null.
        /// </summary>
        public string DateTimeFormat
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_dateTimeFormat;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_dateTimeFormat = value;
            }
        }

        /// <summary>
        /// CreateDefault sets BarcodeType.None.
        /// </summary>
        public BarcodeType Barcode
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_barcode;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_barcode = value;
            }
        }

        /// <summary>
        /// CreateDefault copies this and the three related-set strings below from the definition,
        /// while RelatedSetSeparatorType starts as NewLine and RelatedSetBreakAfter as 0.
        /// </summary>
        public string RelatedSetName
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_relatedSetName;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_relatedSetName = value;
            }
        }

        public string RelatedSetFormatString
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_relatedSetFormatString;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_relatedSetFormatString = value;
            }
        }

        public string RelatedSetFormatDisplayString
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_relatedSetFormatDisplayString;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_relatedSetFormatDisplayString = value;
            }
        }

        public string RelatedSetSeparatorString
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_relatedSetSeparatorString;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_relatedSetSeparatorString = value;
            }
        }

        public int RelatedSetBreakAfter
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_relatedSetBreakAfter;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_relatedSetBreakAfter = value;
            }
        }

        public RelatedSetSeparatorType RelatedSetSeparatorType
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_relatedSetSeparatorType;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_relatedSetSeparatorType = value;
            }
        }

        //
        // Image values can have their own sizing.
        //

        public ImageFit ImageFit
        {
            // CreateDefault sets ImageFit.None.
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_imageFit;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_imageFit = value;
            }
        }

        /// <summary>
        /// CreateDefault sets -1; like Width and Height it is a double stored without a check.
        /// </summary>
        public double MinWidth
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_minWidth;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_minWidth = value;
            }
        }

        /// <summary>
        /// Starts as configuration.PictureWidth converted by Unit.UnitToDip from
        /// configuration.MeasurementUnit; Height is built the same way from PictureHeight.
        /// </summary>
        public double Width
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_width;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_width = value;
            }
        }

        public double Height
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_height;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_height = value;
            }
        }

        //
        // Fields can have value options for sub-type selection.
        //

        public FieldSubTypeValueCollection SubTypesValues
        {
            // The setter is private, so outside code changes the values through the collection
            // itself, as CreateDefault does with Add, rather than by replacing the collection.
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_subTypes;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            private set
            {
                m_subTypes = value;
            }
        }

        /// <summary>
        /// Construct empty field information.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public FieldInfo()
        {
            // Create object persistence.
            SubTypesValues = new FieldSubTypeValueCollection();
        }

        /// <summary>
        /// Gets the keys for data source lookup, if there are subtypes then include them in the key names.
        /// </summary>
        /// <param name="sep">Specifies the separator between the tokens.</param>
        /// <returns>The key for the database.</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string GetDataSourceKey(string sep = ".")
        {
            // Check for sub type values.
            if (SubTypesValues.Count > 0)
            {
                // Concatenate the suffixes and merge the string.
                return Name + sep + SubTypesValues.Select(v => v.Suffix).Aggregate((s1, s2) => s1 + sep + s2);
            }
            // Reached only when there are no sub-type values, and the key is then the bare name,
            // such as "Amount". Otherwise each suffix is appended after sep in collection order,
            // so Name "Amount" with suffixes "USD" and "Net" and the default "." gives
            // "Amount.USD.Net". The Count check also keeps the unseeded Aggregate away from an
            // empty sequence.
            return Name;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Serializes this instance to JSON with ServiceStack.Text;
            // FieldInfoConverter.ConvertFrom reads the same format back, so the two must stay in
            // step.
            return ServiceStack.Text.JsonSerializer.SerializeToString(this);
        }

        /// <summary>
        /// Create default information for the given field.
        /// </summary>
        /// <param name="field">Specifies a field from the configuration</param>
        /// <param name="configuration">Specifies the configuration settings.</param>
        /// <returns>The default field information.</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static FieldInfo CreateDefault(FieldDefinition field, DesignerConfiguration configuration)
        {
            // Create new field with default information.
            FieldInfo info = new FieldInfo()
            {
                Name = field.Name,
                Title = field.Title,
                GroupTitle = (field.Parent != null) ? field.Parent.Title : string.Empty,
                FieldType = field.Type,
                InsertionSite = field.InsertionSite,
                Alignment = FieldAlignment.Default,
                Direction = (field.IsNumeric) ? FieldDirection.RightToLeft : FieldDirection.LeftToRight,
                AggregateType = AggregateType.None,
                NumberFormat = NumberFormat.Default,
                NumberPrecision = configuration.GetPrecision(field),
                UseThousandsComma = configuration.UseThousandsComma,
                Calendar = configuration.Calendar,
                DateTimeFormat = string.Empty,
                Barcode = BarcodeType.None,
                ImageFit = ImageFit.None,
                MinWidth = -1,
                Width = Unit.UnitToDip(configuration.PictureWidth, configuration.MeasurementUnit),
                Height = Unit.UnitToDip(configuration.PictureHeight, configuration.MeasurementUnit),
                RelatedSetName = field.RelatedSetName,
                RelatedSetFormatString = field.RelatedSetFormatString,
                RelatedSetFormatDisplayString = field.RelatedSetFormatDisplayString,
                RelatedSetSeparatorString = field.RelatedSetSeparatorString,
                RelatedSetSeparatorType = RelatedSetSeparatorType.NewLine,
                RelatedSetBreakAfter = 0
            };

            // Check for any associated sub types...
            if (field.SubTypes.Count > 0)
            {
                // Populate the default values...
                foreach (string subType in field.SubTypes)
                {
                    // Find and match for the specified sub-type.
                    FieldSubType st = configuration.SubTypes.Find(subType);
                    // A sub-type name that the configuration cannot find is skipped, so the field
                    // gets fewer suffixes and a shorter data-source key.
                    if (st != null)
                    {
                        // Check for a default definition.
                        FieldSubTypeItem def = st.Items.Where(i => i.IsDefault).FirstOrDefault();
                        // The first item marked IsDefault wins; when none is marked, the first
                        // item is used, which requires a found sub-type to have at least one item.
                        // Example: sub-type Currency with items USD (default) and EUR adds
                        // (Currency, USD), and a Price field then has the key "Price.USD".
                        if (def == null)
                            def = st.Items[0];      // Otherwise take first.

                        // Add this FORCE record.
                        info.SubTypesValues.Add(st.Name, def.Suffix);
                    }
                }
            }

            // Sub-type values were added in the order of field.SubTypes, and the number-as-text
            // settings are still unset at this point.
            return info;
        }
    }
}
