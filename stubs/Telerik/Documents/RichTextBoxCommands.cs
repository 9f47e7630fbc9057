// Stand-in for Telerik's RichTextBoxCommandBase and the editor commands (RadRichTextBox.Commands)
// this project uses: a command runs ExecuteOverride when it can execute, and not in a read-only box
// unless it says so; the rich text box is told before each command runs (CommandExecuting) and may
// cancel it. The header/footer commands switch the box's edit mode, the cell content alignment
// command sets the cells' alignment through the document editor, the insert text command inserts
// its text at the caret; the other formatting and editing commands are known only by their type
// here and do not rebuild text formatting.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Layout;

namespace Telerik.Windows.Documents.RichTextBoxCommands
{
    public abstract partial class RichTextBoxCommandBase : ICommand
    {
        private readonly RadRichTextBox m_richTextBox;

        protected RichTextBoxCommandBase(RadRichTextBox editor)
        {
            m_richTextBox = editor;
        }

        /// <summary>The rich text box the command works on.</summary>
        public virtual RadRichTextBox AssociatedRichTextBox => m_richTextBox;

        /// <summary>Whether the command may run while the box is read-only.</summary>
        protected virtual bool CanExecuteInReadOnlyMode => false;

        /// <summary>Whether a command can run is asked each time: no change is announced.</summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            RadRichTextBox box = AssociatedRichTextBox;
            if (box != null && box.IsReadOnly && !CanExecuteInReadOnlyMode)
                return false;
            return CanExecuteOverride(parameter);
        }

        public void Execute()
        {
            Execute(null);
        }

        public void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;
            RadRichTextBox box = AssociatedRichTextBox;
            if (box != null && !box.OnCommandExecuting(new CommandExecutingEventArgs(this, parameter)))
                return;
            ExecuteOverride(parameter);
        }

        protected virtual bool CanExecuteOverride(object parameter)
        {
            return true;
        }

        protected abstract void ExecuteOverride(object parameter);
    }

    public partial class CommandExecutingEventArgs : CancelEventArgs
    {
        public CommandExecutingEventArgs(RichTextBoxCommandBase command, object commandParameter)
        {
            Command = command;
            CommandParameter = commandParameter;
        }

        public RichTextBoxCommandBase Command { get; }

        public object CommandParameter { get; }
    }

    /// <summary>An editor command this stand-in knows only by its type: running it is not rebuilt.</summary>
    public abstract partial class StandInEditorCommand : RichTextBoxCommandBase
    {
        protected StandInEditorCommand(RadRichTextBox editor) : base(editor)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            throw Stand.In(GetType().Name);
        }
    }

    public partial class DeleteCommand : StandInEditorCommand { public DeleteCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ToggleBoldCommand : StandInEditorCommand { public ToggleBoldCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ToggleItalicCommand : StandInEditorCommand { public ToggleItalicCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ToggleUnderlineCommand : StandInEditorCommand { public ToggleUnderlineCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ToggleStrikethroughCommand : StandInEditorCommand { public ToggleStrikethroughCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ToggleSubscriptCommand : StandInEditorCommand { public ToggleSubscriptCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ToggleSuperscriptCommand : StandInEditorCommand { public ToggleSuperscriptCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ChangeUnderlineDecorationCommand : StandInEditorCommand { public ChangeUnderlineDecorationCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ChangeFontFamilyCommand : StandInEditorCommand { public ChangeFontFamilyCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ChangeFontSizeCommand : StandInEditorCommand { public ChangeFontSizeCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class IncrementFontSizeCommand : StandInEditorCommand { public IncrementFontSizeCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class DecrementFontSizeCommand : StandInEditorCommand { public DecrementFontSizeCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ChangeFontHighlightColorCommand : StandInEditorCommand { public ChangeFontHighlightColorCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ChangeFontForeColorCommand : StandInEditorCommand { public ChangeFontForeColorCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class ChangeTextAlignmentCommand : StandInEditorCommand { public ChangeTextAlignmentCommand(RadRichTextBox editor) : base(editor) { } }
    public partial class RemoveHyperlinkCommand : StandInEditorCommand { public RemoveHyperlinkCommand(RadRichTextBox editor) : base(editor) { } }

    /// <summary>Inserts the text it is given at the caret of the box's active document.</summary>
    public partial class InsertTextCommand : RichTextBoxCommandBase
    {
        public InsertTextCommand(RadRichTextBox editor) : base(editor)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            AssociatedRichTextBox.Insert((string)parameter);
        }
    }

    /// <summary>Shows the box's symbol dialog.</summary>
    public partial class ShowInsertSymbolWindowCommand : RichTextBoxCommandBase
    {
        public ShowInsertSymbolWindowCommand(RadRichTextBox editor) : base(editor)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            AssociatedRichTextBox.ShowInsertSymbolWindow();
        }
    }

    /// <summary>Puts the box in header (or footer) edit mode.</summary>
    public partial class EditHeaderFooterCommand : RichTextBoxCommandBase
    {
        private readonly bool m_header;

        public EditHeaderFooterCommand(RadRichTextBox editor, bool header) : base(editor)
        {
            m_header = header;
        }

        protected override void ExecuteOverride(object parameter)
        {
            ((UI.IDocumentEditorPresenterContainer)AssociatedRichTextBox).HeaderFooterUIContext.IsHeaderFocused = m_header;
            AssociatedRichTextBox.IsInHeaderFooterEditMode = true;
        }
    }

    public partial class EditHeaderCommand : EditHeaderFooterCommand { public EditHeaderCommand(RadRichTextBox editor) : base(editor, true) { } }
    public partial class EditFooterCommand : EditHeaderFooterCommand { public EditFooterCommand(RadRichTextBox editor) : base(editor, false) { } }

    /// <summary>Takes the box out of header/footer edit mode.</summary>
    public partial class ExitHeaderFooterEditModeCommand : RichTextBoxCommandBase
    {
        public ExitHeaderFooterEditModeCommand(RadRichTextBox editor) : base(editor)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            AssociatedRichTextBox.IsInHeaderFooterEditMode = false;
        }
    }

    /// <summary>Aligns the content of the selected cells, or else of the cell at the caret. The
    /// parameter names the alignment as vertical then horizontal: "TopLeft" ... "BottomRight".</summary>
    public partial class ChangeTableCellContentAlignmentCommand : RichTextBoxCommandBase
    {
        public ChangeTableCellContentAlignmentCommand(RadRichTextBox editor) : base(editor)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            string alignment = (string)parameter;
            RadVerticalAlignment vertical = Enum.GetValues<RadVerticalAlignment>().First(v => alignment.StartsWith(v.ToString(), StringComparison.Ordinal));
            RadTextAlignment text = Enum.Parse<RadTextAlignment>(alignment.Substring(vertical.ToString().Length));
            AssociatedRichTextBox.ActiveDocumentEditor.ChangeTableCellContentAlignment(text, vertical);
        }
    }

    /// <summary>The editor commands of one rich text box, each made once.</summary>
    public partial class CommandsManager
    {
        private readonly RadRichTextBox m_box;
        private ExitHeaderFooterEditModeCommand m_exitHeaderFooter;
        private EditHeaderCommand m_editHeader;
        private EditFooterCommand m_editFooter;
        private ShowInsertSymbolWindowCommand m_showInsertSymbol;
        private RemoveHyperlinkCommand m_removeHyperlink;
        private ChangeTextAlignmentCommand m_changeTextAlignment;
        private ShowWatermarkSettingsDialogCommand m_showWatermarkSettings;
        private ShowInsertTableDialogCommand m_showInsertTableDialog;
        private ChangeTableCellContentAlignmentCommand m_changeTableCellContentAlignment;

        public CommandsManager(RadRichTextBox box)
        {
            m_box = box;
        }

        public ExitHeaderFooterEditModeCommand ExitHeaderFooterEditModeCommand => m_exitHeaderFooter ??= new ExitHeaderFooterEditModeCommand(m_box);

        public EditHeaderCommand EditHeaderCommand => m_editHeader ??= new EditHeaderCommand(m_box);

        public EditFooterCommand EditFooterCommand => m_editFooter ??= new EditFooterCommand(m_box);

        public ShowInsertSymbolWindowCommand ShowInsertSymbolWindowCommand => m_showInsertSymbol ??= new ShowInsertSymbolWindowCommand(m_box);

        public RemoveHyperlinkCommand RemoveHyperlinkCommand => m_removeHyperlink ??= new RemoveHyperlinkCommand(m_box);

        public ChangeTextAlignmentCommand ChangeTextAlignmentCommand => m_changeTextAlignment ??= new ChangeTextAlignmentCommand(m_box);

        public ShowWatermarkSettingsDialogCommand ShowWatermarkSettingsDialogCommand => m_showWatermarkSettings ??= new ShowWatermarkSettingsDialogCommand(m_box);

        public ShowInsertTableDialogCommand ShowInsertTableDialogCommand => m_showInsertTableDialog ??= new ShowInsertTableDialogCommand(m_box);

        public ChangeTableCellContentAlignmentCommand ChangeTableCellContentAlignmentCommand => m_changeTableCellContentAlignment ??= new ChangeTableCellContentAlignmentCommand(m_box);
    }
}
