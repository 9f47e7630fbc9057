namespace Valvovo.Printing
{
    /// <summary>
    /// The file extensions, with their dots, that a document can be exported or shared as.
    /// </summary>
    static class PrintConstants
    {
        public static readonly string WordFileExtension = ".docx";
        public static readonly string PdfFileExtension = ".pdf";
        public static readonly string HtmlFileExtension = ".html";
        public static readonly string TextFileExtension = ".txt";
    }
}
