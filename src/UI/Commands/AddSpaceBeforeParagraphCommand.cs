using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class AddSpaceBeforeParagraphCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddSpaceBeforeParagraphCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public AddSpaceBeforeParagraphCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // 12 points are converted to DIPs because the editor works in DIPs. At 96 DIPs per
            // inch this is 16 DIPs.
            this.AssociatedRichTextBox.ActiveDocumentEditor.ChangeParagraphSpacingBefore(
              Telerik.Windows.Documents.Model.Unit.PointToDip(12));
        }
    }
}
