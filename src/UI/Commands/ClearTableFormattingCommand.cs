/*
 * Strips formatting from the table under the caret: the table's borders and background, the fore
 * color of its spans, and each cell's borders and background. It then refreshes layout and marks
 * the design modified.
 */
using Valvovo.Printing.Extensions;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class ClearTableFormattingCommand : WindowCommandBase
    {
        public ClearTableFormattingCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            var tableBox = Designer.ActiveDocument.CaretPosition.GetCurrentTableBox();
            // With the caret outside a table there is nothing to clear, so the command returns
            // without marking the design modified.
            if (tableBox == null)
            {
                return;
            }
            var table = tableBox.AssociatedTable;
            table.Borders = null;
            table.ClearValue(Table.BackgroundProperty);
            table.EnumerateChildrenOfType<Span>().ForEach((sp) => sp.ClearValue(Span.ForeColorProperty));
            table.EnumerateChildrenOfType<TableCell>().ForEach((c) => { c.Borders = null; c.ClearValue(TableCell.BackgroundProperty);});
            Designer.Editor.UpdateEditorLayout();
            Designer.IsDirty = true;
        }
    }
}
