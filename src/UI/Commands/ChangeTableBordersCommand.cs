/*
 * Applies a chosen border layout to the rectangular block of table cells covered by the selection,
 * or to the caret's cell alone when nothing is selected. ExecuteOverride works out the row and
 * column bounds and picks the border kind from the command parameter or the stored styling
 * setting. It hands both to ChangeCellsBorders, which dispatches to one helper per kind. Most
 * helpers work cell by cell, replacing the selection with one cell before each editor call, so
 * RestoreSelection reselects the whole block afterwards. The border changes and the reselection
 * share a single undo group.
 */
using System;
using System.Linq;
using StyleFormattingProperties = Telerik.Windows.Controls.RichTextBoxUI.Dialogs.StyleFormattingProperties;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Selection;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class ChangeTableBordersCommand : WindowCommandBase
    {
        public ChangeTableBordersCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            // Starts from the last-used border kind; a string parameter below may override it.
            var type = Designer.StylingSettings.BorderType;
            var selections = Designer.ActiveEditor.Document.Selection.Ranges;
            var table = Designer.ActiveEditor.Document.CaretPosition.GetCurrentTableBox().AssociatedTable;
            var startRow = 0;
            var endRow = 0;
            var startCol = 0;
            var endCol = 0;


            // Bounds come from the first range's start and the last range's end, so the block runs
            // from the top-left to the bottom-right cell; e.g. a selection from row 1 cell 0 to
            // row 3 cell 2 gives rows 1..3 and columns 0..2.
            if (selections.Count > 0)
            {
                startRow = selections.First.StartPosition.GetCurrentTableRowBox().ChildIndex;
                endRow = selections.Last.EndPosition.GetCurrentTableRowBox().ChildIndex;
                startCol = selections.First.StartPosition.GetCurrentTableCellBox().ChildIndex;
                endCol = selections.Last.EndPosition.GetCurrentTableCellBox().ChildIndex;
            }
            else
            {
                // With no selection the block is the caret's cell alone: its row's index in the
                // table and its own index in the row.
                var cell = (DocumentElement)Designer.ActiveEditor.Document.CaretPosition.GetCurrentTableCellBox().AssociatedTableCell;
                startRow = endRow = cell.Parent.ChildIndex;
                startCol = endCol = cell.ChildIndex;
            }

            if (parameter != null)
            {
                // If present, the parameter must be a string, or the cast throws; when the text
                // names no member, Enum.TryParse sets type to the enum's default value, which
                // replaces the stored setting.
                Enum.TryParse((string)parameter, out type);
            }

            // Saving the resolved kind makes it the default for a later run without a parameter.
            Designer.StylingSettings.BorderType = type;
            Designer.ActiveEditor.BeginUndoGroup();
            // Border changes run before the reselection because the per-side helpers leave only
            // the last edited cell selected.
            ChangeCellsBorders(table, startRow, endRow, startCol, endCol, type);
            RestoreSelection(table, startRow, endRow, startCol, endCol);
            Designer.ActiveEditor.EndUndoGroup("Set Table Cell Borders");
            // Refreshes layout and sets IsDirty, the flag ConfirmSaveCommand checks before asking
            // to save.
            Designer.Editor.UpdateEditorLayout();
            Designer.IsDirty = true;
        }

        /// <summary>
        /// Reselects every cell in rows startRow..endRow and columns startCol..endCol, inclusive at
        /// both ends, with the additions bracketed by BeginUpdate and EndUpdate.
        /// </summary>
        private void RestoreSelection(Table tbl, int startRow, int endRow, int startCol, int endCol)
        {
            var selection = Designer.ActiveDocument.Selection;
            selection.BeginUpdate();
            selection.Clear();
            for (int i = startRow; i <= endRow; i++)
            {
                for (int j = startCol; j <= endCol; j++)
                {
                    // Cells are addressed by position within each row, so every row in the block
                    // needs at least endCol + 1 cells.
                    selection.AddTableCellToSelection(tbl.Rows.ElementAt(i).Cells.ElementAt(j));
                }
            }
            selection.EndUpdate();
        }

        /// <summary>
        /// Builds one Border from the stored thickness, style and color and dispatches on the kind;
        /// a kind with no case leaves the cells untouched.
        /// </summary>
        private void ChangeCellsBorders(Table tbl, int startRow, int endRow, int startCol, int endCol, StyleFormattingProperties.BorderTypes type)
        {
            var styles = Designer.StylingSettings;
            var border = new Border((float)styles.BorderThickness, styles.BorderStyle, styles.BorderColor);
            switch (type)
            {
                case StyleFormattingProperties.BorderTypes.AllBorders:
                    ChangeCellsAllBorders(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.BottomBorder:
                    ChangeCellsBottomBorder(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.InnerHorizontalBorder:
                    ChangeCellsInnerHorizontalBorder(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.InnerVerticalBorder:
                    ChangeCellsInnerVerticalBorder(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.InsideBorders:
                    ChangeCellsInsideBorders(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.LeftBorder:
                    ChangeCellsLeftBorder(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.NoBorders:
                    ChangeCellsNoBorders(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.OutsideBorders:
                    ChangeCellsOutsideBorders(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.RightBorder:
                    ChangeCellsRightBorder(tbl, startRow, endRow, startCol, endCol, border);
                    break;
                case StyleFormattingProperties.BorderTypes.TopBorder:
                    ChangeCellsTopBorder(tbl, startRow, endRow, startCol, endCol, border);
                    break;
            }
        }

        /// <summary>
        /// Ignores the bounds and applies the border to every side of the currently selected cells,
        /// which at this point is still the user's original selection.
        /// </summary>
        private void ChangeCellsAllBorders(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            Designer.ActiveEditor.ChangeTableCellBorders(border);
        }

        /// <summary>
        /// Sets the bottom border only on the block's last row. Each cell is selected alone because
        /// the editor call acts on the current selection. SetBottom builds on the cell's current
        /// borders, so the other sides stay as they were.
        /// </summary>
        private void ChangeCellsBottomBorder(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            var editor = Designer.ActiveEditor;
            var selection = Designer.ActiveDocument.Selection;
            var row = tbl.Rows.ElementAt(endRow);
            for (var i = startCol; i <= endCol; i++)
            {
                var cell = row.Cells.ElementAt(i);
                selection.Clear();
                selection.AddTableCellToSelection(cell);
                editor.ChangeTableCellBorders(cell.Borders.SetBottom(border));
            }
        }

        /// <summary>
        /// Sets the bottom border of every block row except the last, so each line between two
        /// selected rows is drawn once; e.g. rows 1..3 update rows 1 and 2, and a single-row block
        /// changes nothing.
        /// </summary>
        private void ChangeCellsInnerHorizontalBorder(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            var editor = Designer.ActiveEditor;
            var selection = Designer.ActiveDocument.Selection;
            for (var i = startRow; i <= endRow - 1; i++)
            {
                var row = tbl.Rows.ElementAt(i);
                for (var j = startCol; j <= endCol; j++)
                {
                    var cell = row.Cells.ElementAt(j);
                    selection.Clear();
                    selection.AddTableCellToSelection(cell);
                    editor.ChangeTableCellBorders(cell.Borders.SetBottom(border));
                }
            }
        }

        /// <summary>
        /// Sets the left border of every block column except the first, marking each line between
        /// two selected columns; e.g. columns 0..2 update columns 1 and 2 in every row, and a
        /// single-column block changes nothing.
        /// </summary>
        private void ChangeCellsInnerVerticalBorder(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            var editor = Designer.ActiveEditor;
            var selection = Designer.ActiveDocument.Selection;
            for (var i = startRow; i <= endRow; i++)
            {
                var row = tbl.Rows.ElementAt(i);
                for (var j = startCol + 1; j <= endCol; j++)
                {
                    var cell = row.Cells.ElementAt(j);
                    selection.Clear();
                    selection.AddTableCellToSelection(cell);
                    editor.ChangeTableCellBorders(cell.Borders.SetLeft(border));
                }
            }
        }

        /// <summary>
        /// Runs the inner horizontal and inner vertical passes in turn; each reads the cell's
        /// current borders, so the second keeps what the first set.
        /// </summary>
        private void ChangeCellsInsideBorders(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            ChangeCellsInnerHorizontalBorder(tbl, startRow, endRow, startCol, endCol, border);
            ChangeCellsInnerVerticalBorder(tbl, startRow, endRow, startCol, endCol, border);
        }

        /// <summary>
        /// Sets the left border of the block's first column in each row.
        /// </summary>
        private void ChangeCellsLeftBorder(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            var editor = Designer.ActiveEditor;
            var selection = Designer.ActiveDocument.Selection;
            for (var i = startRow; i <= endRow; i++)
            { 
                var cell = tbl.Rows.ElementAt(i).Cells.ElementAt(startCol); 
                selection.Clear();
                selection.AddTableCellToSelection(cell);
                editor.ChangeTableCellBorders(cell.Borders.SetLeft(border));
            }
        }

        /// <summary>
        /// Like AllBorders it acts on the current selection, but with a style-None border, so the
        /// passed border goes unused.
        /// </summary>
        private void ChangeCellsNoBorders(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            Designer.ActiveEditor.ChangeTableCellBorders(new Border(BorderStyle.None));
        }

        /// <summary>
        /// Draws the block's outline in three passes: the top of the first row, the bottom of the
        /// last row, then the left of the first column and the right of the last column in each
        /// row; e.g. rows 1..3 and columns 0..2 change 3 top, 3 bottom, 3 left and 3 right sides.
        /// </summary>
        private void ChangeCellsOutsideBorders(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            var editor = Designer.ActiveEditor;
            var selection = Designer.ActiveDocument.Selection;
            var startRowObj = tbl.Rows.ElementAt(startRow);
            var endRowObj = tbl.Rows.ElementAt(endRow);
            for (var i = startCol; i <= endCol; i++)
            {
                var cell = startRowObj.Cells.ElementAt(i);
                selection.Clear();
                selection.AddTableCellToSelection(cell);
                editor.ChangeTableCellBorders(cell.Borders.SetTop(border));
            }

            for (var i = startCol; i <= endCol; i++)
            {
                var cell = endRowObj.Cells.ElementAt(i);
                selection.Clear();
                selection.AddTableCellToSelection(cell);
                editor.ChangeTableCellBorders(cell.Borders.SetBottom(border));
            }

            for (var i = startRow; i <= endRow; i++)
            {
                var leftCell = tbl.Rows.ElementAt(i).Cells.ElementAt(startCol);
                // When startCol equals endCol both are the same cell; the right-side step reads
                // the borders after the left side was set, so both sides survive.
                var rightCell = tbl.Rows.ElementAt(i).Cells.ElementAt(endCol);

                selection.Clear();
                selection.AddTableCellToSelection(leftCell);
                editor.ChangeTableCellBorders(leftCell.Borders.SetLeft(border));

                selection.Clear();
                selection.AddTableCellToSelection(rightCell);
                editor.ChangeTableCellBorders(rightCell.Borders.SetRight(border));
            }
        }

        /// <summary>
        /// Sets the right border of the block's last column in each row.
        /// </summary>
        private void ChangeCellsRightBorder(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            var editor = Designer.ActiveEditor;
            var selection = Designer.ActiveDocument.Selection;
            for (var i = startRow; i <= endRow; i++)
            {
                var cell = tbl.Rows.ElementAt(i).Cells.ElementAt(endCol);
                selection.Clear();
                selection.AddTableCellToSelection(cell);
                editor.ChangeTableCellBorders(cell.Borders.SetRight(border));
            }
        }

        /// <summary>
        /// Sets the top border on every cell of the block's first row.
        /// </summary>
        private void ChangeCellsTopBorder(Table tbl, int startRow, int endRow, int startCol, int endCol, Border border)
        {
            var editor = Designer.ActiveEditor;
            var selection = Designer.ActiveDocument.Selection;
            var row = tbl.Rows.ElementAt(startRow);
            for (var i = startCol; i <= endCol; i++)
            {
                var cell = row.Cells.ElementAt(i);
                selection.Clear();
                selection.AddTableCellToSelection(cell);
                editor.ChangeTableCellBorders(cell.Borders.SetTop(border));
            }
        }
    }
}
