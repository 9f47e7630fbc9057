/*
 * Tests, against a real database, of CalculatedFieldRepository and of how
 * DesignerConfiguration.Initialize loads stored fields. Each repository call opens its own
 * repository and disposes it at once, so every check reads what an earlier, separate instance
 * stored. Each test ties its rows to a fresh configuration Guid, so rows left by other tests or
 * runs never match. A second Guid holds an "Elsewhere" field, which shows that lookups and loading
 * stay within one configuration.
 */
using System;
using System.Linq;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;
using Xunit;

namespace Valvovo.Printing.Tests
{
    /// <summary>
    /// The Database collection keeps these tests from running in parallel with other classes in
    /// that xUnit collection, and the trait lets a run filter out database tests.
    /// </summary>
    [Collection("Database"), Trait("Category", "Database")]
    public class CalculatedFieldRepositoryTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Stores a Table-site, Quantity-format field whose title is the name plus " title", then
        /// returns that same object so the caller can read the Id that Add gave it.
        /// </summary>
        private static CalculatedField AddField(Guid configId, string name, string expression = "[Qty]*2")
        {
            var field = new CalculatedField { ConfigurationId = configId, Name = name, Title = name + " title", DataSetName = "Lines", InsertionSite = FieldInsertionSite.Table, Format = FieldExpressionFormat.Quantity, Expression = expression };
            using (var repo = new CalculatedFieldRepository())
                repo.Add(field);
            return field;
        }

        [Fact]
        public void FieldsAreAddedFoundUpdatedListedAndDeleted()
        {
            Guid configId = Guid.NewGuid();
            var field = AddField(configId, "Double");
            AddField(configId, "Triple", "[Qty]*3");
            AddField(Guid.NewGuid(), "Elsewhere");
            // Every later lookup goes by this Id, so Add must have filled it in.
            Assert.NotEqual(Guid.Empty, field.Id);

            using (var repo = new CalculatedFieldRepository())
            {
                var found = repo.FindByName(configId, "Double");
                // Comparing tuples puts all four values in one failure message.
                Assert.Equal((field.Id, FieldInsertionSite.Table, FieldExpressionFormat.Quantity, "[Qty]*2"), (found.Id, found.InsertionSite, found.Format, found.Expression));
                Assert.Equal(field.Id, repo.FindByTitle(configId, "Double title").Id);
                Assert.Null(repo.FindByName(configId, "Elsewhere"));
                // GetAll's order is not relied on: the names are sorted first, and "Elsewhere"
                // must not appear.
                Assert.Equal(new[] { "Double", "Triple" }, repo.GetAll(configId).Select(f => f.Name).OrderBy(n => n));
            }

            // The object from AddField is changed and saved through a new repository, then read
            // back through yet another one.
            field.Expression = "[Qty]*4";
            using (var repo = new CalculatedFieldRepository())
                repo.Update(field);
            using (var repo = new CalculatedFieldRepository())
                Assert.Equal("[Qty]*4", repo.Find(field.Id).Expression);
            using (var repo = new CalculatedFieldRepository())
                repo.Delete(field.Id);
            // Find gives null for a deleted Id rather than throwing.
            using (var repo = new CalculatedFieldRepository())
                Assert.Null(repo.Find(field.Id));
        }

        /// <summary>
        /// This configuration has no calculated-fields root, so any root found after Initialize was
        /// built from the stored rows.
        /// </summary>
        private static DesignerConfiguration CreateConfiguration()
        {
            var config = new DesignerConfiguration { Id = Guid.NewGuid() };
            var lines = new FieldDefinition { Name = "Lines", Title = "Lines", DataSetName = "Lines", InsertionSite = FieldInsertionSite.Table };
            lines.Fields.Add(new FieldDefinition { Name = "Qty", Title = "Quantity", Type = FieldType.Quantity, InsertionSite = FieldInsertionSite.Inherited });
            config.Fields.Add(lines);
            return config;
        }

        [Fact]
        public void InitializeLoadsTheStoredFieldsOfItsConfigurationIntoANewRoot()
        {
            var config = CreateConfiguration();
            AddField(config.Id, "Double");
            AddField(Guid.NewGuid(), "Elsewhere");

            config.Initialize(new MasterDetailsDataSource());

            var root = config.Fields.Find(Constants.CalculatedFieldsKey);
            // Assert.Single fails on zero or on two fields, so it also proves that "Elsewhere" was
            // not loaded.
            var field = Assert.Single(root.Fields);
            // The stored Format comes back as ExpressionFormat, and the type is set to Expression.
            Assert.Equal(("Double", FieldType.Expression, "[Qty]*2", FieldExpressionFormat.Quantity), (field.Name, field.Type, field.Expression, field.ExpressionFormat));
        }

        [Fact]
        public void InitializeAddsNoRootWhenNoFieldsAreStored()
        {
            var config = CreateConfiguration();

            config.Initialize(new MasterDetailsDataSource());

            // With no stored rows for a new Guid, Initialize adds no root at all, not even an
            // empty one.
            Assert.Null(config.Fields.Find(Constants.CalculatedFieldsKey));
        }
    }
}
