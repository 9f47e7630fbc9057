using Valvovo.Net.Component;
using System;
using System.Linq;
using Telerik.Windows.Documents.Model;
using System.Runtime.CompilerServices;

namespace Valvovo.Printing.Model
{
    /// <summary>
    /// Three report flags kept in the document tag as
    /// "GenerateDataOnly,RepeatTableHeader,ShowZeroValues", for example "False,True,True".
    /// </summary>
    public sealed class DocumentSettings : Bindable
    {
        /// <summary>
        /// Construct document settings from the document's tag; changes are written back to it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DocumentSettings(RadDocument document)
            : this(document.Tag)
        {
            m_document = document;
        }

        /// <summary>
        /// Construct document settings from the stored tag either for report or type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DocumentSettings(string settings)
        {
            // These defaults stay in force for any position that is missing or fails to parse, so
            // an empty tag yields False, True, True.
            m_generateDataOnly = false;
            m_repeatTableHeader = true;
            m_showZeroValues = true;
            // A null tag is read like an empty one and leaves all defaults in place.
            ReadSettings(settings ?? string.Empty);
        }

        /// <summary>
        /// Set by the document constructor; settings read from a plain tag have no document, and
        /// their setters throw.
        /// </summary>
        private RadDocument m_document;
        private bool m_generateDataOnly;
        private bool m_repeatTableHeader;
        private bool m_showZeroValues;

        // Generate data only does not show the template rules and messages.
        public bool GenerateDataOnly
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_generateDataOnly;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(ref m_generateDataOnly, value);
            }
        }

        // Repeat table header causes the report to repeat the header on each page.
        public bool RepeatTableHeader
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_repeatTableHeader;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(ref m_repeatTableHeader, value);
            }
        }

        // When some fields are defined with aggregate 'Sum' the report may NOT show
        // zero values instead it will show an empty field. This flag allows reports to show
        // '0' values if required.
        public bool ShowZeroValues
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_showZeroValues;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(ref m_showZeroValues, value);
            }
        }

        /// <summary>
        /// Read settings from a comma delimited string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void ReadSettings(string tag)
        {
            bool result;
            // Splitting an empty string gives one empty element; it fails to parse, so nothing
            // changes. Extra elements past the third are ignored.
            string[] args = tag.Split(',');

            // Each position is parsed on its own, so "x,False" keeps the first default and still
            // sets the second flag.
            if (args.Length > 0 && bool.TryParse(args[0], out result))
            {
                m_generateDataOnly = result;
            }

            if (args.Length > 1 && bool.TryParse(args[1], out result))
            {
                m_repeatTableHeader = result;
            }

            if (args.Length > 2 && bool.TryParse(args[2], out result))
            {
                m_showZeroValues = result;
            }
        }

        /// <summary>
        /// Write settings into a comma delimited string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void WriteSettings()
        {
            // The order here must match the positions read in ReadSettings, or the flags are
            // swapped when the tag is loaded again.
            m_document.Tag = string.Format("{0},{1},{2}", m_generateDataOnly, m_repeatTableHeader, m_showZeroValues);
        }

        /// <summary>
        /// Manage the set and notify changes.
        /// </summary>
        /// <param name="field">Specifies the field to set.</param>
        /// <param name="value">Specifies the value to set it.</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void SetValue(ref bool field, bool value, [CallerMemberName] string propertyName = null)
        {
            // The tag is rewritten even when the value is unchanged.
            Set(ref field, value, propertyName);
            WriteSettings();
        }
    }
}
