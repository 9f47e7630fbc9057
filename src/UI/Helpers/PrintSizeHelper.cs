using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Windows;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Helpers
{
    /// <summary>
    /// Helper class for converting print sizes to and from device-independent pixels
    /// </summary>
    internal static class PrintSizeHelper
    {
        /// <summary>
        /// Formats the specified pixel value for display.
        /// </summary>
        /// <param name="value">Document value.</param>
        /// <param name="unit">Document measurement unit.</param>
        /// <returns>Formatted value</returns>
        public static string Format(int value, UnitTypes unit)
        {
            // The value is in 1/100ths of an inch; for example 850 becomes 8.5 inches before
            // conversion to the target unit.
            double size = Unit.DipToUnit(Unit.InchToDip(value / 100.0), unit);
            if (unit == UnitTypes.Inch)
                return size.ToString("0.0#");

            // Only the inch result keeps the "0.0#" format; other units drop trailing zeros and a
            // bare decimal point, so 10.00 shows as 10 and 21.50 as 21.5.
            return size.ToString("0.##");
        }

        /// <summary>
        /// Converts a size in designer units to a size in 1/100ths of an inch
        /// </summary>
        /// <param name="sz">Size in device-independent pixels</param>
        /// <returns>Size in 1/100ths of an inch</returns>
        public static Size ToPrintSize(Size sz)
        {
            // The result stays in double precision, so fractional hundredths survive; callers that
            // look up SIZE_MAP round it first.
            return new Size(Unit.DipToInch(sz.Width) * 100, Unit.DipToInch(sz.Height) * 100);
        }

        /// <summary>
        /// Converts a size in 1/100ths of an inch to a size in device-independent pixels
        /// </summary>
        /// <param name="width">Size in 1/100ths of an inch</param>
        /// <param name="height">Size in 1/100ths of an inch</param>
        /// <returns>Size in device-independent pixels</returns>
        public static Size ToDipSize(int width, int height)
        {
            // Dividing by 100.0 keeps the fraction; integer division would truncate 827 to 8
            // inches.
            return new Size(Unit.InchToDip(width / 100.0), Unit.InchToDip(height / 100.0));
        }

        /// <summary>
        /// Size conversion mapping list
        /// </summary>
        private static Dictionary<Tuple<int, int>, PageMediaSizeName> SIZE_MAP =
            new Dictionary<Tuple<int, int>, PageMediaSizeName>
        {
            { new Tuple<int, int>(850, 1100), PageMediaSizeName.NorthAmericaLetter },
            { new Tuple<int, int>(850, 1400), PageMediaSizeName.NorthAmericaLegal },
            { new Tuple<int, int>(725, 1050), PageMediaSizeName.NorthAmericaExecutive },
            { new Tuple<int, int>(1169, 1654), PageMediaSizeName.ISOA3 },
            { new Tuple<int, int>(827, 1169), PageMediaSizeName.ISOA4 },
            { new Tuple<int, int>(583, 827), PageMediaSizeName.ISOA5 },
            { new Tuple<int, int>(1012, 1433), PageMediaSizeName.JISB4 },
            { new Tuple<int, int>(717, 1012), PageMediaSizeName.JISB5 },
            { new Tuple<int, int>(1100, 1700), PageMediaSizeName.NorthAmerica11x17 },
            { new Tuple<int, int>(412, 950), PageMediaSizeName.NorthAmericaNumber10Envelope },
            { new Tuple<int, int>(433, 866), PageMediaSizeName.ISODLEnvelope },
            { new Tuple<int, int>(638, 902), PageMediaSizeName.ISOC5Envelope },
            { new Tuple<int, int>(693, 984), PageMediaSizeName.ISOB5Envelope },
            { new Tuple<int, int>(387, 750), PageMediaSizeName.NorthAmericaMonarchEnvelope },
            { new Tuple<int, int>(394, 583), PageMediaSizeName.JapanHagakiPostcard },
            { new Tuple<int, int>(413, 583), PageMediaSizeName.ISOA6 },
            { new Tuple<int, int>(583, 787), PageMediaSizeName.JapanDoubleHagakiPostcardRotated }
        };

        /// <summary>
        /// Parses the requested print size
        /// </summary>
        /// <param name="sz">Requested print size.</param>
        /// <returns>Print medium name</returns>
        public static PageMediaSizeName DeducePageMediaSizeName(Size sz)
        {
            // Rounding to whole hundredths is what lets a converted size match a SIZE_MAP key
            // despite floating point error, for example 826.9999 rounding to 827.
            int x = (int)Math.Round(sz.Width);
            int y = (int)Math.Round(sz.Height);

            PageMediaSizeName size;
            // Keys are portrait width by height, so a landscape size with the dimensions swapped
            // finds no match.
            if (SIZE_MAP.TryGetValue(new Tuple<int, int>(x, y), out size))
                return size;

            // Sizes not listed in SIZE_MAP, including every rotated size, map to Unknown rather
            // than to the nearest standard size.
            return PageMediaSizeName.Unknown;
        }
    }
}
