// Stand-in for Telerik's layout types. Layout is not rebuilt: an element has no layout boxes here.
using System.Windows;

namespace Telerik.Windows.Documents.Layout
{
    public struct Padding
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

    public class LayoutBox
    {
        public Rect BoundingRectangle => throw Stand.In("layout");

        public SectionLayoutBox GetCurrentSectionBox() => throw Stand.In("layout");
    }

    public class SectionLayoutBox : LayoutBox
    {
        public int PageNumber => throw Stand.In("layout");
    }
}
