/*
 * Deletes the field being edited. If it is a data field inside a table, the command also deletes a
 * neighbouring cell whose text equals the field's title, checking the cell above first and then
 * the cell to the left. Everything happens in one undo group.
 */
using Valvovo.Printing.Helpers;
using Valvovo.Printing.Model;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class DeleteFieldCommand : WindowCommandBase
    {
        public DeleteFieldCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            var editor = Designer.ActiveEditor;
            var doc = Designer.ActiveDocument;
            var field = Designer.EditingContext.Field;
            var df = field as DataField;
            editor.BeginUndoGroup();
            
            // Selecting the annotation range from the field start lets the next Delete remove the
            // whole field.
            doc.Selection.SelectAnnotationRange(field.FieldStart);
            editor.Delete(true);

            // After the delete, the caret sits where the field was, which places it in the field's
            // own cell.
            if (doc.CaretPosition.IsPositionInsideTable && df != null)
            {
                var cell = doc.CaretPosition.GetCurrentTableCellBox().AssociatedTableCell;
                var above = cell.GetAboveTableCell();

                var deleted = false;
                // The label must match the title text exactly; a cell with any other text is left
                // alone.
                if (above != null && above.GetText() == df.Info.Title)
                {
                    doc.Selection.AddTableCellToSelection(above);
                    editor.Delete(true);
                    // Returns the caret to the field's cell after the label cell is deleted.
                    doc.CaretPosition.MoveToStartOfDocumentElement(cell);
                    deleted = true;
                }

                // The left cell is checked only when the cell above did not match, so at most one
                // label is removed.
                if (!deleted)
                {
                    var prev = cell.GetPreviousTableCell();
                    if (prev != null && prev.GetText() == df.Info.Title)
                    {
                        doc.Selection.AddTableCellToSelection(prev);
                        editor.Delete(true);
                        doc.CaretPosition.MoveToStartOfDocumentElement(cell);
                    }
                }
            }
            editor.EndUndoGroup("Remove Data Field");
            Designer.Editor.UpdateEditorLayout();
            Designer.IsDirty = true;
        }
    }
}
