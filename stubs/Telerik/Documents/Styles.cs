// Stand-in for Telerik's style definitions and style repository: plain holders of what they are given.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Telerik.Windows.Documents.Model.Styles
{
    public enum StyleType
    {
        Character,
        Paragraph,
        Linked,
        Table,
        Numbering
    }

    public enum ConditionalTableStyleTypes
    {
        FirstRow,
        LastRow,
        FirstColumn,
        LastColumn,
        OddRowBanding,
        EvenRowBanding,
        OddColumnBanding,
        EvenColumnBanding
    }

    public partial class TableStyleProperties
    {
        public int RowBandSize { get; set; } = 1;
        public int ColumnBandSize { get; set; } = 1;
    }

    public partial class TableCellStyleProperties
    {
        public Color Background { get; set; }
    }

    public partial class StyleDefinition
    {
        public StyleDefinition()
        {
        }

        public StyleDefinition(StyleType type)
        {
            Type = type;
        }

        public StyleType Type { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string BasedOnName { get; set; }
        public bool IsCustom { get; set; }
        public bool IsDefault { get; set; }
        public bool IsPrimary { get; set; }
        public TableStyleProperties TableProperties { get; } = new TableStyleProperties();
        public TableCellStyleProperties TableCellProperties { get; } = new TableCellStyleProperties();
        public ConditionalTableStylesCollection ConditionalTableStylesCollection { get; } = new ConditionalTableStylesCollection();
    }

    public partial class ConditionalTableStylesCollection
    {
        private readonly Dictionary<ConditionalTableStyleTypes, StyleDefinition> m_styles = new Dictionary<ConditionalTableStyleTypes, StyleDefinition>();

        public StyleDefinition this[ConditionalTableStyleTypes type] => m_styles[type];

        public void Add(ConditionalTableStyleTypes type, StyleDefinition style) => m_styles[type] = style;

        public StyleDefinition GetValueOrNull(ConditionalTableStyleTypes type) =>
            m_styles.TryGetValue(type, out StyleDefinition style) ? style : null;
    }

    public partial class StyleRepository
    {
        private readonly Dictionary<string, StyleDefinition> m_styles = new Dictionary<string, StyleDefinition>();

        public IEnumerable<StyleDefinition> Styles => m_styles.Values;

        public void Add(StyleDefinition style) => m_styles[style.Name] = style;

        /// <summary>The style of that name, or null; Telerik's default styles are made when first
        /// asked for. The stand-in has no based-on repositories to search.</summary>
        public StyleDefinition GetValueOrNull(string name, bool searchInBasedOnRepositories)
        {
            if (name == null)
                return null;
            if (m_styles.TryGetValue(name, out StyleDefinition style))
                return style;
            return IsDefaultStyleName(name) ? this[name] : null;
        }

        private static bool IsDefaultStyleName(string name) =>
            name == RadDocumentDefaultStyles.NormalStyleName || name == RadDocumentDefaultStyles.CaptionStyleName
            || name == RadDocumentDefaultStyles.HyperlinkStyleName || name == RadDocumentDefaultStyles.DefaultTableGridStyleName
            || name == RadDocumentDefaultStyles.DefaultNormalTableStyleName
            || Enumerable.Range(1, 9).Any(i => name == RadDocumentDefaultStyles.GetHeadingStyleNameByIndex(i));
    }
}
