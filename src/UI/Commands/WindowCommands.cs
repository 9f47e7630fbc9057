namespace Valvovo.Printing.UI.Commands
{
	/// <summary>
	/// Contains all command messages for a designer window.
	/// </summary>
	public sealed class WindowCommands
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the WindowCommands class.
		/// </summary>
		/// <param name="window">The parent window.</param>
		public WindowCommands(DesignerWindowBase window)
		{
			// The window is kept without a null check and handed to every command created below,
			// so all commands built from this instance act on the same window.
			m_window = window;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the command message that changes the line spacing of the selected paragraphs.
		/// </summary>
		public ChangeParagraphLineSpacingCommand ChangeParagraphLineSpacingCommand
		{
			// Each getter creates its command on first access and returns that same instance
			// afterwards. Bindings that read the property twice therefore get one shared object.
			get { return m_changeParagraphLineSpacingCommand ?? (m_changeParagraphLineSpacingCommand = new ChangeParagraphLineSpacingCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that adds space before selected paragraphs.
		/// </summary>
		public AddSpaceBeforeParagraphCommand AddSpaceBeforeParagraphCommand
		{
			get { return m_addSpaceBeforeParagraphCommand ?? (m_addSpaceBeforeParagraphCommand = new AddSpaceBeforeParagraphCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that removes space after selected paragraphs.
		/// </summary>
		public RemoveSpaceAfterParagraphCommand RemoveSpaceAfterParagraphCommand
		{
			get { return m_removeSpaceAfterParagraphCommand ?? (m_removeSpaceAfterParagraphCommand = new RemoveSpaceAfterParagraphCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that toggles field list control visibility.
		/// </summary>
		public ToggleFieldListCommand ToggleFieldListCommand
		{
			get { return m_toggleFieldListCommand ?? (m_toggleFieldListCommand = new ToggleFieldListCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that toggles field list control grouping.
		/// </summary>
		public ToggleFieldGroupCommand ToggleFieldGroupCommand
		{
			get { return m_toggleFieldGroupCommand ?? (m_toggleFieldGroupCommand = new ToggleFieldGroupCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that inserts a field to the document.
		/// </summary>
		public InsertFieldCommand InsertFieldCommand
		{
			get { return m_insertFieldCommand ?? (m_insertFieldCommand = new InsertFieldCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that changes the subtype of a field.
		/// </summary>
		public ChangeFieldSubTypeCommand ChangeFieldSubTypeCommand
		{
			get { return m_changeFieldSubTypeCommand ?? (m_changeFieldSubTypeCommand = new ChangeFieldSubTypeCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that updates the field info command and re-renders the ui.
		/// </summary>
		public UpdateFieldInfoCommand UpdateFieldInfoCommand
		{
			get { return m_updateFieldInfoCommand ?? (m_updateFieldInfoCommand = new UpdateFieldInfoCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that zooms to specified zoom.
		/// </summary>
		public ZoomCommand ZoomCommand
		{
			// The parameter of this command must be a string. ZoomCommand casts it to string
			// before parsing it.
			get { return m_zoomCommand ?? (m_zoomCommand = new ZoomCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that zooms to one hundred percent.
		/// </summary>
		public ZoomOneHundredCommand ZoomOneHundredCommand
		{
			get { return m_zoomOneHundredCommand ?? (m_zoomOneHundredCommand = new ZoomOneHundredCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that zooms to whole page.
		/// </summary>
		public ZoomWholePageCommand ZoomWholePageCommand
		{
			get { return m_zoomWholePageCommand ?? (m_zoomWholePageCommand = new ZoomWholePageCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that zooms to page width.
		/// </summary>
		public ZoomPageWidthCommand ZoomPageWidthCommand
		{
			get { return m_zoomPageWidthCommand ?? (m_zoomPageWidthCommand = new ZoomPageWidthCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that initializes/loads an xtr document and sets up field list data source.
		/// </summary>
		public InitializeDocumentCommand InitializeDocumentCommand
		{
			get { return m_initializeDocumentCommand ?? (m_initializeDocumentCommand = new InitializeDocumentCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that initializes/loads a blank xtr document.
		/// </summary>
		public InitializeBlankDocumentCommand InitializeBlankDocumentCommand
		{
			get { return m_initializeBlankDocumentCommand ?? (m_initializeBlankDocumentCommand = new InitializeBlankDocumentCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that exports the document to specified format.
		/// </summary>
		public ExportToCommand ExportToCommand
		{
			// ExportToCommand and ExportCommand are two separate types with separate backing
			// fields, even though their summaries read the same.
			get { return m_exportToCommand ?? (m_exportToCommand = new ExportToCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that exports the document to specified format.
		/// </summary>
		public ExportCommand ExportCommand
		{
			get { return m_exportCommand ?? (m_exportCommand = new ExportCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that shares the document (Shows save document dialog).
		/// </summary>
		public ShareCommand ShareCommand
		{
			get { return m_shareCommand ?? (m_shareCommand = new ShareCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that imports a document from file.
		/// </summary>
		public ImportCommand ImportCommand
		{
			get { return m_importCommand ?? (m_importCommand = new ImportCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that saves the xtr document.
		/// </summary>
		public SaveCommand SaveCommand
		{
			get { return m_saveCommand ?? (m_saveCommand = new SaveCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that saves the xtr document as a new xtr document.
		/// </summary>
		public SaveAsCommand SaveAsCommand
		{
			get { return m_saveAsCommand ?? (m_saveAsCommand = new SaveAsCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that saves the document if it was modified.
		/// </summary>
		public ConfirmSaveCommand ConfirmSaveCommand
		{
			get { return m_confirmSaveCommand ?? (m_confirmSaveCommand = new ConfirmSaveCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that closes the current xtr document.
		/// </summary>
		public CloseCommand CloseCommand
		{
			get { return m_closeCommand ?? (m_closeCommand = new CloseCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that starts a new document.
		/// </summary>
		public NewCommand NewCommand
		{
			get { return m_newCommand ?? (m_newCommand = new NewCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that creates a new xtr document with specified name.
		/// </summary>
		public NewDocumentNameCommand NewDocumentNameCommand
		{
			get { return m_newDocumentNameCommand ?? (m_newDocumentNameCommand = new NewDocumentNameCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that opens a document.
		/// </summary>
		public OpenCommand OpenCommand
		{
			get { return m_openCommand ?? (m_openCommand = new OpenCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that toggles preview display.
		/// </summary>
		public TogglePreviewCommand TogglePreviewCommand
		{
			get { return m_togglePreviewCommand ?? (m_togglePreviewCommand = new TogglePreviewCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that generates the preview for current document.
		/// </summary>
		public GeneratePreviewCommand GeneratePreviewCommand
		{
			get { return m_generatePreviewCommand ?? (m_generatePreviewCommand = new GeneratePreviewCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that closes print preview.
		/// </summary>
		public ClosePreviewCommand ClosePreviewCommand
		{
			get { return m_closePreviewCommand ?? (m_closePreviewCommand = new ClosePreviewCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that prints the current document.
		/// </summary>
		public PrintCommand PrintCommand
		{
			get { return m_printCommand ?? (m_printCommand = new PrintCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that prints the document with default parameters.
		/// </summary>
		public QuickPrintCommand QuickPrintCommand
		{
			get { return m_quickPrintCommand ?? (m_quickPrintCommand = new QuickPrintCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that refreshes the document.
		/// </summary>
		public RefreshCommand RefreshCommand
		{
			get { return m_refreshCommand ?? (m_refreshCommand = new RefreshCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that cancels document refreshing.
		/// </summary>
		public CancelRefreshCommand CancelRefreshCommand
		{
			get { return m_cancelRefreshCommand ?? (m_cancelRefreshCommand = new CancelRefreshCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that navigates between header and footer.
		/// </summary>
		public GotoHeaderFooterCommand GotoHeaderFooterCommand
		{
			get { return m_gotoHeaderFooterCommand ?? (m_gotoHeaderFooterCommand = new GotoHeaderFooterCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that deletes a calculated field.
		/// </summary>
		public DeleteFieldCommand DeleteFieldCommand
		{
			get { return m_deleteFieldCommand ?? (m_deleteFieldCommand = new DeleteFieldCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that shows the expression builder dialog.
		/// </summary>
		public NewCalculatedFieldCommand NewCalculatedFieldCommand
		{
			// This getter stores its command in m_showExpressionBuilderCommand. Renaming either
			// the property or the field alone leaves the pair harder to match up.
			get { return m_showExpressionBuilderCommand ?? (m_showExpressionBuilderCommand = new NewCalculatedFieldCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that shows the manage calculated fields dialog.
		/// </summary>
		public ManageCalculatedFieldsCommand ManageCalculatedFieldsCommand
		{
			get { return m_manageCalculatedFieldsCommand ?? (m_manageCalculatedFieldsCommand = new ManageCalculatedFieldsCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that edits the format string of a RelatedSet field.
		/// </summary>
		public EditRelatedSetFormatStringCommand EditRelatedSetFormatStringCommand
		{
			get { return m_editRelatedSetFormatStringCommand ?? (m_editRelatedSetFormatStringCommand = new EditRelatedSetFormatStringCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that edits the properties of a NumberAsText field.
		/// </summary>
		public EditNumberAsTextPropertiesCommand EditNumberAsTextPropertiesCommand
		{
			get { return m_editNumberAsTextPropertiesCommand ?? (m_editNumberAsTextPropertiesCommand = new EditNumberAsTextPropertiesCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that shows the page setup dialog.
		/// </summary>
		public ShowPageSetupDialogCommand ShowPageSetupDialogCommand
		{
			get { return m_showPageSetupDialogCommand ?? (m_showPageSetupDialogCommand = new ShowPageSetupDialogCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that changes the size of the document.
		/// </summary>
		public ChangePageSizeCommand ChangePageSizeCommand
		{
			get { return m_changePageSizeCommand ?? (m_changePageSizeCommand = new ChangePageSizeCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that changes the booders of a table.
		/// </summary>
		public ChangeTableBordersCommand ChangeTableBordersCommand
		{
			get { return m_changeTableBordersCommand ?? (m_changeTableBordersCommand = new ChangeTableBordersCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that distributes the width of the columns in a table.
		/// </summary>
		public DistributeTableColumnsCommand DistributeTableColumnsCommand
		{
			get { return m_distributeTableColumnsCommand ?? (m_distributeTableColumnsCommand = new DistributeTableColumnsCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that distributes the height of the rows in a table.
		/// </summary>
		public DistributeTableRowsCommand DistributeTableRowsCommand
		{
			get { return m_distributeTableRowsCommand ?? (m_distributeTableRowsCommand = new DistributeTableRowsCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that adds a paragraph before the table.
		/// </summary>
		public AddSpaceBeforeTableCommand AddSpaceBeforeTableCommand
		{
			get { return m_addSpaceBeforeTableCommand ?? (m_addSpaceBeforeTableCommand = new AddSpaceBeforeTableCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that removes the space before the table.
		/// </summary>
		public RemoveSpaceBeforeTableCommand RemoveSpaceBeforeTableCommand
		{
			get { return m_removeSpaceBeforeTableCommand ?? (m_removeSpaceBeforeTableCommand = new RemoveSpaceBeforeTableCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that restores the default borders of the table.
		/// </summary>
		public RestoreTableDefaultBordersCommand RestoreTableDefaultBordersCommand
		{
			get { return m_restoreTableDefaultBordersCommand ?? (m_restoreTableDefaultBordersCommand = new RestoreTableDefaultBordersCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that restores the default borders of the cells in a table.
		/// </summary>
		public RestoreTableCellsDefaultBordersCommand RestoreTableCellsDefaultBordersCommand
		{
			get { return m_restoreTableCellsDefaultBordersCommand ?? (m_restoreTableCellsDefaultBordersCommand = new RestoreTableCellsDefaultBordersCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that clears the formatting of the table.
		/// </summary>
		public ClearTableFormattingCommand ClearTableFormattingCommand
		{
			get { return m_clearTableFormattingCommand ?? (m_clearTableFormattingCommand = new ClearTableFormattingCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that changes the theme color options.
		/// </summary>
		public ChangeOptionsThemeColorCommand ChangeOptionsThemeColorCommand
		{
			get { return m_changeOptionsThemeColorCommand ?? (m_changeOptionsThemeColorCommand = new ChangeOptionsThemeColorCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that changes the field marker options.
		/// </summary>
		public ChangeOptionsFieldMarkerCommand ChangeOptionsFieldMarkerCommand
		{
			get { return m_changeOptionsFieldMarkerCommand ?? (m_changeOptionsFieldMarkerCommand = new ChangeOptionsFieldMarkerCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that changes the UI measurement unit options.
		/// </summary>
		public ChangeOptionsMeasurementUnitCommand ChangeOptionsMeasurementUnitCommand
		{
			get { return m_changeOptionsMeasurementUnitCommand ?? (m_changeOptionsMeasurementUnitCommand = new ChangeOptionsMeasurementUnitCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command that inserts a floating image at a selected position.
		/// </summary>
		public InsertFloatingPictureCommand InsertFloatingPictureCommand
		{
			get { return m_insertFloatingPictureCommand ?? (m_insertFloatingPictureCommand = new InsertFloatingPictureCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that inserts a symbol/character to the document.
		/// </summary>
		public InsertSymbolCommand InsertSymbolCommand
		{
			get { return m_insertSymbolCommand ?? (m_insertSymbolCommand = new InsertSymbolCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that resets a RadNumericUpDown.
		/// </summary>
		public ResetNumericUpDownCommand ResetNumericUpDownCommand
		{
			get { return m_resetNumericUpDownCommand ?? (m_resetNumericUpDownCommand = new ResetNumericUpDownCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that auto fits the watermark image inside the watermark in preview.
		/// </summary>
		public AutoFitWatermarkCommand AutoFitWatermarkCommand
		{
			get { return m_autoFitWatermarkCommand ?? (m_autoFitWatermarkCommand = new AutoFitWatermarkCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command message that saves the header/footer.
		/// </summary>
		public SaveHeaderFooterCommand SaveHeaderFooterCommand
		{
			get { return m_saveHeaderFooterCommand ?? (m_saveHeaderFooterCommand = new SaveHeaderFooterCommand(m_window)); }
		}

		/// <summary>
		/// Gets the command messages that shows the find dialog.
		/// </summary>
		public FindCommand FindCommand
		{
			get { return m_findCommand ?? (m_findCommand = new FindCommand(m_window)); }
		}
		#endregion

		#region Fields

		/// <summary>
		/// Only m_window is set by the constructor. Every other field stays null until its property
		/// is first read.
		/// </summary>
		private DesignerWindowBase m_window;
		private ChangeParagraphLineSpacingCommand m_changeParagraphLineSpacingCommand;
		private AddSpaceBeforeParagraphCommand m_addSpaceBeforeParagraphCommand;
		private RemoveSpaceAfterParagraphCommand m_removeSpaceAfterParagraphCommand;
		private ToggleFieldListCommand m_toggleFieldListCommand;
		private ToggleFieldGroupCommand m_toggleFieldGroupCommand;
		private InsertFieldCommand m_insertFieldCommand;
		private ChangeFieldSubTypeCommand m_changeFieldSubTypeCommand;
		private UpdateFieldInfoCommand m_updateFieldInfoCommand;
		private ZoomCommand m_zoomCommand;
		private ZoomOneHundredCommand m_zoomOneHundredCommand;
		private ZoomWholePageCommand m_zoomWholePageCommand;
		private ZoomPageWidthCommand m_zoomPageWidthCommand;
		private InitializeDocumentCommand m_initializeDocumentCommand;
		private InitializeBlankDocumentCommand m_initializeBlankDocumentCommand;
		private ExportToCommand m_exportToCommand;
		private ExportCommand m_exportCommand;
		private ShareCommand m_shareCommand;
		private ImportCommand m_importCommand;
		private SaveCommand m_saveCommand;
		private SaveAsCommand m_saveAsCommand;
		private ConfirmSaveCommand m_confirmSaveCommand;
		private CloseCommand m_closeCommand;
		private NewCommand m_newCommand;
		private NewDocumentNameCommand m_newDocumentNameCommand;
		private OpenCommand m_openCommand;
		private TogglePreviewCommand m_togglePreviewCommand;
		private GeneratePreviewCommand m_generatePreviewCommand;
		private ClosePreviewCommand m_closePreviewCommand;
		private PrintCommand m_printCommand;
		private QuickPrintCommand m_quickPrintCommand;
		private RefreshCommand m_refreshCommand;
		private CancelRefreshCommand m_cancelRefreshCommand;
		private GotoHeaderFooterCommand m_gotoHeaderFooterCommand;
		private DeleteFieldCommand m_deleteFieldCommand;
		/// <summary>
		/// This field backs NewCalculatedFieldCommand despite its name.
		/// </summary>
		private NewCalculatedFieldCommand m_showExpressionBuilderCommand;
		private ManageCalculatedFieldsCommand m_manageCalculatedFieldsCommand;
		private EditRelatedSetFormatStringCommand m_editRelatedSetFormatStringCommand;
		private EditNumberAsTextPropertiesCommand m_editNumberAsTextPropertiesCommand;
		private ShowPageSetupDialogCommand m_showPageSetupDialogCommand;
		private ChangePageSizeCommand m_changePageSizeCommand;
		private ChangeTableBordersCommand m_changeTableBordersCommand;
		private DistributeTableColumnsCommand m_distributeTableColumnsCommand;
		private DistributeTableRowsCommand m_distributeTableRowsCommand;
		private AddSpaceBeforeTableCommand m_addSpaceBeforeTableCommand;
		private RemoveSpaceBeforeTableCommand m_removeSpaceBeforeTableCommand;
		private RestoreTableDefaultBordersCommand m_restoreTableDefaultBordersCommand;
		private RestoreTableCellsDefaultBordersCommand m_restoreTableCellsDefaultBordersCommand;
		private ClearTableFormattingCommand m_clearTableFormattingCommand;
		private ChangeOptionsThemeColorCommand m_changeOptionsThemeColorCommand;
		private ChangeOptionsFieldMarkerCommand m_changeOptionsFieldMarkerCommand;
		private ChangeOptionsMeasurementUnitCommand m_changeOptionsMeasurementUnitCommand;
		private InsertFloatingPictureCommand m_insertFloatingPictureCommand;
		private InsertSymbolCommand m_insertSymbolCommand;
		private ResetNumericUpDownCommand m_resetNumericUpDownCommand;
		private AutoFitWatermarkCommand m_autoFitWatermarkCommand;
		private SaveHeaderFooterCommand m_saveHeaderFooterCommand;
		private FindCommand m_findCommand;
		#endregion
	}
}
