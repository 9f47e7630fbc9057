// Stand-in for the RadRichTextBox and document-model members the project's dialogs, behaviours and
// helpers use: the box's text and field changes (handed to the document editor, acting on the
// model), its zoom and scroll values (kept as given), the presenter's caret and the page
// presenter's canvas, the document statistics, the caret moves, the page margin presets, the
// paragraph properties of a style and the default styles (a heading's linked to its character
// style). Layout is not rebuilt: a view point finds the caret's position.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Fields;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.UI;

namespace Telerik.Windows.Controls
{
    public partial class RadRichTextBox
    {
        public Size ScaleFactor { get; set; } = new Size(1, 1);

        public ScrollBar HorizontalScrollBar { get; } = new ScrollBar { Orientation = Orientation.Horizontal };

        public ScrollBar VerticalScrollBar { get; } = new ScrollBar { Orientation = Orientation.Vertical };

        public void ScrollToHorizontalOffset(double offset) => HorizontalScrollBar.Value = offset;

        public void ScrollToVerticalOffset(double offset) => VerticalScrollBar.Value = offset;

        public void Insert(string text) => ActiveRadDocumentEditor.Insert(text);

        public void InsertField(Field field, FieldDisplayMode displayMode) => ActiveDocumentEditor.InsertField(field, displayMode);

        /// <summary>Puts the field's result between its markers again.</summary>
        public void UpdateField(FieldRangeStart fieldStart)
        {
            RadDocumentEditor.UpdateResult(fieldStart);
            OnContentChanged();
        }

        /// <summary>Deletes what is selected in the active document.</summary>
        public void Delete(bool deletePrevious) => ActiveDocumentEditor.Delete(deletePrevious);

        /// <summary>Colours the span at the caret.</summary>
        public void ChangeTextForeColor(Color color)
        {
            if (ActiveDocumentEditor.Document.CaretPosition.GetCurrentInline() is Span span)
                span.ForeColor = color;
        }

        public void ChangeParagraphFlowDirection(FlowDirection flowDirection) => ActiveDocumentEditor.ChangeParagraphFlowDirection(flowDirection);

        public void ChangeSectionPageSize(Size size) => EditorOf(Document).ChangeSectionPageSize(size);

        public void ChangeSectionPageOrientation(PageOrientation orientation) => EditorOf(Document).ChangeSectionPageOrientation(orientation);

        public void ChangeSectionPageMargin(Telerik.Windows.Documents.Layout.Padding margin) => EditorOf(Document).ChangeSectionPageMargin(margin);

        public DocumentStatisticsInfo GetStatisticsInfo() =>
            new DocumentStatisticsInfo(Document.EnumerateChildrenOfType<Span>().Sum(s => s.Text?.Length ?? 0));
    }

    public partial class DocumentStatisticsInfo
    {
        public DocumentStatisticsInfo(int charactersCount)
        {
            CharactersCount = charactersCount;
        }

        public int CharactersCount { get; }
    }
}

namespace Telerik.Windows.Documents.UI
{
    public partial class DocumentPresenterBase
    {
        private readonly Telerik.Windows.Controls.RadRichTextBox m_owner;

        public DocumentPresenterBase(Telerik.Windows.Controls.RadRichTextBox owner)
        {
            m_owner = owner;
        }

        /// <summary>Nothing is laid out where a point could fall: the position is the caret's, in
        /// the document being edited.</summary>
        public DocumentPosition GetDocumentPositionFromViewPoint(Point viewPoint) => new DocumentPosition(m_owner.ActiveDocumentEditor.Document.CaretPosition);

        /// <summary>No caret is drawn: this does nothing.</summary>
        public void HideCaret()
        {
        }

        /// <summary>No caret is drawn: this does nothing.</summary>
        public void ShowCaret()
        {
        }
    }

    /// <summary>A page's presenter; pages are not drawn, so its canvas stays empty.</summary>
    public partial class DocumentPagePresenter : Control
    {
        public Canvas PageCanvas { get; } = new Canvas();
    }
}

namespace Telerik.Windows.Documents.Model
{
    public partial class DocumentPosition
    {
        public void MoveToPosition(DocumentPosition position) => MoveTo(position.m_inline, position.m_paragraph, position.m_offset);

        /// <summary>Moves to the inline before the current one in the document, if there is one.</summary>
        public void MoveToPreviousInline()
        {
            Inline current = GetCurrentInline();
            Inline previous = m_document.EnumerateChildrenOfType<Inline>().TakeWhile(i => i != current).LastOrDefault();
            if (previous != null)
                MoveToInline(previous);
        }
    }

    public enum PageMarginTypes
    {
        Normal,
        Narrow,
        Moderate,
        Wide
    }

    public static partial class RadDocumentDefaultStyles
    {
        public const string NormalStyleName = "Normal";
    }
}

namespace Telerik.Windows.Documents.Model.Styles
{
    public partial class ParagraphStyleProperties
    {
        public FlowDirection FlowDirection { get; set; }
    }

    public partial class StyleDefinition
    {
        [XamlSerializable]
        public ParagraphStyleProperties ParagraphProperties { get; } = new ParagraphStyleProperties();
    }

    public partial class StyleRepository
    {
        /// <summary>The style of that name; Telerik's default styles are made when first asked for,
        /// a heading's linked to its character style.</summary>
        public StyleDefinition this[string styleName]
        {
            get
            {
                if (!Styles.TryGetValue(styleName, out StyleDefinition style))
                {
                    Add(style = new StyleDefinition { Name = styleName });
                    if (Enumerable.Range(1, 9).Any(i => styleName == RadDocumentDefaultStyles.GetHeadingStyleNameByIndex(i)))
                        style.LinkedStyle = new StyleDefinition(StyleType.Character) { Name = styleName + "Char" };
                }
                return style;
            }
        }
    }
}
