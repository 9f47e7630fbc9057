/*
 * Loads a document that was opened elsewhere and passed in as an OpenDocumentResult into the
 * designer.
 */
using System.ComponentModel;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class OpenCommand : DocumentCommandBase
    {
        public OpenCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            // A null parameter simply returns; a parameter of another type throws
            // InvalidCastException at this cast.
            var arg = (OpenDocumentResult)parameter;
            if (arg == null)
            {
                return;
            }

            // The list selection and the backstage are cleared even when the open did not succeed.
            Designer.ClearDocumentListSelection();
            Designer.CloseBackstage();

            if (arg.Status == OpenDocumentStatus.Success)
            {
                Designer.Editor.Document = arg.Document;
                // Initialisation runs before the flags are reset, so any change it makes does not
                // leave the document marked dirty.
                Designer.Commands.InitializeDocumentCommand.Execute();
                Designer.DocumentName = arg.DocumentName;
                Designer.DocumentSettings.PropertyChanged += DocumentSettingsPropertyChanged;
                Designer.IsDocumentLoaded = false;
                // An opened document starts as saved and not dirty, whereas NewCommand leaves
                // IsSaved false.
                Designer.IsSaved = true;
                Designer.IsDirty = false;
                Designer.UpdateAllFields();
            }
        }

        private void DocumentSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Designer.IsDirty = true;
        }
    }
}
