using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Shows a find/replace dialog (Ctrl+F or Ctrl+H)
    /// </summary>
    public sealed class FindCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindCommand" /> class.
        /// </summary>
        public FindCommand(DesignerWindowBase window) : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // One dialog serves both find and replace and works on the window's editor.
            var dlg = new FindDialog(Window, Window.Editor);
            dlg.ShowDialog();
        }
    }
}
