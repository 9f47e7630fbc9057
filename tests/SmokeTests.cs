using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Services;
using Xunit;

namespace Valvovo.Printing.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Loads()
        {
            var c = new DesignerConfiguration();
            var ds = new MasterDetailsDataSource();
            ds["A"] = 2.0;
            Assert.Equal(4.0, new FormulaEvaluator().Evaluate("Model[\"A\"]*2", ds, null));
            Assert.Equal("Calculated Fields", Valvovo.Printing.Localization.Localizer.GetString("ComputedFieldsRootTitle"));
        }
    }
}
