/*
 * Sets a RadNumericUpDown passed as the parameter to -1; any other parameter, including null, is
 * ignored.
 */
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class ResetNumericUpDownCommand : WindowCommandBase
    {
        public ResetNumericUpDownCommand(DesignerWindowBase window)
        : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            RadNumericUpDown nud = parameter as RadNumericUpDown;
            if (nud != null)
            {
                nud.Value = -1;
            }
        }
    }
}
