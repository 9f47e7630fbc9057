// Stand-in for Telerik's selection ranges as the window commands read them: each selected table
// cell is a range from its start to its end, and so is each selected text (a whole-document
// selection is one range); the ChildIndex of row and cell boxes names the element's place in its
// parent, which needs no layout.
// Updates are not batched: BeginUpdate/EndUpdate do nothing.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Selection;

namespace Telerik.Windows.Documents.Selection
{
    public partial class SelectionRange
    {
        public SelectionRange(DocumentPosition startPosition, DocumentPosition endPosition)
        {
            StartPosition = startPosition;
            EndPosition = endPosition;
        }

        public DocumentPosition StartPosition { get; }

        public DocumentPosition EndPosition { get; }
    }

    public partial class SelectionRangeCollection : IEnumerable<SelectionRange>
    {
        private readonly List<SelectionRange> m_ranges;

        public SelectionRangeCollection(IEnumerable<SelectionRange> ranges)
        {
            m_ranges = ranges.ToList();
        }

        public int Count => m_ranges.Count;

        public SelectionRange First => m_ranges.FirstOrDefault();

        public SelectionRange Last => m_ranges.LastOrDefault();

        public IEnumerator<SelectionRange> GetEnumerator() => m_ranges.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Telerik.Windows.Documents.Model
{
    public partial class DocumentSelection
    {
        /// <summary>The selected ranges: one for each selected cell and each selected text, or one for
        /// the whole document.</summary>
        public SelectionRangeCollection Ranges
        {
            get
            {
                IEnumerable<SelectionRange> ranges = m_all
                    ? new[] { Range(m_document.EnumerateChildrenOfType<Paragraph>().FirstOrDefault(), m_document.EnumerateChildrenOfType<Paragraph>().LastOrDefault()) }
                    : m_cells.Select(c => Range(c.EnumerateChildrenOfType<Paragraph>().FirstOrDefault(), c.EnumerateChildrenOfType<Paragraph>().LastOrDefault())).Concat(m_textRanges);
                return new SelectionRangeCollection(ranges);
            }
        }

        private SelectionRange Range(Paragraph first, Paragraph last)
        {
            var start = new DocumentPosition(m_document);
            start.MoveToParagraphStart(first);
            var end = new DocumentPosition(m_document);
            end.MoveToParagraphEnd(last);
            return new SelectionRange(start, end);
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }
    }
}

namespace Telerik.Windows.Documents.Model
{
    public partial class DocumentPosition
    {
        internal void MoveToParagraphStart(Paragraph paragraph) => MoveToParagraph(paragraph, false);

        internal void MoveToParagraphEnd(Paragraph paragraph) => MoveToParagraph(paragraph, true);
    }
}

namespace Telerik.Windows.Documents.Layout
{
    public partial class TableRowLayoutBox
    {
        public int ChildIndex => AssociatedTableRow.ChildIndex;
    }

    public partial class TableCellLayoutBox
    {
        public int ChildIndex => AssociatedTableCell.ChildIndex;
    }
}
