// Stand-in for Telerik's document units: conversions between device-independent pixels (1/96 inch)
// and the other units; also the document layout modes and the border styles.
namespace Telerik.Windows.Documents.Model
{
    public enum UnitTypes
    {
        Dip = 1,
        Point,
        Pica,
        Inch,
        Mm,
        Cm,
        Twip
    }

    public static partial class Unit
    {
        private static double DipsPer(UnitTypes unit)
        {
            switch (unit)
            {
                case UnitTypes.Point: return 96.0 / 72;
                case UnitTypes.Pica: return 16;
                case UnitTypes.Inch: return 96;
                case UnitTypes.Mm: return 96 / 25.4;
                case UnitTypes.Cm: return 96 / 2.54;
                case UnitTypes.Twip: return 96.0 / 1440;
                default: return 1;
            }
        }

        public static double UnitToDip(double value, UnitTypes unit) => value * DipsPer(unit);

        public static double DipToUnit(double value, UnitTypes unit) => value / DipsPer(unit);

        public static double InchToDip(double value) => UnitToDip(value, UnitTypes.Inch);

        public static double DipToInch(double value) => DipToUnit(value, UnitTypes.Inch);

        public static double PointToDip(double value) => UnitToDip(value, UnitTypes.Point);
    }

    public enum DocumentLayoutMode
    {
        Paged,
        Flow,
        FlowNoWrap
    }

    public enum BorderStyle
    {
        None,
        Single
    }
}
