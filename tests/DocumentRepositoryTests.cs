/*
 * Runs repository and document-service tests against the fixture's SQLite database and joins the
 * "Database" collection so they do not run alongside the other database classes. Helpers insert a
 * user, or a document through a repository of its own. Each test then opens new repositories to
 * read back what was stored, so the checks see the database rather than the instance that wrote
 * the data. The tests cover the Find overloads, Update, Delete, the filtered info list and reading
 * data-field names out of XAML content.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;
using Valvovo.Net.Data;
using Valvovo.Net.Model;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Xunit;

namespace Valvovo.Printing.Tests
{
    [Collection("Database"), Trait("Category", "Database")]
    public class DocumentRepositoryTests : IClassFixture<DatabaseFixture>
    {
        private static Guid AddUser(string loginName)
        {
            var user = new ValvovoUser { Id = Guid.NewGuid(), LoginName = loginName };
            using (var db = new DocumentContext())
            {
                db.Users.Add(user);
                db.SaveChanges();
            }
            return user.Id;
        }

        /// <summary>
        /// ModifiedDate is back-dated before Add, and the info-list test relies on these dates
        /// surviving the insert to fix its order.
        /// </summary>
        private static Document AddDocument(Guid configId, Guid userId, string name, bool isShared = false, int daysAgo = 0, string content = "<c/>")
        {
            var doc = new Document { ConfigurationId = configId, UserId = userId, Name = name, IsShared = isShared, Content = content, Thumbnail = new byte[] { 1, 2 } };
            doc.ModifiedDate = DateTime.Now.AddDays(-daysAgo);
            using (var repo = new DocumentRepository())
                repo.Add(doc);
            return doc;
        }

        [Fact]
        public void AddMakesAnIdAndFindsTheDocumentByIdAndByConfigurationNameAndUser()
        {
            Guid configId = Guid.NewGuid(), userId = AddUser("ann");
            var doc = AddDocument(configId, userId, "Invoice");
            // The document starts with an empty Id, so a non-empty Id shows that Add assigned one.
            Assert.NotEqual(Guid.Empty, doc.Id);

            using (var repo = new DocumentRepository())
            {
                var found = repo.Find(doc.Id);
                Assert.Equal(("Invoice", "<c/>", userId), (found.Name, found.Content, found.UserId));
                Assert.Equal(new byte[] { 1, 2 }, found.Thumbnail);
                // This overload searches by configuration and name without a user; the next two
                // add a user, and an unknown user finds nothing.
                Assert.Equal(doc.Id, repo.Find(configId, "Invoice").Id);
                Assert.Equal(doc.Id, repo.Find(configId, userId, "Invoice").Id);
                Assert.Null(repo.Find(configId, Guid.NewGuid(), "Invoice"));
            }
        }

        [Fact]
        public void UpdateStoresTheChangesAndMovesTheModifiedDate()
        {
            var doc = AddDocument(Guid.NewGuid(), AddUser("bob"), "Old", daysAgo: 3);
            // This timestamp is three days old, so any stamp Update writes now is later.
            var before = doc.ModifiedDate;

            doc.Name = "New";
            using (var repo = new DocumentRepository())
                repo.Update(doc);

            using (var repo = new DocumentRepository())
            {
                var found = repo.Find(doc.Id);
                Assert.Equal("New", found.Name);
                Assert.True(found.ModifiedDate > before);
            }
        }

        [Fact]
        public async Task TheInfoListHoldsOwnAndSharedDocumentsOfExistingUsersNewestFirst()
        {
            Guid configId = Guid.NewGuid(), me = AddUser("me"), other = AddUser("other");
            AddDocument(configId, me, "Mine old", daysAgo: 2);
            AddDocument(configId, other, "Shared", isShared: true, daysAgo: 1);
            AddDocument(configId, me, "Mine new");
            AddDocument(configId, other, "Private to other");
            AddDocument(configId, Guid.NewGuid(), "No such user", isShared: true);
            AddDocument(Guid.NewGuid(), me, "Other configuration");
            // With "me" as the current user, only "me"'s own documents and other users' shared
            // ones should appear. "Private to other" is excluded because it is not shared. "No
            // such user" is shared but belongs to no stored user, and "Other configuration" has
            // another configuration id, so both are excluded as well.
            ValvovoDb.CurrentUser = new ValvovoUser { Id = me, LoginName = "me" };

            var list = (await DocumentInfoService.LoadFromDatabaseAsync(configId)).ToList();

            // Newest first by ModifiedDate: "Mine new" is 0 days old, "Shared" 1 and "Mine old" 2.
            Assert.Equal(new[] { "Mine new", "Shared", "Mine old" }, list.Select(i => i.Name));
            Assert.Equal(new[] { "me", "other", "me" }, list.Select(i => i.UserName));
            Assert.All(list, i => Assert.True(i.IsReady));
        }

        /// <summary>
        /// Wraps a visible span between a start and end marker of a DataField whose Name and Title
        /// are both the given name.
        /// </summary>
        private static void AddField(Paragraph paragraph, string name)
        {
            var start = new FieldRangeStart { Field = new DataField { Info = new FieldInfo { Name = name, Title = name } } };
            paragraph.Inlines.Add(start);
            paragraph.Inlines.Add(new Span(name));
            paragraph.Inlines.Add(new FieldRangeEnd { FieldRangeStart = start });
        }

        [Fact]
        public void ATemplateStoredAsXamlComesBackWithItsFields()
        {
            var page = new Paragraph();
            AddField(page, "Customer");
            // A page field has no data-field info, and the expected list leaves it out, so only
            // data fields count.
            page.Inlines.Add(new FieldRangeStart { Field = new PageField() });
            var cellParagraph = new Paragraph();
            // A field nested in a table cell is still found, and the result keeps document order:
            // Customer, then Amount.
            AddField(cellParagraph, "Amount");
            var cell = new TableCell();
            cell.Blocks.Add(cellParagraph);
            var row = new TableRow();
            row.Cells.Add(cell);
            var table = new Table();
            table.Rows.Add(row);
            var section = new Section();
            section.Blocks.Add(page);
            section.Blocks.Add(table);
            var template = new RadDocument();
            template.Sections.Add(section);

            // The template is stored as its XAML export, which is the form GetDocumentFields reads
            // back by document id.
            var doc = AddDocument(Guid.NewGuid(), AddUser("dee"), "Invoice", content: new XamlFormatProvider().Export(template));

            Assert.Equal(new[] { "Customer", "Amount" }, DocumentService.GetDocumentFields(doc.Id));
        }

        [Fact]
        public void DeleteRemovesTheDocument()
        {
            var doc = AddDocument(Guid.NewGuid(), AddUser("cy"), "Gone");

            using (var repo = new DocumentRepository())
                repo.Delete(doc.Id);

            // After Delete, Find returns null instead of throwing.
            using (var repo = new DocumentRepository())
                Assert.Null(repo.Find(doc.Id));
        }
    }
}
