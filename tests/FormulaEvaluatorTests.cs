using Valvovo.Printing.Data;
using Valvovo.Printing.Services;
using Xunit;

namespace Valvovo.Printing.Tests
{
    public class FormulaEvaluatorTests
    {
        private static MasterDetailsDataSource CreateDataSource()
        {
            var ds = new MasterDetailsDataSource { ActiveDataSet = "Lines" };
            ds["Price.A"] = 3.0;
            ds["Name"] = "Ann";
            ds["Note"] = null;
            foreach (double qty in new[] { 2.0, 4.0, 9.0 })
                ds.AddDataRow("Lines", new DataRow { ["Qty"] = qty });
            return ds;
        }

        [Theory]
        [InlineData("(Model[\"Price.A\"]*GetTable()[\"Qty\"]+1)/2", 6.5)]
        [InlineData("(If((Model[\"Price.A\"]*GetTable()[\"Qty\"])>10,(Model[\"Price.A\"]*GetTable()[\"Qty\"]),0))", 12)]
        [InlineData("If(Model[\"Price.A\"]<=2,1,2)", 2)]
        [InlineData("If(Model[\"Name\"]=\"Ann\",1,2)", 1)]
        [InlineData("If(Model[\"Name\"]<>\"Ann\",1,2)", 2)]
        [InlineData("(If(Model[\"Note\"]=null,0,1))", 0)]
        [InlineData("If(Model[\"Name”]=null,0,Model[”Price.A\"])", 3)]
        public void EvaluatesGeneratedFormulasOverMasterAndDetailData(string formula, double expected)
        {
            var ds = CreateDataSource();

            Assert.Equal(expected, new FormulaEvaluator().Evaluate(formula, ds, ds.GetDataSet("Lines")[1]));
        }

        [Theory]
        [InlineData("Sum", 15)]
        [InlineData("Avg", 5)]
        [InlineData("Max", 9)]
        [InlineData("Min", 2)]
        public void ReachesTheDataSourceAggregates(string aggregate, double expected)
        {
            var ds = CreateDataSource();

            Assert.Equal(expected, new FormulaEvaluator().Evaluate("Model." + aggregate + "(\"GetTable()[”Qty”]\")", ds, null));
        }

        [Fact]
        public void EvaluatesAnAggregateAsTheExpressionBuilderWritesIt()
        {
            var config = CalculatedFieldTests.CreateConfiguration(("Total", "Sum([Qty])*[Price.A]"), ("Filled", "Count([Qty])"));
            var ds = CreateDataSource();
            config.Initialize(ds);
            var service = new CalculatedFieldService(config.Fields, config.SubTypes);

            Assert.Equal(45, new FormulaEvaluator().Evaluate(service.GenerateEvaluationExpression("[Total]"), ds, null));
            Assert.Equal(3, new FormulaEvaluator().Evaluate(service.GenerateEvaluationExpression("[Filled]"), ds, null));
        }

        [Theory]
        [InlineData("Model[\"Missing\"]*2")]
        [InlineData("GetTable()[\"Qty\"]*")]
        [InlineData("Unknown(1)")]
        public void GivesZeroForAFormulaThatCannotBeEvaluated(string formula)
        {
            var ds = CreateDataSource();

            Assert.Equal(0, new FormulaEvaluator().Evaluate(formula, ds, ds.GetDataSet("Lines")[0]));
        }
    }
}
