/*
 * Shows the calculated-field management dialog for the current designer modally and ignores its
 * result.
 */
namespace Valvovo.Printing.UI.Commands
{
    public sealed class ManageCalculatedFieldsCommand : WindowCommandBase
    {
        public ManageCalculatedFieldsCommand(DesignerWindowBase window)
        : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            ManageCalculatedFields mcf = new ManageCalculatedFields(Designer);
            mcf.ShowDialog();
        }
    }
}
