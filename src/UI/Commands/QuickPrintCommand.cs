/*
 * Prints straight to a printer named by the parameter, without showing a dialog, using the page
 * size and orientation that PrintCommand works out. When no queue matches the name, the dialog's
 * own queue and the default-printer setting are left as they are.
 */
namespace Valvovo.Printing.UI.Commands
{
    public sealed class QuickPrintCommand : PrintCommand
    {
        public QuickPrintCommand(DesignerWindowBase window) : base(window) { }

        protected override void ExecuteOverride(object parameter)
        {
            if (!Window.Configuration.CanPrintPrintedDocument && Window.Configuration.IsPrinted)
            {
                return;
            }

            var printDialog = GetPrintDialog();
            var settings = GetPrintSettings(useDefaultPrinter: true);
            var printer = FindPrintQueueByName((string)parameter);
            if (printer != null)
            {
                // The media size and orientation are copied onto the queue's user ticket so the
                // chosen printer gets the same settings as the dialog ticket.
                printer.UserPrintTicket.PageMediaSize = printDialog.PrintTicket.PageMediaSize;
                printer.UserPrintTicket.PageOrientation = printDialog.PrintTicket.PageOrientation;
                printDialog.PrintQueue = printer;
            }
            Window.Editor.Print(printDialog, settings);
        }
    }
}
