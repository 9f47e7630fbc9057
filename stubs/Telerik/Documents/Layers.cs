// Stand-in for Telerik's UI layers (Telerik.Windows.Documents.UI.Layers: the builder that fills a
// presenter's layer stack, the decoration layer base, the update context), the inline layout boxes
// they walk and text measuring by font. The stack keeps the layers it is given; the default
// layers, the viewport and layout are not rebuilt: the builder adds no default layer, a decoration
// layer keeps no element, and asking for the visible boxes, a box's place in the control or its
// sibling boxes throws (no viewport is updated, so nothing asks). Text is measured in one line by
// WPF's text formatting.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI.Layers;

namespace Telerik.Windows.Documents.UI
{
    public interface IUILayerContainer
    {
        UILayerStack UILayers { get; }
    }
}

namespace Telerik.Windows.Documents.UI.Layers
{
    public interface IUILayer
    {
        string Name { get; }
    }

    /// <summary>The layers of a presenter, in drawing order; a layer is found by its name.</summary>
    public partial class UILayerStack : IEnumerable<IUILayer>
    {
        private readonly List<IUILayer> m_layers = new List<IUILayer>();

        public void AddLast(IUILayer layer) => m_layers.Add(layer);

        public bool Remove(string layerName) => m_layers.RemoveAll(l => l.Name == layerName) > 0;

        public IEnumerator<IUILayer> GetEnumerator() => m_layers.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The names of Telerik's built-in layers.</summary>
    public static partial class DefaultUILayers
    {
        public const string CommentsLayer = "CommentsLayer";
        public const string EndnotesLayer = "EndnotesLayer";
        public const string FootnotesLayer = "FootnotesLayer";
        public const string HeaderFooterOverlayLayer = "HeaderFooterOverlayLayer";
        public const string HighlightFieldsDecoration = "HighlightFieldsDecoration";
        public const string NotesSeparatorLayer = "NotesSeparatorLayer";
        public const string NotesTooltipLayer = "NotesTooltipLayer";
        public const string ProofingErrorsDecoration = "ProofingErrorsDecoration";
        public const string RevisionChangedLinesDecoration = "RevisionChangedLinesDecoration";
        public const string TabLeaderUILayer = "TabLeaderUILayer";
        public const string TableRevisionRangesDecoration = "TableRevisionRangesDecoration";
        public const string ToolTipLayer = "ToolTipLayer";
    }

    /// <summary>Fills a layer container; the built-in layers are not rebuilt, so the base adds none.</summary>
    public partial class UILayersBuilder
    {
        protected virtual void BuildUILayersOverride(IUILayerContainer uiLayerContainer)
        {
        }
    }

    public partial class UILayerUpdateContext
    {
        public IEnumerable<T> GetVisibleLayoutBoxes<T>(Func<T, bool> filter) where T : LayoutBox => throw Stand.In("layout");
    }

    /// <summary>A layer that draws the elements it is given; they are placed by layout, which is
    /// not rebuilt, so the stand-in keeps none.</summary>
    public abstract partial class DecorationUILayerBase : IUILayer
    {
        public abstract string Name { get; }

        public virtual void UpdateUIViewPortOverride(UILayerUpdateContext context)
        {
        }

        protected void AddDecorationElement(UIElement element)
        {
        }
    }
}

namespace Telerik.Windows.Documents.Layout
{
    public partial class LayoutBox
    {
        public RectangleF ControlBoundingRectangle => throw Stand.In("layout");
    }

    public partial class InlineLayoutBox : LayoutBox
    {
        public InlineLayoutBox(Inline inline)
        {
            AssociatedInline = inline;
        }

        public Inline AssociatedInline { get; }

        public LayoutBox GetNextSiblingForDocumentElement() => throw Stand.In("layout");

        public LayoutBox GetPreviousSiblingForDocumentElement() => throw Stand.In("layout");
    }

    public partial class AnnotationMarkerLayoutBox : InlineLayoutBox
    {
        public AnnotationMarkerLayoutBox(AnnotationMarkerBase marker) : base(marker)
        {
        }

        public AnnotationMarkerBase AssociatedAnnotationMarker => (AnnotationMarkerBase)AssociatedInline;
    }

    public static partial class RadTextMeasurer
    {
        /// <summary>The text's size in one line, in the system's message font when no family is given.</summary>
        public static TextMeasurementInfo Measure(string text, double fontSize, FontFamily fontFamily)
        {
            var typeface = new Typeface(fontFamily ?? SystemFonts.MessageFontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
            var formatted = new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, fontSize, Brushes.Black, 1.0);
            return new TextMeasurementInfo { Size = new SizeF((float)formatted.WidthIncludingTrailingWhitespace, (float)formatted.Height) };
        }
    }
}
