/*
 * Adjusts the caret, selection and table structure of a Telerik rich text editor when the
 * application runs right to left, and lets Ctrl+Shift set the paragraph direction. The constructor
 * subscribes to the editor's preview key-down and key-up events, so one instance handles that
 * editor from then on. Key-down handling applies only while the caret is inside a table. There,
 * Tab, Shift+Tab and the Left and Right arrows at a cell edge are redirected to other cells and
 * the editor's default action is suppressed.
 */
using System.Windows;
using System.Windows.Input;

using Telerik.Windows.Controls;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI
{
    internal sealed class EditorInputHandler
    {
        private RadRichTextBox m_editor;

        public EditorInputHandler(RadRichTextBox editor)
        {
            m_editor = editor;
            // The preview event runs before the editor acts on the key, so setting
            // SuppressDefaultAction there stops the built-in caret movement.
            m_editor.PreviewEditorKeyDown += OnPreviewKeyDown;
            m_editor.KeyUp += OnKeyUp;
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            // This matches on the release of either key while the other on the same side is still
            // held, so Left Ctrl+Left Shift in either order sets left-to-right and the right-hand
            // pair sets right-to-left.
            if ((e.Key == Key.LeftShift && Keyboard.IsKeyDown(Key.LeftCtrl)) ||
                (e.Key == Key.LeftCtrl && Keyboard.IsKeyDown(Key.LeftShift)))
            {
                m_editor.ActiveDocumentEditor.ChangeParagraphFlowDirection(FlowDirection.LeftToRight);
            }
            else if ((e.Key == Key.RightShift && Keyboard.IsKeyDown(Key.RightCtrl)) ||
                     (e.Key == Key.RightCtrl && Keyboard.IsKeyDown(Key.RightShift)))
            {
                m_editor.ActiveDocumentEditor.ChangeParagraphFlowDirection(FlowDirection.RightToLeft);
            }
        }

        private void OnPreviewKeyDown(object sender, PreviewEditorKeyEventArgs e)
        {
            if (IsRtlDocument() && IsInsideTable())
            {
                // The caret position is read once, before any handler moves it, so the arrow
                // checks below test where the caret was when the key went down.
                var position = m_editor.ActiveDocumentEditor.Document.CaretPosition;
                
                if (IsTabKey(e.Key))
                {
                    ProcessTabKey();
                    // Both flags are set so that neither the editor nor the WPF routing acts on
                    // the key again.
                    e.SuppressDefaultAction = true;
                    e.OriginalArgs.Handled = true;
                }

                // At a cell's end, Left moves to the start of the previous sibling cell; at a
                // cell's start, Right moves to the end of the next one. With no such sibling, the
                // caret stays and the key is still swallowed.
                if (e.Key == Key.Left && position.IsPositionAtTableCellEnd)
                {
                    var cell = position.GetCurrentTableCellBox().AssociatedTableCell;
                    MoveCaretToStartOfTableCell(cell.PreviousSibling as TableCell);
                    e.SuppressDefaultAction = true;
                    e.OriginalArgs.Handled = true;
                }

                if (e.Key == Key.Right && position.IsPositionAtTableCellStart)
                {
                    var cell = position.GetCurrentTableCellBox().AssociatedTableCell;
                    MoveCaretToEndOfTableCell(cell.NextSibling as TableCell);
                    e.SuppressDefaultAction = true;
                    e.OriginalArgs.Handled = true;
                }
            }
        }

        private void ProcessTabKey()
        {
            var cell = m_editor.ActiveDocumentEditor.Document.CaretPosition.GetCurrentTableCellBox().AssociatedTableCell;
            // Plain Tab walks cells from the highest child index down to 0, then to the last cell
            // of the next row. Example with three cells: index 2, then 1, then 0, then the next
            // row's index 2. At index 0 of the last row, a row is inserted and the caret goes to
            // the end of the new last row's last cell.
            if (cell.Row == cell.Row.Table.Rows.Last && cell.ChildIndex == 0 && !IsShiftPressed())
            {
                m_editor.ActiveDocumentEditor.InsertTableRow();
                MoveCaretToEndOfTableCell(cell.Row.Table.Rows.Last.Cells.Last);
            }
            else if (IsShiftPressed() == false)
            {
                if (cell.ChildIndex == 0)
                {
                    SelectTableCellContent((cell.Row.NextSibling as TableRow).Cells.Last);
                }
                else
                {
                    SelectTableCellContent(cell.PreviousSibling as TableCell);
                }
            }
            else
            {
                // Shift+Tab walks the opposite way and stops at the first row's last cell, where
                // it does nothing, although the key is still suppressed.
                if (cell.Row.ChildIndex == 0 && cell.ChildIndex == cell.Row.Children.Count - 1)
                {
                    return;
                }

                if (cell.ChildIndex == cell.Row.Children.Count - 1)
                {
                    SelectTableCellContent((cell.Row.PreviousSibling as TableRow).Cells.First);
                }
                else
                {
                    SelectTableCellContent(cell.NextSibling as TableCell);
                }
            }
        }

        private bool IsRtlDocument()
        {
            // The direction comes from the application-wide setting, not from the document or the
            // paragraph.
            return Net.App.Direction == FlowDirection.RightToLeft;
        }

        private bool IsInsideTable()
        {
            return m_editor.ActiveDocumentEditor.Document.CaretPosition.IsPositionInsideTable;
        }

        private bool IsShiftPressed()
        {
            return Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift);
        }

        private bool IsTabKey(Key key)
        {
            // A Shift key going down while Tab is held also counts as Tab, so the Shift-modified
            // branch of ProcessTabKey runs.
            switch (key)
            {
                case Key.LeftShift:
                case Key.RightShift:
                    return Keyboard.IsKeyDown(Key.Tab);
                case Key.Tab:
                    return true;
            }

            return false;
        }

        private void SelectTableCellContent(TableCell cell)
        {
            if (cell != null)
            {
                // The caret is moved into the cell first so that the copied positions can then be
                // moved to the cell's first and last positions.
                m_editor.ActiveDocumentEditor.Document.CaretPosition.MoveToStartOfDocumentElement(cell);
                var cellStart = new DocumentPosition(m_editor.ActiveDocumentEditor.Document.CaretPosition);
                var cellEnd = new DocumentPosition(cellStart);
                cellStart.MoveToFirstPositionInTableCell();
                cellEnd.MoveToLastPositionInTableCell();

                // The old selection is cleared so that only the target cell's content ends up
                // selected.
                m_editor.ActiveDocumentEditor.Document.Selection.Clear();
                m_editor.ActiveDocumentEditor.Document.Selection.AddSelectionStart(cellStart);
                m_editor.ActiveDocumentEditor.Document.Selection.AddSelectionEnd(cellEnd);
            }
        }

        private void MoveCaretToStartOfTableCell(TableCell cell)
        {
            if (cell != null)
            {
                // Clearing the selection first leaves only a caret at the new spot, with no range
                // left over from before.
                m_editor.ActiveDocumentEditor.Document.Selection.Clear();
                m_editor.ActiveDocumentEditor.Document.CaretPosition.MoveToStartOfDocumentElement(cell);
            }
        }

        private void MoveCaretToEndOfTableCell(TableCell cell)
        {
            if (cell != null)
            {
                m_editor.ActiveDocumentEditor.Document.Selection.Clear();
                m_editor.ActiveDocumentEditor.Document.CaretPosition.MoveToEndOfDocumentElement(cell);
            }
        }
    }
}
