/*
 * Turns the group indicators of the field decoration layer on or off from a nullable Boolean
 * parameter, then redraws the editor.
 */
using System;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI;
using Valvovo.Printing.UI.Layers;


namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Shows or hides group indicators.
    /// </summary>
    public sealed class ToggleFieldGroupCommand : WindowCommandBase
    {
        public ToggleFieldGroupCommand(DesignerWindowBase window) : base(window)
        {
        }
        protected override void ExecuteOverride(object parameter)
        {
            // Null counts as false, so only an explicit true shows the groups; the flag is static
            // on the layer type.
            FieldDecorationLayer.ShowGroup = (Boolean?)parameter == true;
            Designer.Editor.UpdateEditorLayout(false);
        }
    }
}
