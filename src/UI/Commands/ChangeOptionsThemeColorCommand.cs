using Valvovo.Net;
using Valvovo.Net.Data;
using Valvovo.Net.Model;
using Valvovo.Printing.Model;
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class ChangeOptionsThemeColorCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeOptionsThemeColorCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public ChangeOptionsThemeColorCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            ThemeColor value;
            // Only parameters that parse as a ThemeColor are saved and applied.
            if (System.Enum.TryParse((string)parameter, out value))
            {
                // Persisted as an integer first, then set on the app and loaded into the
                // Office2013 palette, so the new colour takes effect without a restart.
                ValvovoDb.AddOption(Constants.OptionThemeColor, ((int)value).ToString());
                App.ThemeColor = value;
                Office2013Palette.LoadPreset((Office2013Palette.ColorVariation)value);
            }
        }
    }
}
