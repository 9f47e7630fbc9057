/*
 * Tests of calculated fields without a database: formulas written with bracketed field names are
 * checked, expanded and evaluated. CreateConfiguration gives every test the same fields: a
 * currency sub-type, a related set, master fields, a Lines table, and a root that holds the
 * formulas it is given. Initialize is run on that configuration, and CalculatedFieldService then
 * turns a field reference into the text of an evaluation expression, which FormulaEvaluator can
 * run against a data row. Other tests cover the errors for unknown fields, bad syntax, cycles, a
 * leaf with no insertion site and a missing related set, and one renames and retitles fields
 * inside a RadDocument.
 */
using System;
using System.Linq;
using Telerik.Windows.Documents.Model;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Valvovo.Printing.UI.Extensions;
using Xunit;

namespace Valvovo.Printing.Tests
{
    /// <summary>
    /// A configuration as a host builds it, with its calculated-fields root already present, so no
    /// database is read.
    /// </summary>
    public class CalculatedFieldTests
    {
        /// <summary>
        /// Each (Name, Expression) pair becomes an Expression field with the Table site under the
        /// root; with no pairs the root stays empty. Price has the Currency sub-type, so formulas
        /// must name a variant, as in [Price.A] or [Price.B].
        /// </summary>
        internal static DesignerConfiguration CreateConfiguration(params (string Name, string Expression)[] calculated)
        {
            var config = new DesignerConfiguration();
            var currency = new FieldSubType { Name = "Currency", Title = "Currency" };
            currency.Items.Add(new FieldSubTypeItem { Suffix = "A", Title = "Local", IsDefault = true });
            currency.Items.Add(new FieldSubTypeItem { Suffix = "B", Title = "Foreign" });
            config.SubTypes.Add(currency);

            var customers = new RelatedSet { Name = "Customers", Title = "Customers" };
            customers.Fields.Add(new FieldDefinition { Name = "CustName", Title = "Customer name", InsertionSite = FieldInsertionSite.All });
            config.RelatedSets.Add(customers);

            var master = new FieldDefinition { Name = "Master", Title = "Master", InsertionSite = FieldInsertionSite.All };
            master.Fields.Add(new FieldDefinition { Name = "Name", Title = "Name", InsertionSite = FieldInsertionSite.Inherited });
            var price = new FieldDefinition { Name = "Price", Title = "Price", Type = FieldType.Price, InsertionSite = FieldInsertionSite.All };
            price.SubTypes.Add("Currency");
            master.Fields.Add(price);
            // The format string names a Customers field by its Name; Initialize turns it into
            // display text made from titles.
            master.Fields.Add(new FieldDefinition { Name = "Buyers", Title = "Buyers", InsertionSite = FieldInsertionSite.All, RelatedSetName = "Customers", RelatedSetFormatString = "{CustName}" });
            config.Fields.Add(master);

            var lines = new FieldDefinition { Name = "Lines", Title = "Lines", DataSetName = "Lines", InsertionSite = FieldInsertionSite.Table };
            lines.Fields.Add(new FieldDefinition { Name = "Qty", Title = "Quantity", Type = FieldType.Quantity, InsertionSite = FieldInsertionSite.Inherited });
            config.Fields.Add(lines);

            var root = new FieldDefinition { Name = Constants.CalculatedFieldsKey, Title = "Calculated" };
            foreach (var (name, expression) in calculated)
                root.Fields.Add(new FieldDefinition { Name = name, Title = name, Type = FieldType.Expression, Expression = expression, InsertionSite = FieldInsertionSite.Table });
            config.Fields.Add(root);
            return config;
        }

        [Fact]
        public void InitializeAcceptsAConfigurationAndExpandsCalculatedFields()
        {
            var config = CreateConfiguration(("Total", "[Price.A]*[Qty]"), ("Big", "if([Total]>10,[Total],0)"), ("HasName", "isnull([Name])"), ("Plain", "[Qty]+1"),
                ("Nested", "([Price.A]+[Plain])*2"), ("Counted", "[Qty]*isnull([Qty])"));
            // This field shows that text around the placeholder is kept: "Customer: {CustName}"
            // becomes "Customer: Customer name".
            config.Fields.Find("Master").Fields.Add(new FieldDefinition { Name = "Buyer", Title = "Buyer", InsertionSite = FieldInsertionSite.All, RelatedSetName = "Customers", RelatedSetFormatString = "Customer: {CustName}" });
            var ds = new MasterDetailsDataSource();

            config.Initialize(ds);

            // Lines is a data set because it has a DataSetName, and Initialize registers it in the
            // data source.
            Assert.True(ds.DataSets.ContainsKey("Lines"));
            Assert.Equal("Customer name", config.Fields.Find("Buyers").RelatedSetFormatDisplayString);
            Assert.Equal("Customer: Customer name", config.Fields.Find("Buyer").RelatedSetFormatDisplayString);
            var service = new CalculatedFieldService(config.Fields, config.SubTypes);
            // [Big] is if([Total]>10,[Total],0), and [Total] is expanded inline at each use.
            // Price.A is a master field, so it reads from Model; Qty is a table field, so it reads
            // from GetTable(). Each expansion is wrapped in parentheses, and "if" becomes If.
            Assert.Equal("(If((Model[\"Price.A\"]*GetTable()[\"Qty\"])>10,(Model[\"Price.A\"]*GetTable()[\"Qty\"]),0))",
                service.GenerateEvaluationExpression("[Big]"));
            // isnull(x) becomes If(x=null,0,1), which gives 0 when the value is null and 1
            // otherwise.
            Assert.Equal("(If(Model[\"Name\"]=null,0,1))", service.GenerateEvaluationExpression("[HasName]"));
            // Counted is [Qty]*isnull([Qty]). With Qty = 2.0, isnull gives 1 because the value is
            // not null, so the result is 2*1 = 2.
            Assert.Equal(2, new FormulaEvaluator().Evaluate(service.GenerateEvaluationExpression("[Counted]"), ds, new DataRow { ["Qty"] = 2.0 }));
        }

        /// <summary>
        /// The cases are an unknown field, an unknown sub-type value, a sub-typed field with no
        /// variant, an unbalanced parenthesis, a stray brace and a trailing operator.
        /// </summary>
        [Theory]
        [InlineData("[Nope]*2", typeof(FieldNotFoundException))]
        [InlineData("[Price.Z]*2", typeof(FieldNotFoundException))]
        [InlineData("[Price]*2", typeof(FieldNotFoundException))]
        [InlineData("([Qty]*2", typeof(InvalidExpressionException))]
        [InlineData("{[Qty]*2", typeof(InvalidExpressionException))]
        [InlineData("[Qty]*", typeof(InvalidExpressionException))]
        public void InitializeRefusesAnInvalidFormula(string expression, Type inner)
        {
            var config = CreateConfiguration(("Bad", expression));

            // Assert.Throws needs the exact type Exception, so Initialize wraps the specific error
            // as its InnerException. Initialized must stay false after the failure.
            var ex = Assert.Throws<Exception>(() => config.Initialize(new MasterDetailsDataSource()));

            Assert.IsType(inner, ex.InnerException);
            Assert.False(config.Initialized);
        }

        [Fact]
        public void ErrorsNameTheirCause()
        {
            var config = CreateConfiguration();
            var service = new CalculatedFieldService(config.Fields, config.SubTypes);

            // An unknown sub-type value is already reported while dependencies are checked, and it
            // names the referenced field "Price", not the calculated field "Bad".
            var notFound = Assert.Throws<FieldNotFoundException>(() => service.DetectCircularDependencies("Bad", "[Price.Z]"));
            Assert.Equal("Sub-type Currency has no value \"Z\".", notFound.Message);
            Assert.Equal("Price", notFound.FieldName);

            config = CreateConfiguration(("Open", "([Qty]"));
            var invalid = Assert.Throws<InvalidExpressionException>(() => new CalculatedFieldService(config.Fields, config.SubTypes).ValidateExpressions());
            Assert.Equal("Open", invalid.FieldName);
            // The error names the calculated field and gives its reason as separate text.
            Assert.Equal("The parentheses are not balanced.", invalid.Error);

            // The parentheses balance here, so the only fault is the function: "if" and "isnull"
            // pass, but "round" does not.
            config = CreateConfiguration(("Call", "([Qty]+round([Qty]))"));
            invalid = Assert.Throws<InvalidExpressionException>(() => new CalculatedFieldService(config.Fields, config.SubTypes).ValidateExpressions());
            Assert.Equal("Unknown function \"round\".", invalid.Error);
        }

        [Fact]
        public void ImportRetitlesAndRenamesEveryUseOfAField()
        {
            var paragraph = new Paragraph();
            // Two uses of the same field, so the test checks that every use is changed, not just
            // the first.
            for (int i = 0; i < 2; i++)
                paragraph.Inlines.Add(new FieldRangeStart { Field = new DataField { Info = new FieldInfo { Name = "Cost", Title = "Cost" } } });
            var document = new RadDocument();
            document.Sections.Add(new Section());
            document.Sections.First.Blocks.Add(paragraph);

            // The title is changed while the fields still carry the old name, and only then is the
            // name replaced.
            document.UpdateFieldTitle("Cost", "Net cost");
            document.ReplaceField("Cost", "Total");

            var fields = paragraph.Inlines.OfType<FieldRangeStart>().Select(r => ((DataField)r.Field).Info).ToList();
            Assert.Equal(new[] { ("Total", "Net cost"), ("Total", "Net cost") }, fields.Select(f => (f.Name, f.Title)));
        }

        [Fact]
        public void InitializeRefusesACircularDependency()
        {
            // First and Second refer to each other. The cycle error is thrown as its own type, not
            // wrapped in a plain Exception like the formula errors.
            var config = CreateConfiguration(("First", "[Second]+1"), ("Second", "[First]*2"));

            Assert.Throws<CircularDependencyException>(() => config.Initialize(new MasterDetailsDataSource()));
        }

        [Fact]
        public void InitializeRefusesALeafWithNoInsertionSite()
        {
            var config = CreateConfiguration();
            // Loose has no insertion site and no child fields, and the error message must name it.
            config.Fields.Find("Master").Fields.Add(new FieldDefinition { Name = "Loose", Title = "Loose" });

            var ex = Assert.Throws<Exception>(() => config.Initialize(new MasterDetailsDataSource()));

            Assert.Contains("Loose", ex.Message);
        }

        [Fact]
        public void InitializeRefusesAMissingRelatedSet()
        {
            var config = CreateConfiguration();
            // Buyers now points at a related set that RelatedSets does not hold, and the message
            // must name that set.
            config.Fields.Find("Buyers").RelatedSetName = "Suppliers";

            var ex = Assert.Throws<Exception>(() => config.Initialize(new MasterDetailsDataSource()));

            Assert.Contains("Suppliers", ex.Message);
        }
    }
}
