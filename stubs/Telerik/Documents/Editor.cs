// Stand-in for Telerik's document editor, selection and history: the editor makes its changes on
// the document model directly (inserts, removes and sets what it is told); nothing is laid out.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Telerik.Windows.Documents.Model.Fields;

namespace Telerik.Windows.Documents.Model
{
    public enum FieldDisplayMode
    {
        Code,
        Result,
        DisplayName
    }

    public partial interface IDocumentEditor
    {
        RadDocument Document { get; }

        void InsertField(Field field, FieldDisplayMode displayMode);

        void DeleteAnnotationRange(FieldRangeStart rangeStart);

        void DeleteTableRow(TableRow row);

        void SetWatermark(DocumentWatermarkSettings settings);

        void ChangeTableGridColumnWidth(Table table, int columnIndex, TableWidthUnit width);

        void ChangeTableRowHeight(TableRow row, double height);

        void ChangeTableCellBackground(Color color);

        void ChangeTableCellContentAlignment(Layout.RadTextAlignment textAlignment, Layout.RadVerticalAlignment verticalAlignment);
    }

    public partial class RadDocumentEditor : IDocumentEditor
    {
        private readonly Action m_changed;

        public RadDocumentEditor(RadDocument document)
        {
            Document = document;
        }

        /// <summary>An editor that calls back after each change it makes (a box's editor, whose box
        /// then raises DocumentContentChanged).</summary>
        internal RadDocumentEditor(RadDocument document, Action changed) : this(document)
        {
            m_changed = changed;
        }

        public RadDocument Document { get; }

        private void Changed() => m_changed?.Invoke();

        private void Change(Action change)
        {
            change();
            Changed();
        }

        /// <summary>Puts the field's start and end markers at the caret, in place of the selection,
        /// with the field's result between them, and leaves the caret after the field.</summary>
        public void InsertField(Field field, FieldDisplayMode displayMode)
        {
            var start = new FieldRangeStart { Field = field };
            Put(start);
            start.Parent.Children.AddAfter(start, new FieldRangeEnd { FieldRangeStart = start });
            UpdateResult(start);
            Document.CaretPosition.MoveToInline(start.End);
            Changed();
        }

        /// <summary>Puts the field's result (its result fragment's inlines) between its markers in
        /// place of what they held; a span there before gives its formatting to the new spans.</summary>
        internal static void UpdateResult(FieldRangeStart start)
        {
            var old = start.NextSibling as Span;
            FieldRangeEnd end = start.End;
            while (start.NextSibling != end)
                start.Parent.Children.Remove(start.NextSibling);
            foreach (Inline inline in start.Field.GetResultFragment().EnumerateChildrenOfType<Inline>().ToList())
            {
                if (old != null && inline is Span span)
                    span.CopyPropertiesFrom(old);
                start.Parent.Children.AddBefore(end, inline);
            }
        }

        /// <summary>Removes the range's start and end markers and keeps what they marked.</summary>
        public void DeleteAnnotationRange(FieldRangeStart rangeStart)
        {
            FieldRangeEnd end = rangeStart.End;
            end?.Parent.Children.Remove(end);
            rangeStart.Parent?.Children.Remove(rangeStart);
            Changed();
        }

        public void DeleteTableRow(TableRow row)
        {
            row.Table?.Rows.Remove(row);
            Changed();
        }

        /// <summary>Sets the watermark on every header of every section.</summary>
        public void SetWatermark(DocumentWatermarkSettings settings)
        {
            foreach (Section section in Document.Sections)
            {
                section.Headers.Default.WatermarkSettings = settings;
                section.Headers.First.WatermarkSettings = settings;
                section.Headers.Even.WatermarkSettings = settings;
            }
            Changed();
        }

        public void ChangeTableGridColumnWidth(Table table, int columnIndex, TableWidthUnit width)
        {
            table.Grid.Columns[columnIndex].PreferredWidth = width;
            Changed();
        }

        public void ChangeTableRowHeight(TableRow row, double height)
        {
            row.Height = height;
            Changed();
        }

        /// <summary>Colours the selected cells, or else the cell at the caret.</summary>
        public void ChangeTableCellBackground(Color color)
        {
            foreach (TableCell cell in SelectedOrCurrentTableCells())
                cell.Background = color;
            Changed();
        }

        /// <summary>Aligns the content of the selected cells, or else of the cell at the caret.</summary>
        public void ChangeTableCellContentAlignment(Layout.RadTextAlignment textAlignment, Layout.RadVerticalAlignment verticalAlignment)
        {
            foreach (TableCell cell in SelectedOrCurrentTableCells())
            {
                cell.TextAlignment = textAlignment;
                cell.VerticalAlignment = verticalAlignment;
            }
            Changed();
        }

        /// <summary>The selected cells, or else the cell at the caret (none outside a table).</summary>
        private List<TableCell> SelectedOrCurrentTableCells()
        {
            List<TableCell> cells = Document.Selection.TableCells.ToList();
            TableCell current = Document.CaretPosition.CurrentCell;
            if (cells.Count == 0 && current != null)
                cells.Add(current);
            return cells;
        }
    }

    public partial class DocumentHistory
    {
        public bool IsEnabled { get; set; } = true;
    }

    /// <summary>What is selected: a field range, table cells, text in spans, or the whole document.</summary>
    public partial class DocumentSelection
    {
        private readonly RadDocument m_document;
        private readonly List<TableCell> m_cells = new List<TableCell>();
        private readonly List<Selection.SelectionRange> m_textRanges = new List<Selection.SelectionRange>();
        private bool m_all;

        public DocumentSelection(RadDocument document)
        {
            m_document = document;
        }

        public FieldRangeStart AnnotationRangeStart { get; private set; }

        public IEnumerable<TableCell> TableCells => m_cells;

        internal bool IsAll => m_all;

        internal IEnumerable<Selection.SelectionRange> TextRanges => m_textRanges;

        public void Clear()
        {
            AnnotationRangeStart = null;
            m_cells.Clear();
            m_textRanges.Clear();
            m_all = false;
        }

        public void SelectAnnotationRange(FieldRangeStart rangeStart)
        {
            Clear();
            AnnotationRangeStart = rangeStart;
        }

        public void AddTableCellToSelection(TableCell cell)
        {
            AnnotationRangeStart = null;
            m_all = false;
            m_cells.Add(cell);
        }

        public void SelectAll()
        {
            Clear();
            m_all = true;
        }

        private IEnumerable<Block> SelectedBlocks =>
            m_all ? m_document.Sections.SelectMany(s => s.Blocks) : m_cells.SelectMany(c => c.Blocks);

        /// <summary>Copies of the selected blocks, in a document of their own.</summary>
        public DocumentFragment CopySelectedDocumentElements(bool includeAnnotationMarkers) =>
            new DocumentFragment(SelectedBlocks.Select(b => (Block)b.CreateDeepCopy()));

        /// <summary>The text of the selected spans, a line for each paragraph.</summary>
        public string GetSelectedText()
        {
            IEnumerable<Paragraph> paragraphs = SelectedBlocks
                .SelectMany(b => b is Paragraph p ? new[] { p } : b.EnumerateChildrenOfType<Paragraph>());
            return string.Join(Environment.NewLine,
                paragraphs.Select(p => p.Text));
        }
    }

    /// <summary>Inserts a page number where it stands. Layout is not rebuilt, so the document is
    /// one page: the number is 1.</summary>
    public partial class PageField : CodeBasedField
    {
        public override string FieldTypeName => "PAGE";

        public override Field CreateInstance() => new PageField();

        protected internal override DocumentFragment GetResultFragment() => DocumentFragment.CreateFromInline(new Span("1"));
    }
}
