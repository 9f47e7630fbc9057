// Stand-in for Telerik's document text search (Telerik.Windows.Documents.TextSearch) and its text
// ranges: the pattern is matched inside each span's text, and a match is the range from its first
// character to the place after its last.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.TextSearch
{
    public partial class DocumentTextSearch
    {
        private readonly RadDocument m_document;
        private readonly RegexOptions m_options;

        public DocumentTextSearch(RadDocument document, RegexOptions options)
        {
            m_document = document;
            m_options = options;
        }

        public IEnumerable<TextRange> FindAll(string regex) =>
            m_document.EnumerateChildrenOfType<Span>()
                .SelectMany(span => Regex.Matches(span.Text ?? "", regex, m_options)
                    .Select(match => new TextRange(At(span, match.Index), At(span, match.Index + match.Length))))
                .ToList();

        private DocumentPosition At(Span span, int offset)
        {
            var position = new DocumentPosition(m_document);
            position.MoveToInline(span, offset);
            return position;
        }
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
