/*
 * Stores the editor content under the name passed as the parameter. If the current user has no
 * document of that name in this configuration, a new one is added. If one exists, it is
 * overwritten only with the edit right and after the user confirms. Both paths set the window's
 * document name and clear the dirty flag.
 */
using Valvovo.Net.Data;
using Valvovo.Net.Interop;
using Valvovo.Net.Model;
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.UI.Helpers;
using System;
using System.Text;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Saves the active document with a new name.
    /// </summary>
    public sealed class SaveAsCommand : DocumentCommandBase
    {
        public SaveAsCommand(DesignerWindowBase window) : base(window)
        {
        }
        protected override void ExecuteOverride(object parameter)
        {
            // Without the add right nothing happens at all. This holds even when a document of
            // that name exists and could have been overwritten.
            if (!Designer.Configuration.CanAddDocument)
                return;
            var name = (String)parameter;
            var repo = new DocumentRepository();
            var user = ValvovoDb.GetCurrentUser();
            // The lookup uses the current user's id. If the same name belongs to another user, no
            // match is found and a new document is created.
            var document = repo.Find(
                configurationId: Window.Configuration.Id,
                userId: user.Id,
                name: name);
            if (document == null)
            {
                document = new Document
                {
                    ConfigurationId = Window.Configuration.Id,
                    UserId = user.Id,
                    Name = name,
                    IsShared = false,
                    Content = GetDocumentContent(),
                    Thumbnail = EditorHelper.CreateDocumentThumbnail(Window.Editor)
                };
                repo.Add(document);
                Window.DocumentName = name;
                // The list is refreshed only on this path, because an overwrite leaves the set of
                // names unchanged.
                Designer.ResetDocumentList();
                Designer.IsSaved = true;
                Designer.IsDirty = false;
            }
            else if (!Designer.Configuration.CanEditDocument)
            {
                ValvovoMessageBox.WarnOk(Localizer.GetString("DocNoEditAccess"), null, Window.ApplicationName);
                return;
            }
            else
            {
                // If the user answers Cancel, the stored document stays untouched, but the
                // backstage is still closed below.
                var overwrite = ValvovoMessageBox.WarnOkCancel(Localizer.GetString("DocOverwriteFormat", name), null, Window.ApplicationName);
                if (overwrite == System.Windows.MessageBoxResult.OK)
                {
                    document.Content = GetDocumentContent();
                    document.Thumbnail = EditorHelper.CreateDocumentThumbnail(Window.Editor);
                    repo.Update(document);
                    Window.DocumentName = name;
                    Designer.IsSaved = true;
                    Designer.IsDirty = false;
                }
            }
            // This is reached after a new save or after either overwrite answer. A missing edit
            // right returns earlier and leaves the backstage open.
            Designer.CloseBackstage();
        }
    }
}
