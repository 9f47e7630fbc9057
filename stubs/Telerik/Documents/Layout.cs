// Stand-in for Telerik's layout types. Layout is not rebuilt: an element has no layout boxes here,
// and a box's measures throw; the boxes a document position hands out only name their element.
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

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
        public int Horizontal => Left + Right;
        public int Vertical => Top + Bottom;
    }

    public partial class LayoutBox
    {
        public RectangleF BoundingRectangle => throw Stand.In("layout");

        public RectangleF LocalBoundingRectangle => throw Stand.In("layout");

        public SectionLayoutBox GetCurrentSectionBox() => throw Stand.In("layout");
    }

    public partial class SectionLayoutBox : LayoutBox
    {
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
        public TableLayoutBox(Table table)
        {
            AssociatedTable = table;
        }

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

    /// <summary>Measuring text needs font layout, which is not rebuilt.</summary>
    public static partial class RadTextMeasurer
    {
        public static TextMeasurementInfo Measure(string text, Span span) => throw Stand.In("layout");
    }
}
