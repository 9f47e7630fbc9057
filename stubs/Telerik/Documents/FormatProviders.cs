// Stand-in for Telerik's document format providers and their manager. The manager finds a provider
// by its dotted extension (".docx") among those exported (MEF) by the types in
// RadCompositionInitializer.Catalog. Document formats are not rebuilt: import and export throw.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Linq;
using Telerik.Windows.Documents.Model;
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
    [Export(typeof(IDocumentFormatProvider))]
    public partial class XamlFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "XamlFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".xaml" };

        public RadDocument Import(string input) => throw Stand.In("document formats (" + Name + ")");

        public string Export(RadDocument document) => throw Stand.In("document formats (" + Name + ")");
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
        public override string Name => "DocxFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".docx" };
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
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Txt
{
    [Export(typeof(IDocumentFormatProvider))]
    public partial class TxtFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "TxtFormatProvider";

        public override IEnumerable<string> SupportedExtensions => new[] { ".txt" };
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
