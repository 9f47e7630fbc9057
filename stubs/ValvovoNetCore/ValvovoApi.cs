// Stand-in for the host framework's Valvovo.Net.Interop.ValvovoApi. The host's number-to-words
// service cannot be had here: NumberToText hands on to Humanizer's ToWords in the language asked
// for and leaves out the currency. The host's activity log is not rebuilt: events are written to
// the debug output.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using Humanizer;

namespace Valvovo.Net.Interop
{
    public static class ValvovoApi
    {
        /// <summary>
        /// Appends the amount to text in words, in the language given (the host's when none): the
        /// whole amount, then its hundredths when there are any. The host also names the currency
        /// given; this stand-in ignores the currency and mode.
        /// </summary>
        public static void NumberToText(double number, string currencyGuid, StringBuilder text, string lang, bool auto)
        {
            var culture = new CultureInfo(lang ?? App.Language);
            long hundredths = (long)Math.Round(number * 100);
            text.Append((hundredths / 100).ToWords(culture));
            if (hundredths % 100 != 0)
                text.Append(' ').Append((hundredths % 100).ToWords(culture));
        }

        /// <summary>The running host instance: none can be had here, so null.</summary>
        public static object GetVelmetixInstance()
        {
            return null;
        }

        public static void ABTCreateEvent(ABTLogLevel level, string eventType, ABTEventProperty[] properties, int count)
        {
            Debug.WriteLine(level + " " + eventType + ": " + string.Join(", ", properties.Take(count).Select(p => p.Type + "=" + p.Value)));
        }
    }

    public enum ABTLogLevel
    {
        ABT_LL_DEBUG
    }

    public enum ABTEventPropertyType
    {
        WINDOW_CLASSNAME,
        WINDOW_CAPTION
    }

    public struct ABTEventProperty
    {
        public ABTEventProperty(ABTEventPropertyType type, string value)
        {
            Type = type;
            Value = value;
        }

        public ABTEventPropertyType Type { get; }

        public string Value { get; }
    }
}
