using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class CancelRefreshCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelRefreshCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public CancelRefreshCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // Hands the request to the window, which decides how a refresh in progress is stopped.
            this.Window.CancelRefresh();
        }
    }
}
