// Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer: it keeps the file it is given, but
// document formats are not rebuilt, so converting to PDF throws NotSupportedException.
using System;
using System.IO;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined,
        PlainText,
        Rtf,
        Html,
        OpenXml
    }

    public class RichEditDocumentServer : IDisposable
    {
        public string FileName { get; private set; }

        public DocumentFormat DocumentFormat { get; private set; }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            FileName = fileName;
            DocumentFormat = format;
        }

        public void ExportToPdf(Stream stream)
        {
            throw new NotSupportedException("The DevExpress stand-in does not convert documents to PDF.");
        }

        public void Dispose()
        {
        }
    }
}
