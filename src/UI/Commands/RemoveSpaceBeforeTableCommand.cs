/*
 * Deletes the paragraph just before the table at the caret if it is empty or holds only
 * whitespace. It then lays out the editor again without renumbering pages and marks the document
 * dirty.
 */
using Valvovo.Printing.Helpers;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class RemoveSpaceBeforeTableCommand : WindowCommandBase
    {
        public RemoveSpaceBeforeTableCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            // If the element before the table is not a Paragraph, the cast gives null and nothing
            // is removed.
            var paragraph = Designer.ActiveDocument.CaretPosition.GetCurrentTableBox().AssociatedTable.PreviousSibling as Paragraph;
            if (paragraph != null && paragraph.IsEmptyOrWhiteSpace())
            {
                paragraph.Remove();
                Designer.Editor.UpdateEditorLayout(updatePageNumbers: false);
                Designer.IsDirty = true;
            }
        }
    }
}
