/*
 * Exports the document to a temporary file in the format named by the extension parameter. The
 * file is then handed to the mail client through MAPI, with the configuration's subject and
 * recipients. PDF goes through the base export. HTML is first composed with loaded data, and other
 * formats export the editor document unchanged. Any failure shows an error message and uploads a
 * crash report.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using Valvovo.Net.Model;
using Valvovo.Net.Interop;
using Valvovo.Printing.UI.Layers;
using Valvovo.Printing.Services;
using Valvovo.Printing.Model;
using Valvovo.Printing.UI.Helpers;

using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.FormatProviders.Rtf;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.UI;

using Valvovo.Printing.Localization;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Exports a document to memory and runs the email client.
    /// </summary>
    public sealed class ShareCommand : ExportCommandBase
    {
        public ShareCommand(DesignerWindowBase window) : base(window)
        {
        }
        /// <summary>
        /// Because the method is async void, it returns to its caller at the first await, so
        /// callers cannot wait for the crash upload.
        /// </summary>
        protected async override void ExecuteOverride(object parameter)
        {
            try
            {
                var ext = (String)parameter;
                var provider = DocumentFormatProvidersManager.GetProviderByExtension(ext);
                var path = GetTempFile(ext);
                if (String.Equals(ext, PrintConstants.PdfFileExtension, StringComparison.OrdinalIgnoreCase))
                    base.ExportToPdf(path);
                else
                {
                    // File.Create truncates an older file of the same name.
                    using (var stream = File.Create(path))
                    {
                        var doc = Window.Editor.Document;
                        if (provider is HtmlFormatProvider)
                        {
                            // The data is requested as the preview does, so the fields hold values.
                            Window.LoadData();
                            var settings = Window.GetCompositionSettings();
                            var composer = new DocumentComposer(Window.Dispatcher, Window.Document, Window.DataSource, settings);
                            settings.RepeatTableHeader = false;
                            doc = composer.Compose(System.Threading.CancellationToken.None);
                        }
                        provider.Export(doc, stream);
                    }
                }
                var recipients = new DevExpress.XtraPrinting.RecipientCollection();
                // Addresses are split on semicolons exactly as written. A blank setting sends with
                // no recipients, and a space after a semicolon stays at the start of the next
                // address.
                if (!String.IsNullOrWhiteSpace(Window.Configuration.EmailAddresses))
                    foreach (var email in Window.Configuration.EmailAddresses.Split(';'))
                        recipients.Add(new DevExpress.XtraPrinting.Recipient(email));
                // The mail body is empty, and the exported file is the only attachment.
                Net.MAPI.MAPI.SendMail(Window.Configuration.EmailSubject, String.Empty, recipients, new String[] { path });
            }
            catch (Exception ex)
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString("ReportError"), null, Window.ApplicationName);
                var crash = new ValvovoLogging.Model.CrashLog(ex, Assembly.GetExecutingAssembly(), Process.GetCurrentProcess(), "Print Share command failed.", null);
                // The upload result is not used; awaiting it only holds this handler open until
                // the upload ends.
                var result1 = await new ValvovoLogging.Service.CrashReportService().UploadCrash(crash, String.Empty);
            }
        }
        private string GetTempFile(string ext)
        {
            // The file is named after the email subject, falling back to the title. If both are
            // blank, it uses the random part of a freshly created temp file name.
            var name = !String.IsNullOrWhiteSpace(Window.Configuration.EmailSubject) ? Window.Configuration.EmailSubject : Window.Configuration.Title;
            if(String.IsNullOrWhiteSpace(name))
                name = Path.GetFileNameWithoutExtension(Path.GetTempFileName());
            // The extension is joined after a dash rather than as a file extension. For example,
            // subject "Report" and ext ".pdf" give "Report-.pdf" in the temp folder, while an ext
            // with no leading dot leaves the file without an extension.
            return Path.Combine(Path.GetTempPath(), name + "-" + ext);
        }
    }
}
