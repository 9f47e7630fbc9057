// Stand-in for Telerik's document text search (Telerik.Windows.Documents.TextSearch) and its text
// ranges. The stand-in's document positions do not mark places inside a span's text, so searching
// is not rebuilt: FindAll throws.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.TextSearch
{
    public partial class DocumentTextSearch
    {
        public DocumentTextSearch(RadDocument document, RegexOptions options)
        {
        }

        public IEnumerable<TextRange> FindAll(string regex) => throw Stand.In("text search");
    }

    public partial class TextRange
    {
        public TextRange(DocumentPosition startPosition, DocumentPosition endPosition)
        {
            StartPosition = startPosition;
            EndPosition = endPosition;
        }

        public DocumentPosition StartPosition { get; }

        public DocumentPosition EndPosition { get; }
    }
}
