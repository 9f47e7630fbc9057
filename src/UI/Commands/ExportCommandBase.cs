/*
 * Holds helpers shared by export commands. PDF export writes the editor's document to a temporary
 * Word file with the Telerik provider registered for the Word extension. The DevExpress rich edit
 * server then loads that file as OpenXml and writes the PDF. Two lookups map one of four known
 * extensions to a save-dialog filter and a default extension. Any other extension yields an empty
 * string.
 */
using Telerik.Windows.Documents.FormatProviders;
using DevExpress.XtraRichEdit;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// ExportCommand base.
    /// </summary>
    public abstract class ExportCommandBase : WindowCommandBase
    {
        public ExportCommandBase(DesignerWindowBase window) : base(window)
        {
        }

        /// <summary>
        /// Exports the document to pdf.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        protected void ExportToPdf(string fileName)
        {
            // The provider is found by the Word extension, so the intermediate file is in the
            // format that is loaded back as OpenXml.
            var provider = (IDocumentFormatProvider)DocumentFormatProvidersManager.GetProviderByExtension(PrintConstants.WordFileExtension);
            // GetTempFileName creates an empty file with a unique name, which OpenWrite then
            // opens.
            var wordFile = System.IO.Path.GetTempFileName();
            // The stream is disposed before the server loads the file, so all exported bytes are
            // on disk when it is read.
            using (System.IO.FileStream outStream = System.IO.File.OpenWrite(wordFile))
            {
                provider.Export(Window.Editor.Document, outStream);
            }
            using (RichEditDocumentServer server = new RichEditDocumentServer())
            {
                server.LoadDocument(wordFile, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                // File.Create overwrites an existing file at the chosen path.
                using (System.IO.FileStream outStream = System.IO.File.Create(fileName))
                {
                    server.ExportToPdf(outStream);
                }
            }
        }

        /// <summary>
        /// Gets the save file dialog filter based on the specified extension.
        /// </summary>
        /// <param name="ext">The file extension.</param>
        /// <returns></returns>
        protected string GetSaveFileDialogFilter(string ext)
        {
            // Matching uses plain == equality against the constants, which is case-sensitive. An
            // unmatched extension falls through to an empty filter.
            if (ext == PrintConstants.WordFileExtension)
            {
                return "Word Document (*.docx)|*.docx";
            }
            if (ext == PrintConstants.PdfFileExtension)
            {
                return "PDF Document (*.pdf)|*.pdf";
            }
            if (ext == PrintConstants.HtmlFileExtension)
            {
                return "Web Page (*.html)|*.html";
            }
            if (ext == PrintConstants.TextFileExtension)
            {
                return "Plain Text (*.txt)|*.txt";
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets the save file dialog default file extension based on the specified extension.
        /// </summary>
        /// <param name="ext">The file extension.</param>
        /// <returns></returns>
        protected string GetSaveFileDialogDefaultExt(string ext)
        {
            // For each of the four known extensions the input is returned unchanged; anything else
            // gives an empty string.
            if (ext == PrintConstants.WordFileExtension)
            {
                return PrintConstants.WordFileExtension;
            }
            if (ext == PrintConstants.PdfFileExtension)
            {
                return PrintConstants.PdfFileExtension;
            }
            if (ext == PrintConstants.HtmlFileExtension)
            {
                return PrintConstants.HtmlFileExtension;
            }
            if (ext == PrintConstants.TextFileExtension)
            {
                return PrintConstants.TextFileExtension;
            }
            return string.Empty;
        }
    }
}
