// Stand-in for Telerik's table borders, grid and widths: plain values that keep what they are given.
using System.Collections.Generic;
using System.Windows.Media;

namespace Telerik.Windows.Documents.Model
{
    public partial class Border
    {
        public Border()
        {
        }

        public Border(BorderStyle style)
        {
            Style = style;
            Thickness = style == BorderStyle.None ? 0 : 1;
            Color = Colors.Black;
        }

        public Border(float thickness, BorderStyle style, Color color)
        {
            Thickness = thickness;
            Style = style;
            Color = color;
        }

        public float Thickness { get; }
        public BorderStyle Style { get; }
        public Color Color { get; }
    }

    /// <summary>Borders are values: each Set method returns a changed copy.</summary>
    public partial class TableBorders
    {
        public TableBorders()
            : this(new Border())
        {
        }

        public TableBorders(Border all)
        {
            Left = Top = Right = Bottom = InsideHorizontal = InsideVertical = all;
        }

        public Border Left { get; private set; }
        public Border Top { get; private set; }
        public Border Right { get; private set; }
        public Border Bottom { get; private set; }
        public Border InsideHorizontal { get; private set; }
        public Border InsideVertical { get; private set; }

        private TableBorders With(System.Action<TableBorders> change)
        {
            var copy = (TableBorders)MemberwiseClone();
            change(copy);
            return copy;
        }

        public TableBorders SetLeft(Border border) => With(b => b.Left = border);
        public TableBorders SetTop(Border border) => With(b => b.Top = border);
        public TableBorders SetRight(Border border) => With(b => b.Right = border);
        public TableBorders SetBottom(Border border) => With(b => b.Bottom = border);
        public TableBorders SetInsideHorizontal(Border border) => With(b => b.InsideHorizontal = border);
        public TableBorders SetInsideVertical(Border border) => With(b => b.InsideVertical = border);
    }

    /// <summary>Borders are values: each Set method returns a changed copy.</summary>
    public partial class TableCellBorders
    {
        public TableCellBorders()
            : this(new Border())
        {
        }

        public TableCellBorders(Border all)
        {
            Left = Top = Right = Bottom = InsideHorizontal = InsideVertical = all;
        }

        public Border Left { get; private set; }
        public Border Top { get; private set; }
        public Border Right { get; private set; }
        public Border Bottom { get; private set; }
        public Border InsideHorizontal { get; private set; }
        public Border InsideVertical { get; private set; }

        private TableCellBorders With(System.Action<TableCellBorders> change)
        {
            var copy = (TableCellBorders)MemberwiseClone();
            change(copy);
            return copy;
        }

        public TableCellBorders SetLeft(Border border) => With(b => b.Left = border);
        public TableCellBorders SetTop(Border border) => With(b => b.Top = border);
        public TableCellBorders SetRight(Border border) => With(b => b.Right = border);
        public TableCellBorders SetBottom(Border border) => With(b => b.Bottom = border);
        public TableCellBorders SetInsideHorizontal(Border border) => With(b => b.InsideHorizontal = border);
        public TableCellBorders SetInsideVertical(Border border) => With(b => b.InsideVertical = border);
    }

    public enum TableWidthUnitType
    {
        Auto,
        Fixed,
        Percent
    }

    public partial class TableWidthUnit
    {
        public TableWidthUnit(double value)
        {
            Type = TableWidthUnitType.Fixed;
            Value = value;
        }

        public TableWidthUnit(TableWidthUnitType type)
        {
            Type = type;
        }

        public TableWidthUnit(TableWidthUnitType type, double value)
        {
            Type = type;
            Value = value;
        }

        public TableWidthUnitType Type { get; }
        public double Value { get; }
    }

    public partial class TableGridColumn
    {
        public TableWidthUnit PreferredWidth { get; set; }
    }

    /// <summary>A table's columns; a column is made when first asked for.</summary>
    public partial class TableGrid
    {
        public TableGridColumnCollection Columns { get; } = new TableGridColumnCollection();
    }

    public partial class TableGridColumnCollection
    {
        private readonly List<TableGridColumn> m_columns = new List<TableGridColumn>();

        public int Count => m_columns.Count;

        public TableGridColumn this[int index]
        {
            get
            {
                while (m_columns.Count <= index)
                    m_columns.Add(new TableGridColumn());
                return m_columns[index];
            }
        }
    }
}
