/*
 * Clears the explicit borders on the cells of the table at the caret so they fall back to their
 * default borders. It then lays out the editor again without renumbering pages and marks the
 * document dirty.
 */
using Valvovo.Printing.Extensions;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class RestoreTableCellsDefaultBordersCommand : WindowCommandBase
    {
        public RestoreTableCellsDefaultBordersCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            // The null-conditional operator makes the command end quietly when the caret is not
            // inside any table.
            var currentTable = Designer.ActiveDocument.CaretPosition.GetCurrentTableBox()?.AssociatedTable;
            if (currentTable == null)
                return;
            // Setting Borders to null removes each cell's own border setting.
            currentTable.EnumerateChildrenOfType<TableCell>().ForEach(c => c.Borders = null);

            Designer.Editor.UpdateEditorLayout(updatePageNumbers: false);
            Designer.IsDirty = true;
        }
    }
}
