// Stand-in for the host application's Valvovo.Net.App: the settings the host sets, held as plain values.
using System.Windows;

namespace Valvovo.Net
{
    public static class App
    {
        /// <summary>Two-letter language of the host's interface.</summary>
        public static string Language { get; set; } = "en";

        public static FlowDirection Direction { get; set; } = FlowDirection.LeftToRight;
    }
}
