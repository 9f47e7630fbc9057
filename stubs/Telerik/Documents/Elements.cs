// Stand-in for Telerik's document model elements: each keeps the properties it is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model.Fields;
using Telerik.Windows.Documents.Model.Styles;

namespace Telerik.Windows.Documents.Model
{
    public partial class RadDocument : DocumentElement
    {
        public RadDocument()
        {
            Sections = new DocumentElementCollection<Section>(this);
            CaretPosition = new DocumentPosition(this);
            Selection = new DocumentSelection(this);
            History = new DocumentHistory();
            StyleRepository = new StyleRepository();
        }

        public DocumentElementCollection<Section> Sections { get; }

        public override RadDocument Document => this;

        public string Tag { get => GetProperty<string>(nameof(Tag)); set => SetProperty(nameof(Tag), value); }

        public DocumentPosition CaretPosition { get; }

        public DocumentSelection Selection { get; }

        public DocumentHistory History { get; }

        [XamlSerializable]
        public StyleRepository StyleRepository { get; }

        /// <summary>Layout is not rebuilt, so nothing waits for updates to end: this does nothing.</summary>
        public void BeginUpdate()
        {
        }

        /// <summary>Layout is not rebuilt: this does nothing.</summary>
        public void EndUpdate()
        {
        }

        /// <summary>Layout is not rebuilt: this does nothing.</summary>
        public void UpdateLayout()
        {
        }
    }

    public partial class Section : DocumentElement
    {
        public Section()
        {
            Blocks = new DocumentElementCollection<Block>(this);
        }

        public DocumentElementCollection<Block> Blocks { get; }

        public Headers Headers { get => GetOrAddProperty(nameof(Headers), () => new Headers()); private set => SetProperty(nameof(Headers), value); }

        public Footers Footers { get => GetOrAddProperty(nameof(Footers), () => new Footers()); private set => SetProperty(nameof(Footers), value); }

        public Padding PageMargin { get => GetProperty(nameof(PageMargin), Defaults.SectionDefaultPageMargin); set => SetProperty(nameof(PageMargin), value); }

        /// <summary>Layout is not rebuilt: a header takes only its top margin.</summary>
        public double GetHeaderHeight(int pageNumber) => HeaderTopMargin;

        /// <summary>Layout is not rebuilt: a footer takes only its bottom margin.</summary>
        public double GetFooterHeight(int pageNumber) => FooterBottomMargin;
    }

    public abstract partial class Block : DocumentElement
    {
    }

    public abstract partial class Inline : DocumentElement
    {
    }

    public partial class Paragraph : Block
    {
        public Paragraph()
        {
            Inlines = new DocumentElementCollection<Inline>(this);
        }

        public DocumentElementCollection<Inline> Inlines { get; }

        /// <summary>The text of the paragraph's spans.</summary>
        internal string Text => string.Concat(Inlines.OfType<Span>().Select(s => s.Text));

        public FlowDirection FlowDirection { get => GetProperty<FlowDirection>(nameof(FlowDirection)); set => SetProperty(nameof(FlowDirection), value); }

        public double FontSize { get => GetProperty(nameof(FontSize), 12.0); set => SetProperty(nameof(FontSize), value); }

        public double SpacingBefore { get => GetProperty<double>(nameof(SpacingBefore)); set => SetProperty(nameof(SpacingBefore), value); }

        public double SpacingAfter { get => GetProperty<double>(nameof(SpacingAfter)); set => SetProperty(nameof(SpacingAfter), value); }

        public LineSpacingType LineSpacingType { get => GetProperty(nameof(LineSpacingType), LineSpacingType.Auto); set => SetProperty(nameof(LineSpacingType), value); }

        public double LineSpacing { get => GetProperty(nameof(LineSpacing), 1.0); set => SetProperty(nameof(LineSpacing), value); }
    }

    public enum LineSpacingType
    {
        Auto,
        AtLeast,
        Exact
    }

    public partial class Span : Inline
    {
        public Span()
        {
        }

        public Span(string text)
        {
            Text = text;
        }

        [XamlSerializable]
        public string Text { get; set; }

        public string Tag { get => GetProperty<string>(nameof(Tag)); set => SetProperty(nameof(Tag), value); }

        public FlowDirection FlowDirection { get => GetProperty<FlowDirection>(nameof(FlowDirection)); set => SetProperty(nameof(FlowDirection), value); }

        public Color ForeColor { get => GetProperty<Color>(nameof(ForeColor)); set => SetProperty(nameof(ForeColor), value); }

        public Color HighlightColor { get => GetProperty<Color>(nameof(HighlightColor)); set => SetProperty(nameof(HighlightColor), value); }

        protected override void CopyContentFrom(DocumentElement fromElement)
        {
            Text = ((Span)fromElement).Text;
        }
    }

    /// <summary>A picture in the text: it keeps the picture's bytes, so that a stored picture comes
    /// back. Pictures are drawn only by layout, which is not rebuilt, so its size is not kept, nor
    /// is anything of a picture given by a URI (the composer's broken-image mark).</summary>
    public partial class ImageInline : Inline
    {
        public ImageInline()
        {
        }

        public ImageInline(Uri uriSource)
        {
        }

        public ImageInline(Stream stream, Size size, string extension)
            : this(stream)
        {
        }

        internal byte[] RawData { get => GetProperty<byte[]>(nameof(RawData)); set => SetProperty(nameof(RawData), value); }
    }

    public enum BreakType
    {
        LineBreak,
        PageBreak,
        ColumnBreak
    }

    public partial class Break : Inline
    {
        public Break()
        {
        }

        public Break(BreakType breakType)
        {
            BreakType = breakType;
        }

        public BreakType BreakType { get => GetProperty<BreakType>(nameof(BreakType)); set => SetProperty(nameof(BreakType), value); }
    }

    /// <summary>A picture anchored in a paragraph that text flows around.</summary>
    public partial class FloatingImageBlock : Inline
    {
        public ImageInline ImageInline { get => GetProperty<ImageInline>(nameof(ImageInline)); set => SetProperty(nameof(ImageInline), value); }
    }

    public static partial class RadDocumentDefaultStyles
    {
        public const string DefaultTableGridStyleName = "TableGrid";
    }

    public partial class FieldRangeStart : AnnotationRangeStart
    {
        private Field m_field;

        [XamlSerializable]
        public Field Field
        {
            get => m_field;
            set
            {
                m_field = value;
                if (value != null)
                    value.FieldStart = this;
            }
        }

        protected override void CopyContentFrom(DocumentElement fromElement)
        {
            Field field = ((FieldRangeStart)fromElement).Field;
            if (field != null)
            {
                Field = field.CreateInstance();
                Field.CopyPropertiesFrom(field);
            }
        }
    }

    public partial class Table : Block
    {
        public Table()
        {
            Rows = new DocumentElementCollection<TableRow>(this);
        }

        public DocumentElementCollection<TableRow> Rows { get; }

        public string Tag { get => GetProperty<string>(nameof(Tag)); set => SetProperty(nameof(Tag), value); }

        public string StyleName { get => GetProperty<string>(nameof(StyleName)); set => SetProperty(nameof(StyleName), value); }

        public TableLook TableLook { get => GetOrAddProperty(nameof(TableLook), () => new TableLook()); set => SetProperty(nameof(TableLook), value); }

        public FlowDirection FlowDirection { get => GetProperty<FlowDirection>(nameof(FlowDirection)); set => SetProperty(nameof(FlowDirection), value); }

        public Color Background { get => GetProperty<Color>(nameof(Background)); set => SetProperty(nameof(Background), value); }

        /// <summary>Set to null, the table's own borders are cleared and the plain ones read again.</summary>
        public TableBorders Borders { get => GetProperty<TableBorders>(nameof(Borders)) ?? new TableBorders(); set => SetProperty(nameof(Borders), value); }

        /// <summary>The table's columns: one at least for each column its widest row spans.</summary>
        public TableGrid Grid
        {
            get
            {
                TableGrid grid = GetOrAddProperty(nameof(Grid), () => new TableGrid());
                int columns = Rows.Select(r => r.Cells.Sum(c => c.ColumnSpan)).DefaultIfEmpty().Max();
                while (grid.Columns.Count < columns)
                    grid.Columns.Add(new TableGridColumn());
                return grid;
            }
            set => SetProperty(nameof(Grid), value);
        }
    }

    public partial class TableRow : DocumentElement
    {
        public TableRow()
        {
            Cells = new DocumentElementCollection<TableCell>(this);
        }

        public DocumentElementCollection<TableCell> Cells { get; }

        public Table Table => Parent as Table;

        public double Height { get => GetProperty<double>(nameof(Height)); set => SetProperty(nameof(Height), value); }
    }

    public partial class TableCell : DocumentElement
    {
        public TableCell()
        {
            Blocks = new DocumentElementCollection<Block>(this);
        }

        public DocumentElementCollection<Block> Blocks { get; }

        public TableRow Row => Parent as TableRow;

        public Color Background { get => GetProperty<Color>(nameof(Background)); set => SetProperty(nameof(Background), value); }

        /// <summary>Set to null, the cell's own borders are cleared and the plain ones read again.</summary>
        public TableCellBorders Borders { get => GetProperty<TableCellBorders>(nameof(Borders)) ?? new TableCellBorders(); set => SetProperty(nameof(Borders), value); }

        public int ColumnSpan { get => GetProperty(nameof(ColumnSpan), 1); set => SetProperty(nameof(ColumnSpan), value); }

        /// <summary>The grid column the cell starts at: the spans of the cells before it in its row.</summary>
        public int GridColumnIndex => Row == null ? 0 : Row.Cells.TakeWhile(c => c != this).Sum(c => c.ColumnSpan);
    }

    public partial class TableLook
    {
        public TableLook()
        {
        }

        public TableLook(TableLook other)
        {
            ApplyLastRow = other.ApplyLastRow;
            ApplyBandedRows = other.ApplyBandedRows;
            ApplyBandedColumns = other.ApplyBandedColumns;
        }

        public bool ApplyLastRow { get; set; }
        public bool ApplyBandedRows { get; set; }
        public bool ApplyBandedColumns { get; set; }
    }

    /// <summary>A piece of a document: its blocks, held in a document of their own.</summary>
    public partial class DocumentFragment
    {
        private readonly RadDocument m_document = new RadDocument();

        internal DocumentFragment(IEnumerable<Block> blocks)
        {
            var section = new Section();
            section.Blocks.AddRange(blocks);
            m_document.Sections.Add(section);
        }

        public static DocumentFragment CreateFromInline(Inline inline)
        {
            var paragraph = new Paragraph();
            paragraph.Inlines.Add(inline);
            return new DocumentFragment(new[] { paragraph });
        }

        public IEnumerable<T> EnumerateChildrenOfType<T>() where T : DocumentElement => m_document.EnumerateChildrenOfType<T>();
    }

    /// <summary>A place in a document, held as the paragraph and the inline it stands at, and the
    /// offset in that inline: the characters of a span before the place, or 1 when it stands after
    /// another inline (at a field's end marker it stands after the field with offset 0). The boxes
    /// it hands out name the elements there; their measures need layout, which is not rebuilt.</summary>
    public partial class DocumentPosition
    {
        private readonly RadDocument m_document;
        private Inline m_inline;
        private Paragraph m_paragraph;
        private int m_offset;

        public DocumentPosition(RadDocument document)
        {
            m_document = document;
        }

        public Inline GetCurrentInline() => m_inline ?? m_document.EnumerateChildrenOfType<Inline>().FirstOrDefault();

        public void MoveToInline(Inline inline) => MoveToInline(inline, 0);

        internal void MoveToInline(Inline inline, int offset) => MoveTo(inline, inline?.GetParentOfType<Paragraph>(), offset);

        public void MoveToFirstPositionInDocument() => MoveToParagraph(m_document.EnumerateChildrenOfType<Paragraph>().FirstOrDefault(), false);

        public void MoveToLastPositionInDocument() => MoveToParagraph(m_document.EnumerateChildrenOfType<Paragraph>().LastOrDefault(), true);

        private void MoveToParagraph(Paragraph paragraph, bool end) =>
            MoveTo(paragraph == null ? null : end ? paragraph.Inlines.Last : paragraph.Inlines.First, paragraph, end ? Length(paragraph?.Inlines.Last) : 0);

        /// <summary>The moves end here, which raises PositionChanged; the offset goes no further than
        /// the inline's end (a span's text may have become shorter since the offset was taken).</summary>
        private void MoveTo(Inline inline, Paragraph paragraph, int offset)
        {
            m_inline = inline;
            m_paragraph = paragraph;
            m_offset = Math.Min(offset, Length(inline));
            PositionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The offset at the inline's end: a span's text length, 0 at an end marker (or
        /// none), else 1.</summary>
        internal static int Length(Inline inline) => inline is Span span ? span.Text?.Length ?? 0 : inline == null || inline is FieldRangeEnd ? 0 : 1;

        /// <summary>Moves to the place before the inline in the paragraph (its end when null): the end
        /// of the inline before, else the start of that inline.</summary>
        internal void MoveBefore(Paragraph paragraph, Inline next)
        {
            var previous = (Inline)(next == null ? paragraph.Inlines.Last : next.PreviousSibling);
            MoveTo(previous ?? next, paragraph, Length(previous));
        }

        /// <summary>The inline that an inline put here goes before (null: the end of the paragraph);
        /// a span the position stands inside is split here.</summary>
        internal Inline SplitHere()
        {
            Inline at = m_paragraph == null ? GetCurrentInline() : m_inline;
            if (at?.Parent == null)
                return null;
            if (at is Span span && m_offset > 0 && m_offset < Length(span))
            {
                var rest = (Span)span.CreateDeepCopy();
                rest.Text = span.Text.Substring(m_offset);
                span.Text = span.Text.Substring(0, m_offset);
                span.Parent.Children.AddAfter(span, rest);
                return rest;
            }
            return m_offset > 0 || at is FieldRangeEnd ? (Inline)at.NextSibling : at;
        }

        /// <summary>Puts the text into the span the position stands in and moves past it; false when
        /// it stands in none.</summary>
        internal bool InsertText(string text)
        {
            if (!(m_inline is Span span) || span.Parent == null)
                return false;
            span.Text = (span.Text ?? "").Insert(m_offset, text);
            MoveTo(span, m_paragraph, m_offset + text.Length);
            return true;
        }

        private Paragraph CurrentParagraph => m_paragraph ?? GetCurrentInline()?.GetParentOfType<Paragraph>();

        internal TableCell CurrentCell => CurrentParagraph?.GetParentOfType<TableCell>();

        public ParagraphLayoutBox GetCurrentParagraphBox() =>
            CurrentParagraph is Paragraph paragraph ? new ParagraphLayoutBox(paragraph) : null;

        public TableLayoutBox GetCurrentTableBox() =>
            CurrentParagraph?.GetParentOfType<Table>() is Table table ? new TableLayoutBox(table) : null;

        public TableRowLayoutBox GetCurrentTableRowBox() =>
            CurrentParagraph?.GetParentOfType<TableRow>() is TableRow row ? new TableRowLayoutBox(row) : null;

        public TableCellLayoutBox GetCurrentTableCellBox() => CurrentCell is TableCell cell ? new TableCellLayoutBox(cell) : null;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed partial class XamlSerializableAttribute : Attribute
    {
    }
}
