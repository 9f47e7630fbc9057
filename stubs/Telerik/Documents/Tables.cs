// Stand-in for Telerik's table borders, grid and widths: plain values that keep what they are given.
using System.Collections.ObjectModel;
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

        public float Thickness { get; private set; }
        public BorderStyle Style { get; private set; }
        public Color Color { get; private set; }
    }

    /// <summary>Borders are values: each Set method returns a changed copy.</summary>
    public abstract partial class BordersBase<T> where T : BordersBase<T>
    {
        protected BordersBase(Border all)
        {
            Left = Top = Right = Bottom = InsideHorizontal = InsideVertical = all;
        }

        public Border Left { get; private set; }
        public Border Top { get; private set; }
        public Border Right { get; private set; }
        public Border Bottom { get; private set; }
        public Border InsideHorizontal { get; private set; }
        public Border InsideVertical { get; private set; }

        private T With(System.Action<T> change)
        {
            var copy = (T)MemberwiseClone();
            change(copy);
            return copy;
        }

        public T SetLeft(Border border) => With(b => b.Left = border);
        public T SetTop(Border border) => With(b => b.Top = border);
        public T SetRight(Border border) => With(b => b.Right = border);
        public T SetBottom(Border border) => With(b => b.Bottom = border);
        public T SetInsideHorizontal(Border border) => With(b => b.InsideHorizontal = border);
        public T SetInsideVertical(Border border) => With(b => b.InsideVertical = border);
    }

    public partial class TableBorders : BordersBase<TableBorders>
    {
        public TableBorders()
            : this(new Border())
        {
        }

        public TableBorders(Border all)
            : base(all)
        {
        }
    }

    public partial class TableCellBorders : BordersBase<TableCellBorders>
    {
        public TableCellBorders()
            : this(new Border())
        {
        }

        public TableCellBorders(Border all)
            : base(all)
        {
        }
    }

    public enum TableWidthUnitType
    {
        Auto,
        Fixed,
        Percent
    }

    public partial class TableWidthUnit
    {
        /// <summary>For the storage format, which sets the type and value.</summary>
        private TableWidthUnit()
        {
        }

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

        public TableWidthUnitType Type { get; private set; }
        public double Value { get; private set; }
    }

    public partial class TableGridColumn
    {
        public TableWidthUnit PreferredWidth { get; set; }
    }

    /// <summary>A table's columns; a column is made when first asked for.</summary>
    public partial class TableGrid
    {
        public TableGridColumnCollection Columns { get; } = new TableGridColumnCollection();

        /// <summary>A grid whose columns have the same preferred widths.</summary>
        internal TableGrid CreateCopy()
        {
            var copy = new TableGrid();
            for (int i = 0; i < Columns.Count; i++)
                copy.Columns[i].PreferredWidth = Columns[i].PreferredWidth;
            return copy;
        }
    }

    public partial class TableGridColumnCollection : Collection<TableGridColumn>
    {
        public new TableGridColumn this[int index]
        {
            get
            {
                while (Count <= index)
                    Add(new TableGridColumn());
                return base[index];
            }
        }
    }
}
