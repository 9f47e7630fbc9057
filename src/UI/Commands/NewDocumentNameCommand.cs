/*
 * Gives the window a new localized default name each time a document is created.
 */
using Valvovo.Printing.Localization;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class NewDocumentNameCommand : WindowCommandBase
    {
        /// <summary>
        /// The counter is incremented before use, so the first name gets 1, then 2, and so on for
        /// the life of this command instance.
        /// </summary>
        private int m_counter;

        public NewDocumentNameCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            Window.DocumentName = Localizer.GetString("NewDocumentName", ++m_counter);
        }
    }
}
