/*
 * Exports the editor's document to the format whose extension is passed as the parameter, to a
 * file the user chooses. PDF goes through ExportToPdf. HTML is first composed with the window's
 * data, with table-header repetition switched off. Other formats are exported as they stand.
 * Success raises the window's Exported event. Any exception shows an error box and uploads a crash
 * report.
 */
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using System;
using Microsoft.Win32;
using Valvovo.Net.Interop;
using ValvovoLogging.Model;
using System.Diagnostics;
using System.Reflection;
using Valvovo.Printing.Localization;
using ValvovoLogging.Service;
using Valvovo.Printing.Services;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Exports the current document to another format.
    /// </summary>
    public sealed class ExportToCommand : ExportCommandBase
    {
        public ExportToCommand(DesignerWindowBase window) : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected override async void ExecuteOverride(object parameter)
        {
            try
            {
                // The parameter must be an extension string; anything else makes the cast throw,
                // which the catch handles.
                var type = (string)parameter;
                // The provider is looked up before the dialog, but the PDF branch does not use it.
                var provider = DocumentFormatProvidersManager.GetProviderByExtension(type);
                var dlg = new SaveFileDialog()
                {
                    AddExtension = true,
                    DefaultExt = GetSaveFileDialogDefaultExt(type),
                    Filter = GetSaveFileDialogFilter(type)
                };
                if (dlg.ShowDialog(Window) == true)
                {
                    // This PDF check ignores case, unlike the filter and extension lookups.
                    if (string.Equals(type, PrintConstants.PdfFileExtension, StringComparison.OrdinalIgnoreCase))
                    {
                        this.ExportToPdf(dlg.FileName);
                    }
                    else
                    {
                        // OpenFile opens the file the user picked, and the using block closes it
                        // after export.
                        using (var outStream = dlg.OpenFile())
                        {
                            var doc = Window.Editor.Document;
                            if (provider is HtmlFormatProvider)
                            {
                                //repeat header is not supported for html format, compose the document and export it
                                // The data is requested as the preview does, so the fields hold values.
                                Window.LoadData();
                                // The settings are handed to the composer, and RepeatTableHeader
                                // is then cleared before Compose runs.
                                var settings = Window.GetCompositionSettings();
                                var composer = new DocumentComposer(Window.Dispatcher, Window.Document, Window.DataSource, settings);
                                settings.RepeatTableHeader = false;
                                // CancellationToken.None means this composition cannot be
                                // cancelled.
                                doc = composer.Compose(System.Threading.CancellationToken.None);
                            }
                            // For HTML, doc is the composed document rather than the editor's own.
                            provider.Export(doc, outStream);
                        }
                    }
                    //document exported
                    Window.RaiseExportedEvent();
                }
            }
            catch (Exception ex)
            {
                //log it
                ValvovoMessageBox.ErrOk(Localizer.GetString(2096), null, Window.ApplicationName);
                // The crash log records the exception together with the executing assembly and
                // current process.
                var crash = new CrashLog(ex, Assembly.GetExecutingAssembly(), Process.GetCurrentProcess(), PrintLogguerManager.Properties.CrashSearchFilter, null);
                // Because the method is async void, the caller's Execute returns before this
                // upload finishes.
                await new CrashReportService().UploadCrash(crash, string.Empty);
            }
        }
    }
}
