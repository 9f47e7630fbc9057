/*
 * Checks how TableSettings reads four comma-separated margins from a table's Tag, with -1 for a
 * margin that is missing or does not parse. Changing one margin rewrites the whole Tag, in
 * invariant-culture form. DocumentSettings reads three flags by position from a document's Tag,
 * defaults to false, true, true, and rewrites the Tag when a flag is set.
 */
using System.Globalization;
using Telerik.Windows.Documents.Model;
using Valvovo.Printing.Model;
using Xunit;

namespace Valvovo.Printing.Tests
{
    /// <summary>
    /// Table margins kept in a table's Tag and report flags kept in a document's Tag.
    /// </summary>
    public class SettingsParsingTests
    {
        /// <summary>
        /// Joins the margins in Tag order, so one equality check compares all four at once.
        /// </summary>
        private static string Margins(TableSettings s) =>
            $"{s.FirstPageTopMargin},{s.LastPageBottomMargin},{s.OtherPageTopMargin},{s.OtherPageBottomMargin}";

        [Theory]
        [InlineData("10,20,30,40", "10,20,30,40")]   // four numbers, in order
        [InlineData(null, "-1,-1,-1,-1")]            // no tag
        [InlineData("10,20,30", "-1,-1,-1,-1")]      // not exactly four parts: ignored
        [InlineData("10,20,30,40,50", "-1,-1,-1,-1")]
        [InlineData("x,20,,40", "-1,20,-1,40")]      // a part that does not parse stays unset
        public void TableSettings_AreReadFromTag(string tag, string expected)
        {
            Assert.Equal(expected, Margins(new TableSettings(new Table { Tag = tag })));
        }

        [Fact]
        public void TableSettings_ChangeIsWrittenToTag()
        {
            var table = new Table();
            // A table with no Tag gets all four parts written, with the unset ones as -1.
            new TableSettings(table).OtherPageTopMargin = 15;
            Assert.Equal("-1,-1,15,-1", table.Tag);
        }

        [Fact]
        public void TableSettings_TagIsWrittenAndReadInvariantly()
        {
            var culture = CultureInfo.CurrentCulture;
            // French culture uses a comma as the decimal separator, which would clash with the
            // commas between parts. The expected "12.5" shows that the value is written and parsed
            // invariantly. The finally block restores the culture, so later tests on the thread
            // are not affected.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                var table = new Table();
                new TableSettings(table).FirstPageTopMargin = 12.5;
                Assert.Equal("12.5,-1,-1,-1", table.Tag);
                Assert.Equal(12.5, new TableSettings(table).FirstPageTopMargin);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData(null, false, true, true)]                 // defaults
        [InlineData("", false, true, true)]
        [InlineData("True,False,False", true, false, false)]  // GenerateDataOnly,RepeatTableHeader,ShowZeroValues
        [InlineData("x,False", false, false, true)]           // each position on its own
        [InlineData("true,true,false,junk", true, true, false)] // case-insensitive; extra parts ignored
        public void DocumentSettings_AreReadFromTag(string tag, bool dataOnly, bool repeatHeader, bool showZero)
        {
            // An empty or null Tag, or a part that does not parse, leaves that flag at its
            // default.
            var settings = new DocumentSettings(new RadDocument { Tag = tag });
            Assert.Equal((dataOnly, repeatHeader, showZero),
                (settings.GenerateDataOnly, settings.RepeatTableHeader, settings.ShowZeroValues));
        }

        [Fact]
        public void DocumentSettings_ChangeIsWrittenToDocumentTag()
        {
            var document = new RadDocument { Tag = "False,True,True" };
            // Only the third position changes; the other two keep the values read from the Tag.
            new DocumentSettings(document).ShowZeroValues = false;
            Assert.Equal("False,True,False", document.Tag);
        }
    }
}
