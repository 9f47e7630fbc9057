// Stand-in for the RadRichTextBox members the project's windows use: its switches, UI layers
// builder, dialogs, context menu and ruler, the editing context at the caret, its events, and the
// changes it hands to the document editor (every field's result, tables, watermark, header
// and footer margins). The key-down notice is raised from WPF's, a click focuses the box, and
// typed text goes in through the insert text command; the document, active editor and editing
// context changes by the Document and IsInHeaderFooterEditMode setters (RichTextBox.cs); content
// changes by every change of the box's editors and after the document is replaced
// (RichTextBox.cs), and by UpdateField (RichTextBox.Dialogs.cs); the print notices by Print, which
// drives no printer. The command and page events are not raised, since commands report nothing
// and nothing is laid out. Rendering and the table properties and image dialogs are not rebuilt:
// the active presenter shows the document as one page; the context menu is built by its content
// builder when it opens, and the insert table and watermark dialogs are plain windows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls.RichTextBoxUI.Dialogs;
using Telerik.Windows.Controls.RichTextBoxUI.Menus;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.UI.Layers;
using Telerik.Windows.Documents.UI.TextBlocks;

namespace Telerik.Windows.Controls
{
    public partial class RadRichTextBox
    {
        private RichTextBoxEditingContext m_editingContext;
        private InsertTableDialog m_insertTableDialog;
        private TablePropertiesDialog m_tablePropertiesDialog;
        private ImageEditorDialog m_imageEditorDialog;
        private WatermarkSettingsDialog m_watermarkSettingsDialog;
        private DocumentPresenterBase m_presenter;

        public RadRichTextBox()
        {
            // Telerik's box comes with its own context menu, whose content builder can be replaced.
            ContextMenu = new RichTextBoxUI.ContextMenu();
        }

        public static TextBlockRenderingMode DefaultTextRenderingMode { get; set; }

        public bool IsSelectionMiniToolBarEnabled { get; set; } = true;

        public bool IsImageMiniToolBarEnabled { get; set; } = true;

        public bool IsSelectionEnabled { get; set; } = true;

        public bool IsContextMenuEnabled { get; set; } = true;

        public bool IsFocusable { get; set; } = true;

        public UILayersBuilder UILayersBuilder { get; set; }

        public Collection<ICommand> RegisteredApplicationCommands { get; } = new Collection<ICommand>();

        // The dialogs are windows, made when first asked for.
        public TablePropertiesDialog TablePropertiesDialog => m_tablePropertiesDialog ??= new TablePropertiesDialog();

        public ImageEditorDialog ImageEditorDialog => m_imageEditorDialog ??= new ImageEditorDialog();

        // A closed window cannot be shown again, so one not showing is made anew.
        public InsertTableDialog InsertTableDialog => m_insertTableDialog = m_insertTableDialog?.IsVisible == true ? m_insertTableDialog : new InsertTableDialog();

        public WatermarkSettingsDialog WatermarkSettingsDialog => m_watermarkSettingsDialog = m_watermarkSettingsDialog?.IsVisible == true ? m_watermarkSettingsDialog : new WatermarkSettingsDialog();

        public DocumentPresenterBase ActiveEditorPresenter => m_presenter ??= new DocumentPresenterBase(this);

        public RichTextBoxEditingContext CurrentEditingContext => m_editingContext ??= new RichTextBoxEditingContext(this);

        public event EventHandler<CommandExecutedEventArgs> CommandExecuted;

        public event EventHandler<CommandErrorEventArgs> CommandError;

        public event EventHandler DocumentContentChanged;

        public event EventHandler DocumentChanging;

        public event EventHandler DocumentChanged;

        public event EventHandler<ActiveDocumentEditorChangedEventArgs> ActiveDocumentEditorChanged;

        public event EventHandler CurrentVisiblePageChanged;

        public event EventHandler PrintStarted;

        public event EventHandler<PrintCompletedEventArgs> PrintCompleted;

        public event EventHandler<PreviewEditorKeyEventArgs> PreviewEditorKeyDown;

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            PreviewEditorKeyDown?.Invoke(this, new PreviewEditorKeyEventArgs(e));
        }

        /// <summary>A click gives the box the keyboard focus, unless it may not take it, so that
        /// typed text reaches it.</summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (IsFocusable)
                Focus();
        }

        /// <summary>Typed text that no handler took goes in through the insert text command (which
        /// CommandExecuting may cancel).</summary>
        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            base.OnTextInput(e);
            if (e.Handled || e.Text.Length == 0 || char.IsControl(e.Text[0]))
                return;
            new InsertTextCommand(this).Execute(e.Text);
            e.Handled = true;
        }

        /// <summary>The context menu is built for the caret as it opens; it stays shut when it is
        /// switched off or would be empty.</summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            base.OnContextMenuOpening(e);
            e.Handled = !IsContextMenuEnabled || !(ContextMenu is RichTextBoxUI.ContextMenu menu && menu.Build(this));
        }

        /// <summary>Puts every field's result between its markers again (a field shows its result
        /// in every display mode).</summary>
        public void UpdateAllFields(FieldDisplayMode displayMode)
        {
            foreach (FieldRangeStart start in Document.EnumerateChildrenOfType<FieldRangeStart>().ToList())
                if (start.Field != null)
                    RadDocumentEditor.UpdateResult(start);
        }

        public void InsertTable(int rows, int columns) => ActiveRadDocumentEditor.InsertTable(rows, columns);

        public void SetWatermark(DocumentWatermarkSettings settings) => EditorOf(Document).SetWatermark(settings);

        public void ChangeSectionHeaderTopMargin(double margin) => EditorOf(Document).ChangeSectionHeaderTopMargin(margin);

        public void ChangeSectionFooterBottomMargin(double margin) => EditorOf(Document).ChangeSectionFooterBottomMargin(margin);

        /// <summary>No printer is driven: the print starts and completes at once, printing nothing.</summary>
        public void Print(PrintDialog printDialog, PrintSettings settings)
        {
            PrintStarted?.Invoke(this, EventArgs.Empty);
            PrintCompleted?.Invoke(this, new PrintCompletedEventArgs());
        }
    }

    /// <summary>The editor's key-down notice: setting SuppressDefaultAction keeps the box from
    /// acting on the key.</summary>
    public partial class PreviewEditorKeyEventArgs : EventArgs
    {
        public PreviewEditorKeyEventArgs(KeyEventArgs originalArgs)
        {
            OriginalArgs = originalArgs;
        }

        public KeyEventArgs OriginalArgs { get; }

        public Key Key => OriginalArgs.Key;

        public bool SuppressDefaultAction { get; set; }
    }
}

namespace Telerik.Windows.Documents.UI
{
    [Flags]
    public enum EditingContextTypes
    {
        None = 0,
        Table = 1,
        HeaderFooter = 2,
        FloatingImage = 4
    }

    /// <summary>What the caret is in: read from the box's active document each time; its change is
    /// told when the box enters or leaves header/footer editing.</summary>
    public partial class RichTextBoxEditingContext : INotifyPropertyChanged
    {
        private readonly Telerik.Windows.Controls.RadRichTextBox m_box;

        public RichTextBoxEditingContext(Telerik.Windows.Controls.RadRichTextBox box)
        {
            m_box = box;
        }

        public EditingContextTypes Type =>
            (m_box.ActiveDocumentEditor.Document.CaretPosition.IsPositionInsideTable ? EditingContextTypes.Table : EditingContextTypes.None) |
            (m_box.IsInHeaderFooterEditMode ? EditingContextTypes.HeaderFooter : EditingContextTypes.None) |
            (m_box.ActiveDocumentEditor.Document.CaretPosition.GetCurrentInline() is FloatingImageBlock ? EditingContextTypes.FloatingImage : EditingContextTypes.None);

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnTypeChanged() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Type)));
    }

    public enum DocumentEditorType
    {
        Main,
        Header,
        Footer
    }

    public partial class ActiveDocumentEditorChangedEventArgs : EventArgs
    {
        public ActiveDocumentEditorChangedEventArgs(DocumentEditorType documentEditorType)
        {
            DocumentEditorType = documentEditorType;
        }

        public DocumentEditorType DocumentEditorType { get; }
    }

    public partial class PrintCompletedEventArgs : EventArgs
    {
    }

    public partial class DocumentPresenterBase : Control
    {
        /// <summary>The document is one page, so the page shown is the first.</summary>
        public int GetCurrentPage() => 1;
    }
}

namespace Telerik.Windows.Documents.UI.TextBlocks
{
    public enum TextBlockRenderingMode
    {
        NativeSelected
    }
}

namespace Telerik.Windows.Documents.RichTextBoxCommands
{
    public partial class CommandExecutedEventArgs : EventArgs
    {
        public CommandExecutedEventArgs(RichTextBoxCommandBase command, object commandParameter)
        {
            Command = command;
            CommandParameter = commandParameter;
        }

        public RichTextBoxCommandBase Command { get; }

        public object CommandParameter { get; }
    }

    public partial class CommandErrorEventArgs : EventArgs
    {
        public CommandErrorEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; }

        public bool Handled { get; set; }
    }

    // The box's own commands the designer tells apart; running them is not rebuilt.
    public partial class MoveCaretCommand : StandInEditorCommand { public MoveCaretCommand(Telerik.Windows.Controls.RadRichTextBox editor) : base(editor) { } }
    public partial class ShowInsertTableDialogCommand : StandInEditorCommand { public ShowInsertTableDialogCommand(Telerik.Windows.Controls.RadRichTextBox editor) : base(editor) { } }
    public partial class ShowTablePropertiesDialogCommand : StandInEditorCommand { public ShowTablePropertiesDialogCommand(Telerik.Windows.Controls.RadRichTextBox editor) : base(editor) { } }
    public partial class ShowImageEditorCommand : StandInEditorCommand { public ShowImageEditorCommand(Telerik.Windows.Controls.RadRichTextBox editor) : base(editor) { } }
    public partial class ShowWatermarkSettingsDialogCommand : StandInEditorCommand { public ShowWatermarkSettingsDialogCommand(Telerik.Windows.Controls.RadRichTextBox editor) : base(editor) { } }
    public partial class InsertTableCommand : StandInEditorCommand { public InsertTableCommand(Telerik.Windows.Controls.RadRichTextBox editor) : base(editor) { } }
    public partial class RemoveWatermarkCommand : StandInEditorCommand { public RemoveWatermarkCommand(Telerik.Windows.Controls.RadRichTextBox editor) : base(editor) { } }
}

namespace Telerik.Windows.Controls.RichTextBoxUI
{
    public partial class ContextMenu : RadContextMenu
    {
        public ContextMenuContentBuilder ContentBuilder { get; set; }

        /// <summary>Fills the menu with the content builder's groups for the box; false when it
        /// shows nothing.</summary>
        internal bool Build(Telerik.Windows.Controls.RadRichTextBox box)
        {
            Items.Clear();
            foreach (ContextMenuGroup group in ContentBuilder?.Build(box) ?? Enumerable.Empty<ContextMenuGroup>())
                foreach (RadMenuItem item in group)
                    Items.Add(item);
            return Items.OfType<RadMenuItem>().Any(item => item.Visibility == Visibility.Visible);
        }
    }

    public partial class DocumentRulerBase : ContentControl
    {
        public static readonly DependencyProperty MeasurementUnitProperty = DependencyProperty.Register("MeasurementUnit", typeof(UnitTypes), typeof(DocumentRulerBase),
            new FrameworkPropertyMetadata(UnitTypes.Dip));

        public UnitTypes MeasurementUnit { get => (UnitTypes)GetValue(MeasurementUnitProperty); set => SetValue(MeasurementUnitProperty, value); }

        public Telerik.Windows.Controls.RadRichTextBox AssociatedRichTextBox { get; set; }
    }

    public partial class DocumentRuler : DocumentRulerBase
    {
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Menus
{
    public partial class ContextMenuGroup : List<RadMenuItem>
    {
    }

    /// <summary>Builds the groups of the box's context menu. Telerik's own items are not
    /// rebuilt: each group starts empty, but for the table group's hidden slots.</summary>
    public partial class ContextMenuContentBuilder
    {
        protected virtual ContextMenuGroup CreateTextEditCommands() => new ContextMenuGroup();

        protected virtual ContextMenuGroup CreateHeaderFooterCommands(bool forHeader) => new ContextMenuGroup();

        /// <summary>In place of Telerik's insert, delete and merge/split items: three hidden items
        /// holding four, three and four hidden sub-items, which a builder may give icons.</summary>
        protected virtual ContextMenuGroup CreateTableCommands() => new ContextMenuGroup { HiddenItem(4), HiddenItem(3), HiddenItem(4) };

        private static RadMenuItem HiddenItem(int subItems)
        {
            var item = new RadMenuItem { Visibility = Visibility.Collapsed };
            for (int i = 0; i < subItems; i++)
                item.Items.Add(new RadMenuItem { Visibility = Visibility.Collapsed });
            return item;
        }

        protected virtual ContextMenuGroup CreateFieldCommands() => new ContextMenuGroup();

        protected virtual ContextMenuGroup CreateClipboardCommands() => new ContextMenuGroup();

        protected virtual ContextMenuGroup CreateImageCommands() => new ContextMenuGroup();

        protected virtual ContextMenuGroup CreateHyperlinkCommands(bool forExistingHyperlink) => new ContextMenuGroup();

        protected virtual ContextMenuGroup CreateCodeBlockCommands() => new ContextMenuGroup();

        protected virtual ContextMenuGroup CreateFloatingBlockCommands() => new ContextMenuGroup();

        protected virtual ContextMenuGroup CreateTrackChangesCommands() => new ContextMenuGroup();

        /// <summary>The groups for the box's caret: the field group at a field (its start or end
        /// marker, or just after its start), the table group in a table. The groups made only of
        /// Telerik's own items (text editing, clipboard, image, header and footer), which a
        /// builder fills in from the base group, are not asked for, since those items are not
        /// rebuilt.</summary>
        internal IEnumerable<ContextMenuGroup> Build(Telerik.Windows.Controls.RadRichTextBox box)
        {
            DocumentPosition caretPosition = box.ActiveDocumentEditor.Document.CaretPosition;
            Inline caret = caretPosition.GetCurrentInline();
            if (caret is FieldRangeStart || caret is FieldRangeEnd || caret?.PreviousSibling is FieldRangeStart)
                yield return CreateFieldCommands();
            if (caretPosition.GetCurrentTableBox() != null)
                yield return CreateTableCommands();
        }
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Dialogs
{
    public partial class InsertTableDialogContext
    {
        public InsertTableDialogContext(Action<int, int, bool> insertTableCallback, Telerik.Windows.Controls.RadRichTextBox owner)
        {
            InsertTableCallback = insertTableCallback;
            Owner = owner;
        }

        internal Action<int, int, bool> InsertTableCallback { get; }

        internal Telerik.Windows.Controls.RadRichTextBox Owner { get; }
    }

    /// <summary>A plain dialog: the numbers of rows and columns, which OK hands to the context's
    /// callback (with no header row settings).</summary>
    public partial class InsertTableDialog : Window
    {
        public void ShowDialog(InsertTableDialogContext context)
        {
            var rows = new TextBox { Text = "2", Margin = new Thickness(0, 2, 0, 6) };
            var columns = new TextBox { Text = "2", Margin = new Thickness(0, 2, 0, 6) };
            if (this.ShowWithOk("Insert Table", context.Owner, new TextBlock { Text = "Rows" }, rows, new TextBlock { Text = "Columns" }, columns)
                && int.TryParse(rows.Text, out int rowCount) && int.TryParse(columns.Text, out int columnCount) && rowCount > 0 && columnCount > 0)
                context.InsertTableCallback(rowCount, columnCount, false);
        }
    }

    internal static partial class PlainDialog
    {
        /// <summary>Shows the window, over the box's window, holding the elements above an OK
        /// button; true when OK closed it.</summary>
        public static bool ShowWithOk(this Window dialog, string title, Telerik.Windows.Controls.RadRichTextBox owner, params UIElement[] elements)
        {
            var ok = new Button { Content = "OK", IsDefault = true, MinWidth = 75, Margin = new Thickness(0, 10, 0, 0), HorizontalAlignment = HorizontalAlignment.Right };
            ok.Click += (s, e) => dialog.DialogResult = true;
            var panel = new StackPanel { Margin = new Thickness(10), MinWidth = 250 };
            foreach (UIElement element in elements)
                panel.Children.Add(element);
            panel.Children.Add(ok);

            dialog.Title = title;
            dialog.SizeToContent = SizeToContent.WidthAndHeight;
            dialog.Owner = Window.GetWindow(owner);
            dialog.Content = panel;
            return dialog.ShowDialog() == true;
        }
    }

    public partial class TablePropertiesEditor
    {
        /// <summary>The dialog is not rebuilt, so nothing reads what it is given.</summary>
        public TablePropertiesEditor(Telerik.Windows.Controls.RadRichTextBox editor)
        {
        }
    }

    public partial class TablePropertiesDialog : Window
    {
        public void ShowDialog(TablePropertiesEditor tablePropertiesEditor, Telerik.Windows.Controls.RadRichTextBox owner) => throw Stand.In("the table properties dialog");
    }

    public partial class ImageEditorDialog : Window
    {
    }

    /// <summary>A plain dialog: no watermark, a text, or a picture from a file. OK hands the
    /// settings chosen to the callback; a text keeps the other text settings it had.</summary>
    public partial class WatermarkSettingsDialog : Window
    {
        public void ShowDialog(DocumentWatermarkSettings settings, Action<DocumentWatermarkSettings> callback, Telerik.Windows.Controls.RadRichTextBox owner)
        {
            BitmapSource picture = settings.ImageSettings?.ImageSource;
            var none = new RadioButton { Content = "No watermark", IsChecked = settings.Type == WatermarkType.None };
            var text = new RadioButton { Content = "Text", IsChecked = settings.Type == WatermarkType.Text };
            var textBox = new TextBox { Text = settings.TextSettings?.Text, Margin = new Thickness(18, 2, 0, 6) };
            var image = new RadioButton { Content = "Picture...", IsChecked = settings.Type == WatermarkType.Image };
            image.Click += (s, e) =>
            {
                var dialog = new Microsoft.Win32.OpenFileDialog { Filter = "Pictures|*.png;*.jpg;*.jpeg;*.bmp;*.gif" };
                if (dialog.ShowDialog(this) == true)
                    picture = BitmapFrame.Create(new Uri(dialog.FileName), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            };
            if (!this.ShowWithOk("Watermark", owner, none, text, textBox, image))
                return;

            var chosen = new DocumentWatermarkSettings
            {
                Type = text.IsChecked == true ? WatermarkType.Text : image.IsChecked == true && picture != null ? WatermarkType.Image : WatermarkType.None
            };
            if (chosen.Type == WatermarkType.Text)
            {
                chosen.TextSettings = settings.TextSettings?.CreateCopy() ?? new WatermarkTextSettings { Opacity = 1, ForegroundColor = Colors.Gray };
                chosen.TextSettings.Text = textBox.Text;
            }
            else if (chosen.Type == WatermarkType.Image)
            {
                chosen.ImageSettings = new WatermarkImageSettings { ImageSource = picture, Size = new Size(picture.PixelWidth, picture.PixelHeight) };
            }
            callback(chosen);
        }
    }
}
