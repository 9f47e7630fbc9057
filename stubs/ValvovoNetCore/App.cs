// Stand-in for the host application's Valvovo.Net.App: the settings the host sets, held as plain
// values, and the application's resources.
using System;
using System.Windows;
using System.Windows.Threading;

namespace Valvovo.Net
{
    public static class App
    {
        /// <summary>Two-letter language of the host's interface.</summary>
        public static string Language { get; set; } = "en";

        public static FlowDirection Direction { get; set; } = FlowDirection.LeftToRight;

        public static ThemeColor ThemeColor { get; set; }

        /// <summary>A resource of the running application, by key.</summary>
        public static T GetResource<T>(string key)
        {
            return (T)Application.Current.FindResource(key);
        }

        /// <summary>Lets the dispatcher handle what is waiting before going on.</summary>
        public static void DoEvents()
        {
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
        }
    }

    /// <summary>The colour variations of the host's theme.</summary>
    public enum ThemeColor
    {
        White,
        LightGray,
        DarkGray
    }

    /// <summary>The two-letter languages the host knows by name.</summary>
    public static class Languages
    {
        public const string Arabic = "ar";
    }
}
