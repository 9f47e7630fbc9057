using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class ChangeFieldSubTypeCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeFieldSubTypeCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public ChangeFieldSubTypeCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // Does nothing without a selected data field or a parameter.
            var field = this.Designer.EditingContext.DataField;
            if (field != null && parameter != null)
            {
                var info = field.Info;
                // The parameter is "key:value", for example "Format:Short". Any other number of
                // parts is ignored.
                var subType = ((string)parameter).Split(':');
                if (subType.Length == 2)
                {
                    info.SubTypesValues.UpdateValue(subType[0], subType[1]);
                    // Assigns Info back to the field after editing it.
                    field.Info = info;
                    this.Designer.IsDirty = true;
                }
            }
        }
    }
}
