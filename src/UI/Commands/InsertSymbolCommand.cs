/*
 * Opens the editor's built-in Insert Symbol dialog and then sets the font size of every cell in
 * its symbols grid to 20.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI.Dialogs.Symbols;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class InsertSymbolCommand : WindowCommandBase
    {
        public InsertSymbolCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            // The dialog is shown first so that its visual tree exists before SetSymbolsFontSize
            // searches it.
            Designer.Editor.Commands.ShowInsertSymbolWindowCommand.Execute();
            SetSymbolsFontSize(20);
        }

        private void SetSymbolsFontSize(double size)
        {
            var symbolsTable = (Designer.Editor.InsertSymbolWindow as Telerik.Windows.Controls.RichTextBoxUI.Dialogs.RadInsertSymbolDialog).FindChildByType<SymbolsTable>();
            // Expects the symbols table's first Grid to hold a nested Grid as its first child,
            // whose children are the symbol cells; each child is passed to GetCellText.
            var rowsGrid = (symbolsTable.FindChildByType<Grid>().Children[0] as Grid).Children;
            foreach (object child in rowsGrid)
            {
                symbolsTable.GetCellText(child).FontSize = size;
            }
        }
    }
}
