/*
 * Gives every grid column of the table under the caret the same width, in one undo step. That
 * width is the table's first layout box width divided by the column count. Outside a table it does
 * nothing.
 */
using System;
using Telerik.Windows.Documents.Layout;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class DistributeTableColumnsCommand : WindowCommandBase
    {
        public DistributeTableColumnsCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            var box = Window.Document.CaretPosition.GetCurrentTableBox();
            if (box != null)
            {
                var tbl = box.AssociatedTable;
                // E.g. a table laid out 600 wide with 4 grid columns gives each column a width of
                // 150.
                var width = new Telerik.Windows.Documents.Model.TableWidthUnit(tbl.FirstLayoutBox.BoundingRectangle.Width / tbl.Grid.Columns.Count);
                Window.Editor.BeginUndoGroup();
                for (var i = 0; i < tbl.Grid.Columns.Count; i++)
                {
                    Window.Editor.ChangeTableGridColumnWidth(tbl, i, width);
                }
                Window.Editor.EndUndoGroup("Distribute Columns Width");
            }
        }
    }
}
