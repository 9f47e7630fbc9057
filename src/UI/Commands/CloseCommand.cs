/*
 * Closes the backstage view and then the designer window, in that order.
 */
namespace Valvovo.Printing.UI.Commands
{
    public sealed class CloseCommand : WindowCommandBase
    {
        public CloseCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            Designer.CloseBackstage();
            Designer.Close();
        }
    }
}
