/*
 * Prints the editor's document through the standard WPF print dialog. The dialog is set up from
 * the first section's page size and orientation, with a page range from 1 to the window's page
 * count. Printing is refused when the document is already printed and the configuration does not
 * allow reprinting. The protected helpers are shared with QuickPrintCommand, which does not show
 * the dialog.
 */
using System.Windows.Controls;
using System.Printing;
using System.Linq;
using Valvovo.Printing.UI.Helpers;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI;

namespace Valvovo.Printing.UI.Commands
{
    public class PrintCommand : WindowCommandBase
    {
        public PrintCommand(DesignerWindowBase window) : base(window) { }

        protected override void ExecuteOverride(object parameter)
        {
            // Printing is blocked only when both conditions hold, so an unprinted document, or a
            // configuration that allows reprinting, always goes through.
            if (!Window.Configuration.CanPrintPrintedDocument && Window.Configuration.IsPrinted)
            {
                return;
            }

            var printDialog = GetPrintDialog();
            var settings = GetPrintSettings(useDefaultPrinter: false);

            var result = printDialog.ShowDialog();
            if (result == true)
            {
                Window.Editor.Print(printDialog, settings);
            }
        }

        protected PrintDialog GetPrintDialog()
        {
            // Only the first section sets the page settings; later sections with other sizes do
            // not change the ticket.
            var section = Window.Editor.Document.Sections.First;
            var pageMediaSizeName = PrintSizeHelper.DeducePageMediaSizeName(PrintSizeHelper.ToPrintSize(section.PageSize));

            var printDialog = new PrintDialog();
            // A size that matches a named media size uses that name; otherwise the raw width and
            // height are passed as a custom size.
            if (pageMediaSizeName != PageMediaSizeName.Unknown)
            {
                printDialog.PrintTicket.PageMediaSize = new PageMediaSize(pageMediaSizeName);
            }
            else
            {
                printDialog.PrintTicket.PageMediaSize = new PageMediaSize(section.PageSize.Width, section.PageSize.Height);
            }

            // Maps the Telerik orientation onto the System.Printing one; any value other than
            // Landscape becomes Portrait.
            printDialog.PrintTicket.PageOrientation = (section.PageOrientation == Telerik.Windows.Documents.Model.PageOrientation.Landscape) ? System.Printing.PageOrientation.Landscape : System.Printing.PageOrientation.Portrait;

            printDialog.MinPage = 1;
            // The page count is cast to uint so the dialog can limit the page range the user may
            // pick.
            printDialog.MaxPage = (uint)Window.PageCount;
            return printDialog;
        }

        protected PrintSettings GetPrintSettings(bool useDefaultPrinter)
        {
            return new PrintSettings
            {
                PrintMode = PrintMode.Native,
                DocumentName = Window.DocumentName,
                PrintScaling = PrintScaling.None,
                UseDefaultPrinter = useDefaultPrinter
            };
        }

        /// <summary>
        /// Searches local and connected queues for a case-insensitive match on FullName and returns
        /// null when none matches.
        /// </summary>
        protected PrintQueue FindPrintQueueByName(string name)
        {
            var server = new PrintServer();
            var pq = server.GetPrintQueues(new[] {EnumeratedPrintQueueTypes.Connections, EnumeratedPrintQueueTypes.Local})
                .Where(q => string.Equals(q.FullName, name, System.StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            return pq;
        }
    }
}
