/*
 * Opens the page setup window modally for the designer. It starts in custom mode when the
 * parameter equals "custom", ignoring case.
 */
using System.Windows;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.UI;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Shows the dialog for setting the document page and margins.
    /// </summary>
    public sealed class ShowPageSetupDialogCommand : WindowCommandBase
    {
        public ShowPageSetupDialogCommand(DesignerWindowBase window) : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            new PageSetupWindow(Designer)
            {
                // A null or any other string gives false, while a parameter that is not a string
                // throws on the cast.
                UseCustom = string.Compare("custom", (string)parameter, true) == 0
            }.ShowDialog();
        }
    }
}
