/*
 * Base window for a report designer: it holds the configuration, the data source, per-document
 * settings and page state, and subclasses supply the ribbon, editors, document and busy indicator
 * by overriding virtual properties that return null here. LoadData collects the field names used
 * in the header, footer and body, and raises RequestData so a handler can supply a new data
 * source. OpenDocument loads a stored document by id, imports its XAML only when its configuration
 * id matches, and shows a message for any failure. When the window loads, print completion is
 * hooked to one editor so that a finished print marks the configuration as printed, then may
 * disable the print buttons or refresh. Dispatcher exceptions are marked handled and uploaded as
 * crash reports.
 */
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Reflection;
	using Valvovo.Printing.Configuration;
	using Valvovo.Printing.Data;
	using Valvovo.Printing.Model;
	using Valvovo.Printing.UI.Commands;
	using Valvovo.Printing.UI.Extensions;


	public class DesignerWindowBase : WindowBase
	{
		/// <summary>
		/// PageCount and CurrentPage start at 1. The editor hookup waits for Loaded, so the
		/// overridden editor properties are read only once the window's content exists.
		/// </summary>
		public DesignerWindowBase(DesignerConfiguration config, MasterDetailsDataSource ds)
		{

			Commands = new WindowCommands(this);
			DocumentSettings = new DocumentSettings(string.Empty);

			Configuration = config;
			DataSource = ds;

			PageCount = 1;
			CurrentPage = 1;

			Loaded += OnLoaded;
			Dispatcher.UnhandledException += OnUnhandledException;
		}

		#region Public Properties

		public WindowCommands Commands { get; private set; }
		public DesignerConfiguration Configuration { get; protected set; }
		public MasterDetailsDataSource DataSource { get; protected set; }
		public Guid DocumentId { get; set; }

		// A host sets it after construction, so it notifies the Quick Print binding.
		string m_printerName;
		public string PrinterName
		{
			get => m_printerName;
			set => Set(ref m_printerName, value);
		}

		/// <summary>
		/// These return null here. SetPreviewStatus, LoadData and the page properties below use
		/// Editor and Document without null checks, so a subclass must supply them before those
		/// members run.
		/// </summary>
		public virtual Telerik.Windows.Controls.RadRibbonView Ribbon => null;
		public virtual Telerik.Windows.Controls.RadRichTextBox Editor => null;
		public virtual Telerik.Windows.Controls.RadRichTextBox PreviewEditor => null;
		public virtual Telerik.Windows.Controls.RichTextBoxUI.RadRichTextBoxStatusBar StatusBar => null;

		public virtual Telerik.Windows.Documents.Model.RadDocument Document => null;

		public virtual System.Windows.FrameworkElement BusyIndicator => null;

		/// <summary>
		/// Used as the caption of the failure message boxes in ReportOpenFailure.
		/// </summary>
		public string ApplicationName => Configuration.Title;

		private DocumentSettings m_documentSettings = null;
		public DocumentSettings DocumentSettings
		{
			get => m_documentSettings;
			set => Set(ref m_documentSettings, value);
		}

		string m_documentName = string.Empty;
		public string DocumentName
		{
			get => m_documentName;
			set => Set(ref m_documentName, value);
		}

		bool m_isPreviewReady;
		public bool IsPreviewReady
		{
			get => m_isPreviewReady;
			set => Set(ref m_isPreviewReady, value);
		}

		int m_pageCount;
		public int PageCount
		{
			get => m_pageCount;
			set => Set(ref m_pageCount, value);
		}

		int m_currentPage;
		public int CurrentPage
		{
			get => m_currentPage;
			set => Set(ref m_currentPage, value);
		}

		/// <summary>
		/// Page size, orientation and margin come only from the first section of Document.
		/// </summary>
		public System.Windows.Size PageSize => Document.Sections.First.PageSize;

		public Telerik.Windows.Documents.Model.PageOrientation PageOrientation => Document.Sections.First.PageOrientation;

		public Telerik.Windows.Documents.Layout.Padding PageMargin => Document.Sections.First.PageMargin;

		#endregion Public Properties

		#region Events

		public event EventHandler Exported;
		public event EventHandler Printed;
		public event EventHandler<RequestDataEventArgs> RequestData;

		#endregion

		public virtual void Refresh()
		{
		}

		public virtual void CancelRefresh()
		{
		}

		/// <summary>
		/// The editor's current document is replaced by a one-line status document that copies the
		/// page setup of Document, so the preview keeps the real page shape while it waits.
		/// </summary>
		public virtual void SetPreviewStatus(string status)
		{
			Editor.Document = CreateWaitingDocument(status);
			Editor.UpdateEditorLayout(false);
			Valvovo.Net.App.DoEvents();
		}

		internal void RaiseExportedEvent()
		{
			Exported?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The handler is copied to a local before the check. The three field lists are
		/// concatenated without removing duplicates: if the header yields [A] and the body [A, B],
		/// the request carries [A, A, B].
		/// </summary>
		public void LoadData()
		{
			var handler = RequestData;
			var header = Document.GetHeader();
			var footer = Document.GetFooter();

			var headerFields = header.GetFieldsWithDependencies(Configuration.Fields, Configuration.SubTypes);
			var footerFields = footer.GetFieldsWithDependencies(Configuration.Fields, Configuration.SubTypes);
			var contentFields = Document.GetFieldsWithDependencies(Configuration.Fields, Configuration.SubTypes);

			List<string> fields = new List<string>();
			fields.AddRange(headerFields);
			fields.AddRange(footerFields);
			fields.AddRange(contentFields);

			var e = new RequestDataEventArgs(fields);
			if (handler != null)
			{
				handler(this, e);
				// DataSource takes whatever the handler left in e.DataSource, even null; with no
				// subscriber it keeps its previous value.
				DataSource = e.DataSource;
			}
		}

		public CompositionSettings GetCompositionSettings()
		{
			// ShowRepeatedCopyPhrase is true only when the configuration enables it and the
			// document has already been printed, so the first print never carries the phrase.
			return new CompositionSettings
			{
				DocumentName = DocumentName,
				DataOnly = DocumentSettings.GenerateDataOnly,
				RepeatTableHeader = DocumentSettings.RepeatTableHeader,
				ShowZeroValues = DocumentSettings.ShowZeroValues,
				UseThousandsComma = Configuration.UseThousandsComma,
				ShowRepeatedCopyPhrase = Configuration.IsPrinted && Configuration.ShowRepeatedCopyPhrase,

				NumberPrecision = Configuration.NumberPrecision,
				QuantityPrecision = Configuration.QuantityPrecision,
				PricePrecision = Configuration.PricePrecision,

				Currency = Configuration.Currency,
				Fields = Configuration.Fields,
				SubTypes = Configuration.SubTypes,
				RelatedSets = Configuration.RelatedSets
			};
		}

		#region Handle Busy Indicator Message

		/// <summary>
		/// Does nothing when the subclass provides no BusyIndicator.
		/// </summary>
		protected void HideBusyIndicator()
		{
			var indicator = BusyIndicator;
			if (indicator != null)
				indicator.Visibility = System.Windows.Visibility.Collapsed;
		}

		protected void SetBusyIndicatorText(string text)
		{
			var indicator = BusyIndicator;
			if (indicator != null)
			{
				// The RadBusyIndicator is searched for among the indicator's children; the text is
				// set through the Dispatcher at Background priority, so this method can be called
				// from a worker thread.
				var busyIndicator = indicator.FindChildByType<Telerik.Windows.Controls.RadBusyIndicator>();
				if (busyIndicator != null)
					Dispatcher.Invoke(() => busyIndicator.BusyContent = text, System.Windows.Threading.DispatcherPriority.Background);
			}
		}

		#endregion

		#region Open Document

		/// <summary>
		/// The resulting status is NotFound when there is no record, Incompatible when the record
		/// belongs to another configuration, Invalid when the import or settings read throws, and
		/// Success otherwise.
		/// </summary>
		protected async System.Threading.Tasks.Task<OpenDocumentResult> OpenDocument(Guid docId)
		{
			var repo = new Data.DocumentRepository();
			Document doc = await repo.FindAsync(docId);

			var result = new OpenDocumentResult();

			if (doc != null)
			{
				var fp = new Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider();
				
				if (doc.ConfigurationId == Configuration.Id)
				{
					try
					{
						// The name is set before Import, so the damaged-document message can still
						// name the document when the import throws.
						result.DocumentName = doc.Name;
						result.Document = fp.Import(doc.Content);
						result.Status = OpenDocumentStatus.Success;

						// DocumentSettings is replaced only on success. If this constructor
						// throws, the status set above is overwritten with Invalid.
						DocumentSettings = new DocumentSettings(result.Document);
					}
					catch
					{
						result.Status = OpenDocumentStatus.Invalid;
					}
				}
				else
				{
					result.Status = OpenDocumentStatus.Incompatible;
				}
			}
			else
			{
				result.Status = OpenDocumentStatus.NotFound;
			}

			// Failures are reported here, so callers only need to check Status.
			if (result.Status != OpenDocumentStatus.Success)
				ReportOpenFailure(result);

			return result;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// IsPrinted is set first, so that Printed subscribers, the refresh and
		/// GetCompositionSettings all see the printed state. The refresh lets the repeated-copy
		/// phrase appear in the output.
		/// </summary>
		protected virtual void OnPrintCompleted(object sender, Telerik.Windows.Documents.UI.PrintCompletedEventArgs e)
		{
			Configuration.IsPrinted = true;
			Printed?.Invoke(this, EventArgs.Empty);

			if (!Configuration.CanPrintPrintedDocument)
				DisablePrintCommands();

			if (Configuration.ShowRepeatedCopyPhrase)
				Commands.RefreshCommand.Execute();
		}

		protected void OnPreviewCurrentVisiblePageChanged(object sender, EventArgs e)
		{
			// When the active presenter is not a DocumentPresenterBase, the index is 0 and
			// CurrentPage keeps its old value.
			var presenter = PreviewEditor.ActiveEditorPresenter as Telerik.Windows.Documents.UI.DocumentPresenterBase;
			int pageIndex = (presenter != null) ? presenter.GetCurrentPage() : 0;

			if (pageIndex > 0)
				CurrentPage = pageIndex;
		}

		/// <summary>
		/// Only one editor is hooked, and the preview editor takes precedence. The second check
		/// disables printing at startup for a document that was printed before and may not be
		/// printed again.
		/// </summary>
		void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
		{
			if (PreviewEditor != null)
			{
				PreviewEditor.PrintCompleted += OnPrintCompleted;
			}
			else if (Editor != null)
			{
				Editor.PrintCompleted += OnPrintCompleted;
			}

			if (!Configuration.CanPrintPrintedDocument && Configuration.IsPrinted)
				DisablePrintCommands();
		}

		/// <summary>
		/// Handled is set before the first await, because the dispatcher reads it when the handler
		/// returns; this keeps the application running after the exception.
		/// </summary>
		async void OnUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
		{
			e.Handled = true;
			var crashLog = new ValvovoLogging.Model.CrashLog(e.Exception, Assembly.GetExecutingAssembly(), Process.GetCurrentProcess(), PrintLogguerManager.Properties.CrashSearchFilter, Valvovo.Net.Interop.ValvovoApi.GetVelmetixInstance());
			await new ValvovoLogging.Service.CrashReportService().UploadCrash(crashLog, string.Empty);
		}

		#endregion Event Handlers

		#region Helper

		Telerik.Windows.Documents.Model.RadDocument CreateWaitingDocument(string message)
		{
			var doc = new Telerik.Windows.Documents.Model.RadDocument
			{
				LayoutMode = Telerik.Windows.Documents.Model.DocumentLayoutMode.Paged
			};

			var editor = new Telerik.Windows.Documents.Model.RadDocumentEditor(doc);
			// The page size, orientation and margin of the status document are copied from the
			// first section of the real document.
			var section = Document.Sections.First;

			editor.ChangeSectionPageSize(section.PageSize);
			editor.ChangeSectionPageOrientation(section.PageOrientation);
			editor.ChangeSectionPageMargin(section.PageMargin);
			// Alignment is changed before Insert, so the inserted message is centred.
			editor.ChangeParagraphTextAlignment(Telerik.Windows.Documents.Layout.RadTextAlignment.Center);
			editor.Insert(message);

			return doc;
		}

		void ReportOpenFailure(OpenDocumentResult result)
		{
			// Success has no case, so nothing is shown for it.
			switch (result.Status)
			{
				case OpenDocumentStatus.Incompatible:
					Valvovo.Net.Interop.ValvovoMessageBox.ErrOk(Localization.Localizer.GetString("Err.IncompatibleDocument", result.DocumentName), null, ApplicationName);
					break;

				case OpenDocumentStatus.Invalid:
					Valvovo.Net.Interop.ValvovoMessageBox.ErrOk(Localization.Localizer.GetString("Err.DamagedDocument", result.DocumentName), null, ApplicationName);
					break;

				case OpenDocumentStatus.NotFound:
					Valvovo.Net.Interop.ValvovoMessageBox.ErrOk(Localization.Localizer.GetString("Err.DocumentNotFound"), null, ApplicationName);
					break;
			}
		}

		void DisablePrintCommands()
		{
			// The buttons are found by name; a missing element, or one that is not a
			// RadRibbonButton, is skipped.
			if (this.FindName("btnPrint") is Telerik.Windows.Controls.RadRibbonButton b1)
				b1.IsEnabled = false;

			if (this.FindName("btnQuickPrint") is Telerik.Windows.Controls.RadRibbonButton b2)
				b2.IsEnabled = false;
		}


		#endregion
	}
}
