// Stand-in for the document model and editor members the project's windows use: the section's page
// setup, the document's layout mode, positions that move to elements and compare in document
// order, selection ranges, the field's end marker, and the editor changes they make (page setup,
// paragraph alignment and direction, text, tables). All act on the model directly; nothing is laid
// out.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Documents.Layout;

namespace Telerik.Windows.Documents.Layout
{
    public enum RadTextAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }

    public enum RadVerticalAlignment
    {
        Top,
        Center,
        Bottom
    }
}

namespace Telerik.Windows.Documents.Model
{
    public enum PageOrientation
    {
        Portrait,
        Landscape
    }

    public partial class RadDocument
    {
        public DocumentLayoutMode LayoutMode { get => GetProperty(nameof(LayoutMode), DocumentLayoutMode.Flow); set => SetProperty(nameof(LayoutMode), value); }
    }

    public partial class Section
    {
        private static readonly RadDocument s_newDocument = new RadDocument();

        /// <summary>The document whose section defaults apply until the page setup is set (a new
        /// document's for a section outside a document).</summary>
        private RadDocument Defaults => Document ?? s_newDocument;

        /// <summary>In device-independent pixels.</summary>
        public Size PageSize { get => GetProperty(nameof(PageSize), Defaults.SectionDefaultPageSize); set => SetProperty(nameof(PageSize), value); }

        public PageOrientation PageOrientation { get => GetProperty(nameof(PageOrientation), Defaults.SectionDefaultPageOrientation); set => SetProperty(nameof(PageOrientation), value); }

        public double HeaderTopMargin { get => GetProperty(nameof(HeaderTopMargin), 48.0); set => SetProperty(nameof(HeaderTopMargin), value); }

        public double FooterBottomMargin { get => GetProperty(nameof(FooterBottomMargin), 48.0); set => SetProperty(nameof(FooterBottomMargin), value); }
    }

    public partial class Table
    {
        public TableWidthUnit PreferredWidth { get => GetProperty<TableWidthUnit>(nameof(PreferredWidth)); set => SetProperty(nameof(PreferredWidth), value); }
    }

    public partial class Paragraph
    {
        public RadTextAlignment TextAlignment { get => GetProperty(nameof(TextAlignment), RadTextAlignment.Left); set => SetProperty(nameof(TextAlignment), value); }
    }

    public partial class FieldRangeStart
    {
        /// <summary>The end marker that points back to this start: InsertField puts the two in one
        /// paragraph.</summary>
        public FieldRangeEnd End => Parent?.Children.OfType<FieldRangeEnd>().FirstOrDefault(e => e.FieldRangeStart == this);
    }

    public partial class DocumentHistory
    {
        /// <summary>No history is recorded, so there is nothing to forget.</summary>
        public void Clear()
        {
        }
    }

    public partial class DocumentSelection
    {
        private DocumentPosition m_selectionStart;

        /// <summary>Nothing is selected when there is no range (a selected field range alone has
        /// none).</summary>
        public bool IsEmpty => Ranges.Count == 0;

        public void AddSelectionStart(DocumentPosition position)
        {
            m_selectionStart = new DocumentPosition(position);
        }

        /// <summary>A start and end in one span select the text between them; else a start and end
        /// in one table cell select that cell.</summary>
        public void AddSelectionEnd(DocumentPosition position)
        {
            TableCell cell = position.CurrentCell;
            if (m_selectionStart != null && m_selectionStart.IsInSpanOf(position))
            {
                AnnotationRangeStart = null;
                m_all = false;
                m_textRanges.Add(new Selection.SelectionRange(m_selectionStart, new DocumentPosition(position)));
            }
            else if (cell != null && m_selectionStart?.CurrentCell == cell)
            {
                AddTableCellToSelection(cell);
            }
            m_selectionStart = null;
        }

        /// <summary>The inline the only range holds when it holds exactly one (a range's end stands
        /// at its last inline, so start and end stand at the same one), else null.</summary>
        public Inline GetSelectedSingleInline()
        {
            if (Ranges.Count != 1 || Ranges.First.StartPosition == null || Ranges.First.EndPosition == null)
                return null;
            Inline start = Ranges.First.StartPosition.GetCurrentInline();
            return start != null && start == Ranges.First.EndPosition.GetCurrentInline() ? start : null;
        }
    }

    public partial class DocumentPosition
    {
        public DocumentPosition(DocumentPosition position)
        {
            m_document = position.m_document;
            m_inline = position.m_inline;
            m_paragraph = position.m_paragraph;
            m_offset = position.m_offset;
        }

        /// <summary>Raised after every move.</summary>
        public event EventHandler PositionChanged;

        public bool IsPositionInsideTable => GetCurrentTableBox() != null;

        public bool IsPositionAtTableCellStart => CurrentCell != null && IsAtEdgeOf(CurrentCell, false);

        public bool IsPositionAtTableCellEnd => CurrentCell != null && IsAtEdgeOf(CurrentCell, true);

        private bool IsAtEdgeOf(DocumentElement element, bool end)
        {
            var edge = new DocumentPosition(m_document);
            edge.MoveToElement(element, end);
            return Order().CompareTo(edge.Order()) == 0;
        }

        public void MoveToStartOfDocumentElement(DocumentElement element) => MoveToElement(element, false);

        public void MoveToEndOfDocumentElement(DocumentElement element) => MoveToElement(element, true);

        public void MoveToFirstPositionInTableCell() => MoveToElement(CurrentCell, false);

        public void MoveToLastPositionInTableCell() => MoveToElement(CurrentCell, true);

        private void MoveToElement(DocumentElement element, bool end)
        {
            if (element is Inline inline)
            {
                MoveToInline(inline, end ? Length(inline) : 0);
            }
            else if (element != null)
            {
                IEnumerable<Paragraph> paragraphs = element is Paragraph p ? new[] { p } : element.EnumerateChildrenOfType<Paragraph>();
                MoveToParagraph(end ? paragraphs.LastOrDefault() : paragraphs.FirstOrDefault(), end);
            }
        }

        /// <summary>Where the position stands in document order: the index, among the document's
        /// elements, of its inline, or of its paragraph when that has none; then its offset.</summary>
        internal (int, int) Order()
        {
            DocumentElement at = m_inline ?? (DocumentElement)m_paragraph ?? GetCurrentInline();
            return (m_document.EnumerateChildrenOfType<DocumentElement>().TakeWhile(e => e != at).Count(), m_offset);
        }

        internal bool IsInSpanOf(DocumentPosition other) => m_inline is Span && m_inline == other.m_inline;

        /// <summary>Removes the text of the position's span from here to the other position in it.</summary>
        internal void DeleteTextTo(DocumentPosition end)
        {
            var span = (Span)m_inline;
            int from = Math.Min(m_offset, Length(span));
            span.Text = span.Text.Remove(from, Math.Min(end.m_offset, Length(span)) - from);
        }

        public static bool operator <(DocumentPosition a, DocumentPosition b) => a.Order().CompareTo(b.Order()) < 0;

        public static bool operator >(DocumentPosition a, DocumentPosition b) => a.Order().CompareTo(b.Order()) > 0;

        public static bool operator <=(DocumentPosition a, DocumentPosition b) => a.Order().CompareTo(b.Order()) <= 0;

        public static bool operator >=(DocumentPosition a, DocumentPosition b) => a.Order().CompareTo(b.Order()) >= 0;
    }

    public partial class RadDocumentEditor
    {
        /// <summary>The section at the caret, else the first one.</summary>
        private Section CurrentSection =>
            Document.CaretPosition.GetCurrentInline()?.GetParentOfType<Section>() ?? Document.Sections.First;

        private Paragraph CurrentParagraph =>
            Document.CaretPosition.GetCurrentParagraphBox()?.AssociatedParagraph ?? Document.EnumerateChildrenOfType<Paragraph>().LastOrDefault();

        public void ChangeSectionPageSize(Size size) => Change(() => EnsureSection().PageSize = size);

        public void ChangeSectionPageOrientation(PageOrientation orientation) => Change(() => EnsureSection().PageOrientation = orientation);

        public void ChangeSectionPageMargin(Padding margin) => Change(() => EnsureSection().PageMargin = margin);

        public void ChangeSectionHeaderTopMargin(double margin) => Change(() => EnsureSection().HeaderTopMargin = margin);

        public void ChangeSectionFooterBottomMargin(double margin) => Change(() => EnsureSection().FooterBottomMargin = margin);

        public void ChangeParagraphTextAlignment(RadTextAlignment alignment) => Change(() => EnsureParagraph().TextAlignment = alignment);

        public void ChangeParagraphFlowDirection(FlowDirection flowDirection) => Change(() => EnsureParagraph().FlowDirection = flowDirection);

        /// <summary>Puts the text at the caret, in place of the selection: into the span the caret
        /// stands in, else as a new span.</summary>
        public void Insert(string text)
        {
            DeleteSelection();
            if (Document.CaretPosition.InsertText(text))
                Changed();
            else
                InsertInline(new Span(text));
        }

        /// <summary>Adds a table of empty paragraphs, of the document's normal table style, as
        /// InsertTable(Table) does.</summary>
        public void InsertTable(int rows, int columns)
        {
            var table = new Table { StyleName = RadDocumentDefaultStyles.DefaultNormalTableStyleName };
            for (int r = 0; r < rows; r++)
            {
                var row = new TableRow();
                for (int c = 0; c < columns; c++)
                    row.Cells.Add(CreateEmptyCell(1));
                table.Rows.Add(row);
            }
            InsertTable(table);
        }

        /// <summary>Adds the table after the caret's paragraph (or at the end of the document), gives
        /// each cell without content an empty paragraph, clears the selection and puts the caret in
        /// its first cell.</summary>
        public void InsertTable(Table table)
        {
            Document.Selection.Clear();
            foreach (TableCell cell in table.EnumerateChildrenOfType<TableCell>().Where(c => c.Blocks.Count == 0))
                cell.Blocks.Add(new Paragraph());
            Paragraph at = CurrentParagraph;
            if (at?.Parent != null)
                at.Parent.Children.AddAfter(at, table);
            else
                EnsureSection().Blocks.Add(table);
            Document.CaretPosition.MoveToStartOfDocumentElement(table);
            Changed();
        }

        /// <summary>Adds a row of empty cells, shaped like the caret's row, below it.</summary>
        public void InsertTableRow()
        {
            TableRow current = Document.CaretPosition.GetCurrentTableRowBox()?.AssociatedTableRow;
            if (current?.Table == null)
                return;
            var row = new TableRow();
            foreach (TableCell cell in current.Cells)
                row.Cells.Add(CreateEmptyCell(cell.ColumnSpan));
            current.Table.Rows.AddAfter(current, row);
            Changed();
        }

        /// <summary>A cell holding one empty paragraph.</summary>
        private static TableCell CreateEmptyCell(int columnSpan)
        {
            var cell = new TableCell { ColumnSpan = columnSpan };
            cell.Blocks.Add(new Paragraph());
            return cell;
        }

        private Section EnsureSection()
        {
            if (Document.Sections.First == null)
                Document.Sections.Add(new Section());
            return CurrentSection;
        }

        private Paragraph EnsureParagraph()
        {
            Paragraph paragraph = CurrentParagraph;
            if (paragraph == null)
            {
                paragraph = new Paragraph();
                EnsureSection().Blocks.Add(paragraph);
                Document.CaretPosition.MoveToStartOfDocumentElement(paragraph);
            }
            return paragraph;
        }
    }

    public partial interface IDocumentEditor
    {
        void ChangeParagraphFlowDirection(FlowDirection flowDirection);

        void InsertTableRow();
    }
}
