/*
 * Moves the editor into header or footer editing, chosen case-insensitively by the string
 * parameter, and scrolls to where that part appears.
 */
using System;
using Telerik.Windows.Documents.RichTextBoxCommands;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class GotoHeaderFooterCommand : WindowCommandBase
    {
        // Constructors.

        public GotoHeaderFooterCommand(DesignerWindowBase window) : base(window)
        {
        }

        // Implementations.

        protected override void ExecuteOverride(object parameter)
        {
            string location = (string)parameter;
            // Leaving any current header or footer mode first lets the command switch directly
            // between the two; any other parameter leaves the editor out of edit mode.
            Window.Editor.Commands.ExitHeaderFooterEditModeCommand.Execute();
            if (location.Equals("Header", StringComparison.OrdinalIgnoreCase))
            {
                Window.Editor.Commands.EditHeaderCommand.Execute();
                Window.Editor.ScrollToVerticalOffset(0);
            }
            else if (location.Equals("Footer", StringComparison.OrdinalIgnoreCase))
            {
                Window.Editor.Commands.EditFooterCommand.Execute();
                Window.Editor.ScrollToVerticalOffset(Window.Editor.VerticalScrollBar.Maximum);
            }
        }
    }
}
