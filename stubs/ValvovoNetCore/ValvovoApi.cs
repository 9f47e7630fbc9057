// Stand-in for the host framework's Valvovo.Net.Interop.ValvovoApi. The host's number-to-words
// service cannot be had here: NumberToText writes the number in figures, not in words. The
// host's activity log is not rebuilt: events are written to the debug output.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Valvovo.Net.Interop
{
    public static class ValvovoApi
    {
        /// <summary>
        /// Appends the amount to text. The host spells it out in the language and currency given;
        /// this stand-in appends it in figures and ignores the currency, language and mode.
        /// </summary>
        public static void NumberToText(double number, string currencyGuid, StringBuilder text, string lang, bool auto)
        {
            text.Append(number.ToString(CultureInfo.InvariantCulture));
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
