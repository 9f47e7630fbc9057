using Telerik.Windows.Documents.Model;
using DevExpress.XtraRichEdit;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using DevExpress.XtraPrinting;
using System.Windows;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using System.Windows.Controls;
using Valvovo.Printing.UI.Helpers;
using Valvovo.Net.Interop;
using Valvovo.Printing.UI.Extensions;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Valvovo.Printing.Localization;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Base class for commands that work on the whole document.
    /// </summary>
    public abstract class DocumentCommandBase : WindowCommandBase
    {
        public DocumentCommandBase(DesignerWindowBase window) : base(window)
        {
        }

        /// <summary>
        /// Gets the document content as xml.
        /// </summary>
        /// <returns></returns>
        protected string GetDocumentContent()
        {
            // Returns the whole document serialized as XAML, the same format ExportCommand writes
            // into a template's Content.
            var provider = new XamlFormatProvider();
            return provider.Export(Window.Document);
        }

        /// <summary>
        /// Confirms document save.
        /// </summary>
        /// <returns></returns>
        protected bool ConfirmSave()
        {
            // Runs the shared confirm-save command and returns false only when the user cancelled
            // it.
            var cmd = Window.Commands.ConfirmSaveCommand;
            cmd.Execute();
            return !cmd.IsCanceled;
        }
    }
}
