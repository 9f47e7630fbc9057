/*
 * Lets fields dragged from elsewhere in the designer be dropped into a RadRichTextBox. Setting the
 * attached IsEnabled property to true builds a behavior instance that finds its enclosing
 * DesignerWindow and registers drag-over and drop handlers on the editor. Setting it to false
 * builds another instance and calls the matching removal methods. While a drag is over the editor,
 * the caret follows the pointer and table-only fields are refused outside tables. On drop, the
 * field's name goes to the window's insert-field command. The payload is read under the "fields"
 * key, the key FieldDragBehavior writes.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.DragDrop;
using Valvovo.Printing.Services;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Localization;

namespace Valvovo.Printing.UI.Behaviors
{
	#region EditorDropBehavior

	internal sealed class EditorDropBehavior
	{
		#region Fields

		public static readonly DependencyProperty IsEnabledProperty;

		#endregion

		#region Constructor

		static EditorDropBehavior()
		{
			IsEnabledProperty = DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(EditorDropBehavior), new PropertyMetadata(OnIsEnabledPropertyChanged));
		}

		#endregion

		#region Properties

		public RadRichTextBox AssociatedObject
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

		/// <summary>
		/// Builds a fresh instance on every change of the value. The cast assumes the target is a
		/// RadRichTextBox, and the window is its nearest DesignerWindow ancestor.
		/// </summary>
		public static void OnIsEnabledPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
		{
			var associatedObject = dependencyObject as RadRichTextBox;

			var behavior =
				new EditorDropBehavior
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
			DragDropManager.AddDragOverHandler(AssociatedObject, OnDragOver);
			DragDropManager.AddDropHandler(AssociatedObject, OnDrop);
		}

		private void CleanUp()
		{
			DragDropManager.RemoveDragOverHandler(AssociatedObject, OnDragOver);
			DragDropManager.RemoveDropHandler(AssociatedObject, OnDrop);
		}

		#endregion

		#region EventHandlers

		private void OnDragOver(object sender, Telerik.Windows.DragDrop.DragEventArgs e)
		{
			var fieldDefinition = DragDropPayloadManager.GetDataFromObject(e.Data, "fields") as FieldDefinition;
			// Maps the pointer, taken relative to the editor, to the document position under it.
			var position = AssociatedObject.ActiveEditorPresenter.GetDocumentPositionFromViewPoint(e.GetPosition(AssociatedObject));

			var currentInline = position.GetCurrentInline();

			// Leaves the caret where it is when no inline lies under the pointer or the inline is
			// the end marker of a field range.
			if (currentInline != null && !(currentInline is FieldRangeEnd))
			{
				Window.Document.CaretPosition.MoveToPosition(position);
			}

			// A field whose insertion site is Table shows no drop effect unless the caret is now
			// inside a table. Other fields, and payloads that are not fields, keep their effects.
			if (fieldDefinition != null &&
					fieldDefinition.InsertionSite == FieldInsertionSite.Table &&
					!AssociatedObject.Document.CaretPosition.IsPositionInsideTable)
			{
				e.Effects = DragDropEffects.None;
			}

			// Marked handled in every case, including refused drags.
			e.Handled = true;
		}

		private void OnDrop(object sender, Telerik.Windows.DragDrop.DragEventArgs e)
		{
			var fieldDefinition = DragDropPayloadManager.GetDataFromObject(e.Data, "fields") as FieldDefinition;

			// Drops whose "fields" payload is not a FieldDefinition are ignored.
			if (fieldDefinition == null)
			{
				return;
			}

			// Only the field's name goes to the command, and the drop passes no position.
			// OnDragOver has already moved the caret to the pointer.
			Window.Commands.InsertFieldCommand.Execute(fieldDefinition.Name);
		}

		#endregion
	}

	#endregion
}
