using Valvovo.Printing.Model;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.UI.Helpers;
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI.Commands
{
    /// <seealso cref="Valvovo.Printing.UI.WindowCommandBase" />
    public sealed class ChangePageSizeCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangePageSizeCommand"/> class.
        /// </summary>
        public ChangePageSizeCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // The parameter must be a RadGalleryItem whose Tag holds a PageSize. Anything else
            // throws on the cast.
            var item = (RadGalleryItem)parameter;
            var pageSize = (PageSize)item.Tag;
            // The page dimensions are converted to DIPs before they reach the editor.
            Designer.Editor.ChangeSectionPageSize(PrintSizeHelper.ToDipSize(pageSize.Width, pageSize.Height));
        }
    }
}
