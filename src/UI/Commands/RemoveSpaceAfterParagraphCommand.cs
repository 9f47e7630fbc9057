/*
 * Sets the spacing after the current paragraph to zero through the active editor of the associated
 * rich text box.
 */
namespace Valvovo.Printing.UI.Commands
{
    public sealed class RemoveSpaceAfterParagraphCommand : WindowCommandBase
    {
        public RemoveSpaceAfterParagraphCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
                base.AssociatedRichTextBox.ActiveDocumentEditor.ChangeParagraphSpacingAfter(0);
        }
    }
}
