using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Controls;
using System.Windows.Media;

namespace Valvovo.Printing.Localization
{
    /// <summary>
    /// This class contains a static ResourceManager that allows accessing resources from strongly typed objects
    /// </summary>
    internal class Localizer
    {
        private static System.Resources.ResourceManager m_manager;
        private static CultureInfo m_culture = CultureInfo.CreateSpecificCulture("en");

        /// <summary>
        /// Returns the internat resource manager
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (m_manager == null)
                {
                    var assembly = typeof(Localizer).Assembly;
                    // The manager is built lazily on first use and then reused until
                    // ResetResourceManager clears it, so a culture change only takes effect
                    // through that reset.
                    if (assembly.GetManifestResourceNames().Any((n) => n.StartsWith(string.Format("{0}-Strings", m_culture.TwoLetterISOLanguageName))))
                    {
                        m_manager = new System.Resources.ResourceManager(string.Format("{0}-Strings", m_culture.TwoLetterISOLanguageName), assembly);
                    }
                    else
                    {
                        // When no embedded resource name starts with the language prefix, English
                        // strings are used instead.
                        m_manager = new System.Resources.ResourceManager("en-Strings", assembly);
                    }
                }
                return m_manager;
            }
        }

        public static CultureInfo Culture
        {
            get
            {
                return m_culture;
            }
        }

        /// <summary>
        /// Returns the string from the resource manager
        /// </summary>
        /// <param name="name">The resource name</param>
        /// <returns>The string or (NAME) if the resource is empty</returns>
        public static string GetString(string name)
        {
            string txt = ResourceManager.GetString(name);
            // A missing entry yields the name upper-cased in brackets, e.g. "title" gives
            // "(TITLE)", so gaps show in the interface; a null name yields "()".
            if (txt == null) txt = "(" + name?.ToUpperInvariant() + ")";
            return txt;
        }

        /// <summary>
        /// Returns the string kept under a numeric id. The number is looked up as it stands; these
        /// strings are hidden, and en-Strings holds no text for them, so the result is "(N)".
        /// </summary>
        /// <param name="id">The resource number</param>
        public static string GetString(int id)
        {
            return GetString(id.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns the string from the resource manager, after putting parameters into it with string.Format
        /// </summary>
        /// <param name="name">The resource name</param>
        /// <returns>The string or (NAME) if the resource is empty</returns>
        public static string GetString(string name, params object[] args)
        {
            // The looked-up text is the format string, so braces in a resource must match the
            // arguments given.
            return string.Format(GetString(name), args);
        }

        /// <summary>
        /// Returns an image as ImageSource by resource name (as /resources/images/<paramref name="name"/>.png)
        /// </summary>
        /// <param name="name">The resource name</param>
        /// <returns></returns>
        public static ImageSource GetImageSource(string name)
        {
            // The path is relative, so it resolves against the application's base location rather
            // than this assembly.
            return new System.Windows.Media.Imaging.BitmapImage(new Uri("/resources/images/" + name + ".png", UriKind.Relative));
        }

        /// <summary>
        /// Returns an image as Image object by resource name (as /resources/images/<paramref name="name"/>.png)
        /// </summary>
        /// <param name="name">The resource name</param>
        /// <returns></returns>
        public static System.Windows.Controls.Image GetImage(string name)
        {
            return new System.Windows.Controls.Image() { Source = GetImageSource(name), Stretch = Stretch.None };
        }

        /// <summary>
        /// Resets the resource manager with a new culture
        /// </summary>
        /// <param name="lang">The two-char ISO culture info</param>
        public static void ResetResourceManager(string lang)
        {
            // Clearing the manager forces the next access to pick strings for the new culture;
            // CreateSpecificCulture throws on an unknown language code.
            m_manager = null;
            m_culture = CultureInfo.CreateSpecificCulture(lang);
        }
    }
}
