/*
 * Ends header and footer editing by raising and then lowering the paragraph left indent in the
 * active editor. This is a net-zero edit that leaves the indent as it was.
 */
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Closes header and footer editing and saves the changes.
    /// </summary>
    public sealed class SaveHeaderFooterCommand : WindowCommandBase
    {
        public SaveHeaderFooterCommand(DesignerWindowBase window) : base(window)
        {
        }
        protected override void ExecuteOverride(object parameter)
        {
            IDocumentEditor editor = this.AssociatedRichTextBox.ActiveDocumentEditor;
            editor.IncrementParagraphLeftIndent();
            editor.DecrementParagraphLeftIndent();
        }
    }
}
