/*
 * Shows a generated preview of a configured document in one rich text editor that serves as both
 * editor and preview. Once the window is rendered, it initializes the configuration from the data
 * source on a worker thread. Refresh then opens the document, closing the window if opening fails,
 * and runs the preview generation command. When that command completes, the editor's document is
 * kept as the preview. Cancelling shows the last finished preview or, failing that, the source
 * document. Closing the window cancels any pending generation.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.Model;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Valvovo.Printing.UI.Layers;
using Valvovo.Printing.Localization;
using Valvovo.Net.Interop;
using Valvovo.Net;

namespace Valvovo.Printing.UI
{
    #region Class PreviewWindow
    /// <summary>
    /// Document preview window
    /// </summary>
    public sealed partial class PreviewWindow : DesignerWindowBase
    {
        #region Fields
        /// <summary>
        /// The source document, opened by the first Refresh and reused by later ones.
        /// </summary>
        private RadDocument m_doc;
        /// <summary>
        /// The last finished preview, taken from the editor when generation completes; it stays
        /// null until then.
        /// </summary>
        private RadDocument m_docPreview;
        private bool m_isPreviewGenerated;
        #endregion

        #region Properties
        public override Telerik.Windows.Controls.RadRibbonView Ribbon => ribbon;
        public override Telerik.Windows.Controls.RadRichTextBox Editor => editor;
        /// <summary>
        /// This Window doesn't have a seperate preview editor.
        /// The main editor is also used to present the prview document.
        /// </summary>
        public override Telerik.Windows.Controls.RadRichTextBox PreviewEditor => Editor;
        public override RadRichTextBoxStatusBar StatusBar => statusBar;
        public override RadDocument Document => m_doc;
        public override FrameworkElement BusyIndicator => busyIndicator;
        /// <summary>
        /// False from the start of each Refresh until a generation completes, or until a cancel
        /// finds an earlier preview.
        /// </summary>
        public bool IsPreviewGenerated
        {
            get => m_isPreviewGenerated;
            set => Set(ref m_isPreviewGenerated, value);
        }
        #endregion

        #region Events
        public event EventHandler<OpenDesignerEventArgs> OpenDesignerClick;
        #endregion

        #region CTOR
        public PreviewWindow(DesignerConfiguration config, MasterDetailsDataSource ds)
            : base(config, ds)
        {
            InitializeComponent();
            editor.UILayersBuilder = new PreviewUILayersBuilder();

            // The window is its own binding source, which is why OnClosed clears DataContext.
            DataContext = this;

            SetStartupLocation();
            AttachEvents();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Callers cannot await this async void method. Only the first call opens DocumentId; later
        /// calls go straight to regenerating from the kept m_doc.
        /// </summary>
        public async override void Refresh()
        {
            IsPreviewGenerated = false;
            if (m_doc is null)
            {
                var docOpen = await OpenDocument(DocumentId);
                if(docOpen.Status == OpenDocumentStatus.Success)
                {
                    m_doc = docOpen.Document;
                    DocumentName = docOpen.DocumentName;
                }
                else
                {
                    Close();
                    return;
                }
            }
            Commands.GeneratePreviewCommand.Execute();
        }

        /// <summary>
        /// Falls back to the source document when no preview has finished. IsPreviewGenerated
        /// becomes true only if one has.
        /// </summary>
        public override void CancelRefresh()
        {
            Commands.GeneratePreviewCommand.Cancel();
            Editor.Document = m_docPreview ?? m_doc;
            IsPreviewReady = true;
            if(m_docPreview != null)
            {
                IsPreviewGenerated = true;
            }
        }

        #region Private Methods
        private void AttachEvents()
        {
            ContentRendered += OnContentRendered;
            Closed += OnClosed;
            // PreviewEditor returns Editor, so this subscribes to the main editor.
            PreviewEditor.CurrentVisiblePageChanged += OnPreviewCurrentVisiblePageChanged;
            Commands.GeneratePreviewCommand.Completed += OnPreviewCompleted;
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Initialization runs off the UI thread. Any exception shows its message and closes the
        /// window before Refresh is reached.
        /// </summary>
        private async void OnContentRendered(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() => Configuration.Initialize(DataSource));
            }
            catch(Exception ex)
            {
                ValvovoMessageBox.ErrOk(ex.Message, null, Configuration.Title);
                this.Close();
                return;
            }
            // The busy indicator is hidden before Refresh, which may itself close the window.
            HideBusyIndicator();
            Refresh();
        }

        private void OnClosed(object sender, EventArgs e)
        {
            DataContext = null;
            // Cancelling stops a generation that would otherwise complete after the window has
            // closed.
            Commands.GeneratePreviewCommand.Cancel();
        }

        private void OnPreviewCompleted(object sender, EventArgs e)
        {
            // The preview is whatever the editor shows when the command completes, kept so
            // CancelRefresh can restore it.
            m_docPreview = Editor.Document;
            IsPreviewGenerated = true;
        }

        private void OnOpenDesignerClick(object sender, RoutedEventArgs e)
        {
            // Subscribers receive the current document and configuration ids; with no subscribers
            // nothing happens.
            OpenDesignerClick?.Invoke(this, new OpenDesignerEventArgs()
            {
                DocumentId = DocumentId,
                ConfigurationId = Configuration.Id
            });
        }
        #endregion
        #endregion
    }
    #endregion
}
