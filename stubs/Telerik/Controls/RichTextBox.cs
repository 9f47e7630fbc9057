// Stand-in for Telerik's RadRichTextBox as the table settings editor reaches it: it keeps its
// document and hands out an editor for it (or for the header or footer being edited), telling when
// either changes and, once for the changes of a piece of work, when the content changes; it lays
// out nothing and draws only its background, which takes the mouse (the context menu, drops). Also
// the table styles gallery and the ParentOfType tree walk.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.UI;

namespace Telerik.Windows.Documents.UI
{
    public partial class HeaderFooterUIContext
    {
        public bool IsHeaderFocused { get; set; } = true;
    }

    public interface IDocumentEditorPresenterContainer
    {
        HeaderFooterUIContext HeaderFooterUIContext { get; }
    }
}

namespace Telerik.Windows.Controls
{
    public partial class RadRichTextBox : Control, IDocumentEditorPresenterContainer
    {
        private readonly HeaderFooterUIContext m_headerFooterContext = new HeaderFooterUIContext();
        private RadDocument m_document = new RadDocument();
        private bool m_isInHeaderFooterEditMode;
        private bool m_contentChangePending;

        /// <summary>Replacing the document raises DocumentChanging before and DocumentChanged after,
        /// and DocumentContentChanged as a change of its content does.</summary>
        public RadDocument Document
        {
            get => m_document;
            set
            {
                DocumentChanging?.Invoke(this, EventArgs.Empty);
                m_document = value;
                DocumentChanged?.Invoke(this, EventArgs.Empty);
                OnContentChanged();
            }
        }

        /// <summary>Raises DocumentContentChanged once the dispatcher is done with the work at hand
        /// (as the box does once it has laid the changed document out), once for all the changes
        /// made meanwhile, so that a load and its set-up count as one change.</summary>
        private void OnContentChanged()
        {
            if (m_contentChangePending)
                return;
            m_contentChangePending = true;
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                m_contentChangePending = false;
                DocumentContentChanged?.Invoke(this, EventArgs.Empty);
            }));
        }

        /// <summary>Setting it raises ActiveDocumentEditorChanged with the editor now active: the
        /// header or footer (as HeaderFooterUIContext.IsHeaderFocused says), else the main one; then
        /// the editing context tells that what the caret is in has changed.</summary>
        public bool IsInHeaderFooterEditMode
        {
            get => m_isInHeaderFooterEditMode;
            set
            {
                m_isInHeaderFooterEditMode = value;
                DocumentEditorType type = !value ? DocumentEditorType.Main
                    : m_headerFooterContext.IsHeaderFocused ? DocumentEditorType.Header : DocumentEditorType.Footer;
                ActiveDocumentEditorChanged?.Invoke(this, new ActiveDocumentEditorChangedEventArgs(type));
                m_editingContext?.OnTypeChanged();
            }
        }

        public bool IsReadOnly { get; set; }

        public bool IsSpellCheckingEnabled { get; set; } = true;

        public DocumentLayoutMode LayoutMode { get; set; }

        HeaderFooterUIContext IDocumentEditorPresenterContainer.HeaderFooterUIContext => m_headerFooterContext;

        /// <summary>Draws the background, white unless one is set.</summary>
        protected override void OnRender(DrawingContext drawingContext) =>
            drawingContext.DrawRectangle(Background ?? Brushes.White, null, new Rect(RenderSize));

        public IDocumentEditor ActiveDocumentEditor => ActiveRadDocumentEditor;

        /// <summary>The editor of the document being edited: the first section's default header or
        /// footer in header/footer edit mode, else the document.</summary>
        private RadDocumentEditor ActiveRadDocumentEditor
        {
            get
            {
                RadDocument active = Document;
                if (IsInHeaderFooterEditMode && Document.Sections.First != null)
                {
                    Section section = Document.Sections.First;
                    active = (m_headerFooterContext.IsHeaderFocused ? section.Headers.Default.Body : section.Footers.Default.Body) ?? Document;
                }
                return EditorOf(active);
            }
        }

        /// <summary>An editor of the document whose every change raises DocumentContentChanged.</summary>
        private RadDocumentEditor EditorOf(RadDocument document) => new RadDocumentEditor(document, OnContentChanged);
    }

    public static partial class ParentOfTypeExtensions
    {
        /// <summary>The nearest ancestor of that type, up the visual tree, else the logical tree.</summary>
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            for (DependencyObject e = Parent(element); e != null; e = Parent(e))
                if (e is T typed)
                    return typed;
            return null;
        }

        private static DependencyObject Parent(DependencyObject element) =>
            (element is Visual ? VisualTreeHelper.GetParent(element) : null) ?? LogicalTreeHelper.GetParent(element);
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI
{
    public partial class TableStylesGalleryViewModel
    {
        public StyleDefinition CurrentSelectedStyle { get; set; }
    }

    public partial class TableStylesGallery : Control
    {
        public TableStylesGalleryViewModel TableStylesGalleryViewModel { get; } = new TableStylesGalleryViewModel();
    }
}
