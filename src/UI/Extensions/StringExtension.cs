using Valvovo.Printing.Localization;
using System;
using System.Text;
using System.Windows.Markup;

namespace Valvovo.Printing.UI.Extensions
{
    /// <summary>
    /// Extension markup for strings
    /// </summary>
    internal sealed class StringExtension : MarkupExtension
    {
        /// <summary>
        /// Localized string key
        /// </summary>
        private string m_key;

        /// <summary>
        /// Initializes a new instance of the <see cref="StringExtension"/> class.
        /// </summary>
        /// <param name="key">Localized string key.</param>
        public StringExtension(string key)
        {
            m_key = key;
        }

        /// <summary>
        /// Provides the specified service value.
        /// </summary>
        /// <param name="serviceProvider">Service provider</param>
        /// <returns>
        /// Translated string
        /// </returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A failing or empty lookup falls back to the key in upper case, so an untranslated
            // entry stays visible in the UI instead of showing blank.
            try
            {
                string value = Localizer.GetString(m_key);
                return string.IsNullOrEmpty(value) ? m_key.ToUpperInvariant() : value;
            }
            catch
            {
                // m_key null would throw here, outside the try, so the key must be set.
                return m_key.ToUpperInvariant();
            }
        }
    }

}
