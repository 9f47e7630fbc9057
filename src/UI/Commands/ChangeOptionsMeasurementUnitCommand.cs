using Valvovo.Net.Data;
using Valvovo.Printing.Model;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class ChangeOptionsMeasurementUnitCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeOptionsMeasurementUnitCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public ChangeOptionsMeasurementUnitCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            UnitTypes value;
            // An unknown unit name leaves both the stored option and the configuration unchanged.
            if (System.Enum.TryParse((string)parameter, out value))
            {
                // Saved as the integer value of UnitTypes, so its numbering must stay stable.
                ValvovoDb.AddOption(Constants.OptionMeasurementUnit, ((int)value).ToString());
                Designer.Configuration.MeasurementUnit = value;
            }
        }
    }
}
