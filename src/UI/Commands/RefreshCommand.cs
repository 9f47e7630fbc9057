/*
 * Asks the window to refresh itself; all the work is done in Window.Refresh.
 */
namespace Valvovo.Printing.UI.Commands
{
    public sealed class RefreshCommand : WindowCommandBase
    {
        public RefreshCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            Window.Refresh();
        }
    }
}
