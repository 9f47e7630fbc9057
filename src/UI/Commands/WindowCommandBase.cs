using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Base class for window commands.
    /// </summary>
    public abstract class WindowCommandBase : RichTextBoxCommandBase
    {
        private DesignerWindowBase m_window;

        public WindowCommandBase(DesignerWindowBase window) : base(window.Editor)
        {
            this.m_window = window;
        }

        /// <summary>
        /// The window's current editor: the window creates its editors late and switches between
        /// the design and the preview editor, so it is read from the window each time.
        /// </summary>
        public override Telerik.Windows.Controls.RadRichTextBox AssociatedRichTextBox
        {
            get { return this.m_window.Editor; }
        }

        /// <summary>
        /// Whether or not the command has been canceled.
        /// </summary>
        public bool IsCanceled { get; protected set; }

        public DesignerWindowBase Window
        {
            get { return this.m_window; }
        }
        public DesignerWindow Designer
        {
            // This is null when the window is not a DesignerWindow, and commands that use Designer
            // would then throw.
            get { return this.m_window as DesignerWindow; }
        }
        protected override bool CanExecuteInReadOnlyMode
        {
            // Window commands change the view or storage rather than the document text, so they
            // stay available in read-only mode.
            get { return true; }
        }
    }
}
