using Telerik.Windows.Documents.RichTextBoxCommands;

namespace Valvovo.Printing.UI.Helpers
{
    /// <summary>
    /// Class providing helper methods for RichTextBox commands
    /// </summary>
    internal static class CommandHelper
    {
        /// <summary>
        /// Determines whether the specified command is associated with
        /// editing operations.
        /// </summary>
        /// <param name="command">Command.</param>
        /// <returns><c>true</c> if the command is an editing command, <c>false</c> otherwise</returns>
        public static bool IsTextEditingCommand(RichTextBoxCommandBase command)
        {
            // Only deletion and text insertion count as editing; formatting commands are tested
            // separately by IsFormattingCommand.
            return command is DeleteCommand
                || command is InsertTextCommand;
        }

        /// <summary>
        /// Determines whether the specified command is associated with
        /// character formatting operations.
        /// </summary>
        /// <param name="command">Command.</param>
        /// <returns><c>true</c> if the command is a formatting command, <c>false</c> otherwise</returns>
        public static bool IsFormattingCommand(RichTextBoxCommandBase command)
        {
            // Covers character-level changes only: toggles, underline decoration, font family and
            // size, and colours; paragraph-level commands are not included.
            return command is ToggleBoldCommand
                || command is ToggleItalicCommand
                || command is ToggleUnderlineCommand
                || command is ToggleStrikethroughCommand
                || command is ToggleSubscriptCommand
                || command is ToggleSuperscriptCommand
                || command is ChangeUnderlineDecorationCommand
                || command is ChangeFontFamilyCommand
                || command is ChangeFontSizeCommand
                || command is IncrementFontSizeCommand
                || command is DecrementFontSizeCommand
                || command is ChangeFontHighlightColorCommand
                || command is ChangeFontForeColorCommand;
        }
    }

}
