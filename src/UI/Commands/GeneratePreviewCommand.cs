/*
 * Builds the preview on a background task and shows it on the UI thread. The task loads the
 * window's data and composes the window's document with it. The continuation puts the result into
 * the editor, sets the page count and raises Completed. A failed result shows an error and turns
 * the preview off in the designer, or closes the window otherwise. One cancellation source,
 * replaced on each run, is shared by Cancel, the status messages and both stages.
 */
using Valvovo.Printing.UI.Helpers;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls.RichTextBoxUI;
using Valvovo.Printing.Model;
using Telerik.Windows.Documents.Model;
using System.ComponentModel;
using Telerik.Windows.Documents.Layout;
using Valvovo.Net.Interop;
using Valvovo.Printing.Services;
using Valvovo.Printing.Localization;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Generates the preview.
    /// </summary>
    public sealed class GeneratePreviewCommand : WindowCommandBase
    {
        /// <summary>
        /// Each Execute creates a new source here; Cancel and SetDocumentMessage act on the newest
        /// one. It is null until the first Execute.
        /// </summary>
        private CancellationTokenSource m_cts;

        /// <summary>
        /// Occurs when composition is completed.
        /// </summary>
        public EventHandler Completed;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneratePreviewCommand" /> class.
        /// </summary>
        public GeneratePreviewCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Cancels the preview.
        /// </summary>
        public void Cancel()
        {
            // This only signals cancellation; the continuation then discards any result instead of
            // showing it.
            m_cts?.Cancel();
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // The preview is marked not ready and the page count reset to 1 until a new
            // composition succeeds.
            Window.IsPreviewReady = false;
            Window.PageCount = 1;
            m_cts = new CancellationTokenSource();
            SetDocumentMessage(Localizer.GetString(2910)); //LoadingDataSource
            // The token passed here means a run cancelled before it starts never runs.
            Task.Factory.StartNew(
                () =>
                {
                    // This runs off the UI thread. Status updates reach the window through
                    // SetDocumentMessage's dispatcher call.
                    Window.LoadData();
                    SetDocumentMessage(Localizer.GetString(2914)); //Generating
                    var composer = new DocumentComposer(Window.Dispatcher, Window.Document, Window.DataSource, Window.GetCompositionSettings());
                    return composer.Compose(m_cts.Token);
                },
                m_cts.Token).ContinueWith(
                task =>
                {
                    // Result is read only when the task has no exception. A failed composition, or
                    // one returning null, takes the error path.
                    var doc = task.Exception == null ? task.Result : null;
                    // A cancel that arrives after the task finished still suppresses the result.
                    if (m_cts.IsCancellationRequested)
                    {
                        return;
                    }
                    if (doc != null)
                    {
                        // The continuation runs on the synchronization context captured when
                        // ExecuteOverride ran, so the editor is touched from that context.
                        Window.Editor.Document = doc;
                        // Only the layout boxes of the first section are counted as pages.
                        Window.PageCount = Window.Editor.Document.Sections.First.GetAssociatedLayoutBoxes().Count();
                        Window.IsPreviewReady = true;
                        Completed?.Invoke(this, new EventArgs());
                    }
                    else
                    {
                        ValvovoMessageBox.ErrOk(Localizer.GetString(2916), null, null);
                        // A non-null Designer means a designer window, where toggling leaves
                        // preview mode instead of closing.
                        if (Designer != null)
                        {
                            Window.Commands.TogglePreviewCommand.Execute();
                        }
                        else
                        {
                            //main window
                            Window.Close();
                        }
                    }
                }, m_cts.Token, TaskContinuationOptions.NotOnCanceled, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Sets the document message.
        /// </summary>
        /// <param name="message">The message.</param>
        private void SetDocumentMessage(string message)
        {
            // Messages are skipped once cancelled. Invoke blocks the background task until the
            // status is set.
            if (!m_cts.IsCancellationRequested)
            {
                Window.Dispatcher.Invoke(() => Window.SetPreviewStatus(message));
            }
        }
    }
}
