// Stand-in for Telerik's document model elements: each keeps the properties it is given.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model.Fields;

namespace Telerik.Windows.Documents.Model
{
    public class RadDocument : DocumentElement
    {
        public RadDocument()
        {
            Sections = new DocumentElementCollection<Section>(this);
            CaretPosition = new DocumentPosition(this);
        }

        public DocumentElementCollection<Section> Sections { get; }

        public override RadDocument Document => this;

        public string Tag { get => GetProperty<string>(nameof(Tag)); set => SetProperty(nameof(Tag), value); }

        public DocumentPosition CaretPosition { get; }
    }

    public class Section : DocumentElement
    {
        public Section()
        {
            Blocks = new DocumentElementCollection<Block>(this);
        }

        public DocumentElementCollection<Block> Blocks { get; }

        public Padding PageMargin { get => GetProperty(nameof(PageMargin), new Padding(96, 96, 96, 96)); set => SetProperty(nameof(PageMargin), value); }

        public double GetHeaderHeight(int pageNumber) => throw Stand.In("layout");

        public double GetFooterHeight(int pageNumber) => throw Stand.In("layout");
    }

    public abstract class Block : DocumentElement
    {
    }

    public abstract class Inline : DocumentElement
    {
    }

    public class Paragraph : Block
    {
        public Paragraph()
        {
            Inlines = new DocumentElementCollection<Inline>(this);
        }

        public DocumentElementCollection<Inline> Inlines { get; }

        public FlowDirection FlowDirection { get => GetProperty<FlowDirection>(nameof(FlowDirection)); set => SetProperty(nameof(FlowDirection), value); }
    }

    public class Span : Inline
    {
        public Span()
        {
        }

        public Span(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public object Tag { get => GetProperty<object>(nameof(Tag)); set => SetProperty(nameof(Tag), value); }

        public FlowDirection FlowDirection { get => GetProperty<FlowDirection>(nameof(FlowDirection)); set => SetProperty(nameof(FlowDirection), value); }

        public Color ForeColor { get => GetProperty<Color>(nameof(ForeColor)); set => SetProperty(nameof(ForeColor), value); }

        protected override void CopyContentFrom(DocumentElement fromElement)
        {
            Text = ((Span)fromElement).Text;
        }
    }

    public class ImageInline : Inline
    {
        public ImageInline()
        {
        }

        public ImageInline(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }

        protected override void CopyContentFrom(DocumentElement fromElement)
        {
            UriSource = ((ImageInline)fromElement).UriSource;
        }
    }

    public class FieldRangeStart : Inline
    {
        private Field m_field;

        public Field Field
        {
            get => m_field;
            set
            {
                m_field = value;
                if (value != null)
                    value.FieldStart = this;
            }
        }

        protected override void CopyContentFrom(DocumentElement fromElement)
        {
            Field field = ((FieldRangeStart)fromElement).Field;
            if (field != null)
            {
                Field = field.CreateInstance();
                Field.CopyPropertiesFrom(field);
            }
        }
    }

    public class Table : Block
    {
        public Table()
        {
            Rows = new DocumentElementCollection<TableRow>(this);
        }

        public DocumentElementCollection<TableRow> Rows { get; }

        public string Tag { get => GetProperty<string>(nameof(Tag)); set => SetProperty(nameof(Tag), value); }

        public string StyleName { get => GetProperty<string>(nameof(StyleName)); set => SetProperty(nameof(StyleName), value); }

        public TableLook TableLook { get => GetProperty(nameof(TableLook), new TableLook()); set => SetProperty(nameof(TableLook), value); }

        public FlowDirection FlowDirection { get => GetProperty<FlowDirection>(nameof(FlowDirection)); set => SetProperty(nameof(FlowDirection), value); }
    }

    public class TableRow : DocumentElement
    {
        public TableRow()
        {
            Cells = new DocumentElementCollection<TableCell>(this);
        }

        public DocumentElementCollection<TableCell> Cells { get; }

        public Table Table => Parent as Table;

        public double Height { get => GetProperty<double>(nameof(Height)); set => SetProperty(nameof(Height), value); }
    }

    public class TableCell : DocumentElement
    {
        public TableCell()
        {
            Blocks = new DocumentElementCollection<Block>(this);
        }

        public DocumentElementCollection<Block> Blocks { get; }

        public TableRow Row => Parent as TableRow;
    }

    public class TableLook
    {
        public TableLook()
        {
        }

        public TableLook(TableLook other)
        {
            ApplyFirstRow = other.ApplyFirstRow;
            ApplyLastRow = other.ApplyLastRow;
            ApplyFirstColumn = other.ApplyFirstColumn;
            ApplyLastColumn = other.ApplyLastColumn;
            ApplyBandedRows = other.ApplyBandedRows;
            ApplyBandedColumns = other.ApplyBandedColumns;
        }

        public bool ApplyFirstRow { get; set; }
        public bool ApplyLastRow { get; set; }
        public bool ApplyFirstColumn { get; set; }
        public bool ApplyLastColumn { get; set; }
        public bool ApplyBandedRows { get; set; }
        public bool ApplyBandedColumns { get; set; }
    }

    /// <summary>A piece of a document: its blocks, held in a document of their own.</summary>
    public class DocumentFragment
    {
        private readonly RadDocument m_document;

        public DocumentFragment(RadDocument document)
        {
            m_document = document;
        }

        public static DocumentFragment CreateFromInline(Inline inline)
        {
            var paragraph = new Paragraph();
            paragraph.Inlines.Add(inline);
            var section = new Section();
            section.Blocks.Add(paragraph);
            var document = new RadDocument();
            document.Sections.Add(section);
            return new DocumentFragment(document);
        }

        public IEnumerable<T> EnumerateChildrenOfType<T>() where T : DocumentElement => m_document.EnumerateChildrenOfType<T>();
    }

    /// <summary>A place in a document, held as the inline it stands at.</summary>
    public class DocumentPosition
    {
        private readonly RadDocument m_document;
        private Inline m_inline;

        public DocumentPosition(RadDocument document)
        {
            m_document = document;
        }

        public Inline GetCurrentInline() => m_inline ?? m_document.EnumerateChildrenOfType<Inline>().FirstOrDefault();

        public void MoveToInline(Inline inline) => m_inline = inline;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class XamlSerializableAttribute : Attribute
    {
    }
}
