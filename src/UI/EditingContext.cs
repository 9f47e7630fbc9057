/*
 * Tracks what the caret of a rich text editor sits in (a field, a table, a header or footer) and
 * publishes the result as bindable properties. UpdateProperties rebuilds every property from the
 * caret position. It runs when the caret moves, when the editor's own editing context changes, and
 * on a 500 ms timer that runs only while a header or footer editor is active. When the editor
 * swaps documents, the caret subscription is moved from the old document to the new one. Field
 * definitions are looked up by name to supply the matching definition and its related set title.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Runtime.CompilerServices;
using Valvovo.Net.Component;
using Valvovo.Printing.Configuration;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI
{
	public sealed class EditingContext : Bindable
	{
		/// <summary>
		/// The hosting editor; every query reads its active document editor, so header, footer and
		/// body are each handled while they are active.
		/// </summary>
		private RadRichTextBox m_editor;
		private EditingContextType m_type;
		private TableSettingsEditor m_tableEditor;
		private Telerik.Windows.Documents.Model.Fields.Field m_field;
		private Tuple<DataField, FieldDefinition> m_fieldInfo;
		private string m_fieldRelatedSetTitle;
		/// <summary>
		/// Polls UpdateProperties only while a header or footer is being edited; it is started and
		/// stopped in OnActiveDocumentEditorChanged.
		/// </summary>
		private DispatcherTimer m_timer;
		private DesignerConfiguration m_config;
		/// <summary>
		/// Definitions searched by data field name; they come from the constructor argument or else
		/// from the window configuration.
		/// </summary>
		private FieldDefinitionCollection m_fields;

		//	I N T E R F A C E   /////////////////////////////////////////	

		public EditingContextType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_type;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				Set(ref m_type, value);
			}
		}

		public TableSettingsEditor TableEditor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_tableEditor;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				Set(ref m_tableEditor, value);
			}
		}

		public Telerik.Windows.Documents.Model.Fields.Field Field
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				// DataField has no setter, so its change is raised by hand with the field's.
				if(Set(ref m_field, value))
					OnPropertyChanged("DataField");
			}
		}

		public Tuple<DataField, FieldDefinition> FieldInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_fieldInfo;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				Set(ref m_fieldInfo, value);
			}
		}

		public DataField DataField
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_field as DataField;
			}
		}

		public string FieldRelatedSetTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_fieldRelatedSetTitle;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				Set(ref m_fieldRelatedSetTitle, value);
			}
		}

		public bool IsInsideField
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Type.HasFlag(EditingContextType.Field);
			}
		}

		public bool IsInsideHeaderFooter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (m_editor.CurrentEditingContext.Type & EditingContextTypes.HeaderFooter) == EditingContextTypes.HeaderFooter;
			}
		}

		/// <summary>
		/// Expects the editor to sit inside a DesignerWindowBase, because the configuration is read
		/// from that window. Events are attached last, so every field is set before any handler can
		/// run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EditingContext(RadRichTextBox editor, FieldDefinitionCollection fields = null)
		{
			var window = editor.ParentOfType<DesignerWindowBase>();
			m_editor = editor;
			m_timer = new DispatcherTimer()
			{
				Interval = new System.TimeSpan(0, 0, 0, 0, 500)
			};
			m_config = window.Configuration;
			m_fields = fields ?? m_config.Fields;
			m_type = EditingContextType.Text;
			AttachEvents();
		}

		//	M E T H O D S   /////////////////////////////////////////////	

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsPositionInsideField(DocumentPosition pos)
		{
			return GetFieldFromPosition(pos) != null;
		}

		/// <summary>
		/// Finds the field at a position only in three cases: the current inline is the field's
		/// start marker, it is the field's end marker, or it directly follows a start marker. A
		/// caret elsewhere in the field's content, or outside any field, gives null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Telerik.Windows.Documents.Model.Fields.Field GetFieldFromPosition(DocumentPosition pos)
		{
			Inline inline = pos.GetCurrentInline();
			if(inline != null)
			{
				FieldRangeStart fieldStart = null;
				if(inline is FieldRangeStart)
					fieldStart = (FieldRangeStart)inline;
				else if(inline is FieldRangeEnd)
					fieldStart = ((FieldRangeEnd)inline).FieldRangeStart;
				else if(inline.PreviousSibling is FieldRangeStart)
					fieldStart = (FieldRangeStart)inline.PreviousSibling;

				if(fieldStart != null)
					return fieldStart.Field;
			}
			return null;
		}

		/// <summary>
		/// Compares strictly, so a caret exactly at the start marker or at the end marker's start
		/// is not counted as inside.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsInsideFieldMarkers()
		{
			if(m_field == null)
				return false;

			RadDocument document = m_editor.ActiveDocumentEditor.Document;
			var start = new DocumentPosition(document);
			var end = new DocumentPosition(start);

			start.MoveToStartOfDocumentElement(m_field.FieldStart);
			end.MoveToStartOfDocumentElement(m_field.FieldStart.End);

			return document.CaretPosition > start && document.CaretPosition < end;
		}

		/// <summary>
		/// A non-empty selection counts as inside only if the first range starts and the last range
		/// ends within the markers, with both bounds inclusive. An empty selection falls back to
		/// the caret-based Type flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsSelectionInsideField()
		{
			if(m_field == null)
				return false;
			
			if(m_editor.ActiveDocumentEditor.Document.Selection.IsEmpty)
				return IsInsideField;

			RadDocument document = m_editor.ActiveDocumentEditor.Document;
			var start = new DocumentPosition(document);
			var end = new DocumentPosition(start);

			start.MoveToStartOfDocumentElement(m_field.FieldStart);
			end.MoveToStartOfDocumentElement(m_field.FieldStart.End);

			return document.Selection.Ranges.First.StartPosition >= start && document.Selection.Ranges.Last.EndPosition <= end;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void AttachEvents()
		{
			m_editor.DocumentChanging += OnDocumentChanging;
			m_editor.DocumentChanged += OnDocumentChanged;
			m_editor.PreviewEditorKeyDown += OnPreviewEditorKeyDown;
			m_editor.CurrentEditingContext.PropertyChanged += OnEditorEditingContextChanged;
			m_editor.ActiveDocumentEditorChanged += OnActiveDocumentEditorChanged;
			m_editor.ActiveDocumentEditor.Document.CaretPosition.PositionChanged += OnPositionChanged;
			m_timer.Tick += OnTimerTick;
		}

		/// <summary>
		/// Unhooks the caret handler before the document is replaced, so the old document's caret
		/// no longer triggers updates.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDocumentChanging(object sender, EventArgs e)
		{
			if(m_editor.ActiveDocumentEditor.Document != null)
				m_editor.ActiveDocumentEditor.Document.CaretPosition.PositionChanged -= OnPositionChanged;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDocumentChanged(object sender, EventArgs e)
		{
			if(m_editor.ActiveDocumentEditor.Document != null)
				m_editor.ActiveDocumentEditor.Document.CaretPosition.PositionChanged += OnPositionChanged;
		}

		/// <summary>
		/// Enter is swallowed while the caret is in a field, so a paragraph break cannot be typed
		/// inside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPreviewEditorKeyDown(object sender, PreviewEditorKeyEventArgs e)
		{
			if(e.Key == Key.Return && IsInsideField)
				e.OriginalArgs.Handled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnEditorEditingContextChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateProperties();
		}

		/// <summary>
		/// A switch to any other editor stops the timer. DataField change is raised in every case
		/// because its value depends on the editor that is now active.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnActiveDocumentEditorChanged(object sender, ActiveDocumentEditorChangedEventArgs e)
		{
			if(e.DocumentEditorType == DocumentEditorType.Header || e.DocumentEditorType == DocumentEditorType.Footer)
			{
				m_timer.Start();
				UpdateProperties();
			}
			else
				m_timer.Stop();

			OnPropertyChanged("DataField");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPositionChanged(object sender, EventArgs e)
		{
			UpdateProperties();
		}

		/// <summary>
		/// Skips the update while a single image is selected. Otherwise it refreshes the properties
		/// and forces any table under the caret to left-to-right flow. Any exception during a tick
		/// is ignored, so the timer keeps running.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTimerTick(object sender, EventArgs e)
		{
			try
			{
				if(m_editor.ActiveDocumentEditor.Document.Selection.GetSelectedSingleInline() is ImageInline)
					return;

				UpdateProperties();

				DocumentPosition pos = m_editor.ActiveDocumentEditor.Document.CaretPosition;
				if(pos.IsPositionInsideTable)
					pos.GetCurrentTableBox().AssociatedTable.FlowDirection = System.Windows.FlowDirection.LeftToRight;
			}
			catch
			{ }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateProperties()
		{
			DocumentPosition pos = m_editor.ActiveDocumentEditor.Document.CaretPosition;
			EditingContextType type = EditingContextType.Text;

			// The properties are reset first, so values from a previously found field never
			// carry over when the caret leaves it.
			Field = null;
			FieldInfo = null;
			FieldRelatedSetTitle = "";

			Field = GetFieldFromPosition(pos);
			if(m_field != null)
			{
				// Only a DataField has a name to look up; other field kinds keep a null definition
				// in FieldInfo.
				FieldDefinition field = DataField != null ? m_fields.Find(DataField.Info.Name) : null;
				type |= EditingContextType.Field;
				FieldInfo = Tuple.Create(m_field as DataField, field);
				// The related set title is filled only when the found definition names a non-empty
				// related set.
				if(field != null && !String.IsNullOrEmpty(field.RelatedSetName))
					FieldRelatedSetTitle = m_config.RelatedSets.Find(field.RelatedSetName).Title;
			}
			if(m_editor.CurrentEditingContext.Type.HasFlag(EditingContextTypes.Table))
			{
				type |= EditingContextType.Table;
				// A new table editor is built for the current table on each update that finds the
				// caret in a table.
				TableEditor = new TableSettingsEditor(m_editor);
			}
			if(m_editor.CurrentEditingContext.Type.HasFlag(EditingContextTypes.HeaderFooter))
			{
				type |= EditingContextType.HeaderFooter;
			}

			Type = type;
		}
	}
}
