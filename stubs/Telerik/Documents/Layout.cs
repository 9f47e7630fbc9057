// Stand-in for Telerik's layout types. Layout is not rebuilt: each section lays out as one page, on
// which an element has one box at the page's top left, empty but for a table's, which spans the
// text width; a section's (or the document's) box is the page, of the section's page size. The
// boxes a document position hands out name their element. Which page or section box holds a box
// is not known: asking throws. Text is measured in one line by WPF's text formatting.
using System;
using System.Windows;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.Layout
{
    public partial struct Padding
    {
        public Padding(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
        public int Horizontal => Left + Right;
        public int Vertical => Top + Bottom;
    }

    /// <summary>A box on the page: empty, unless it is a page's.</summary>
    public partial class LayoutBox
    {
        private readonly SizeF m_size;

        public LayoutBox()
        {
        }

        /// <summary>A page's box, which takes the page's size.</summary>
        protected LayoutBox(Size pageSize)
        {
            m_size = new SizeF((float)pageSize.Width, (float)pageSize.Height);
        }

        public RectangleF BoundingRectangle => new RectangleF(0, 0, m_size.Width, m_size.Height);

        public RectangleF LocalBoundingRectangle => BoundingRectangle;

        public SectionLayoutBox GetCurrentSectionBox() => throw Stand.In("layout");
    }

    public partial class SectionLayoutBox : LayoutBox
    {
        public SectionLayoutBox(Section section) : base(section.PageSize)
        {
        }

        public int PageNumber => throw Stand.In("layout");
    }

    public partial class ParagraphLayoutBox : LayoutBox
    {
        public ParagraphLayoutBox(Paragraph paragraph)
        {
            AssociatedParagraph = paragraph;
        }

        public Paragraph AssociatedParagraph { get; }
    }

    public partial class TableLayoutBox : LayoutBox
    {
        /// <summary>A table's box spans the text width of its section: the page's width less the
        /// left and right margins.</summary>
        public TableLayoutBox(Table table) : base(TextWidth(table.GetParentOfType<Section>()))
        {
            AssociatedTable = table;
        }

        private static Size TextWidth(Section section) =>
            section == null ? new Size() : new Size(Math.Max(0, section.PageSize.Width - section.PageMargin.Horizontal), 0);

        public Table AssociatedTable { get; }
    }

    public partial class TableRowLayoutBox : LayoutBox
    {
        public TableRowLayoutBox(TableRow row)
        {
            AssociatedTableRow = row;
        }

        public TableRow AssociatedTableRow { get; }
    }

    public partial class TableCellLayoutBox : LayoutBox
    {
        public TableCellLayoutBox(TableCell cell)
        {
            AssociatedTableCell = cell;
        }

        public TableCell AssociatedTableCell { get; }
    }

    public partial struct RectangleF
    {
        public RectangleF(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public float X { get; }
        public float Y { get; }
        public float Width { get; }
        public float Height { get; }
        public float Left => X;
        public float Top => Y;
        public float Right => X + Width;
        public float Bottom => Y + Height;
    }

    public partial struct SizeF
    {
        public SizeF(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; }
        public float Height { get; }
    }

    public partial class TextMeasurementInfo
    {
        public SizeF Size { get; set; }
    }

    public static partial class RadTextMeasurer
    {
        public static TextMeasurementInfo Measure(string text, Span span) => Measure(text, span.FontSize, span.FontFamily);
    }
}
