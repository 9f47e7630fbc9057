
namespace Valvovo.Printing.UI.Commands
{
    public sealed class ImportCommand : DocumentCommandBase
    {
        // Constructors.

        public ImportCommand(DesignerWindowBase window) : base(window)
        {
        }

        // Implementations.

        protected override void ExecuteOverride(object parameter)
        {
            // A declined save cancels the import before the wizard is built or the backstage
            // closed.
            if (!ConfirmSave())
            {
                return;
            }
            ImportWizard wizard = new ImportWizard(Designer, null);
            // The backstage is closed before the modal wizard opens so the wizard is not shown
            // over it.
            Designer.CloseBackstage();
            wizard.ShowDialog();
        }
    }
}
