// Stand-in for the document-model and editor members the project's window commands use: paragraph
// spacing and indent, cell borders, cell width and content alignment, a span's font size, deleting
// what is selected, inserting an inline at the caret, clearing a local property, the section
// defaults of a document, the default style names, style span and padding properties,
// header/footer linking, the watermark image size, floating image wrapping, a picture
// from a stream, and the image codec registry (no custom decoders). All act on the model directly;
// there is no undo history (undo groups do nothing) and nothing is laid out: a document's layout
// box is its first page, of the first section's page size.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.Selection;

namespace Telerik.Windows.Documents.Model
{
    /// <summary>Names a property an element may hold locally, so that it can be cleared.</summary>
    public partial class StylePropertyDefinition
    {
        public StylePropertyDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public abstract partial class DocumentElement
    {
        /// <summary>Drops the element's own value, so the default applies again.</summary>
        public void ClearValue(StylePropertyDefinition property)
        {
            m_properties.Remove(property.Name);
        }
    }

    public partial class Table
    {
        public static readonly StylePropertyDefinition BackgroundProperty = new StylePropertyDefinition(nameof(Background));
    }

    public partial class TableCell
    {
        public static readonly StylePropertyDefinition BackgroundProperty = new StylePropertyDefinition(nameof(Background));

        public TableWidthUnit PreferredWidth { get => GetProperty<TableWidthUnit>(nameof(PreferredWidth)); set => SetProperty(nameof(PreferredWidth), value); }

        public RadTextAlignment TextAlignment { get => GetProperty(nameof(TextAlignment), RadTextAlignment.Left); set => SetProperty(nameof(TextAlignment), value); }

        public RadVerticalAlignment VerticalAlignment { get => GetProperty(nameof(VerticalAlignment), RadVerticalAlignment.Top); set => SetProperty(nameof(VerticalAlignment), value); }
    }

    public partial class Span
    {
        public static readonly StylePropertyDefinition ForeColorProperty = new StylePropertyDefinition(nameof(ForeColor));

        public double FontSize { get => GetProperty(nameof(FontSize), 12.0); set => SetProperty(nameof(FontSize), value); }
    }

    public partial class Paragraph
    {
        public double LeftIndent { get => GetProperty<double>(nameof(LeftIndent)); set => SetProperty(nameof(LeftIndent), value); }
    }

    public partial class RadDocument
    {
        public PageOrientation SectionDefaultPageOrientation { get => GetProperty(nameof(SectionDefaultPageOrientation), PageOrientation.Portrait); set => SetProperty(nameof(SectionDefaultPageOrientation), value); }

        /// <summary>In device-independent pixels; Letter (8.5 x 11 inches) until set.</summary>
        public Size SectionDefaultPageSize { get => GetProperty(nameof(SectionDefaultPageSize), new Size(816, 1056)); set => SetProperty(nameof(SectionDefaultPageSize), value); }

        public Padding SectionDefaultPageMargin { get => GetProperty(nameof(SectionDefaultPageMargin), new Padding(96)); set => SetProperty(nameof(SectionDefaultPageMargin), value); }

        public DocumentLayoutBox DocumentLayoutBox => new DocumentLayoutBox(this);
    }

    public abstract partial class HeaderFooterBase
    {
        public bool IsLinkedToPrevious { get; set; } = true;
    }

    public partial class WatermarkImageSettings
    {
        public Size Size { get; set; }
    }

    public enum HeaderFooterType
    {
        Default,
        First,
        Even
    }

    public enum WrappingStyle
    {
        InFrontOfText,
        BehindText,
        Square,
        Tight,
        TopAndBottom,
        Inline
    }

    public partial class FloatingImageBlock
    {
        public WrappingStyle WrappingStyle { get => GetProperty(nameof(WrappingStyle), WrappingStyle.Square); set => SetProperty(nameof(WrappingStyle), value); }
    }

    public partial class ImageInline
    {
        /// <summary>Keeps the whole stream's bytes, from its start: the module hands on a stream it
        /// has just read the picture's size from, or written the picture to.</summary>
        public ImageInline(Stream stream)
        {
            var bytes = new MemoryStream();
            if (stream.CanSeek)
                stream.Position = 0;
            stream.CopyTo(bytes);
            RawData = bytes.ToArray();
        }
    }

    public static partial class RadDocumentDefaultStyles
    {
        public const string DefaultNormalTableStyleName = "TableNormal";
        public const string CaptionStyleName = "Caption";
        public const string HyperlinkStyleName = "Hyperlink";

        public static string GetHeadingStyleNameByIndex(int index) => "Heading" + index;
    }

    public partial class RadDocumentEditor
    {
        /// <summary>There is no undo history: this does nothing.</summary>
        public void BeginUndoGroup()
        {
        }

        /// <summary>There is no undo history: this does nothing.</summary>
        public void EndUndoGroup(string displayText)
        {
        }

        public void ChangeParagraphSpacingBefore(double spacingBefore) => Change(() => EnsureParagraph().SpacingBefore = spacingBefore);

        public void ChangeParagraphSpacingAfter(double spacingAfter) => Change(() => EnsureParagraph().SpacingAfter = spacingAfter);

        public void ChangeParagraphLineSpacing(double lineSpacing) => Change(() => EnsureParagraph().LineSpacing = lineSpacing);

        /// <summary>Moves the caret's paragraph one tab stop (half an inch) right.</summary>
        public void IncrementParagraphLeftIndent() => Change(() => EnsureParagraph().LeftIndent += 48);

        /// <summary>Moves the caret's paragraph one tab stop left, not past the margin.</summary>
        public void DecrementParagraphLeftIndent()
        {
            Paragraph paragraph = EnsureParagraph();
            paragraph.LeftIndent = System.Math.Max(0, paragraph.LeftIndent - 48);
            Changed();
        }

        /// <summary>Gives the selected cells, or else the cell at the caret, these borders.</summary>
        public void ChangeTableCellBorders(TableCellBorders borders)
        {
            foreach (TableCell cell in SelectedOrCurrentTableCells())
                cell.Borders = borders;
            Changed();
        }

        /// <summary>Gives every side of the selected cells this border.</summary>
        public void ChangeTableCellBorders(Border border) => ChangeTableCellBorders(new TableCellBorders(border));

        /// <summary>Deletes what is selected. Deleting by character, with nothing selected, is not
        /// rebuilt: nothing in the project does it.</summary>
        public void Delete(bool deletePrevious)
        {
            if (!DeleteSelection())
                throw Stand.In("deleting by character");
            Changed();
        }

        /// <summary>Deletes the selected field range with what it holds, the content of the selected
        /// cells (each keeps an empty paragraph), the selected text, or the content of the whole
        /// document (its first paragraph stays, emptied), and puts the caret where it was; false when
        /// nothing is selected.</summary>
        private bool DeleteSelection()
        {
            DocumentSelection selection = Document.Selection;
            FieldRangeStart start = selection.AnnotationRangeStart;
            List<TableCell> cells = selection.TableCells.ToList();
            if (start != null)
            {
                var paragraph = (Paragraph)start.Parent;
                DocumentElement end = start.End;
                var after = (Inline)end?.NextSibling;
                DocumentElement element = start;
                while (element != null)
                {
                    DocumentElement next = element == end ? null : element.NextSibling;
                    element.Parent?.Children.Remove(element);
                    element = next;
                }
                Document.CaretPosition.MoveBefore(paragraph, after);
            }
            else if (cells.Count > 0)
            {
                foreach (TableCell cell in cells)
                {
                    cell.Blocks.Clear();
                    cell.Blocks.Add(new Paragraph());
                }
                Document.CaretPosition.MoveToStartOfDocumentElement(cells[0]);
            }
            else if (selection.TextRanges.Any())
            {
                List<SelectionRange> ranges = selection.TextRanges.OrderBy(r => r.StartPosition.Order()).ToList();
                for (int i = ranges.Count - 1; i >= 0; i--)
                    ranges[i].StartPosition.DeleteTextTo(ranges[i].EndPosition);
                Document.CaretPosition.MoveToPosition(ranges[0].StartPosition);
            }
            else if (selection.IsAll)
            {
                Paragraph first = Document.EnumerateChildrenOfType<Paragraph>().FirstOrDefault();
                foreach (Section section in Document.Sections)
                    section.Blocks.Clear();
                if (first != null)
                {
                    first.Inlines.Clear();
                    Document.Sections.First.Blocks.Add(first);
                }
                Document.CaretPosition.MoveToFirstPositionInDocument();
            }
            else
            {
                return false;
            }
            selection.Clear();
            return true;
        }

        /// <summary>Puts the inline at the caret, in place of the selection, and leaves the caret
        /// after it.</summary>
        public void InsertInline(Inline inline)
        {
            Put(inline);
            Document.CaretPosition.MoveToEndOfDocumentElement(inline);
            Changed();
        }

        /// <summary>Puts the inline at the caret: before the inline there (a span it stands inside is
        /// split), or else at the end of the caret's paragraph.</summary>
        private void Put(Inline inline)
        {
            DeleteSelection();
            Inline before = Document.CaretPosition.SplitHere();
            if (before != null)
                before.Parent.Children.AddBefore(before, inline);
            else
                EnsureParagraph().Inlines.Add(inline);
        }
    }

    public partial interface IDocumentEditor
    {
        void BeginUndoGroup();

        void EndUndoGroup(string displayText);

        void ChangeParagraphSpacingBefore(double spacingBefore);

        void ChangeParagraphSpacingAfter(double spacingAfter);

        void ChangeParagraphLineSpacing(double lineSpacing);

        void IncrementParagraphLeftIndent();

        void DecrementParagraphLeftIndent();

        void ChangeTableCellBorders(TableCellBorders borders);

        void ChangeTableCellBorders(Border border);

        void Delete(bool deletePrevious);

        void Insert(string text);

        void InsertInline(Inline inline);
    }
}

namespace Telerik.Windows.Documents.Layout
{
    public partial class DocumentLayoutBox : LayoutBox
    {
        public DocumentLayoutBox(Model.RadDocument document) : base(document.Sections.First?.PageSize ?? document.SectionDefaultPageSize)
        {
        }
    }
}

namespace Telerik.Windows.Documents.Model.Styles
{
    public partial class SpanStyleProperties
    {
        public FontFamily FontFamily { get; set; }

        public double FontSize { get; set; }
    }

    public partial class StyleDefinition
    {
        [XamlSerializable]
        public SpanStyleProperties SpanProperties { get; } = new SpanStyleProperties();

        /// <summary>The character style linked to a paragraph style (a heading's), else null.</summary>
        public StyleDefinition LinkedStyle { get; set; }
    }

    public partial class TableStyleProperties
    {
        public Padding CellPadding { get; set; }
    }

    public partial class TableCellStyleProperties
    {
        public Padding Padding { get; set; }
    }
}

namespace Telerik.Windows.Media.Imaging
{
    public interface IImageDecoder
    {
    }

    /// <summary>The registry of custom image decoders; the stand-in has none.</summary>
    public static partial class ImageCodecManager
    {
        public static IEnumerable<string> SupportedDecoderExtensions => Enumerable.Empty<string>();

        public static IImageDecoder GetDecoderByExtension(string extension) => null;
    }
}

namespace Telerik.Windows.Documents.Layout
{
    public partial struct Padding
    {
        /// <summary>The same padding on all four sides.</summary>
        public Padding(int all) : this(all, all, all, all)
        {
        }
    }
}
