/*
 * Makes the fields listed in a RadPanelBar draggable into the editor. Setting the attached
 * IsEnabled property to true registers drag-initialize and give-feedback handlers on the panel
 * bar; false builds another instance and calls the removal methods. When a drag starts, the item
 * under the pointer, or failing that the bar's selected item, becomes the payload under the
 * "fields" key that EditorDropBehavior reads. The drag is shown by a titles-only visual. Parent
 * nodes with child fields are not dragged. The cursor stays an arrow throughout, and the editor
 * gets focus as the drag begins.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.DragDrop;
using Valvovo.Printing.Services;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Localization;
using Valvovo.Net;

namespace Valvovo.Printing.UI.Behaviors
{
	#region FieldDragBehavior

	internal sealed class FieldDragBehavior
	{
		#region Fields

		public static readonly DependencyProperty IsEnabledProperty;

		#endregion

		#region Constructor

		static FieldDragBehavior()
		{
			IsEnabledProperty = DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(FieldDragBehavior), new PropertyMetadata(OnIsEnabledPropertyChanged));
		}

		#endregion

		#region Properties

		public RadPanelBar AssociatedObject
		{
			get;
			private set;
		}

		public DesignerWindow Window
		{
			get;
			private set;
		}

		#endregion

		#region Methods

		public static bool GetIsEnabled(DependencyObject obj)
		{
			return (bool)obj.GetValue(IsEnabledProperty);
		}

		public static void SetIsEnabled(DependencyObject obj, bool value)
		{
			obj.SetValue(IsEnabledProperty, value);
		}

		public static void OnIsEnabledPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
		{
			var associatedObject = dependencyObject as RadPanelBar;

			var behavior =
				new FieldDragBehavior
				{
					AssociatedObject = associatedObject,

					Window = associatedObject.ParentOfType<DesignerWindow>()
				};

			if ((bool)e.NewValue)
			{
				behavior.Initialize();
			}
			else
			{
				behavior.CleanUp();
			}
		}

		private void Initialize()
		{
			DragDropManager.AddDragInitializeHandler(AssociatedObject, OnDragInitialize);
			DragDropManager.AddGiveFeedbackHandler(AssociatedObject, OnGiveFeedback);
		}

		private void CleanUp()
		{
			DragDropManager.RemoveDragInitializeHandler(AssociatedObject, OnDragInitialize);
			DragDropManager.RemoveGiveFeedbackHandler(AssociatedObject, OnGiveFeedback);
		}

		#endregion

		#region EventHandlers

		private void OnDragInitialize(object sender, DragInitializeEventArgs e)
		{
			// Takes the element the drag started on if it is a RadPanelBarItem, otherwise its
			// nearest RadPanelBarItem ancestor, such as the item owning a text block in its
			// header.
			var item = e.OriginalSource as RadPanelBarItem ?? (e.OriginalSource as FrameworkElement).ParentOfType<RadPanelBarItem>();

			// With no item found, falls back to the panel bar's current selection.
			var data = item != null ? item.Item : (sender as RadPanelBar).SelectedItem;

			IDragPayload dragPayload =
				DragDropPayloadManager.GeneratePayload(null);

			// Starts from the point where the drag began, relative to the drag source.
			Point feedbackOffset = e.RelativeStartPoint;

			var dragVisual =
				new DragVisual
				{
					FlowDirection = App.Direction,
					Content = data,
					ContentTemplate = AssociatedObject.Resources["TitlesOnlyPanelBarItemsListTemplate"] as DataTemplate
				};

			// Disable dragging if it is a parent node
			if (data == null || (data as FieldDefinition).Fields.Count > 0)
			{
				// Returns before the payload, visual, offset or effects are set on e, so a null
				// item or a field with children provides none of them.
				return;
			}

			// Stored under "fields", the key EditorDropBehavior reads on drag-over and on drop.
			dragPayload.SetData("fields", data);

			// Shifts the visual 2 right and 16 down from the grab point; a start at (10, 5) gives
			// an offset of (12, 21).
			feedbackOffset.Offset(2, 16);

			e.DragVisual = dragVisual;
			e.DragVisualOffset = feedbackOffset;
			e.Data = dragPayload;
			e.AllowedEffects = DragDropEffects.All;

			// Gives the designer window's editor focus once the drag is set up. This is reached
			// only for fields without children.
			Window.Editor.Focus();
		}

		private void OnGiveFeedback(object sender, Telerik.Windows.DragDrop.GiveFeedbackEventArgs e)
		{
			// Forces the arrow cursor whatever the current effects are, and marks the event
			// handled.
			e.SetCursor(Cursors.Arrow);

			e.Handled = true;
		}

		#endregion
	}

	#endregion
}
