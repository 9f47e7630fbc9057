// Stand-in for Telerik's style definitions and style repository: plain holders of what they are
// given, which the XAML format stores with the document.
using System;
using System.Collections.ObjectModel;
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
        [XamlSerializable]
        public TableStyleProperties TableProperties { get; } = new TableStyleProperties();
        [XamlSerializable]
        public TableCellStyleProperties TableCellProperties { get; } = new TableCellStyleProperties();
        [XamlSerializable]
        public ConditionalTableStylesCollection ConditionalTableStylesCollection { get; } = new ConditionalTableStylesCollection();
    }

    /// <summary>A conditional table style with the rows or columns it is for.</summary>
    internal sealed class ConditionalTableStyle
    {
        public ConditionalTableStyleTypes Type { get; set; }
        public StyleDefinition Style { get; set; }
    }

    public partial class ConditionalTableStylesCollection
    {
        [XamlSerializable]
        private KeyedList<ConditionalTableStyleTypes, ConditionalTableStyle> Styles { get; } = new KeyedList<ConditionalTableStyleTypes, ConditionalTableStyle>(s => s.Type);

        public StyleDefinition this[ConditionalTableStyleTypes type] => Styles[type].Style;

        public void Add(ConditionalTableStyleTypes type, StyleDefinition style) => Styles.Put(new ConditionalTableStyle { Type = type, Style = style });

        public StyleDefinition GetValueOrNull(ConditionalTableStyleTypes type) =>
            Styles.TryGetValue(type, out ConditionalTableStyle style) ? style.Style : null;
    }

    /// <summary>Items in the order they came, each found by its key; the storage format writes and
    /// reads them as a list.</summary>
    internal sealed class KeyedList<TKey, TItem> : KeyedCollection<TKey, TItem>
    {
        private readonly Func<TItem, TKey> m_key;

        public KeyedList(Func<TItem, TKey> key)
        {
            m_key = key;
        }

        protected override TKey GetKeyForItem(TItem item) => m_key(item);

        /// <summary>Adds the item in place of one with its key.</summary>
        public void Put(TItem item)
        {
            Remove(m_key(item));
            Add(item);
        }
    }

    public partial class StyleRepository
    {
        [XamlSerializable]
        private KeyedList<string, StyleDefinition> Styles { get; } = new KeyedList<string, StyleDefinition>(s => s.Name);

        public void Add(StyleDefinition style) => Styles.Put(style);

        /// <summary>The style of that name, or null; Telerik's default styles are made when first
        /// asked for. The stand-in has no based-on repositories to search.</summary>
        public StyleDefinition GetValueOrNull(string name, bool searchInBasedOnRepositories)
        {
            if (name == null)
                return null;
            if (Styles.TryGetValue(name, out StyleDefinition style))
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
