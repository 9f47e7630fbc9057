/*
 * Inserts a configured data field, named by the command parameter, at the caret of the active
 * document editor, which may be the body or a header or footer. Fields whose insertion site is not
 * All may only go inside a table, and a table-site field must share a data set with any table-site
 * field already in that table. Inside a table the field may get its title in a neighboring empty
 * cell, and the caret then moves to the neighbor cell shown to the right. A caret inside an
 * existing field is first moved out of it.
 */
using Valvovo.Net.Interop;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Helpers;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using System;
using System.Linq;
using System.Windows.Input;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Fields;

namespace Valvovo.Printing.UI.Commands
{
    public sealed partial class InsertFieldCommand : WindowCommandBase
    {
        // Constructor.

        public InsertFieldCommand(DesignerWindowBase window) : base(window)
        {
        }

        // Implementations.

        protected override void ExecuteOverride(object parameter)
        {
            // An unknown name ends the command without a message.
            FieldDefinition definition = Window.Configuration.Fields.Find((string)parameter);
            if (definition == null)
            {
                return;
            }

            Window.Editor.Focus();
            if (CanExecute(parameter))
            {
                DataField field = new DataField() { Info = FieldInfo.CreateDefault(definition, Window.Configuration) };

                // This check runs before the undo group opens, so a mismatch shows a message and
                // changes nothing.
                if (ActiveDocument.CaretPosition.IsPositionInsideTable && definition.InsertionSite == FieldInsertionSite.Table && !VerifySameDataSet(definition))
                {
                    ValvovoMessageBox.InfoBox(Localizer.GetString("FIELD_INFO_DIFF_SET"), null, Window.ApplicationName);
                    return;
                }

                // Grouping lets one undo remove both the title text and the field.
                ActiveEditor.BeginUndoGroup();
                if (ActiveDocument.CaretPosition.IsPositionInsideTable)
                {
                    InsertInsideTable(field);
                }
                else
                {
                    InsertField(field);
                }
                ActiveEditor.EndUndoGroup("Insert Field");
            }
            else
            {
                ValvovoMessageBox.InfoBox(Localizer.GetString("FIELD_INFO_POSITION", new object[] { definition.Title }), null, Window.ApplicationName);
            }
        }

        protected override bool CanExecuteOverride(object parameter)
        {
            FieldDefinition field = Window.Configuration.Fields.Find((string)parameter);
            // Unknown names give false; site-All fields go anywhere, other fields only inside a
            // table.
            return field != null && (field.InsertionSite == FieldInsertionSite.All
                || ActiveDocument.CaretPosition.IsPositionInsideTable);
        }

        // Helpers.

        private RadDocument ActiveDocument => Window.Editor.ActiveDocumentEditor.Document;

        private IDocumentEditor ActiveEditor
        {
            get { return Window.Editor.ActiveDocumentEditor; }
        }

        private void InsertField(DataField field)
        {
            // When the caret is inside an existing field it moves out: to the field start if it
            // sits in the first half of the text, otherwise past the field's end marker.
            Field currentField = EditingContext.GetFieldFromPosition(ActiveDocument.CaretPosition);
            if ((currentField != null))
            {
                var offset = GetPositionInField(currentField);
                var dataField = currentField as DataField;
                // Fields that are not data fields measure against the text of the span at the
                // caret.
                var text = dataField != null ? dataField.Info.Title : (ActiveDocument.CaretPosition.GetCurrentInline() as Span).Text;
                // Integer half: with the title Total (5 characters) the half is 2, so an offset of
                // 2 or more moves after the field and 0 or 1 moves before it.
                if (offset >= (text.Length / 2))
                {
                    ActiveDocument.CaretPosition.MoveToInline(currentField.FieldStart.End);
                }
                else
                {
                    ActiveDocument.CaretPosition.MoveToInline(currentField.FieldStart);
                }
            }
            ActiveEditor.InsertField(field, FieldDisplayMode.DisplayName);
        }

        /// <summary>
        /// The number of characters of the caret's field that come before the caret: the text of
        /// the spans from the field start up to the caret's inline.
        /// </summary>
        private int GetPositionInField(Field field)
        {
            Inline caret = ActiveDocument.CaretPosition.GetCurrentInline();
            FieldRangeStart start = field.FieldStart;
            int offset = 0;
            // Only sibling spans count; the walk stops at the caret's inline, at the field end, or
            // when siblings run out, so the caret inline's own text is not counted.
            for (DocumentElement inline = start; inline != null && inline != caret && inline != start.End; inline = inline.NextSibling)
            {
                offset += (inline as Span)?.Text?.Length ?? 0;
            }
            return offset;
        }

        private void InsertInsideTable(DataField field)
        {
            // The caret is copied before any move so it can be restored when the field stays in
            // this cell.
            DocumentPosition caret = new DocumentPosition(ActiveDocument.CaretPosition);
            var cell = ActiveDocument.CaretPosition.GetCurrentTableCellBox().AssociatedTableCell;
            // Next sibling in left-to-right, previous in right-to-left: either way the neighbor
            // shown to the right.
            var rightCell = (Net.App.Direction == System.Windows.FlowDirection.LeftToRight ? cell.NextSibling : cell.PreviousSibling) as TableCell;

            var insertLoc = GetTableInsertLocation(field, cell);

            // Holding either Ctrl key inserts the field without its title.
            if ((insertLoc.Item2 != null) && !Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
            {
                ActiveDocument.CaretPosition.MoveToStartOfDocumentElement(insertLoc.Item2);
                ActiveEditor.Insert(field.Info.Title);
            }

            // Inserting the title moved the caret, so it goes either to the start of the target
            // cell below or back to the saved position.
            if (cell != insertLoc.Item1)
            {
                ActiveDocument.CaretPosition.MoveToStartOfDocumentElement(insertLoc.Item1);
            }
            else
            {
                ActiveDocument.CaretPosition.MoveToPosition(caret);
            }
            InsertField(field);
            if ((rightCell != null) && (cell.Row.ChildIndex == rightCell.Row.ChildIndex))
            {
                ActiveDocument.CaretPosition.MoveToStartOfDocumentElement(rightCell);
            }
        }

        /// <summary>
        /// Returns the cell that gets the field and, if any, the cell that gets its title. A table
        /// field under an empty cell puts the title above; with a non-empty cell above, no title.
        /// With no cell above and an empty cell below, the field goes below and the title in the
        /// current cell.
        /// </summary>
        private Tuple<TableCell, TableCell> GetTableInsertLocation(DataField field, TableCell cell)
        {
            // With a floating image in the editing context, the field stays in the current cell
            // with no title.
            if (Designer.Editor.CurrentEditingContext.Type.HasFlag(Telerik.Windows.Documents.UI.EditingContextTypes.FloatingImage))
            {
                return Tuple.Create(cell, (TableCell)null);
            }

            if (field.Info.InsertionSite == FieldInsertionSite.Table)
            {
                var above = DocElementHelper.GetAboveTableCell(cell);
                if (above != null)
                {
                    // For example, an empty cell above gives (current, above), while a cell above
                    // holding text gives (current, none) even if the cell below is empty.
                    return Tuple.Create(cell, (DocElementHelper.IsEmptyOrWhiteSpace(above) ? above : null));
                }

                var below = DocElementHelper.GetBelowTableCell(cell);
                if ((below != null) && DocElementHelper.IsEmptyOrWhiteSpace(below))
                {
                    return Tuple.Create(below, cell);
                }

                return Tuple.Create(cell, (TableCell)null);
            }

            return Tuple.Create(cell, (TableCell)null);
        }

        private TableCell GetPreviousCell(TableCell cell)
        {
            // Returns the neighboring cell only if it exists and is empty or whitespace, otherwise
            // null; GetNextCell does the same in the other direction.
            var currentCell = DocElementHelper.GetPreviousTableCell(cell);
            if ((currentCell == null) || !DocElementHelper.IsEmptyOrWhiteSpace(currentCell))
            {
                return null;
            }
            return currentCell;
        }

        private TableCell GetNextCell(TableCell cell)
        {
            var currentCell = DocElementHelper.GetNextTableCell(cell);
            if ((currentCell == null) || !DocElementHelper.IsEmptyOrWhiteSpace(currentCell))
            {
                return null;
            }
            return currentCell;
        }

        private bool VerifySameDataSet(FieldDefinition field)
        {
            // Name of the first table-site data field found in the caret's table.
            var name = ActiveDocument.CaretPosition.GetCurrentTableBox().AssociatedTable
                .EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new { f = range, d = range.Field as DataField })
                .Where(b => b.d != null && b.d.Info.InsertionSite == FieldInsertionSite.Table)
                .Select(b => b.d.Info.Name)
                .FirstOrDefault();

            // A table without such a field accepts any data set; otherwise both definitions need
            // the same DataSetName.
            return string.IsNullOrEmpty(name) || Window.Configuration.Fields.Find(name).DataSetName == field.DataSetName;
        }
    }
}
