/*
 * Pairs a date format string with the text shown for it.
 */
namespace Valvovo.Printing.Model
{
    public sealed class DateFormatItem
    {
        public string Format { get; set; }
        public string Text { get; set; }

        public DateFormatItem(string format, string text)
        {
            Format = format;
            Text = text;
        }
    }
}
