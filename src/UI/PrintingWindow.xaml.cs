/*
 * A small window that, once rendered, initializes the configuration on a background task, opens
 * the document, generates a print preview and then quick-prints it to PrinterName. Control moves
 * through event handlers: ContentRendered starts the work, the preview command's Completed event
 * starts printing, and print completion closes the window. Failure to initialize or open the
 * document also closes it.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.UI;
using Valvovo.Net.Interop;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;
using Valvovo.Printing.Localization;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI
{
    public sealed partial class PrintingWindow : DesignerWindowBase
    {
        /// <summary>
        /// Stays null until OnContentRendered opens the document successfully.
        /// </summary>
        private RadDocument m_doc;
        public override RadRichTextBox Editor { get { return editor; } }
        public override RadDocument Document { get { return m_doc; } }

        public PrintingWindow(DesignerConfiguration config, MasterDetailsDataSource ds)
            : base(config, ds)
        {
            InitializeComponent();
            this.DataContext = this;
            SetStartupLocation();
            // Must follow InitializeComponent, because Editor returns the editor field that the
            // XAML creates there.
            AttachEvents();
        }

        public override void SetPreviewStatus(string status)
        {
            txtAction.Text = status;
            Valvovo.Net.App.DoEvents();
        }

        protected override void SetStartupLocation()
        {
            base.SetStartupLocation();
            this.WindowState = WindowState.Normal;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.ResizeMode = ResizeMode.NoResize;
            this.Width = 400;
            this.Height = 130;
        }

        protected override void OnPrintCompleted(object sender, PrintCompletedEventArgs e)
        {
            base.OnPrintCompleted(sender, e);
            Close();
        }

        private void AttachEvents()
        {
            this.ContentRendered += OnContentRendered;
            this.Editor.PrintStarted += OnPrintStarted;
            this.Commands.GeneratePreviewCommand.Completed += OnPreviewCompleted;
        }

        private async void OnContentRendered(object sender, EventArgs e)
        {
            try
            {
                // An exception thrown by Initialize is rethrown at the await and handled below, so
                // no document is opened.
                await Task.Run(() => this.Configuration.Initialize(DataSource));
            }
            catch (Exception ex)
            {
                ValvovoMessageBox.ErrOk(ex.Message, null, Configuration.Title);
                Close();
                return;
            }
            OpenDocumentResult result = await this.OpenDocument(DocumentId);
            if (result.Status == OpenDocumentStatus.Success)
            {
                m_doc = result.Document;
                DocumentName = result.DocumentName;
                // Starts the chain: when the preview finishes, OnPreviewCompleted sends the
                // document to the printer.
                this.Commands.GeneratePreviewCommand.Execute();
            }
            else
            {
                Close();
            }
        }
        private void OnPreviewCompleted(object sender, EventArgs e)
        {
            this.Commands.QuickPrintCommand.Execute(PrinterName);
        }
        private void OnPrintStarted(object sender, EventArgs e)
        {
            txtAction.Text = Localizer.GetString("PrintingDocument", DataSource.Title, PageCount);
            Valvovo.Net.App.DoEvents();
        }
        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            // The preview is cancelled only if it is not ready yet; the window closes either way.
            if (!IsPreviewReady) this.Commands.GeneratePreviewCommand.Cancel();
            Close();
        }
    }
}
