/*
 * Clears the borders set on the table at the caret and on each of its cells, then refreshes the
 * editor layout and marks the design as changed.
 */
using System.Windows;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI;
using Valvovo.Printing.Extensions;
using Valvovo.Printing.UI.Layers;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Sets the table style builder style to None.
    /// </summary>
    public sealed class RestoreTableDefaultBordersCommand : WindowCommandBase
    {
        public RestoreTableDefaultBordersCommand(DesignerWindowBase window) : base(window)
        {
        }
        protected override void ExecuteOverride(object parameter)
        {
            Table table = Designer.ActiveDocument.CaretPosition.GetCurrentTableBox()?.AssociatedTable;
            if (table == null)
                return;
            table.Borders = null;
            // Cells carry borders of their own, so clearing only the table would leave them drawn;
            // each cell is cleared after the table.
            table.EnumerateChildrenOfType<TableCell>().ForEach(c => c.Borders = null);
            Designer.Editor.UpdateEditorLayout(false);
            Designer.IsDirty = true;
        }
    }
}
