/*
 * Builds calculated-field expressions with CalculatedFieldService and checks the numbers
 * FormulaEvaluator returns for them. The data come from a master-details source that holds master
 * values and a three-row "Lines" data set.
 */
using Valvovo.Printing.Data;
using Valvovo.Printing.Services;
using Xunit;

namespace Valvovo.Printing.Tests
{
    public class FormulaEvaluatorTests
    {
        private static MasterDetailsDataSource CreateDataSource()
        {
            // Master values are Price.A = 3 and Name = "Ann"; the Lines rows have Qty 2, 4 and 9.
            var ds = new MasterDetailsDataSource { ActiveDataSet = "Lines" };
            ds["Price.A"] = 3.0;
            ds["Name"] = "Ann";
            foreach (double qty in new[] { 2.0, 4.0, 9.0 })
                ds.AddDataRow("Lines", new DataRow { ["Qty"] = qty });
            return ds;
        }

        /// <summary>
        /// Rows are evaluated at index 1, where Qty = 4. So (3*4+1)/2 = 6.5, and Total = 3*4 = 12,
        /// which passes the &gt; 10 test and gives 12.
        /// </summary>
        [Theory]
        [InlineData("([Price.A]*[Qty]+1)/2", 6.5)]
        [InlineData("if([Total]>10,[Total],0)", 12)]               // a calculated field in a calculated field
        [InlineData("if(isnull([Name])=1,[Price.A],0)", 3)]        // nested calls: inner quotes escaped
        [InlineData("[Price.B]*2", 0)]                             // no value for Price.B: cannot be evaluated
        public void EvaluatesTheFormulasTheModuleGenerates(string expression, double expected)
        {
            var config = CalculatedFieldTests.CreateConfiguration(("Total", "[Price.A]*[Qty]"), ("Field", expression));
            var ds = CreateDataSource();
            config.Initialize(ds);
            var service = new CalculatedFieldService(config.Fields, config.SubTypes);

            Assert.Equal(expected, new FormulaEvaluator().Evaluate(service.GenerateEvaluationExpression("[Field]"), ds, ds.GetDataSet("Lines")[1]));
        }

        [Fact]
        public void EvaluatesAnAggregateAsTheExpressionBuilderWritesIt()
        {
            var config = CalculatedFieldTests.CreateConfiguration(("Total", "Sum([Qty])*[Price.A]"), ("Filled", "Count([Qty])"));
            var ds = CreateDataSource();
            config.Initialize(ds);
            var service = new CalculatedFieldService(config.Fields, config.SubTypes);

            // No row is passed, and the aggregates run over the whole data set: Sum(Qty) = 2+4+9 =
            // 15, times 3 gives 45, and Count(Qty) gives 3.
            Assert.Equal(45, new FormulaEvaluator().Evaluate(service.GenerateEvaluationExpression("[Total]"), ds, null));
            Assert.Equal(3, new FormulaEvaluator().Evaluate(service.GenerateEvaluationExpression("[Filled]"), ds, null));
        }
    }
}
