using Valvovo.Net.Data;
using Valvovo.Net.Interop;
using Valvovo.Net.Model;
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.UI.Helpers;
using System.Text;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Saves the active document.
    /// </summary>
    public sealed class SaveCommand : DocumentCommandBase
    {
        public SaveCommand(DesignerWindowBase window) : base(window)
        {
        }
        protected override void ExecuteOverride(object parameter)
        {
            // Nothing is stored until the end, so a refused save counts as canceled.
            IsCanceled = true;
            // The edit right is needed to write over a saved document; a new one goes through
            // the add right and Save As.
            if (Designer.IsSaved && !Designer.Configuration.CanEditDocument)
            {
                ValvovoMessageBox.WarnOk(Localizer.GetString("DocNoEditAccess"), null, Window.ApplicationName);
                return;
            }
            if(!Designer.IsSaved && !Designer.Configuration.CanAddDocument)
            {
                ValvovoMessageBox.WarnOk(Localizer.GetString("DocNoAddAccess"), null, Window.ApplicationName);
                return;
            }
            // An unsaved document has no stored name to look up, so it goes through Save As
            // instead.
            if (Designer.IsSaved)
            {
                var repo = new DocumentRepository();
                // The user's own document of that name comes first; only without one is the name
                // looked up by configuration alone. Saving takes ownership of the match it finds.
                var user = ValvovoDb.GetCurrentUser();
                var document = repo.Find(Window.Configuration.Id, user.Id, Window.DocumentName)
                    ?? repo.Find(Window.Configuration.Id, Window.DocumentName);
                // If the stored document has been deleted, nothing is written and the document
                // counts as unsaved, so it goes through Save As below.
                if (document != null)
                {
                    document.UserId = user.Id;
                    document.Content = GetDocumentContent();
                    document.Thumbnail = EditorHelper.CreateDocumentThumbnail(Designer.DesignEditor);
                    repo.Update(document);
                    Designer.IsSaved = true;
                    Designer.IsDirty = false;
                    Designer.CloseBackstage();
                }
                else
                    Designer.IsSaved = false;
            }
            if (!Designer.IsSaved)
                Designer.OpenBackstageItem("file_save_as");
            // Callers such as close prompts can read this flag to tell that nothing was stored,
            // including while Save As is still open.
            IsCanceled = !Designer.IsSaved;
        }

    }
}
