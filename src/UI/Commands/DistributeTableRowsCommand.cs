/*
 * Gives every row of the table at the caret the same height, the mean of the rows' current
 * laid-out heights, as one undoable edit.
 */
using Telerik.Windows.Documents.Model;
using System.Linq;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.Layout;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Distributes the rows of the current table evenly.
    /// </summary>
    public sealed class DistributeTableRowsCommand : WindowCommandBase
    {
        public DistributeTableRowsCommand(DesignerWindowBase window) : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // This is null when the caret is not inside a table, and then the command does
            // nothing.
            var tableBox = Window.Document.CaretPosition.GetCurrentTableBox();
            if (tableBox != null)
            {
                var table = tableBox.AssociatedTable;
                // The height is measured from each row's first layout box; rows of 20, 30 and 40
                // give 90 / 3 = 30. It is computed before any row changes, so earlier changes
                // cannot skew the later measurements.
                var height = (float)table.Rows.Sum(r => r.FirstLayoutBox.BoundingRectangle.Height) / table.Rows.Count;
                // The group makes a single undo step restore every row's height.
                Window.Editor.BeginUndoGroup();
                foreach (var row in table.Rows)
                {
                    Window.Editor.ChangeTableRowHeight(row, height);
                }
                Window.Editor.EndUndoGroup("Distribute rows");
            }
        }
    }
}
