/*
 * Adds a decoration layer to the rich text editor's UI layers. On every viewport update the layer
 * finds the visible field start and end markers and sets a fixed RGB colour (43, 145, 175) on the
 * Span that directly follows each field start.
 */
using System;

using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI.Layers;

namespace Valvovo.Printing.UI.Layers
{
	using Valvovo.Printing.Extensions;

	internal sealed class ExpressionEditorUILayersBuilder : UILayersBuilder
	{
		protected override void BuildUILayersOverride(Telerik.Windows.Documents.UI.IUILayerContainer uiLayerContainer)
		{
			base.BuildUILayersOverride(uiLayerContainer);

			// AddLast places this layer after all layers built by the base call, and calling base
			// first keeps those default layers.
			uiLayerContainer.UILayers.AddLast(new ExpressionFieldDecorationLayer());
		}
	}

	internal sealed class ExpressionFieldDecorationLayer : DecorationUILayerBase
	{
		public override string Name
		{
			get
			{
				return "ExpressionFieldDecorationLayer";
			}
		}

		public override void UpdateUIViewPortOverride(Telerik.Windows.Documents.UI.Layers.UILayerUpdateContext context)
		{
			// Only field start and end markers pass AnnotationBoxFilter. ColorizeRange then acts
			// only on those that are range starts.
			context.GetVisibleLayoutBoxes<Telerik.Windows.Documents.Layout.AnnotationMarkerLayoutBox>(AnnotationBoxFilter)
			.ForEach(ColorizeRange);
		}

		private void ColorizeRange(Telerik.Windows.Documents.Layout.AnnotationMarkerLayoutBox marker)
		{
			if (marker.AssociatedAnnotationMarker is AnnotationRangeStart)
			{
				var field = marker.AssociatedAnnotationMarker as FieldRangeStart;
				// The run right after a field start is taken as the expression text and coloured
				// when it is a Span.
				var fieldExpression = field.NextSibling as Span;

				// If the field start has no next sibling, or the sibling is not a Span, nothing is
				// coloured.
				if (fieldExpression != null)
					fieldExpression.ForeColor = System.Windows.Media.Color.FromRgb(43, 145, 175);
			}
		}

		private bool AnnotationBoxFilter(Telerik.Windows.Documents.Layout.AnnotationMarkerLayoutBox annotationMarkerBox)
		{
			return annotationMarkerBox.AssociatedAnnotationMarker is FieldRangeStart || annotationMarkerBox.AssociatedAnnotationMarker is FieldRangeEnd;
		}
	}
}
