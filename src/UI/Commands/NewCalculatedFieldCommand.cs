/*
 * Runs the expression builder and, when the user confirms, saves a new calculated field for the
 * window's configuration and adds it to the designer.
 */
using System;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class NewCalculatedFieldCommand : WindowCommandBase
    {
        public NewCalculatedFieldCommand(DesignerWindowBase window)
        : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            var expressionBuilder = new ExpressionBuilder(Designer);
            var result = expressionBuilder.ShowDialog();
            if (result == true)
            {
                var repo = new CalculatedFieldRepository();
                // A GUID-based Name makes each field's internal name unique, while the label the
                // user typed is stored in Title.
                var cf = new CalculatedField
                {
                    ConfigurationId = Window.Configuration.Id,
                    Name = $"cf_{Guid.NewGuid()}",
                    Title = expressionBuilder.FieldTitle,
                    DataSetName = expressionBuilder.DataSetName,
                    InsertionSite = expressionBuilder.InsertionSite,
                    Format = expressionBuilder.Format,
                    Expression = expressionBuilder.Expression,
                    ExpressionTemplate = expressionBuilder.ExpressionTemplate
                };
                // The field is saved through the repository first and then handed to the designer.
                repo.Add(cf);
                Designer.AddCalculatedField(cf, true);
            }
        }
    }
}
