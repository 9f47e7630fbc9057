/*
 * Edits how the current data field formats its related set: format string, separator type and
 * text, and break-after setting. The dialog is opened for the related set named in the field's
 * Info and seeded from that Info. On a true result, five values are written back to the field, the
 * editing context is notified and the designer is marked dirty.
 */
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Shows a dialog to edit the RelatedSetFormatString of the current data field.
    /// </summary>
    public sealed class EditRelatedSetFormatStringCommand : WindowCommandBase
    {
        public EditRelatedSetFormatStringCommand(DesignerWindowBase window) : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            if (Designer.EditingContext.DataField == null)
            {
                return;
            }
            var field = Designer.EditingContext.DataField;
            var info = field.Info;
            // The dialog is not seeded with a display string. FormatDisplayString is only read
            // back from the dialog after it closes.
            var dlg = new RelatedSetTemplateBuilder(Designer, info.RelatedSetName)
            {
                FormatString = info.RelatedSetFormatString,
                SeparatorType = info.RelatedSetSeparatorType,
                SeparatorString = info.RelatedSetSeparatorString,
                BreakAfter = info.RelatedSetBreakAfter
            };
            // Cancelling leaves the field and the dirty flag unchanged.
            if (dlg.ShowDialog() == true)
            {
                field.RelatedSetFormatString = dlg.FormatString;
                field.RelatedSetFormatDisplayString = dlg.FormatDisplayString;
                field.RelatedSetSeparatorType = dlg.SeparatorType;
                field.RelatedSetSeparatorString = dlg.SeparatorString;
                field.RelatedSetBreakAfter = dlg.BreakAfter;
                Designer.EditingContext.RaisePropertyChanged("DataField");
                Designer.IsDirty = true;
            }
        }
    }
}
