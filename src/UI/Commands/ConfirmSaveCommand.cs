/*
 * Asks whether to save unsaved changes and reports through IsCanceled whether the calling
 * operation should stop.
 */
using System.Windows;
using Valvovo.Net.Interop;
using Valvovo.Printing.Localization;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class ConfirmSaveCommand : WindowCommandBase
    {
        public ConfirmSaveCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            // Reset on each run, so a clean document or a No answer yields false.
            IsCanceled = false;
            if (Designer.IsDirty)
            {
                var result = ValvovoMessageBox.WarnYesNoCancel(Localizer.GetString("Confirm_Save", Window.DocumentName), null,
                    Window.ApplicationName);
                if (result == MessageBoxResult.Yes)
                {
                    var cmd = Window.Commands.SaveCommand;
                    cmd.Execute();
                    // A canceled save is passed on, so the caller stops as well.
                    IsCanceled = cmd.IsCanceled;
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    IsCanceled = true;
                }
            }
        }
    }
}
