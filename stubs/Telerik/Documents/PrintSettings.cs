// Stand-in for Telerik's print settings: a plain object that keeps what it is given (printing
// itself is not rebuilt).
namespace Telerik.Windows.Documents.UI
{
    public enum PrintMode
    {
        Native,
        HtmlPreview
    }

    public enum PrintScaling
    {
        None,
        ScaleToFitPageWidth
    }

    public partial class PrintSettings
    {
        public PrintMode PrintMode { get; set; }

        public string DocumentName { get; set; }

        public PrintScaling PrintScaling { get; set; }

        public bool UseDefaultPrinter { get; set; }
    }
}
