using Valvovo.Net.Data;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class ChangeOptionsFieldMarkerCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeOptionsFieldMarkerCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public ChangeOptionsFieldMarkerCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            FieldMarker value;
            // Text that names no FieldMarker member is ignored, and then nothing is saved.
            if (System.Enum.TryParse((string)parameter, out value))
            {
                // The option is stored as the enum's integer. Renumbering FieldMarker would change
                // what saved options mean.
                ValvovoDb.AddOption(Constants.OptionFieldMarker, ((int)value).ToString());
                DesignerConfiguration.Current.FieldMarker = value;
                // Relayout so the new marker appears at once.
                Designer.Editor.UpdateEditorLayout(false);
            }
        }
    }
}
