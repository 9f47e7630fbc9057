using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Expands or collapses the fields list.
    /// </summary>
    public sealed class ToggleFieldListCommand : WindowCommandBase
    {
        /// <summary>
        /// This holds the width to restore when the list is expanded again; it starts at 250 before
        /// the user ever collapses it.
        /// </summary>
        private GridLength m_length;

        public ToggleFieldListCommand(DesignerWindowBase window) : base(window)
        {
            this.m_length = new GridLength(250);
        }
        protected override void ExecuteOverride(object parameter)
        {
            var button = this.Window.FindName("toggleFieldList") as RadRibbonToggleButton;
            var container = this.Window.FindName("editorLayout") as Grid;
            // The button toggles before the command runs, so unchecked means collapse. The current
            // width is saved first so a user's resizing survives.
            if (button.IsChecked == false)
            {
                this.m_length = container.ColumnDefinitions[0].Width;
                // Auto shrinks the column to its content, which the toggle's visibility binding
                // hides.
                container.ColumnDefinitions[0].Width = GridLength.Auto;
            }
            else
                container.ColumnDefinitions[0].Width = this.m_length;
        }
    }
}
