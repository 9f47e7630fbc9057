/*
 * Edits how the current data field writes a number as text: mode, language, prefix and suffix. The
 * dialog is seeded from the field's Info. Only when it returns true are the four values written
 * back to the field, the editing context notified and the designer marked dirty. Cancelling leaves
 * everything untouched.
 */
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Shows a dialog to edit the NumberAsText properties of the current data field.
    /// </summary>
    public sealed class EditNumberAsTextPropertiesCommand : WindowCommandBase
    {
        public EditNumberAsTextPropertiesCommand(DesignerWindowBase window) : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // With no data field selected, no dialog is shown.
            if (Designer.EditingContext.DataField == null)
            {
                return;
            }
            var field = Designer.EditingContext.DataField;
            var info = field.Info;
            var dlg = new NumberAsTextProperties(Designer)
            {
                Mode = info.NumberAsTextMode, 
                Lang = info.NumberAsTextLang, 
                Prefix = info.NumberAsTextPrefix, 
                Suffix = info.NumberAsTextSuffix
            };
            if (dlg.ShowDialog() == true)
            {
                field.NumberAsTextLang = dlg.Lang;
                field.NumberAsTextMode = dlg.Mode;
                field.NumberAsTextPrefix = dlg.Prefix;
                field.NumberAsTextSuffix = dlg.Suffix;
                // Raising the change for DataField lets anything bound to the editing context's
                // field pick up the new values.
                Designer.EditingContext.RaisePropertyChanged("DataField");
                Designer.IsDirty = true;
            }
        }
    }
}
