// Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer: document formats are not rebuilt,
// so loading a document does nothing and converting to PDF throws NotSupportedException.
using System;
using System.IO;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        OpenXml
    }

    public class RichEditDocumentServer : IDisposable
    {
        public void LoadDocument(string fileName, DocumentFormat format)
        {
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
