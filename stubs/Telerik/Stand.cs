// The Telerik stand-in: what it does not rebuild and gives no plain value for (the RTF and PDF
// formats, importing the export formats) throws this exception.
using System;

namespace Telerik.Windows
{
    internal static partial class Stand
    {
        public static NotSupportedException In(string what) =>
            new NotSupportedException("The Telerik stand-in does not do " + what + ".");
    }
}
