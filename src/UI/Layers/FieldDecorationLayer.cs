/*
 * Draws a highlight over each data field visible in a Telerik rich-text view. On every viewport
 * update it takes the visible marker boxes that start a field range and looks up the field's
 * configured color by name, falling back to gray. Depending on the configured marker style, it
 * draws either bracket lines or a shaded rectangle. When the static ShowGroup flag is set and the
 * field has a group title, a small label in the field's color is centered above the field. All
 * geometry comes from the layout boxes of the inline that sits next to the marker.
 */
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Extensions;
using Valvovo.Printing.Model;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI.Layers;

namespace Valvovo.Printing.UI.Layers
{
    /// <summary>
    /// Layer to be capable to highlight the fields in the control.
    /// <seealso cref="Telerik.Windows.Documents.UI.Layers.DecorationUILayerBase" />
    /// </summary>
    internal sealed class FieldDecorationLayer : DecorationUILayerBase
    {
        #region Constants and Fields
        /// <summary>
        /// Field names mapped to the parent definition found in the configuration. Only successful
        /// lookups are stored, so a name with no definition is searched again on every call.
        /// Entries live as long as this layer instance.
        /// </summary>
        private Dictionary<string, FieldDefinition> m_cache = new();
        /// <summary>
        /// A single gradient shared by all instances. It is filled once in the static constructor
        /// and used as the opacity mask for gradient shading.
        /// </summary>
        private static LinearGradientBrush OpacityBrush = new();
        private static readonly int LABEL_SIZE = 9;
        private static readonly int PADDING = 2;
        /// <summary>
        /// The shading fill is drawn at 40% opacity, and the extra gradient-mode border at 60%.
        /// </summary>
        private static readonly double FILL_OPACITY = 0.4;
        private static readonly double BORDER_OPACITY = 0.6;

        public static readonly string LayerName = "FieldDecorationLayer";

        /// <summary>
        /// Static, so turning it off hides group labels in every instance of this layer from the
        /// next viewport update on.
        /// </summary>
        public static bool ShowGroup = true;
        #endregion

        #region Construstor
        /// <summary>
        /// With the default start point (0,0) and end (0,1), the gradient runs top to bottom. It is
        /// opaque at the edges and fully transparent between 30% and 70% of the height, so a masked
        /// fill shows only as bands that fade in along the top and bottom.
        /// </summary>
        static FieldDecorationLayer()
        {
            OpacityBrush.EndPoint = new Point(0, 1);
            OpacityBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.0));
            OpacityBrush.GradientStops.Add(new GradientStop(Colors.Transparent, 0.3));
            OpacityBrush.GradientStops.Add(new GradientStop(Colors.Transparent, 0.7));
            OpacityBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.0));
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the name of the decoration UI layer.
        /// </summary>
        public override string Name
        {
            get => LayerName;
        }
        #endregion

        public override void UpdateUIViewPortOverride(UILayerUpdateContext context)
        {
            // Runs on each viewport update. Only markers that pass AnnotationBoxFilter, meaning
            // field range starts, are decorated, so each field is drawn once instead of at both of
            // its ends.
            context.GetVisibleLayoutBoxes<AnnotationMarkerLayoutBox>(AnnotationBoxFilter)
                   .ForEach(AddFieldDecoration);
        }

        #region Helpers
        private bool AnnotationBoxFilter(AnnotationMarkerLayoutBox annotationMarkerBox) => annotationMarkerBox.AssociatedAnnotationMarker is FieldRangeStart;

        /// <summary>Get the field definition.
        /// </summary>
        private FieldDefinition GetFieldDefinition(string name)
        {
            FieldDefinition field = null;
            if (!m_cache.TryGetValue(name, out field))
            {
                var definition = DesignerConfiguration.Current.Fields.Find(name);
                if (definition != null)
                {
                    // The cached and returned value is the found entry's Parent, so the color is
                    // taken from the parent definition.
                    field = definition.Parent;
                    m_cache.Add(name, field);
                }
            }
            return field;
        }

        /// <summary>Get the color of the given field by its name.
        /// </summary>
        private Brush GetFieldColor(string name)
        {
            // Dark gray is used when no definition exists or its Color is null.
            return GetFieldDefinition(name)?.Color ?? Brushes.DarkGray;
        }

        /// <summary>
        /// Get the data field of the range marker.
        /// </summary>
        private DataField GetDataField(AnnotationMarkerLayoutBox marker)
        {
            // The result is null when the field is not a DataField, and AddFieldDecoration then
            // draws nothing for that marker.
            if (marker.AssociatedAnnotationMarker is AnnotationRangeStart)
                return ((FieldRangeStart)marker.AssociatedAnnotationMarker).Field as DataField;

            return ((FieldRangeEnd)marker.AssociatedAnnotationMarker).FieldRangeStart.Field as DataField;
        }

        /// <summary>Get the inline which belongs to the annotation marker.
        /// 
        /// NOTE: This routine depends in the correct assignment of the annotation marker.
        /// </summary>
        /// <param name="marker">Annotation marker.</param>
        /// <returns>Inline layout box.</returns>
        private InlineLayoutBox GetInlineLayoutBox(AnnotationMarkerLayoutBox marker)
        {
            // A start marker comes before its inline and an end marker after it, so the sibling is
            // taken in the matching direction.
            if (marker.AssociatedAnnotationMarker is AnnotationRangeStart)
                return (InlineLayoutBox)marker.GetNextSiblingForDocumentElement();

            return (InlineLayoutBox)marker.GetPreviousSiblingForDocumentElement();
        }

        /// <summary>Get the bounding rectangle of the inline.
        /// </summary>
        private Rect GetInlineBoundingRectangle(InlineLayoutBox box)
        {
            var layouts = box.AssociatedInline.GetAssociatedLayoutBoxes();
            var first = layouts.First();
            var last = layouts.Last();
            // The leftmost edge across all boxes is used because a wrapped inline can start
            // further left on a later line.
            var left = (float)layouts.Min(b => b.ControlBoundingRectangle.Left);

            // Width runs from that left edge to the first box's right edge, and height from the
            // first box's top to the last box's bottom. For example, boxes with lefts 10 and 40, a
            // first right of 100, a first top of 20 and a last bottom of 50 give (10,20,90,30).
            // After padding this becomes (8,18,94,34).
            Rect rect = new(left,
                            first.ControlBoundingRectangle.Top,
                            System.Math.Abs(first.ControlBoundingRectangle.Right - left),
                            System.Math.Abs(first.ControlBoundingRectangle.Top - last.ControlBoundingRectangle.Bottom));
            rect.Inflate(PADDING, PADDING);

            return rect;
        }

        /// <summary>
        /// Add field brackets
        /// </summary>
        /// <param name="marker">Start marker.</param>
        /// <param name="color">Brush color.</param>
        private void AddFieldBrackets(AnnotationMarkerLayoutBox marker, Brush color)
        {
            InlineLayoutBox box = GetInlineLayoutBox(marker);
            Rect boundary = GetInlineBoundingRectangle(box);
            Polyline left = new()
            {
                Stroke = color,
                StrokeThickness = 2,
            };
            Polyline right = new()
            {
                Stroke = color,
                StrokeThickness = 2,
            };
            // This removes the padding added by GetInlineBoundingRectangle, so the brackets sit on
            // the inline's own edges.
            boundary.Inflate(-PADDING, -PADDING);
            // Each bracket is a vertical stroke with 2-unit serifs at its top and bottom that
            // point inward.
            left.Points.Add(new Point(boundary.Left + 2, boundary.Top));
            left.Points.Add(new Point(boundary.Left, boundary.Top));
            left.Points.Add(new Point(boundary.Left, boundary.Bottom));
            left.Points.Add(new Point(boundary.Left + 2, boundary.Bottom));
            right.Points.Add(new Point(boundary.Right - 2, boundary.Top));
            right.Points.Add(new Point(boundary.Right, boundary.Top));
            right.Points.Add(new Point(boundary.Right, boundary.Bottom));
            right.Points.Add(new Point(boundary.Right - 2, boundary.Bottom));

            AddDecorationElement(left);
            AddDecorationElement(right);
        }

        /// <summary>
        /// Add field shading.
        /// </summary>
        /// <param name="marker">Start marker.</param>
        /// <param name="color">Brush color.</param>
        private void AddFieldShading(AnnotationMarkerLayoutBox marker, Brush color)
        {
            InlineLayoutBox box = GetInlineLayoutBox(marker);
            Rect boundary = GetInlineBoundingRectangle(box);
            Rectangle rectangle = new()
            {
                Opacity = FILL_OPACITY,
                RadiusX = 2,
                RadiusY = 2,
                Fill = color,
                Width = boundary.Width,
                Height = boundary.Height
            };
            // Any marker setting other than Brackets reaches this method, but only
            // GradientShading gets the mask and the extra border.
            if (DesignerConfiguration.Current.FieldMarker == FieldMarker.GradientShading)
                rectangle.OpacityMask = OpacityBrush;
            // The rectangle is positioned through Canvas attached properties, while its size comes
            // from the padded bounding box.
            Canvas.SetLeft(rectangle, boundary.Left);
            Canvas.SetTop(rectangle, boundary.Top);
            AddDecorationElement(rectangle);

            // Add a border when has gradient shading enabled.
            if (DesignerConfiguration.Current.FieldMarker == FieldMarker.GradientShading)
            {
                Rectangle border = new()
                {
                    Opacity = BORDER_OPACITY,
                    RadiusX = 2,
                    RadiusY = 2,
                    Stroke = color,
                    StrokeThickness = 1,
                    Width = boundary.Width,
                    Height = boundary.Height
                };
                Canvas.SetLeft(border, boundary.Left);
                Canvas.SetTop(border, boundary.Top);
                AddDecorationElement(border);
            }
        }

        /// <summary>
        /// Add a tooltip.
        /// </summary>
        /// <param name="marker">Start marker.</param>
        /// <param name="field">Data field definition.</param>
        /// <param name="color">Brush color.</param>
        private void AddFieldInfo(AnnotationMarkerLayoutBox marker, DataField field, Brush color)
        {
            // Shows only if has a group title.
            if (string.IsNullOrEmpty(field.Info.GroupTitle))
                return;

            InlineLayoutBox box = GetInlineLayoutBox(marker);
            Rect boundary = GetInlineBoundingRectangle(box);

            Span span = box.AssociatedInline as Span;
            // The title is measured at the label font size in the span's font family. Two paddings
            // are added to match the TextBlock's left and right padding.
            var metric = RadTextMeasurer.Measure(field.Info.GroupTitle, LABEL_SIZE, span.FontFamily);
            var width = metric.Size.Width + PADDING * 2;

            // Create the label at the top of the field.
            TextBlock label = new()
            {
                Text = field.Info.GroupTitle,
                Padding = new Thickness(PADDING, 0, PADDING, 0),
                Foreground = Brushes.White,
                Background = color,
                FontSize = LABEL_SIZE,
                Height = metric.Size.Height + PADDING
            };
            // Centers the label over the field. For example, a width of 100 and a measured label
            // width of 44 place it 28 units from the field's left edge.
            Canvas.SetLeft(label, boundary.Left + (boundary.Width - width) / 2);
            // The label's bottom edge meets the top of the padded field box.
            Canvas.SetTop(label, boundary.Top - label.Height);
            AddDecorationElement(label);
        }

        /// <summary>
        /// Add decoration to the field.
        /// </summary>
        /// <param name="marker">Start marker.</param>
        private void AddFieldDecoration(AnnotationMarkerLayoutBox marker)
        {
            // Markers whose field is not a DataField get no decoration.
            var field = GetDataField(marker);
            if (field == null)
                return;

            Brush color = GetFieldColor(field.Name);

            // Brackets draw outlines only; every other marker setting goes through the shading
            // path.
            if (DesignerConfiguration.Current.FieldMarker == FieldMarker.Brackets)
                AddFieldBrackets(marker, color);
            else
                AddFieldShading(marker, color);

            // Show info
            if (ShowGroup)
                AddFieldInfo(marker, field, color);
        }
        #endregion
    }
}
