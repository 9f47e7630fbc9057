/*
 * Leaves preview mode by running the toggle-preview command, but only while the designer is in
 * preview; in any other mode it does nothing.
 */
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class ClosePreviewCommand : WindowCommandBase
    {
        public ClosePreviewCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            if (Designer.DesignerMode == DesignerMode.Preview)
            {
                Window.Commands.TogglePreviewCommand.Execute();
            }
        }
    }
}
