using System.Windows;
using System.Windows.Controls;
using Valvovo.Printing.Model;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class AddSpaceBeforeTableCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddSpaceBeforeTableCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public AddSpaceBeforeTableCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // Assumes the caret is inside a table. Otherwise GetCurrentTableBox has no table box
            // to return.
            var table = Designer.ActiveEditor.Document.CaretPosition.GetCurrentTableBox().AssociatedTable;
            // Only inserts when the table is not already preceded by a paragraph, so repeating the
            // command adds no further empty paragraphs.
            if (!(table.PreviousSibling is Paragraph))
            {
                table.Parent.Children.AddBefore(table, new Paragraph());
                // The layout is refreshed and the document marked dirty only when a paragraph was
                // actually added.
                Designer.Editor.UpdateEditorLayout(false);
                Designer.IsDirty = true;
            }
        }
    }
}
