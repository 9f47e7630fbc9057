using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Helpers;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.UI;

using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.Services
{
    /// <summary>
    /// The base class for all composers
    /// </summary>
    internal class ComposerBase
    {
        /// <summary>
        /// The Dispatcher...
        /// </summary>
        protected Dispatcher m_dispatcher;

        /// <summary>
        /// The underlying data source...
        /// </summary>
        protected MasterDetailsDataSource m_ds;

        /// <summary>
        /// The cancellation token...
        /// </summary>
        protected CancellationToken m_cancelToken;

        /// <summary>
        /// The composition settings...
        /// </summary>
        protected CompositionSettings m_settings;

        /// <summary>
        /// The current document editor...
        /// </summary>
        protected RadDocumentEditor m_editor;

        /// <summary>
        /// The calculated field service...
        /// </summary>
        private CalculatedFieldService m_cfService;

        /// <summary>
        /// The formula evaluator...
        /// </summary>
        private FormulaEvaluator m_evaluator;

        /// <summary>
        /// For caching form fields...
        /// </summary>
        private Dictionary<string, FieldDefinition> m_fieldCache;

        /// <summary>
        /// For caching related fields...
        /// </summary>
        private Dictionary<(string, string), FieldDefinition> m_relatedFieldCache;

        /// <summary>
        /// For caching evaluation expressions...
        /// </summary>
        private Dictionary<string, string> m_formulaCache;

        #region Constructor...

        /// <summary>
        /// Initializes a new instance of the ComposerBase class..
        /// </summary>
        /// <param name="ds">The underlying data source</param>
        /// <param name="dispatcher">The Dispatcher</param>
        /// <param name="settings">The composition settings</param>
        protected ComposerBase(MasterDetailsDataSource ds, Dispatcher dispatcher, CompositionSettings settings)
        {
            // Setup
            m_ds = ds; 
            m_dispatcher = dispatcher;
            m_settings = settings;
            
            // Create the calculated field service...
            m_cfService = new CalculatedFieldService(m_settings.Fields, m_settings.SubTypes);

            // Create the evaluator...
            m_evaluator = new FormulaEvaluator();

            // Init caching...
            m_fieldCache = new Dictionary<string, FieldDefinition>();
            m_relatedFieldCache = new Dictionary<(string, string), FieldDefinition>();
            m_formulaCache = new Dictionary<string, string>();
        }

        #endregion


        #region Common Helper Methods...

        /// <summary>
        /// Checks if the field is a special field...
        /// </summary>
        /// <param name="info">The field info object</param>
        /// <returns>True if special, otherwise False</returns>
        protected bool IsSpecialField(FieldInfo info)
        {
            return
                (info.FieldType == FieldType.PageCount) || 
                (info.FieldType == FieldType.PageNumber) ||
   			 	(info.FieldType == FieldType.PrintDateTime) ||
                (info.FieldType == FieldType.DocumentName);
        }

        /// <summary>
        /// Gets a cached field definition 
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        protected FieldDefinition GetFieldDefinition(string name)
        {
            FieldDefinition field = null;
            if (!m_fieldCache.TryGetValue(name, out field))
            {
                field = m_settings.Fields.Find(name);
                // Null results are cached too, so a name that is not found is never looked up
                // again for the life of this composer.
                m_fieldCache.Add(name, field);
            }

            return field;
        }

        /// <summary>
        /// Gets a cached related field definition 
        /// </summary>
        /// <param name="setName"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        protected FieldDefinition GetRelatedFieldDefinition(string setName, string name)
        {
            FieldDefinition field = null;
            RelatedSet rs = m_settings.RelatedSets.Find(setName);
            if (rs != null)
            {
                // This cache is keyed by set and field name. Misses are not cached, so unknown
                // names are looked up again each time.
                if (!m_relatedFieldCache.TryGetValue((setName, name), out field))
                {
                    field = rs.Fields.Find(name);
                    if (field != null)
                    {
                        m_relatedFieldCache.Add((setName, name), field);
                    }
                }
            }

            return field;
        }

        /// <summary>
        /// Gets the default numeric precision for a given field
        /// </summary>
        /// <param name="info">The field info object</param>
        /// <returns>The default precision</returns>
        protected int GetDefaultPrecision(FieldInfo info)
        {
            FieldType type = info.FieldType;
            if (info.FieldType == FieldType.Expression)
            {
                FieldDefinition fd = GetFieldDefinition(info.Name);
                // For expression fields the precision follows the type the expression is formatted
                // as. A missing definition falls back to the Number precision.
                type = fd == null ? FieldType.Number : (FieldType)fd.MapExpressionFormat();
            }

            switch (type)
            {
                case FieldType.Quantity: return m_settings.QuantityPrecision;
                case FieldType.Price: return m_settings.PricePrecision;
                default: return m_settings.NumberPrecision;
            }
        }

        /// <summary>
        /// Gets the default numeric precision for a given field type
        /// </summary>
        /// <param name="type">The field type</param>
        /// <returns>The default precision</returns>
        protected int GetDefaultPrecision(FieldType type)
        {
            switch (type)
            {
                case FieldType.Quantity: return m_settings.QuantityPrecision;
                case FieldType.Price: return m_settings.PricePrecision;
                default: return m_settings.NumberPrecision;
            }
        }

        /// <summary>
        /// Gets the culture info for the given field settings and application settings/culture...
        /// </summary>
        /// <param name="info">The field info object</param>
        /// <returns>The culture info based on settings or current culture if not specified</returns>
        protected CultureInfo GetCultureInfo(FieldInfo info)
        {
            if (Valvovo.Net.App.Direction == FlowDirection.RightToLeft)
            {
                switch (info.Calendar)
                {
                    case CalendarType.GregorianEastern:
                        // In a right-to-left application Eastern Gregorian follows the UI
                        // language, but English falls back to ar-SY, presumably so that Arabic
                        // formatting is still used.
                        return CultureInfo.CreateSpecificCulture(Valvovo.Net.App.Language == "en" ? "ar-SY" : Valvovo.Net.App.Language);
                    case CalendarType.GregorianWestern:
                        return CultureInfo.CreateSpecificCulture("fr-FR");
                    case CalendarType.UmAlQura:
                        return CultureInfo.CreateSpecificCulture("ar-SA");
                }
            }

            // Without a right-to-left application, and for any other calendar, dates always use
            // en-US, whatever the current culture is.
            return CultureInfo.CreateSpecificCulture("en-US");
        }

        /// <summary>
        /// Formats a value as an integer
        /// </summary>
        /// <param name="value">The value to format</param>
        /// <returns>The formatted string or blank if the value is 0 and the show zero flag is set to false</returns>
        protected string FormatAsInteger(object value)
        {
            int intValue = Convert.ToInt32(value);
            if ((intValue == 0) && (!m_settings.ShowZeroValues))
            {
                return "";
            }

            return string.Format("{0:N0}", intValue);
        }

        /// <summary>
        /// Formats a value as a number
        /// </summary>
        /// <param name="info">The field info object</param>
        /// <param name="value">The value to format</param>
        /// <returns>The formatted string or blank if the value is 0 and the show zero flag is set to false</returns>
        protected string FormatAsNumber(FieldInfo info, object value)
        {
            double doubleValue = Convert.ToDouble(value);

            // Thousands comma...
            bool useThousandsComma = info.NumberFormat == NumberFormat.Default
                ? m_settings.UseThousandsComma
                : info.UseThousandsComma;

            // Number Precision...
            int precision = info.NumberFormat == NumberFormat.Default
                ? GetDefaultPrecision(info)
                : info.NumberPrecision;

            // Format...
            string sep = useThousandsComma ? "N" : "F";
            string format = "{0:" + sep + precision.ToString() + "}"; 
            // The zero check comes after the format is built but before it is used, so a zero
            // value with ShowZeroValues off returns an empty string for every format.
            if ((!m_settings.ShowZeroValues) && (doubleValue == 0)) 
            {
                return "";
            }

            return string.Format(format, doubleValue);
        }

        /// <summary>
        /// Formats a value as a percent
        /// </summary>
        /// <param name="value">The value to format</param>
        /// <param name="useThousandsComma">The use thousands comma flag</param>
        /// <param name="precision">The number precision</param>
        /// <returns>The formatted string or blank if the value is 0 and the show zero flag is set to false</returns>
        protected string FormatAsPercent(object value, bool useThousandsComma, int precision)
        {
            double doubleValue = Convert.ToDouble(value);

            // Format...
            string format = "{0:P" + precision.ToString() + "}";
            NumberFormatInfo numFormatInfo = (NumberFormatInfo)Localizer.Culture.NumberFormat.Clone();
            // The NumberFormat is cloned so that removing the group separator does not change the
            // shared culture.
            numFormatInfo.PercentGroupSeparator = useThousandsComma ? numFormatInfo.PercentGroupSeparator : "";

            if ((!m_settings.ShowZeroValues) && (doubleValue == 0))
            {
                return "";
            }

            return string.Format(numFormatInfo, format, doubleValue);
        }

        /// <summary>
        /// Formats a value as text...
        /// </summary>
        /// <param name="value">The value to format</param>
        /// <param name="currency">The currency by which to format</param>
        /// <param name="info">The FieldInfo associated with the value</param>
        /// <returns>The formatted string</returns>
        protected string FormatAsText(object value, Guid currency, FieldInfo info)
        {
            // First, convert number to text...
            StringBuilder sb = new StringBuilder(255);
            Valvovo.Net.Interop.ValvovoApi.NumberToText(
                Math.Abs(Math.Round((double)value, GetDefaultPrecision(info))),
                currency.ToString(),
                sb,
                info.NumberAsTextLang,
                info.NumberAsTextMode == NumberAsTextMode.Auto);

            // Eval custom or auto...
            if (info.NumberAsTextMode == NumberAsTextMode.Custom)
            {
                // Custom mode wraps the words in a prefix and suffix with single spaces, even when
                // either one is empty.
                sb.Insert(0, info.NumberAsTextPrefix + " ");
                sb.Append(" " + info.NumberAsTextSuffix);
            }

            // Done...
            return sb.ToString();
        }

        /// <summary>
        /// Formats an expression value...
        /// </summary>
        /// <param name="info">The field info object</param>
        /// <param name="value">The value to format</param>
        /// <param name="currency">The active currency</param>
        /// <returns></returns>
        protected string FormatExpressionValue(FieldInfo info, object value, Guid currency)
        {
            // We need the field definition to know how to format so find and return if not found...
            FieldDefinition field = GetFieldDefinition(info.Name);
            // Without a definition the expression format is unknown, so the value is shown as
            // blank.
            if (field == null) 
            {
                return "";
            }

            switch (field.ExpressionFormat)
            {
                case FieldExpressionFormat.Integer:
                    {
                        return FormatAsInteger(value);
                    }
                case FieldExpressionFormat.Number:
                case FieldExpressionFormat.Quantity:
                case FieldExpressionFormat.Price:
                    {
                        if (info.NumberAsText)
                        {
                            return FormatAsText(value, currency, info);
                        }
                        else
                        {
                            return FormatAsNumber(info, value);
                        }
                    }
                case FieldExpressionFormat.Percent:
                    {
                        return FormatAsPercent(value, info.UseThousandsComma, info.NumberPrecision);
                    }
                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// Formats a value based on the given field information and currency
        /// </summary>
        /// <param name="info">The field info</param>
        /// <param name="value">The value to format</param>
        /// <param name="currency">The currency. Note that individual data source data rows can have currency(!)</param>
        /// <returns>The fromatted string</returns>
        protected string FormatFieldValue(FieldInfo info, object value, Guid currency)
        {
            // First, see if the given value is null...
            if (value == null)
            {
                return string.Empty; 
            }

            // Format based on field type...
            string text;
            FieldType type = info.FieldType;
            switch(type)
            {
                case FieldType.Expression:
                    {
                        text = FormatExpressionValue(info, value, currency);
                        break;
                    }
                case FieldType.Integer:
                    {
                        text = FormatAsInteger(value);
                        break;
                    }
                case FieldType.Number:
                case FieldType.Quantity:
                case FieldType.Price:
                    {
                        if (info.NumberAsText)
                        {
                            text = FormatAsText(value, currency, info);
                        }
                        else
                        {
                            text = FormatAsNumber(info, value);
                        }

                        break;
                    }
                 case FieldType.Percent:
                    {
                        text = FormatAsPercent(value, info.UseThousandsComma, info.NumberPrecision);
                        break;
                    }
                case FieldType.DateTime:
                    {
                        DateTime dt;
                        // The text is parsed with the current culture, while the result is printed
                        // with the field's own culture. If none of these patterns match, the raw
                        // text is used unchanged.
                        if (DateTime.TryParseExact(value.ToString(), new string[] { "dd/MM/yyyy HH:mm:ss", "HH:mm:ss dd/MM/yyyy", "dd/MM/yyyy", "dd/MM/yyyy hh:mm:ss.fff t.T." }, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
                        {
                            text = dt.ToString(info.DateTimeFormat, GetCultureInfo(info));
                        }
                        else
                        {
                            text = value.ToString();
                        }

                        break;
                    }
                case FieldType.PageNumber:
                case FieldType.PageCount:
                    {
                        text = FormatAsInteger(value);
                        break;
                    }
                case FieldType.PrintDateTime:
                    {
                        DateTime currentDateTime = (DateTime)value;
                        text = currentDateTime.ToString(info.DateTimeFormat, GetCultureInfo(info));
                        break;
                    }
                default: // String...
                    {
                        text = value.ToString();
                        break;
                    }
            }

            return !string.IsNullOrEmpty(text) ? text : "";
        }

        /// <summary>
        /// Formats a value based on the given field type
        /// 
        /// Note: Used for related sets that have no field definition. Therefore we can not use
        /// application formatting settings...
        /// </summary>
        /// <param name="type">The field type</param>
        /// <param name="value">The value to format</param>
        /// <returns>The fromatted string</returns>
        protected string FormatFieldValue(FieldType type, object value)
        {
            switch(type)
            {
                case FieldType.Integer:
                    {
                        return FormatAsInteger(value);
                    }
                case FieldType.Number:
                case FieldType.Quantity:
                case FieldType.Price:
                    {
                        // Related-set fields have no field settings, so only the application-wide
                        // comma and precision settings apply.
                        string format = "{0:" + (m_settings.UseThousandsComma ? "N" : "F")+ GetDefaultPrecision(type).ToString() + "}";
                        return string.Format(format, value);
                    }
                case FieldType.Percent:
                    {
                        // Percentages here use NumberPrecision for every type.
                        return FormatAsPercent(value, m_settings.UseThousandsComma, m_settings.NumberPrecision);
                    }
                case FieldType.DateTime:
                    {
                        return string.Format("{0}", value);
                    }
                default: // String...
                    {
                        return value.ToString();
                    }
            }
        }
        
        /// <summary>
        /// Evaluates and returns the value for the given calculated field...
        /// </summary>
        /// <param name="info">The field info for the given calculated field</param>
        /// <param name="dr">The current data row</param>
        /// <returns>The evaluation result</returns>
        protected object GetCalculatedFieldValue(FieldInfo info, DataRow dr)
        {
            // Find the field definition...
            FieldDefinition fd = m_settings.Fields.Find(info.Name);
            string evalExpression = "";
            if (fd == null)
            {
                // A field with no definition evaluates to 0 rather than null, so it is still
                // formatted and shown instead of being removed.
                return 0;
            }

            // Cached...
            if (!m_formulaCache.TryGetValue(info.Name, out evalExpression))
            {
                evalExpression = m_cfService.GenerateEvaluationExpression(fd.Expression);
                m_formulaCache.Add(fd.Name, evalExpression);
            }

            // Evaluate...
            return m_evaluator.Evaluate(evalExpression, m_ds, dr);
        }

        /// <summary>
        /// Gets a field's value from a specified data row
        /// </summary>
        /// <param name="info">The field info object</param>
        /// <param name="dr">The data row. If null is specified then it must be a master dataset only (i.e. no related set)</param>
        /// <returns></returns>
        protected object GetFieldValue(FieldInfo info, DataRow dr = null)
        {
            // Eval if calculated field first...
            if (info.FieldType == FieldType.Expression)
            {
                return GetCalculatedFieldValue(info, dr);
            }

            // Get...
            string key = info.GetDataSourceKey();
            // A value is looked up in the row first and then in the data source, so master values
            // stay reachable while rows are being processed.
            if (dr != null && dr.ContainsKey(key))
            {
                return dr[key];
            }
            else if (m_ds.ContainsKey(key))
            {
                return m_ds[key];
            }

            return null;
        }

        /// <summary>
        /// Gets a special fields' value
        /// </summary>
        /// <param name="info">The field info object</param>
        /// <returns></returns>
        protected object GetSpecialFieldValue(FieldInfo info)
        {
            switch (info.FieldType)
            {
                case FieldType.PageCount:
                    // The page count is the total of the layout boxes across all sections, so it
                    // is only correct once the document has been laid out.
                    return m_editor.Document.Sections.Sum(s => s.GetAssociatedLayoutBoxes().Count());
                case FieldType.PrintDateTime:
                    return DateTime.Now;
                case FieldType.DocumentName:
                    return m_settings.DocumentName;
            }

            return null;
        }

        /// <summary>
        /// Creates a barcode inline. Note that this method has to be invoked via the current dispatcher!
        /// </summary>
        /// <param name="info">The field info object</param>
        /// <param name="text">the text for which to create the barcode</param>
        /// <returns></returns>
        protected ImageInline CreateBarcodeInline(FieldInfo info, string text)
        {
            BarcodeInfo barcodeInfo = new BarcodeInfo
            {
                Type = info.Barcode,
                Text = text,
                Width = info.Width,
                Height = info.Height
            };

            try
            {
                // If barcode creation throws, a broken-image picture is inserted, so composition
                // carries on.
                return m_dispatcher.Invoke<ImageInline>
                (
                    () => Factory.CreateBarcodeImage(barcodeInfo)
                );
            }
            catch
            {
                return m_dispatcher.Invoke<ImageInline>
                (
                    () => new ImageInline(new Uri(Constants.BrokenImageUri))
                );
            }
        }

        /// <summary>
        /// Creates a separator span...
        /// </summary>
        /// <param name="text">The separator text</param>
        /// <param name="originalSpan">The original span (for properties)</param>
        /// <returns>The separator span</returns>
        protected Span CreateSeparatorSpan(string text, Span originalSpan)
        {
            if (string.IsNullOrEmpty(text))
            {
                text = "";
            }

            Span sp = new Span(text);
            sp.CopyPropertiesFrom(originalSpan);

            // If the given text contains punctuation...
            if (sp.Text.Any(c => char.IsPunctuation(c)))
            {
                sp.FlowDirection = Valvovo.Net.App.Direction;
            }

            return sp;
        }


        /// <summary>
        /// Gets the spans for the fields of the related set...
        /// </summary>
        /// <param name="info">The field info</param>
        /// <param name="dr">The current data row</param>
        /// <returns>The list of spans for the fields of the related set</returns>
        protected List<Span> GetRelatedSetRowFieldSpans(FieldInfo info, DataRow dr)
        {
            List<Span> spans = new List<Span>();
            // Fields stand in the format string as {Name.Suffix}, as the template builder writes
            // them; the key keeps its suffixes and the field name is the part before the first dot.
            foreach(Match match in Regex.Matches(info.RelatedSetFormatString, Constants.FieldRegexPattern))
            {
                string key = match.Groups[1].Value;
                string fieldName = key.Split('.')[0];

                // Get the FieldDefinition so that we can format correctly...
                FieldDefinition fd = GetRelatedFieldDefinition(info.RelatedSetName, fieldName);
                // A field that has no definition in this set, or no value in this row, yields no
                // span at all.
                if (fd != null && dr.ContainsKey(key))
                {
                    // Get the value from the row...
                    object value = dr[key];

                    // Add the span...
                    Span fieldSpan = new Span(FormatFieldValue(fd.Type, value));

                    // If we have numbers etc then set LTR flag...
                    if ((fieldSpan.Text.Length > 0) && char.IsDigit(fieldSpan.Text[0]))
                    {
                        fieldSpan.FlowDirection = FlowDirection.LeftToRight;
                    }
                    
                    spans.Add(fieldSpan);
                }
            }

            return spans;
        }


        /// <summary>
        /// Composes a data row of a related set...
        /// </summary>
        /// <param name="info">The FieldInfo object</param>
        /// <param name="dr">The current data row</param>
        /// <returns>A list of inlines representing the given data row</returns>
        protected List<Inline> ComposeRelatedSetDataRow(FieldInfo info, DataRow dr)
        {
            // Return inlines...
            List<Inline> inlines = new List<Inline>();

            // Split the format string to list of constant texts and fields...
            List<Span> spans = new List<Span>();
            List<Span> fieldSpans = GetRelatedSetRowFieldSpans(info, dr);
            // Regex.Split yields one more constant piece than there are placeholders, so constant
            // piece i is followed by field span i. This pairing only holds while every placeholder
            // yields a span; a field whose definition or row key is missing shifts the later
            // values left onto the wrong constant text.
            spans.AddRange(Regex.Split(info.RelatedSetFormatString, Constants.FieldSplitRegexPattern).Select(s => new Span(s)));

            // For each list item...
            for (int i = 0; i < spans.Count; i++)
            {
                Span sp = spans[i];
                if (sp.Text.Length > 0)
                {
                    // If we have punctuation or symbols then use the application's direction...
                    if (sp.Text.Any(c => char.IsPunctuation(c) || char.IsSymbol(c)))
                    {
                        sp.FlowDirection = Valvovo.Net.App.Direction;
                    }

                    inlines.Add(sp);
                }

                // Add the corresponding field span...
                if (i < fieldSpans.Count)
                {
                    if (info.Barcode != BarcodeType.None)
                    {
                        inlines.Add(CreateBarcodeInline(info, fieldSpans[i].Text));
                    }
                    else
                    {
                        inlines.Add(fieldSpans[i]);
                    }
                }
            }

            // Done...
            return inlines;
        }


        /// <summary>
        /// Composes a related set as a table...
        /// </summary>
        /// <param name="info">The FieldInfo object</param>
        /// <param name="dr">The current data row</param>
        /// <param name="originalSpan">The original span (for font properties)</param>
        /// <returns>The composed related set table...</returns>
        protected Table ComposeRelatedSetAsTable(FieldInfo info, DataRow dr, Span originalSpan)
        {
            // Prepare the return table...
            Table setTable = new Table() 
            { 
                StyleName = RadDocumentDefaultStyles.DefaultTableGridStyleName,
                FlowDirection = Valvovo.Net.App.Direction
            };

            // Empty data set...
            if (info.RelatedSetName == null || (!dr.RelatedData.ContainsKey(info.RelatedSetName)))
            {
                TableRow emptyRow = new TableRow();
                emptyRow.Cells.Add(new TableCell());
                setTable.Rows.Add(emptyRow);
                setTable.Borders = new TableBorders();
                return setTable;
            }

            // Go through the related set's data and populate table...
            foreach (DataRow rDr in dr.RelatedData[info.RelatedSetName])
            {
                // Prepare a table row...
                TableRow newRow = new TableRow();
                foreach (Span sp in GetRelatedSetRowFieldSpans(info, rDr))
                {
                    // Prepare an actual table cell...
                    TableCell newCell = new TableCell() {
                        Borders = new TableCellBorders(new Border(BorderStyle.Single))
                    };

                    // Prepare a paragraph...
                    Paragraph pg = new Paragraph();

                    // Complete the span and add to paragraph...
                    sp.CopyPropertiesFrom(originalSpan); // New span; hence copy formatting again...
                    // In table mode each value is a separate cell, and a barcode is drawn from the
                    // formatted text.
                    pg.Inlines.Add(info.Barcode == BarcodeType.None
                        ? (Inline)sp
                        : CreateBarcodeInline(info, sp.Text));

                    // Add the paragraph to the cell...
                    newCell.Blocks.Add(pg);

                    // Add the cell to the row...
                    newRow.Cells.Add(newCell);
                }

                // Add the row to the table...
                setTable.Rows.Add(newRow);
            }

            // Done!
            return setTable;
        }
       

        /// <summary>
        /// Composes a related set as a list of paragraphs...
        /// </summary>
        /// <param name="info">The FieldInfo object</param>
        /// <param name="dr">The current data row</param>
        /// <param name="originalSpan">The original span (for font properties)</param>
        /// <returns>The list of composed paragraphs...</returns>
        protected List<Paragraph> ComposeRelatedSetAsText(FieldInfo info, DataRow dr, Span originalSpan)
        {
            // Return edit points list...
            List<List<Inline>> lines = new List<List<Inline>>();
            List<Paragraph> paragraphs = new List<Paragraph>();

            // Empty data set...
            if (!dr.RelatedData.ContainsKey(info.RelatedSetName))
            {
                return paragraphs;
            }

            // Go through the related set's data and populate list...
            foreach (DataRow rDr in dr.RelatedData[info.RelatedSetName])
            {
                // Get one row of inlines
                List<Inline> inlines = ComposeRelatedSetDataRow(info, rDr);
                foreach (Span sp in inlines.OfType<Span>())
                {
                    sp.CopyPropertiesFrom(originalSpan);
                }

                // Add line...
                lines.Add(inlines);
            }

            // Create actual paragraphs nd populate with dataset...
            if (info.RelatedSetSeparatorType == RelatedSetSeparatorType.NewLine)
            {
                for (int i = 0; i < lines.Count; i++)
                {
                    paragraphs.Add(new Paragraph());
                    paragraphs.Last().Inlines.AddRange(lines[i]);
                }
            }
            else
            {
                // Create a single paragraph...
                Paragraph singlePara = new Paragraph();
                for (int i = 0; i < lines.Count; i++)
                {
                    singlePara.Inlines.AddRange(lines[i]);

                    // If this is not the last line then append a line break or a separator...
                    if (i < lines.Count - 1)
                    {
                        // A line break replaces the separator after every RelatedSetBreakAfter
                        // rows. Example: with a value of 3 and seven rows, breaks follow rows 3
                        // and 6 and separators follow the others. Zero or less means separators
                        // only, and no separator or break ever follows the last row.
                        if ((info.RelatedSetBreakAfter > 0) && (((i + 1) % info.RelatedSetBreakAfter) == 0))
                        {
                            singlePara.Inlines.Add(new Break(BreakType.LineBreak));
                        }
                        else
                        {
                            singlePara.Inlines.Add(CreateSeparatorSpan(info.RelatedSetSeparatorString, originalSpan));
                        }
                    }
                }

                // Add the single paragraph...
                paragraphs.Add(singlePara);
            }

            // Done!
            return paragraphs;
        }


        /// <summary>
        /// Pads the given text to ensure that the width of the span is at least minWidth
        /// </summary>
        /// <param name="sp">The span</param>
        /// <param name="text">The text to pad</param>
        /// <param name="minWidth">The minimum width</param>
        /// <param name="alignment">The field aligment (used to determine padding position)</param>
        /// <returns>The padded text</returns>
        protected string PadSpanText(Span sp, string text, double minWidth, FieldAlignment alignment)
        {
            float textWidth = RadTextMeasurer.Measure(text, sp).Size.Width;
            if (textWidth < minWidth)
            {
                // Use a char width...
                float spaceWidth = RadTextMeasurer.Measure(" ", sp).Size.Width;

                // Count the number of chars...
                int charsToAdd = (int)Math.Round((minWidth - textWidth) / spaceWidth);

                // Add...
                switch (alignment)
                {
                    case FieldAlignment.Left:
                        {
                            // Under right-to-left layout the visual left edge is the end of the
                            // text, so left alignment pads in front and right alignment pads
                            // behind.
                            return Valvovo.Net.App.Direction == FlowDirection.RightToLeft
                                ? new string(' ', charsToAdd) + text
                                : text + new string(' ', charsToAdd);
                        }
                    case FieldAlignment.Center:
                        {
                            // Halving with integer division drops the odd space, so centred text
                            // may be one space short of minWidth.
                            return new string(' ', charsToAdd / 2) + text + new string(' ', charsToAdd / 2);
                        }
                    case FieldAlignment.Right:
                        {
                            return Valvovo.Net.App.Direction == FlowDirection.RightToLeft
                                ? text + new string(' ', charsToAdd)
                                : new string(' ', charsToAdd) + text;
                        }
                }
                // Any other alignment value is padded after the text.
                return text + new string(' ', charsToAdd);
            }
            else
            {
                // No changes...
                return text;
            }
        }


        /// <summary>
        /// Helper for substituting a related set field...
        /// </summary>
        /// <param name="info">The FieldInfo object</param>
        /// <param name="sp">The current Span for the field</param>
        /// <param name="dr">The current data row</param>
        protected void SubstituteFieldRelatedValue(FieldInfo info, Span sp, DataRow dr)
        {
            TableCell tc = sp.GetParentOfType<TableCell>();
            // The whole parent cell is replaced, so a related-set field must sit inside a table
            // cell and gets that cell to itself.
            tc.Blocks.Clear();

            if (info.RelatedSetSeparatorType == RelatedSetSeparatorType.Table)
            {
                tc.Blocks.Add(ComposeRelatedSetAsTable(info, dr, sp));
            }
            else
            {
                tc.Blocks.AddRange(ComposeRelatedSetAsText(info, dr, sp));
            }
        }


        /// <summary>
        /// Helper for substituting a field...
        /// </summary>
        /// <param name="info">The FieldInfo object</param>
        /// <param name="sp">The current Span for the field</param>
        /// <param name="dr">The current data row</param>
        protected void SubstituteFieldValue(FieldInfo info, Span sp, DataRow dr = null)
        {
            // If this is a related set field then use appropriate helper to handle substituion;
            // without a row, the master data source holds the related rows...
            if (!string.IsNullOrEmpty(info.RelatedSetName))
            {
                SubstituteFieldRelatedValue(info, sp, dr ?? m_ds);
                return;
            }

            // Normal field...
            object value = IsSpecialField(info) ? GetSpecialFieldValue(info) : GetFieldValue(info, dr);
            // A missing value removes the placeholder entirely instead of leaving an empty span.
            if (value == null) 
            {
                // Remove field span...
                DocElementHelper.Remove(sp);
                return;
            }
            
            // Common...
            if (info.FieldType == FieldType.PictureLink)
            {
                // Image elements are created on the dispatcher's thread because the document
                // elements belong to that thread.
                ImageInline inline = m_dispatcher.Invoke<ImageInline>
                (
                    () =>
                    {
                        return Factory.CreateImageFromPath((string)value, info.Width, info.Height, info.ImageFit);
                    }
                );

                // Image Inline may be null which means a broken image...
                if (inline != null)
                {
                    sp.Parent.Children.AddBefore(sp, inline);
                }

                // Remove field shortcut...
                DocElementHelper.Remove(sp);
                return;
            }
            else if (info.Barcode != BarcodeType.None)
            {
                // Barcode...
                sp.Parent.Children.AddBefore(sp, CreateBarcodeInline(info, value.ToString()));

                // Remove field shortcut...
                DocElementHelper.Remove(sp);
                return;
            }

            // Get text to substitute...
            string text = TextHelper.Localize(FormatFieldValue(info, value, dr != null && dr.Currency != Guid.Empty ? dr.Currency : m_settings.Currency));

            // DateTime(or Printdatetime) and RTL; assume that we want Number format (gregorian number etc) unless Calendar 
            // property is set to anything else. Basically this is compensation for bad design; Calendar enumeration should
            // be assigned to DateTimeFormatInfo instead of NumberFormatInfo....
            if (Valvovo.Net.App.Direction == FlowDirection.RightToLeft)
            {
                // In a right-to-left application, date fields are forced right-to-left unless the
                // calendar is GregorianEastern. This writes into the shared FieldInfo, so the
                // change persists for later rows that use the same info.
                if (info.FieldType == FieldType.DateTime || info.FieldType == FieldType.PrintDateTime)
                {
                    if (info.Calendar != CalendarType.GregorianEastern)
                    {
                        // This runs after formatting but before the direction is applied below, so
                        // it overrides any direction the template set for this field.
                        info.Direction = FieldDirection.RightToLeft;
                    }
                }
            }

            // Align if needed and requested.....
            if (info.MinWidth > 0)
            {
                // Padding is measured against this span's font, so it must happen before sp.Text
                // is replaced, while sp still carries the template formatting.
                text = PadSpanText(sp, text, info.MinWidth, info.Alignment);
            }

            // BUG - Telerik doesn't render brackets appropriately, replace brackets with other characters if found
            if (text.Contains('(') || text.Contains(')'))
            {
                // Only when the last bracket in the text has no other bracket after it are the
                // brackets swapped. Example: "Total (net)" becomes "Total )net(", while "(a)b"
                // with trailing text after its last bracket also matches and is swapped. The "||"
                // placeholder lets both characters be exchanged in one pass without the first
                // replace being undone by the second.
                if (Regex.IsMatch(text, @".*(\(|\))[^()]*$"))
                {
                    // The swap uses "||" as a temporary marker, so any "||" already present in the
                    // text is turned into "(" as well.
                    text = text.Replace(")", "||").Replace("(", ")").Replace("||", "(");
                }
            }

            // Substitute...
            sp.Text = text;

            // Set text directionality if specified...
            if (info.Direction != FieldDirection.Default)
            {
                sp.FlowDirection = info.Direction == FieldDirection.LeftToRight ? FlowDirection.LeftToRight : FlowDirection.RightToLeft;
            }
        }


        /// <summary>
        /// Helper method for setting up the relevent dataset for a given field...
        /// </summary>
        /// <param name="info">The field info object</param>
        protected void SetActiveDataSet(FieldInfo info)
        {
            FieldDefinition fd = m_settings.Fields.Find(info.Name);
            if (fd != null)
            {
                // Only fields with a definition switch the set; any other field reads from
                // whatever set is still active.
                m_ds.ActiveDataSet = fd.DataSetName;
            }
        }


        /// <summary>
        /// Helper method for composing all fields under a specified section...
        /// </summary>
        /// <param name="ranges">The summary of all field ranges</param>
        /// <param name="editor">The active rad document editor</param>
        /// <param name="specialOnly">Flag to indicate that we should only compose specual fields</param>
        protected void ComposeFieldRanges(IEnumerable<FieldRangeStart> ranges, IDocumentEditor editor, bool specialOnly)
        {
            // For each item...
            foreach (FieldRangeStart frs in ranges)
            {
                // Check to see if we want to cancel
                if (m_cancelToken.IsCancellationRequested)
                {
                    return;
                }
                
                // Retrieve the span next to the field....
                Span sp = frs.NextSibling as Span;

                // Retrieve field info or just skip if this is not a DataField...
                DataField df = frs.Field as DataField;
                if (df != null)
                {
                    // For page non-dynamic fields we have to set the active dataset respectively since the
                    // caller doesn't necessarily step through individual rows to compose data for non-dynamic sections...
                    // NOTE: We skip this step if we're handling special fields (footer) since we need total page 
                    // count (which is known w/ footer fields only).
                    if (!specialOnly && IsSpecialField(df.Info))
                    {
                        continue;
                    }

                    // Page Number field needs special treatment...
                    if (df.Info.FieldType == FieldType.PageNumber)
                    {
                        // For PageNumber fields we won't evaluate/replace
                        editor.Document.Selection.SelectAnnotationRange(frs);
                        editor.InsertField(new PageField(), FieldDisplayMode.Result);
                    }
                    else
                    {
                        // Compose; no data row here (so field must be from set)...
                        SetActiveDataSet(df.Info);
                        SubstituteFieldValue(df.Info, sp);

                        // Remove the original array range field...
                        editor.DeleteAnnotationRange(df.FieldStart);
                    }
                }
            }
        }

        #endregion
    }
}
