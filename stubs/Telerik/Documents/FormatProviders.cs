// Stand-in for Telerik's document format providers and their manager. The manager finds a provider
// by its dotted extension (".docx") among those exported (MEF) by the types in
// RadCompositionInitializer.Catalog. The XAML storage format imports and exports the element tree;
// text, HTML and Word (docx) export the body's paragraphs and tables plainly. RTF, PDF and importing
// the export formats are not rebuilt: they throw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Fields;
using Telerik.Windows.Documents.UI.Extensibility;

namespace Telerik.Windows.Documents.FormatProviders
{
    public interface IDocumentFormatProvider
    {
        string Name { get; }

        IEnumerable<string> SupportedExtensions { get; }

        RadDocument Import(Stream input);

        void Export(RadDocument document, Stream output);
    }

    public abstract partial class DocumentFormatProviderBase : IDocumentFormatProvider
    {
        public abstract string Name { get; }

        public abstract IEnumerable<string> SupportedExtensions { get; }

        public virtual RadDocument Import(Stream input) => throw Stand.In("document formats (" + Name + ")");

        public virtual void Export(RadDocument document, Stream output) => throw Stand.In("document formats (" + Name + ")");

        /// <summary>A document's body as markup: each paragraph as the given function writes it, each
        /// table as the given function wraps its rows, each row and cell an element of that name
        /// holding its cells or blocks.</summary>
        internal static IEnumerable<XElement> BodyElements(IEnumerable<Block> blocks, Func<Paragraph, XElement> paragraph,
            Func<Table, IEnumerable<XElement>, XElement> table, XName row, XName cell) =>
            blocks.Select(block => block is Table t
                ? table(t, t.Rows.Select(r => new XElement(row, r.Cells.Select(c => new XElement(cell, BodyElements(c.Blocks, paragraph, table, row, cell))))))
                : paragraph((Paragraph)block));
    }

    public static partial class DocumentFormatProvidersManager
    {
        private static ComposablePartCatalog s_catalog;
        private static List<IDocumentFormatProvider> s_composed = new List<IDocumentFormatProvider>();

        public static IEnumerable<IDocumentFormatProvider> FormatProviders
        {
            get
            {
                ComposablePartCatalog catalog = RadCompositionInitializer.Catalog;
                if (catalog != s_catalog)
                {
                    s_composed = catalog == null
                        ? new List<IDocumentFormatProvider>()
                        : new CompositionContainer(catalog).GetExportedValues<IDocumentFormatProvider>().ToList();
                    s_catalog = catalog;
                }
                return s_composed;
            }
        }

        /// <summary>The provider for an extension with its dot (".txt"), or null.</summary>
        public static IDocumentFormatProvider GetProviderByExtension(string extension) =>
            FormatProviders.FirstOrDefault(p => p.SupportedExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase));
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Xaml
{
    /// <summary>Stores a document as XML in the manner of XAML: each object is an element named by
    /// its type (its XML namespace names the CLR namespace and assembly); a value its type converter
    /// reads from text (bytes as base64) is an attribute, any other value a property element
    /// holding the value's own element (a list's items); a document element's children follow
    /// inside it. What is written of an object: a document element's properties and those marked
    /// [XamlSerializable] (a span's text, a field start's field, a document's style repository), a
    /// field's [XamlSerializable] properties, and any other object's properties that have a setter
    /// (private ones too) or hold a list, and those marked [XamlSerializable] (a style's
    /// properties). A property without a setter that holds neither a list nor text is read into
    /// the object it holds. A document element that stands in the same document is written as its
    /// index among that document's elements (a field end's start).</summary>
    [Export(typeof(IDocumentFormatProvider))]
    public partial class XamlFormatProvider : DocumentFormatProviderBase
    {
        private const BindingFlags AllInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private const string ClrNamespace = "clr-namespace:";
        private const string AssemblyPart = ";assembly=";

        public override string Name => "XamlFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".xaml" };

        public RadDocument Import(string input) => Read(XElement.Parse(input));

        public override RadDocument Import(Stream input) => Read(XElement.Load(input));

        public string Export(RadDocument document) => Write(document).ToString();

        public override void Export(RadDocument document, Stream output) => Write(document).Save(output);

        private static RadDocument Read(XElement root)
        {
            var references = new List<Action>();
            var document = (RadDocument)Read(root, references);
            references.ForEach(resolve => resolve());
            return document;
        }

        private static XName NameOf(Type type) =>
            XNamespace.Get(ClrNamespace + type.Namespace + AssemblyPart + type.Assembly.GetName().Name) + type.Name;

        private static Type TypeOf(XName name)
        {
            string[] parts = name.NamespaceName.Substring(ClrNamespace.Length).Split(AssemblyPart);
            return Type.GetType(parts[0] + "." + name.LocalName + ", " + parts[1], true);
        }

        /// <summary>The property as its declaring type sees it, so that a private setter is found.</summary>
        private static PropertyInfo Property(Type type, string name) =>
            type.GetProperty(name, AllInstance).DeclaringType.GetProperty(name, AllInstance);

        private static bool IsText(Type type) => type == typeof(byte[]) || TypeDescriptor.GetConverter(type).CanConvertFrom(typeof(string));

        private static string ToText(Type type, object value) =>
            value is byte[] bytes ? Convert.ToBase64String(bytes) : TypeDescriptor.GetConverter(type).ConvertToInvariantString(value);

        private static object FromText(Type type, string text) =>
            type == typeof(byte[]) ? Convert.FromBase64String(text) : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);

        private static List<DocumentElement> ElementsOf(RadDocument document) => document.EnumerateChildrenOfType<DocumentElement>().ToList();

        private static bool IsReference(object owner, object value) =>
            value is DocumentElement element && element.Parent != null && element.Document != null
            && element.Document == (owner as DocumentElement)?.Document;

        private static IEnumerable<PropertyInfo> Members(object value)
        {
            Type type = value.GetType();
            IEnumerable<PropertyInfo> serializable = type.GetProperties(AllInstance).Where(p => p.IsDefined(typeof(XamlSerializableAttribute), false));
            if (value is DocumentElement element)
                return element.Properties.Select(p => Property(type, p.Key)).Concat(serializable);
            if (value is Field)
                return serializable;
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => Property(type, p.Name))
                .Where(p => p.SetMethod != null || typeof(IList).IsAssignableFrom(p.PropertyType))
                .Concat(serializable);
        }

        private static XElement Write(object value)
        {
            XName name = NameOf(value.GetType());
            var element = new XElement(name);
            foreach (PropertyInfo property in Members(value))
            {
                object member = property.GetValue(value);
                if (member == null)
                    continue;
                if (IsReference(value, member))
                    element.Add(new XAttribute(property.Name, ElementsOf(((DocumentElement)member).Document).IndexOf((DocumentElement)member)));
                else if (IsText(property.PropertyType))
                    element.Add(new XAttribute(property.Name, ToText(property.PropertyType, member)));
                else
                    element.Add(new XElement(name.Namespace + (name.LocalName + "." + property.Name), member is IList list ? list.Cast<object>().Select(Write) : new[] { Write(member) }));
            }
            if (value is DocumentElement documentElement)
                element.Add(documentElement.Children.Select(Write));
            return element;
        }

        /// <summary>Reads an object; references to document elements are set by the actions it adds,
        /// once the whole document is read.</summary>
        private static object Read(XElement element, List<Action> references) =>
            Fill(Activator.CreateInstance(TypeOf(element.Name), true), element, references);

        /// <summary>Reads what the element holds into the object.</summary>
        private static object Fill(object value, XElement element, List<Action> references)
        {
            Type type = value.GetType();
            foreach (XAttribute attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                PropertyInfo property = Property(type, attribute.Name.LocalName);
                if (typeof(DocumentElement).IsAssignableFrom(property.PropertyType))
                {
                    var owner = (DocumentElement)value;
                    int index = int.Parse(attribute.Value);
                    references.Add(() => property.SetValue(owner, ElementsOf(owner.Document)[index]));
                }
                else
                {
                    property.SetValue(value, FromText(property.PropertyType, attribute.Value));
                }
            }
            foreach (XElement child in element.Elements())
            {
                int dot = child.Name.LocalName.IndexOf('.');
                if (dot < 0)
                {
                    ((DocumentElement)value).Children.Add((DocumentElement)Read(child, references));
                    continue;
                }
                PropertyInfo property = Property(type, child.Name.LocalName.Substring(dot + 1));
                if (property.SetMethod != null)
                    property.SetValue(value, Read(child.Elements().Single(), references));
                else if (property.GetValue(value) is IList list)
                    foreach (XElement item in child.Elements())
                        list.Add(Read(item, references));
                else
                    Fill(property.GetValue(value), child.Elements().Single(), references);
            }
            return value;
        }
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Rtf
{
    [Export(typeof(IDocumentFormatProvider))]
    public partial class RtfFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "RtfFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".rtf" };
    }
}

namespace Telerik.Windows.Documents.FormatProviders.OpenXml.Docx
{
    [Export(typeof(IDocumentFormatProvider))]
    public partial class DocxFormatProvider : DocumentFormatProviderBase
    {
        private static readonly XNamespace s_w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private static readonly XNamespace s_types = "http://schemas.openxmlformats.org/package/2006/content-types";
        private static readonly XNamespace s_relationships = "http://schemas.openxmlformats.org/package/2006/relationships";

        public override string Name => "DocxFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".docx" };

        /// <summary>Writes a minimal WordprocessingML package: the body's paragraphs (a run for each
        /// span) and tables. Word reads a cell only when it ends with a paragraph, so a cell left
        /// empty, or ending with a table, gets an empty one.</summary>
        public override void Export(RadDocument document, Stream output)
        {
            var body = new XElement(s_w + "body", BodyElements(document.Sections.SelectMany(s => s.Blocks), WriteParagraph, WriteTable, s_w + "tr", s_w + "tc"));
            foreach (XElement cell in body.Descendants(s_w + "tc").Where(c => c.Elements().LastOrDefault()?.Name != s_w + "p").ToList())
                cell.Add(new XElement(s_w + "p"));
            var parts = new Dictionary<string, XElement>
            {
                ["[Content_Types].xml"] = new XElement(s_types + "Types",
                    new XElement(s_types + "Default",
                        new XAttribute("Extension", "rels"),
                        new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
                    new XElement(s_types + "Override",
                        new XAttribute("PartName", "/word/document.xml"),
                        new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml"))),
                ["_rels/.rels"] = new XElement(s_relationships + "Relationships",
                    new XElement(s_relationships + "Relationship",
                        new XAttribute("Id", "rId1"),
                        new XAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument"),
                        new XAttribute("Target", "word/document.xml"))),
                ["word/document.xml"] = new XElement(s_w + "document",
                    new XAttribute(XNamespace.Xmlns + "w", s_w),
                    body)
            };
            using (var package = new ZipArchive(output, ZipArchiveMode.Create, true))
                foreach (KeyValuePair<string, XElement> part in parts)
                    using (Stream entry = package.CreateEntry(part.Key).Open())
                        part.Value.Save(entry);
        }

        private static XElement WriteParagraph(Paragraph paragraph) =>
            new XElement(s_w + "p", paragraph.Inlines.OfType<Span>().Select(s =>
                new XElement(s_w + "r", new XElement(s_w + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), s.Text))));

        /// <summary>A table with the properties and column grid that Word asks for.</summary>
        private static XElement WriteTable(Table table, IEnumerable<XElement> rows) =>
            new XElement(s_w + "tbl",
                new XElement(s_w + "tblPr"),
                new XElement(s_w + "tblGrid", Enumerable.Range(0, table.Rows.Select(r => r.Cells.Count).DefaultIfEmpty().Max())
                    .Select(_ => new XElement(s_w + "gridCol"))),
                rows);
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Pdf
{
    [Export(typeof(IDocumentFormatProvider))]
    public partial class PdfFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "PdfFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".pdf" };
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Html
{
    [Export(typeof(IDocumentFormatProvider))]
    public partial class HtmlFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "HtmlFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".html", ".htm" };

        /// <summary>Writes the body's paragraphs and tables as an HTML page, the text encoded.</summary>
        public override void Export(RadDocument document, Stream output)
        {
            var html = new XElement("html",
                new XElement("head", new XElement("meta", new XAttribute("charset", "utf-8"))),
                new XElement("body", BodyElements(document.Sections.SelectMany(s => s.Blocks),
                    p => new XElement("p", p.Text), (t, rows) => new XElement("table", rows), "tr", "td")));
            using (var writer = new StreamWriter(output, new UTF8Encoding(false), 1024, true))
                writer.Write("<!DOCTYPE html>" + Environment.NewLine + html);
        }
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Txt
{
    [Export(typeof(IDocumentFormatProvider))]
    public partial class TxtFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "TxtFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".txt" };

        /// <summary>Writes the body's text, a line for each paragraph (a table's cell by cell).</summary>
        public override void Export(RadDocument document, Stream output)
        {
            using (var writer = new StreamWriter(output, Encoding.UTF8, 1024, true))
                foreach (Paragraph paragraph in document.EnumerateChildrenOfType<Paragraph>())
                    writer.WriteLine(paragraph.Text);
        }
    }
}

namespace Telerik.Windows.Documents.UI.Extensibility
{
    /// <summary>The parts (format providers, dialogs) the editor composes, as the host lists them.</summary>
    public static partial class RadCompositionInitializer
    {
        public static ComposablePartCatalog Catalog { get; set; }
    }
}
