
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
            // The imported template is a new document, like one made by NewCommand, so it is not
            // saved over the document it replaces.
            if (wizard.ShowDialog() == true)
            {
                Designer.Commands.NewDocumentNameCommand.Execute();
                Designer.IsSaved = false;
            }
        }
    }
}
