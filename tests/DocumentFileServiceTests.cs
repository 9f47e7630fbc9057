/*
 * Saves a document to a template file and checks that Open and OpenInfo read back the same id,
 * name, content and thumbnail. It also checks that a file with the template extension but another
 * format gives null from both, and that a folder listing puts the blank-template entry before the
 * saved template. xUnit builds a new instance for each test, so every test gets its own temporary
 * folder, which Dispose removes with its contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Xunit;

namespace Valvovo.Printing.Tests
{
    public sealed class DocumentFileServiceTests : IDisposable
    {
        /// <summary>
        /// CreateTempSubdirectory makes a new, uniquely named folder under the temp path.
        /// </summary>
        private readonly string m_folder = Directory.CreateTempSubdirectory().FullName;

        public void Dispose()
        {
            // Deleting recursively also removes the template and text files the tests wrote.
            Directory.Delete(m_folder, true);
        }

        [Fact]
        public void ASavedTemplateOpensWithItsDocumentContentAndThumbnail()
        {
            // The byte cast wraps, so values repeat in a non-uniform pattern; for example, i = 37
            // gives 259, which is stored as 3.
            var thumbnail = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
            // The content holds a non-ASCII letter, so the round trip must keep the text encoding
            // intact.
            var doc = new Document { Id = Guid.NewGuid(), Name = "Invoice", Content = "<Section>Été</Section>", Thumbnail = thumbnail };
            var fileName = Path.Combine(m_folder, "Invoice.tplt");

            DocumentFileService.Save(doc, fileName);

            var opened = DocumentFileService.Open(fileName);
            Assert.Equal((doc.Id, "Invoice", "<Section>Été</Section>"), (opened.Id, opened.Name, opened.Content));
            Assert.Equal(thumbnail, opened.Thumbnail);
            var info = DocumentFileService.OpenInfo(fileName);
            Assert.Equal(("Invoice", fileName), (info.Name, info.Path));
            Assert.Equal(thumbnail, info.Thumbnail);
        }

        [Fact]
        public void AFileThatIsNotATemplateGivesNull()
        {
            var fileName = Path.Combine(m_folder, "plain.tplt");
            // Both readers must return null here; if either threw instead, the test would fail.
            File.WriteAllText(fileName, "not a zip");

            Assert.Null(DocumentFileService.Open(fileName));
            Assert.Null(DocumentFileService.OpenInfo(fileName));
        }

        [Fact]
        public async Task WhenTheRegistryNamesNoFolderTheGivenOneIsListedAfterTheBlankTemplate()
        {
            var fileName = Path.Combine(m_folder, "Invoice.tplt");
            DocumentFileService.Save(new Document { Name = "Invoice", Content = "", Thumbnail = new byte[0] }, fileName);
            // This file is not a template, and the expected list leaves it out.
            File.WriteAllText(Path.Combine(m_folder, "notes.txt"), "");

            var list = (await DocumentInfoService.LoadFromDiskAsync(Guid.NewGuid(), m_folder)).ToList();

            Assert.Equal(new[] { Constants.TemplateBlankName, fileName }, list.Select(i => i.Path));
            Assert.Equal("Blank document", list[0].Name);
        }
    }
}
