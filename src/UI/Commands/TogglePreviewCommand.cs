/*
 * Switches the designer between design and preview mode. It starts preview generation on entry,
 * cancels it on exit, and swaps which ribbon tabs and contextual groups are visible. The tab
 * selected before preview is remembered so it can be selected again on return.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.UI;
using Valvovo.Printing.Localization;
using Valvovo.Printing.UI.Converters;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Shows or hides design and/or preview modes.
    /// </summary>
    public sealed class TogglePreviewCommand : WindowCommandBase
    {
        /// <summary>
        /// Set only when entering preview and null before the first preview; on return it decides
        /// which tab is selected again.
        /// </summary>
        private RadRibbonTab m_selectedTab;

        public TogglePreviewCommand(DesignerWindowBase window) : base(window)
        {
        }
        protected override void ExecuteOverride(object parameter)
        {
            // The mode toggles between Design and Preview.
            Designer.DesignerMode = Designer.DesignerMode == DesignerMode.Design ? DesignerMode.Preview : DesignerMode.Design;
            bool designed = Designer.DesignerMode == DesignerMode.Design;
            if (!designed)
            {
                m_selectedTab = Window.Ribbon.SelectedTab;
                Window.Commands.GeneratePreviewCommand.Execute();
            }
            else
                Window.Commands.GeneratePreviewCommand.Cancel();
            foreach (RadRibbonContextualGroup group in this.Window.Ribbon.ContextualGroups)
                group.Visibility = Convert.ToVisibility(designed);
            // The tab tagged MainWindowTabNameKey is shown and selected only in preview, while
            // every other tab is visible only in design.
            foreach (RadRibbonTab tab in this.Window.Ribbon.Items)
                if ((string)tab.Tag == "MainWindowTabNameKey")
                {
                    tab.Visibility = Convert.ToVisibility(!designed);
                    tab.IsSelected = !designed;
                }
                else
                {
                    tab.Visibility = Convert.ToVisibility(designed);
                    tab.IsSelected = designed && tab == m_selectedTab;
                }
            // Rebinds the status bar to whichever editor the window exposes after the mode change.
            this.Window.StatusBar.AssociatedRichTextBox = this.Window.Editor;
        }
    }
}
