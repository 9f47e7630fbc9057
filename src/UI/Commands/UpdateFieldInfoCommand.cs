/*
 * Raises a change notification for FieldInfo on the designer's editing context, so anything bound
 * to that property reads it again. The command itself changes no state.
 */
using System.Windows;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.Model.Fields;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class UpdateFieldInfoCommand : WindowCommandBase
    {
        public UpdateFieldInfoCommand(DesignerWindowBase window) : base(window)
        {
        }
        protected override void ExecuteOverride(object parameter)
        {
            Designer.EditingContext.RaisePropertyChanged("FieldInfo");
        }
    }
}
