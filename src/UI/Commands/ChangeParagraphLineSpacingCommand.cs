using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class ChangeParagraphLineSpacingCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeParagraphLineSpacingCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public ChangeParagraphLineSpacingCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // double.Parse uses the current culture, so "1.5" fails under a culture that uses a
            // comma decimal separator. A null or non-numeric parameter throws.
            this.AssociatedRichTextBox.ActiveDocumentEditor.ChangeParagraphLineSpacing(double.Parse((string)parameter));
        }
    }
}
