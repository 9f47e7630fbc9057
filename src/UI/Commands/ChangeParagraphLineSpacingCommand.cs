using System.Globalization;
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
            // The XAML's parameters are invariant literals such as "1.15". A null or non-numeric
            // parameter throws.
            this.AssociatedRichTextBox.ActiveDocumentEditor.ChangeParagraphLineSpacing(double.Parse((string)parameter, CultureInfo.InvariantCulture));
        }
    }
}
