/*
 * Hosts a document template designer with a ribbon, a field list, a paged design editor and a
 * read-only preview editor. The constructor only shows a splash window, loads the XAML and
 * arranges the layout. The rest of the start-up runs in OnContentRendered: the configuration is
 * loaded off the UI thread, then Initialize builds both editors, sets the window as its own
 * DataContext, hooks events and fills the ribbon. Backstage lists and the page-size gallery load
 * lazily through a UIDeferredInitializer. Editor command events are intercepted so that field
 * content cannot be edited as text, and some stock dialogs are replaced or trimmed.
 */
using Valvovo.Net;
using Valvovo.Net.Interop;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Valvovo.Printing.UI.Behaviors;
using Valvovo.Printing.UI.Commands;
using Valvovo.Printing.UI.Converters;
using Valvovo.Printing.UI.Extensions;
using Valvovo.Printing.UI.Helpers;
using Valvovo.Printing.UI.Layers;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.DragDrop;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.UI.Extensibility;
using TelerikC = Telerik.Windows.Controls;
using System.Collections.Generic;
using Telerik.Windows.Documents.UI.Layers;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Telerik.Windows.Controls.RichTextBoxUI.Menus;
using Telerik.Windows.Controls.RichTextBoxUI.Dialogs;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Controls.ImageEditor;

namespace Valvovo.Printing.UI
{
    public sealed partial class DesignerWindow : DesignerWindowBase
    {
        #region Fields

        /// <summary>
        /// Created in code by CreateDesignEditor and wrapped in a DocumentRuler; it stays null
        /// until Initialize runs from OnContentRendered.
        /// </summary>
        private RadRichTextBox m_designEditor;
        /// <summary>
        /// Read-only, unfocusable editor placed in previewLayout; Editor returns it whenever
        /// DesignerMode is not Design.
        /// </summary>
        private RadRichTextBox m_previewEditor;
        private DesignerMode m_designerMode;
        /// <summary>
        /// Holds the lazy loaders registered in InitializeUIInitializer and re-registered by
        /// ResetDocumentList.
        /// </summary>
        private UIDeferredInitializer m_uiInitializer;
        private EditorInputHandler m_inputHandler;
        private DocumentListCollection m_templateList;
        private DocumentListCollection m_documentList;
        /// <summary>
        /// Derived from the window size on every LayoutUpdated; see OnLayoutUpdated.
        /// </summary>
        private int m_documentListWidth;
        private int m_documentListHeight;
        private bool m_autoFitWatermark;
        /// <summary>
        /// Shown in the constructor and closed in OnContentRendered once the configuration load
        /// ends, whether or not it succeeded.
        /// </summary>
        private SplashWindow m_splash;
        #endregion
        #region Properties
        /// <summary>
        /// Created over DesignEditor in Initialize; its PropertyChanged drives
        /// UpdateFieldToolsControls.
        /// </summary>
        public EditingContext EditingContext { get; private set; }
        public TableStylingSettings StylingSettings { get; private set; }
        /// <summary>
        /// Both size lists are filled with 1 to 8 in Initialize.
        /// </summary>
        public IEnumerable<int> BorderSizeList { get; private set; }
        public IEnumerable<int> BandSizeList { get; private set; }
        /// <summary>
        /// Filled once in the constructor. The sequence is lazy, so DateTime.Now is read again on
        /// each enumeration.
        /// </summary>
        public IEnumerable<DateFormatItem> DateFormatList { get; private set; }
        /// <summary>
        /// Set by OnDocumentContentChanged after the first content change; UpdateFieldToolsControls
        /// saves and restores it.
        /// </summary>
        public bool IsDirty { get; set; }
        public bool IsSaved { get; set; }
        /// <summary>
        /// False until the first DocumentContentChanged. While false, that event does not mark the
        /// document dirty and sub-type combo changes run no commands.
        /// </summary>
        public bool IsDocumentLoaded { get; set; }
        public override RadRibbonView Ribbon { get { return ribbon; } }
        public RadRichTextBox DesignEditor { get { return m_designEditor; } }
        /// <summary>
        /// The document editor that has focus inside DesignEditor, which may be a header or footer
        /// editor rather than the main body.
        /// </summary>
        public IDocumentEditor ActiveEditor { get { return m_designEditor.ActiveDocumentEditor; } }
        public RadDocument ActiveDocument { get { return m_designEditor.ActiveDocumentEditor.Document; } }
        /// <summary>
        /// Any mode other than Design routes to the preview editor, so the editor-based members
        /// below follow the current mode.
        /// </summary>
        public override RadRichTextBox Editor { get { return DesignerMode != DesignerMode.Design ? PreviewEditor : DesignEditor; } }
        public override RadRichTextBox PreviewEditor { get { return m_previewEditor; } }
        public override RadRichTextBoxStatusBar StatusBar { get { return statusBar; } }
        /// <summary>
        /// Unlike Editor, this always reads the design editor's document, whatever the mode.
        /// </summary>
        public override RadDocument Document { get { return DesignEditor.Document; } }
        public override FrameworkElement BusyIndicator { get { return busyIndicator; } }
        public RadPanelBar FieldList { get { return fieldList; } }

        #region DesignerModeProperty

        /// <summary>
        /// Changing the mode changes what Editor, HeaderTopMargin, FooterBottomMargin and the
        /// watermark flags read.
        /// </summary>
        public DesignerMode DesignerMode
        {
            get { return m_designerMode; }
            set { this.Set(ref m_designerMode, value); }
        }

        #endregion

        #region TemplateListProperty

        public DocumentListCollection TemplateList
        {
            get { return m_templateList; }
            private set { this.Set(ref m_templateList, value); }
        }

        #endregion

        #region DocumentListProperty

        public DocumentListCollection DocumentList
        {
            get { return m_documentList; }
            private set { this.Set(ref m_documentList, value); }
        }

        #endregion

        #region DocumentListWidthProperty

        public int DocumentListWidth
        {
            get { return m_documentListWidth; }
            set { this.Set(ref m_documentListWidth, value); }
        }

        #endregion

        #region DocumentListHeightProperty

        public int DocumentListHeight
        {
            get { return m_documentListHeight; }
            set { this.Set(ref m_documentListHeight, value); }
        }

        #endregion

        #region HeaderTopMarginProperty
#pragma warning disable IDE1006 // Naming Styles

        /// <summary>
        /// The getter reads the first section of the current Editor's document and falls back to 48
        /// when there is no section. The setter needs a non-null value and truncates it to int, so
        /// 36.7 is applied as 36.
        /// </summary>
        public double? HeaderTopMargin
        {
            get { return Editor.Document.Sections.Count > 0 ? Editor.Document.Sections.First.HeaderTopMargin : 48; }
            set { Editor.ChangeSectionHeaderTopMargin((int)value.Value); }
        }

#pragma warning restore IDE1006 // Naming Styles
        #endregion

        #region FooterBottomMargin

        /// <summary>
        /// Same pattern as HeaderTopMargin: 48 when the document has no section, and the value is
        /// truncated to int on set.
        /// </summary>
        public double? FooterBottomMargin
        {
            get { return Editor.Document.Sections.Count > 0 ? Editor.Document.Sections.First.FooterBottomMargin : 48; }
            set { Editor.ChangeSectionFooterBottomMargin((int)value.Value); }
        }

        #endregion

        #region AutoFitWatermark

        /// <summary>
        /// The Set result is not checked, so AutoFitWatermarkCommand runs on every assignment,
        /// including one that leaves the value unchanged.
        /// </summary>
        public bool AutoFitWatermark
        {
            get { return m_autoFitWatermark; }
            set
            {
                this.Set(ref m_autoFitWatermark, value);

                Commands.AutoFitWatermarkCommand.Execute();
            }
        }

        #endregion

        #region HasWatermark

        /// <summary>
        /// Computed from the first section's default header, so it raises no change notification
        /// itself; the watermark command paths raise PropertyChanged for it by name.
        /// </summary>
        public bool HasWatermark
        {
            get
            {
                return Editor.Document.Sections.First != null &&
                    Editor.Document.Sections.First.Headers.Default.WatermarkSettings.Type != WatermarkType.None;
            }
        }

        #endregion

        #region HasImageWatermark

        /// <summary>
        /// True only for an image watermark; a text watermark makes HasWatermark true but this
        /// false.
        /// </summary>
        public bool HasImageWatermark
        {
            get
            {
                return Editor.Document.Sections.First != null &&
                    Editor.Document.Sections.First.Headers.Default.WatermarkSettings.Type == WatermarkType.Image;
            }
        }

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Start-up is split in two: this constructor runs before the window is rendered, and
        /// OnContentRendered finishes the heavy work after the first frame, while the splash is
        /// showing.
        /// </summary>
        public DesignerWindow(DesignerConfiguration config, MasterDetailsDataSource ds)
            : base(config, ds)
        {
            // Assigned before InitializeComponent so the list already exists when the XAML is
            // loaded.
            DateFormatList = GetDateFormatList();

            m_splash = new SplashWindow();
            m_splash.Show();

            InitializeComponent();

            // Layout adjustments run after InitializeComponent, because they touch named XAML
            // elements such as editorLayout.
            SetStartupLocation();
            AdjustEditorLayoutGrid();
            InitializeUIInitializer();

            ContentRendered += OnContentRendered;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Regenerating the preview is delegated entirely to GeneratePreviewCommand; CancelRefresh
        /// below closes the preview instead.
        /// </summary>
        public override void Refresh()
        {
            Commands.GeneratePreviewCommand.Execute();
        }

        public override void CancelRefresh()
        {
            Commands.ClosePreviewCommand.Execute();
        }

        /// <summary>
        /// Backstage items are matched by their string Tag. An unknown name does nothing, and the
        /// backstage is not opened.
        /// </summary>
        public void OpenBackstageItem(string name)
        {
            var item = Ribbon.Backstage.Items.Cast<RadRibbonBackstageItem>()
                .Where(bi => (string)bi.Tag == name)
                .FirstOrDefault();

            if (item != null)
            {
                ribbon.IsBackstageOpen = true;
                item.IsSelected = true;
            }
        }

        public void CloseBackstage()
        {
            ribbon.IsBackstageOpen = false;
        }

        /// <summary>
        /// Clearing the find box also clears the filter, since the box is bound to the list's
        /// FilterText once LoadTemplates has run.
        /// </summary>
        public void ClearTemplateListSelection()
        {
            txtTemplateFind.Text = string.Empty;
            lstTemplates.SelectedItem = null;
        }

        public void ClearDocumentListSelection()
        {
            txtDocumentFind.Text = string.Empty;
            lstDocuments.SelectedItem = null;
        }

        /// <summary>
        /// Hides the list and shows the busy indicator, then hands LoadDocuments back to
        /// m_uiInitializer for bsOpen, as at start-up, instead of reloading at once.
        /// </summary>
        public void ResetDocumentList()
        {
            lstDocuments.Visibility = Visibility.Collapsed;
            bsOpenBusyIndicator.Visibility = Visibility.Visible;

            m_uiInitializer.RegisterBackstageInitializer(bsOpen, async () =>
            {
                await LoadDocuments();
            });
        }

        /// <summary>
        /// Passing refresh false lets a caller add several fields and then call RefreshFieldList
        /// once.
        /// </summary>
        public void AddCalculatedField(CalculatedField field, bool refresh = true)
        {
            Configuration.AddCalculatedField(field);

            if (refresh)
            {
                RefreshFieldList();
            }
        }

        /// <summary>
        /// Looks the definition up by name and copies the edited values into it; the name itself is
        /// the key and is never changed. Format is stored as ExpressionFormat. A name that is not
        /// found leaves fld null.
        /// </summary>
        public void UpdateCalculatedField(CalculatedField field)
        {
            var fld = Configuration.Fields.Find(field.Name);
            fld.Title = field.Title;
            fld.DataSetName = field.DataSetName;
            fld.InsertionSite = field.InsertionSite;
            fld.ExpressionFormat = field.Format;
            fld.Expression = field.Expression;

            // The menu, the field list, the field titles stored in the document and their
            // on-screen display are updated in turn, so every view shows the new title.
            UpdateCalculatedFieldMenuItem(field.Name, field.Title);

            RefreshFieldList();

            Document.UpdateFieldTitle(fld.Name, fld.Title);
            // Titles are pushed into the document first; this call then redraws every field using
            // the display-name mode.
            Editor.UpdateAllFields(FieldDisplayMode.DisplayName);
            UpdateFieldToolsControls();
        }

        /// <summary>
        /// Removes the definition, then its menu item (and a trailing separator), then rebuilds the
        /// field list.
        /// </summary>
        public void RemoveCalculatedField(CalculatedField field)
        {
            Configuration.RemoveCalculatedField(field);

            RemoveCalculatedFieldMenuItem(field.Name);

            RefreshFieldList();
        }

        /// <summary>
        /// Brings the titles of data fields in the document in line with the configuration. Fields
        /// whose names are no longer configured are left untouched.
        /// </summary>
        public void UpdateAllFields()
        {
            bool updated = false;

            foreach (FieldRangeStart fieldStart in Document.EnumerateChildrenOfType<FieldRangeStart>())
            {
                if (fieldStart.Field is DataField dataField)
                {
                    FieldDefinition fieldDef = Configuration.Fields.Find(dataField.Info.Name);
                    if (fieldDef != null)
                    {
                        if (dataField.Info.Title != fieldDef.Title)
                        {
                            dataField.Title = fieldDef.Title;
                            updated = true;
                        }
                    }
                }
            }

            // The redraw and the save run only when at least one title changed, so opening an
            // up-to-date document does not save it.
            if (updated)
            {
                Editor.UpdateAllFields(FieldDisplayMode.DisplayName);
                Commands.SaveCommand.Execute();
            }
        }

        public void RefreshFieldList()
        {
            // Views are reset before InitializeFieldList reads GetFlatView and GetLeafView, so
            // both lists and the menus reflect the current fields.
            Configuration.Fields.ResetViews();

            InitializeFieldList();
        }

        #region private

        /// <summary>
        /// The editor is placed inside a ruler, and the ruler goes into column 2 of editorLayout;
        /// the editor itself is never added to the grid directly.
        /// </summary>
        private void CreateDesignEditor()
        {
            var ruler = new DocumentRuler
            {
                FlowDirection = FlowDirection.LeftToRight
            };

            m_designEditor = new RadRichTextBox
            {
                Name = "editor",
                LayoutMode = DocumentLayoutMode.Paged,
                IsSpellCheckingEnabled = false,
                IsSelectionMiniToolBarEnabled = false,
                IsImageMiniToolBarEnabled = false,
                AllowDrop = true
            };

            // Registered in the window's name scope so FindName and name-based lookups can reach a
            // control created in code.
            RegisterName("editor", m_designEditor);

            ruler.Content = m_designEditor;
            ruler.AssociatedRichTextBox = m_designEditor;
            // The ruler's unit follows Configuration.MeasurementUnit, so an options change updates
            // the ruler with no further code.
            ruler.SetBinding(DocumentRulerBase.MeasurementUnitProperty, new Binding("MeasurementUnit") { Source = Configuration });

            Grid.SetColumn(ruler, 2);

            editorLayout.Children.Add(ruler);

            // Lets items dragged from the field list be dropped into the editor; FieldDragBehavior
            // on fieldList is the other half.
            EditorDropBehavior.SetIsEnabled(m_designEditor, true);
        }

        private void CreatePreviewEditor()
        {
            // Selection, the context menu, focus and editing are all off, so the preview only
            // displays content.
            m_previewEditor = new RadRichTextBox
            {
                Name = "preview",
                FlowDirection = FlowDirection.LeftToRight,
                LayoutMode = DocumentLayoutMode.Paged,
                IsSpellCheckingEnabled = false,
                IsSelectionEnabled = false,
                IsSelectionMiniToolBarEnabled = false,
                IsImageMiniToolBarEnabled = false,
                IsContextMenuEnabled = false,
                IsReadOnly = true,
                IsFocusable = false
            };

            previewLayout.Children.Add(m_previewEditor);

            RegisterName("preview", m_previewEditor);
        }

        /// <summary>
        /// The sample date keeps the current month, year and time but uses day 1, so the "dd"
        /// sample always shows 01. Each format is paired with its rendering in the current culture.
        /// </summary>
        private IEnumerable<DateFormatItem> GetDateFormatList()
        {
            DateTime now = DateTime.Now;
            DateTime date = new DateTime(now.Year, now.Month, 1, now.Hour, now.Minute, now.Second);

            string[] formats =
            {
                "g", "d", "D", "f",
                "dd MMM yyyy", "dddd, MMM dd yyyy", "dddd, dd MMM yyyy", "dd", "dddd",
                "MM/dd/yyyy", "MMMM dd, yyyy",  "dddd, MMMM dd, yyyy", "dddd, dd MMMM, yyyy", "MM/dd/yyyy hh:mm tt",
                "ddd", "MM", "MMM", "MMMM",
                "yy", "yyyy"
            };

            foreach (var format in formats)
            {
                yield return new DateFormatItem(format, date.ToString(format));
            }
        }

        /// <summary>
        /// Each loader is tied to the backstage item, drop-down or tab passed first, so templates,
        /// documents, printer page sizes and gallery changes are produced only when that UI is
        /// used.
        /// </summary>
        private void InitializeUIInitializer()
        {
            m_uiInitializer = new UIDeferredInitializer(this);
            m_uiInitializer.RegisterBackstageInitializer(bsNew, async () =>
            {
                await LoadTemplates();
            });

            m_uiInitializer.RegisterBackstageInitializer(bsOpen, async () =>
            {
                await LoadDocuments();
            });

            m_uiInitializer.RegisterDropDownInitializer(btnPageSize, async () =>
            {
                await InitializeRibbonPageSizeMenu();
            });

            // This action is synchronous; it strips the popup editing entries from the table
            // styles gallery.
            m_uiInitializer.RegisterTabInitializer(tableToolsTab, () =>
            {
                RemoveTableStylesGalleryEditingCommands();
            });
        }

        /// <summary>
        /// The order matters: the editors must exist before EditingContext, the input handler and
        /// AttachEvents use them, and DataContext is set before the ribbon builds its bindings.
        /// </summary>
        private void Initialize()
        {
            // Runs before the editors exist; it depends only on Configuration, which
            // OnContentRendered has already initialized.
            InitializeFieldList();

            CreateDesignEditor();
            CreatePreviewEditor();

            StylingSettings = new TableStylingSettings();
            BorderSizeList = Enumerable.Range(1, 8);
            BandSizeList = Enumerable.Range(1, 8);
            TemplateList = new DocumentListCollection();
            DocumentList = new DocumentListCollection();

            EditingContext = new EditingContext(DesignEditor);
            m_inputHandler = new EditorInputHandler(DesignEditor);

            // Set before AttachEvents so that Editor resolves to DesignEditor when the editor
            // events are hooked.
            DesignerMode = DesignerMode.Design;

            // Bindings without an explicit Source, such as the sub-types group's
            // "EditingContext.FieldInfo", resolve against the window itself.
            DataContext = this;

            AttachEvents();

            InitializeRibbon();
            InitializeRibbonBackstage();
            InitializeDesignEditor();

            // Assigns a name for the new document before focus moves to the editor.
            Commands.NewDocumentNameCommand.Execute();

            DesignEditor.Focus();
        }

        /// <summary>
        /// Hooks Closing and Closed only here, after Initialize has built the editors, so a failed
        /// start-up closes without a save prompt or Cleanup.
        /// </summary>
        private void AttachEvents()
        {
            Closing += OnClosing;
            Closed += OnClosed;
            LayoutUpdated += OnLayoutUpdated;

            Ribbon.ApplicationMenuOpenStateChanged += OnBackstageOpenStateChanged;

            EditingContext.PropertyChanged += OnEditingContextChanged;

            // Editor resolves to DesignEditor at this point, so these handlers stay on the design
            // editor even when the mode later changes.
            Editor.CommandExecuting += OnEditorCommandExecuting;
            Editor.CommandExecuted += OnEditorCommandExecuted;
            Editor.CommandError += OnEditorCommandError;
            Editor.DocumentContentChanged += OnDocumentContentChanged;
            Editor.ActiveDocumentEditorChanged += OnActiveDocumentEditorChanged;

            PreviewEditor.CurrentVisiblePageChanged += OnPreviewCurrentVisiblePageChanged;

            // The base OnLoaded runs before these editors exist, so the preview editor is hooked
            // here; a print of the template is not a print of the document.
            PreviewEditor.PrintCompleted += OnPrintCompleted;

            // The field list offers three ways to insert fields: double-click, drag, and search
            // (which narrows the list to the match).
            fieldList.ItemDoubleClick += OnFieldListItemDoubleClick;
            FieldDragBehavior.SetIsEnabled(fieldList, true);
            fieldListSearch.SelectionChanged += OnFieldListSearchMatch;

            // Templates and documents are opened on mouse-up or on Enter; the key handlers reuse
            // the click handlers with null arguments.
            lstTemplates.MouseUp += OnTemplateListItemClick;
            lstTemplates.KeyDown += OnTemplateListItemKeyEnter;

            lstDocuments.MouseUp += OnDocumentListItemClick;
            lstDocuments.KeyDown += OnDocumentListItemKeyEnter;
        }

        /// <summary>
        /// Finds the calculated-field menu item by its name Tag. First throws if no item carries
        /// that tag, so the item must already exist.
        /// </summary>
        private void UpdateCalculatedFieldMenuItem(string name, string title)
        {
            var calculatedFieldButton = btnCalculatedFields;
            if (calculatedFieldButton != null)
            {
                var dropDownContent = calculatedFieldButton.DropDownContent as RadContextMenu;
                var menuItem = dropDownContent.Items.Cast<RadMenuItem>()
                    .Where(i => (string)i.Tag == name)
                    .First();

                menuItem.Header = title;
            }
        }

        /// <summary>
        /// After removal, a separator left as the final item means no calculated fields remain
        /// below New and Manage, so it is removed too.
        /// </summary>
        private void RemoveCalculatedFieldMenuItem(string name)
        {
            var calculatedFieldButton = btnCalculatedFields;
            if (calculatedFieldButton != null)
            {
                var dropDownContent = calculatedFieldButton.DropDownContent as RadContextMenu;
                var menuItem = dropDownContent.Items.Cast<RadMenuItem>()
                    .Where(i => (string)i.Tag == name)
                    .First();

                dropDownContent.Items.Remove(menuItem);

                if (dropDownContent.Items.Cast<RadMenuItem>().Last().IsSeparator)
                {
                    dropDownContent.Items.RemoveAt(dropDownContent.Items.Count - 1);
                }
            }
        }

        /// <summary>
        /// With the field list hidden, column 0 becomes Auto and takes no space beyond its content.
        /// </summary>
        private void AdjustEditorLayoutGrid()
        {
            if (!Configuration.ShowFieldList)
            {
                editorLayout.ColumnDefinitions[0].Width = GridLength.Auto;
            }
        }

        private void InitializeRibbon()
        {
            ribbon.ApplicationName = Configuration.Title;

            InitializeRibbonTableAlignmentButtons();
            InitializeRibbonSubTypesGroup();
        }

        /// <summary>
        /// Binds the backstage file name box to the window's DocumentName property.
        /// </summary>
        private void InitializeRibbonBackstage()
        {
            txtFileName.SetBinding(TextBox.TextProperty, new Binding("DocumentName") { Source = this });

            // if filename is empty disable save button.
            btnSave.SetBinding(Button.CommandParameterProperty, new Binding("Text") { Source = txtFileName });
            // The button uses the box text as its command parameter, and ObjectToBoolConverter
            // derives the enabled state from that same text.
            btnSave.SetBinding(Button.IsEnabledProperty, new Binding("Text") { Source = txtFileName, Converter = new ObjectToBoolConverter() });

            // set default options values
            cboOptionsFieldMarker.SelectByTag(Configuration.FieldMarker.ToString());
            cboOptionsMeasurementUnit.SelectByTag(Configuration.MeasurementUnit.ToString());
            cboOptionsThemeColor.SelectByTag(App.ThemeColor.ToString());

            // Hooked after the defaults are selected, so only the user's choices are stored.
            cboOptionsFieldMarker.SelectionChanged += OnOptionsSelectionChanged;
            cboOptionsMeasurementUnit.SelectionChanged += OnOptionsSelectionChanged;
            cboOptionsThemeColor.SelectionChanged += OnOptionsSelectionChanged;
        }

        /// <summary>
        /// Runs after AttachEvents, so the document command at the end already triggers the
        /// window's editor handlers.
        /// </summary>
        private void InitializeDesignEditor()
        {
            FieldDecorationLayer.ShowGroup = Configuration.ShowFieldGroup;

            // Setup UI Layers
            PreviewEditor.UILayersBuilder = new PreviewUILayersBuilder();
            // Each editor gets its own layers builder; the design editor's builder is the one that
            // can show field decorations such as the ShowGroup setting above.
            DesignEditor.UILayersBuilder = new EditorUILayersBuilder();

            // Setup editor context menu
            (DesignEditor.ContextMenu as Telerik.Windows.Controls.RichTextBoxUI.ContextMenu).ContentBuilder = new ContextMenuBuilder(this);

            // Remove unnecessary editor features
            DesignEditor.RegisteredApplicationCommands.Clear();
            // The undo history is cleared before InitializeDocumentCommand, so nothing done before
            // this point can be undone.
            DesignEditor.Document.History.Clear();

            Commands.InitializeDocumentCommand.Execute();
        }

        /// <summary>
        /// Columns 0 and 2 are swapped for each row of alignment buttons, so the left buttons sit
        /// on the right side in a right-to-left layout.
        /// </summary>
        private void InitializeRibbonTableAlignmentButtons()
        {
            // Mirror the layout of the table alignment buttons for the RightToLeft flow direction.
            if (App.Direction == FlowDirection.RightToLeft)
            {
                Grid.SetColumn(btnAlignTopLeft, 2);
                Grid.SetColumn(btnAlignTopRight, 0);

                Grid.SetColumn(btnAlignCenterLeft, 2);
                Grid.SetColumn(btnAlignCenterRight, 0);

                Grid.SetColumn(btnAlignBottomLeft, 2);
                Grid.SetColumn(btnAlignBottomRight, 0);
            }
        }

        /// <summary>
        /// Builds one ribbon group with a label and a combo box for each sub-type that has items,
        /// and inserts it into the field tools tab. Its visibility is bound to the current field
        /// through FieldToolToVisibilityConverter.
        /// </summary>
        private void InitializeRibbonSubTypesGroup()
        {
            // Without configured sub-types, no group is created or registered, and
            // UpdateFieldToolsControls finds nothing by name.
            if (Configuration.SubTypes.Count == 0)
                return;

            var group = new RadRibbonGroup
            {
                Name = "subTypesGroup",
                Header = string.IsNullOrEmpty(Configuration.SubTypesTitle) ? Localizer.GetString("Types") : Configuration.SubTypesTitle,
                Icon = Localizer.GetImageSource("FieldType"),
            };

            var panel = new RadOrderedWrapPanel
            {
                VerticalAlignment = VerticalAlignment.Top
            };

            // The binding has no Source, so it relies on DataContext having been set to the window
            // in Initialize.
            var visibilityBind = new Binding("EditingContext.FieldInfo")
            {
                Converter = (FieldToolToVisibilityConverter) Resources["FieldToolToVisibilityConverter"],
                ConverterParameter = "SubTypes"
            };

            // Sub-types with no items are skipped entirely, so they get no panel, no combo and no
            // registered names.
            var subTypes = Configuration.SubTypes.Where(s => s.Items.Count > 0);
            foreach (var subType in subTypes)
            {
                var stackPanel = new StackPanel
                {
                    Name = Constants.SubTypesPanelNamePrefix + subType.Name,
                    Orientation = Orientation.Horizontal
                };

                var title = new TelerikC.Label
                {
                    Content = subType.Title,
                    VerticalAlignment = VerticalAlignment.Center,
                };

                var comboBox = new RadRibbonComboBox
                {
                    Name = Constants.SubTypeComboBoxNamePrefix + subType.Name,
                    IsEditable = false,
                    Width = 100.0,
                    Margin = new Thickness(3, 0, 3, 0)
                };

                foreach (FieldSubTypeItem subTypeItem in subType.Items)
                {
                    // The Tag has the form "SubTypeName:Suffix"; for example, sub-type "Size" with
                    // suffix "L" gives "Size:L". UpdateFieldToolsControls builds the same string
                    // to select an item again.
                    comboBox.Items.Add(new RadRibbonComboBoxItem
                    {
                        Content = subTypeItem.Title,
                        Tag = $"{subType.Name}:{subTypeItem.Suffix}",
                        IsSelected = subTypeItem.IsDefault
                    });
                }

                // Elements created in code are reachable through FindName only once registered;
                // UpdateFieldToolsControls looks them up by these prefixed names.
                RegisterName(stackPanel.Name, stackPanel);
                RegisterName(comboBox.Name, comboBox);

                // The handler is attached before the fallback selection below, so that selection
                // raises it; OnSubTypeSelectionChanged runs no commands while IsDocumentLoaded is
                // false.
                comboBox.SelectionChanged += OnSubTypeSelectionChanged;
                // When no item is marked as the default, the first item is selected so the combo
                // is never empty.
                if (comboBox.SelectedIndex == -1)
                {
                    comboBox.SelectedItem = comboBox.Items[0];
                }

                stackPanel.Children.Add(title);
                stackPanel.Children.Add(comboBox);

                panel.Children.Add(stackPanel);
            }

            group.Items.Add(panel);

            group.SetBinding(VisibilityProperty, visibilityBind);


            // Inserted at a fixed index in the field tools tab, then registered under its name
            // like its children.
            fieldToolsTab.Items.Insert(Constants.SubTypesGroupPosition, group);

            RegisterName(group.Name, group);
        }

        /// <summary>
        /// The printer query runs on a worker thread; after the await, the gallery is filled back
        /// on the UI thread.
        /// </summary>
        private async Task InitializeRibbonPageSizeMenu()
        {
            var sizes = await Task.Run(() => PrinterService.GetDefaultPrinterPageSizes().ToList());
            string measurementUnit = Localizer.GetString(Configuration.MeasurementUnit.ToString());
 
            pageSizeBusyIndicator.Visibility = Visibility.Collapsed;

            // Every size gets an item; the last, custom one opens the page setup dialog instead.
            foreach (var size in sizes)
            {
                var item = new RadGalleryItem
                {
                    HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left,
                    Tag = size
                };

                var parent = new StackPanel();

                // The name text always flows left to right; only its alignment follows the
                // application direction.
                var name = new TextBlock
                {
                    Text = size.FriendlyName,
                    TextAlignment = App.Direction == FlowDirection.RightToLeft ? TextAlignment.Right : TextAlignment.Left,
                    FlowDirection = FlowDirection.LeftToRight,
                    FontWeight = FontWeights.Bold
                };

                // Unknown sizes show no dimensions. For the others the text is "width unit x
                // height unit"; for example, 8.5 and 11 in inches give "8.5 in x 11 in" after
                // PrintSizeHelper formats them in the configured unit.
                var values = new TextBlock
                {
                    Style = App.GetResource<Style>("WordiPTextStyle"),
                    Text = size.Name == System.Printing.PageMediaSizeName.Unknown ? string.Empty : string.Format("{0} {1} x {2} {1}",
                        PrintSizeHelper.Format(size.Width, Configuration.MeasurementUnit),
                        measurementUnit,
                        PrintSizeHelper.Format(size.Height, Configuration.MeasurementUnit))
                };

                parent.Children.Add(name);
                parent.Children.Add(values);

                item.Content = parent;
                galPageSize.Items.Add(item);
            }
        }

        /// <summary>
        /// The panel bar gets the grouped flat view, while the search box gets only the leaf
        /// fields, so searches never match groups.
        /// </summary>
        private void InitializeFieldList()
        {
            fieldList.ItemsSource = Configuration.Fields.GetFlatView();
            fieldListSearch.ItemsSource = Configuration.Fields.GetLeafView();

            InitializeFieldMenus();
        }

        /// <summary>
        /// The Insert tab's menus: all fields, and after the New and Manage items of the
        /// calculated-fields menu, a separator and the calculated fields.
        /// </summary>
        private void InitializeFieldMenus()
        {
            // The fields menu is rebuilt from scratch each time. The calculated-fields menu keeps
            // its first two items and loses everything after them.
            fieldsMenu.Items.Clear();
            CreateFieldsMenu(fieldsMenu, Configuration.Fields.GetFlatView());

            while (calculatedFieldsMenu.Items.Count > 2)
            {
                calculatedFieldsMenu.Items.RemoveAt(2);
            }

            var calculatedFields = Configuration.Fields.Find(Constants.CalculatedFieldsKey);
            // The separator and the entries are added only when the calculated-fields group exists
            // and has members, which RemoveCalculatedFieldMenuItem relies on when it drops a
            // trailing separator.
            if (calculatedFields != null && calculatedFields.Fields.Count > 0)
            {
                calculatedFieldsMenu.Items.Add(new RadMenuItem { IsSeparator = true });
                CreateFieldsMenu(calculatedFieldsMenu, calculatedFields.Fields);
            }
        }

        /// <summary>
        /// Maps several field types onto shared icons; any other type uses its enum name as the
        /// file name, so each such type needs a matching PNG under Images/Fields.
        /// </summary>
        private string GetFieldIcon(FieldType type)
        {
            string icon;
            switch (type)
            {
                case FieldType.Integer:
                case FieldType.Number:
                    icon = "Number";
                    break;
                case FieldType.Picture:
                case FieldType.PictureLink:
                    icon = "Picture";
                    break;
                case FieldType.Expression:
                    icon = "Calculated";
                    break;
                case FieldType.DocumentName:
                    icon = "Text";
                    break;
                default:
                    icon = type.ToString();
                    break;
            }

            return string.Format("/PrintingCore;component/Images/Fields/{0}.png", icon);
        }

        private string GetFieldGroupIcon(FieldImage type)
        {
            return string.Format("/PrintingCore;component/Images/FieldGroups/{0}.png", type.ToString());
        }

        /// <summary>
        /// The menu must be a RadContextMenu or a RadMenuItem. Groups recurse into submenus, and
        /// only leaves get a Tag holding the field name, which OnFieldMenuItemClick reads.
        /// </summary>
        private void CreateFieldsMenu(object menu, IEnumerable<FieldDefinition> fields)
        {
            var items = menu is RadContextMenu ? (menu as RadContextMenu).Items : (menu as RadMenuItem).Items;

            foreach (var field in fields)
            {
                var menuItem = new RadMenuItem
                {
                    Header = field.Title
                };

                if (!field.IsGroup)
                {
                    menuItem.Tag = field.Name;
                    menuItem.Icon = new System.Windows.Controls.Image
                    {
                        Stretch = System.Windows.Media.Stretch.None,
                        Source = new BitmapImage(new Uri(GetFieldIcon(field.Type), UriKind.Relative))
                    };
                }
                else
                {
                    CreateFieldsMenu(menuItem, field.Fields);
                }

                items.Add(menuItem);
            }
        }

        /// <summary>
        /// Syncs the sub-type combos and panels to the data field at the caret: each stored
        /// sub-type value selects its combo item, and each panel is shown only if the field's
        /// definition lists that sub-type.
        /// </summary>
        private void UpdateFieldToolsControls()
        {
            var dataField = EditingContext.DataField;
            if (dataField != null)
            {
                var fieldDef = Configuration.Fields.Find(dataField.Info.Name);
                var info = dataField.Info;
                // Selecting combo items raises OnSubTypeSelectionChanged, which runs field
                // commands. The dirty flag is saved here and restored below, so syncing the
                // controls does not count as an edit.
                bool isDirty = IsDirty;

                foreach (FieldSubTypeValue subTypeValue in info.SubTypesValues)
                {
                    var comboBox = FindName(Constants.SubTypeComboBoxNamePrefix + subTypeValue.SubType) as RadComboBox;
                    if (comboBox != null)
                    {
                        comboBox.SelectByTag($"{subTypeValue.SubType}:{subTypeValue.Suffix}");
                    }
                }

                foreach (FieldSubType subType in Configuration.SubTypes)
                {
                    var stackPanel = FindName(Constants.SubTypesPanelNamePrefix + subType.Name) as StackPanel;
                    if (stackPanel != null)
                    {
                        stackPanel.Visibility = Converters.Convert.ToVisibility(fieldDef.SubTypes.Contains(subType.Name));
                    }
                }

                IsDirty = isDirty;
            }
        }

        /// <summary>
        /// The gallery sits inside galTableStyles, so it is found by type among its children; if it
        /// is not found, nothing changes.
        /// </summary>
        private void RemoveTableStylesGalleryEditingCommands()
        {
            var gallery = galTableStyles.FindChildByType<RadRibbonGallery>();
            if (gallery != null)
            {
                gallery.PopupMenuItems.Clear();
            }
        }

        /// <summary>
        /// Skipped when documents cannot be added; the list then stays hidden behind its busy
        /// indicator.
        /// </summary>
        private async Task LoadTemplates()
        {
            if (Configuration.CanAddDocument)
            {
                var result = await DocumentInfoService.LoadFromDiskAsync(Configuration.Id, Configuration.TemplatesPath);

                TemplateList = new DocumentListCollection(result);

                // OneWayToSource with PropertyChanged pushes each keystroke into the list's
                // FilterText; the binding is set only after the list has loaded.
                txtTemplateFind.SetBinding(TextBox.TextProperty, new Binding("FilterText") { Source = TemplateList, Mode = BindingMode.OneWayToSource, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });

                bsNewBusyIndicator.Visibility = Visibility.Collapsed;
                lstTemplates.Visibility = Visibility.Visible;

                // Pumps pending UI work so the list appears before thumbnails are loaded one by
                // one.
                Net.App.DoEvents();

                await UpdateTemplateListInfo(TemplateList);
            }
        }

        /// <summary>
        /// Same shape as LoadTemplates, reading from the database with no permission check and no
        /// thumbnail pass.
        /// </summary>
        private async Task LoadDocuments()
        {
            var result = await DocumentInfoService.LoadFromDatabaseAsync(Configuration.Id);

            DocumentList = new DocumentListCollection(result);
            txtDocumentFind.SetBinding(TextBox.TextProperty, new Binding("FilterText") { Source = DocumentList, Mode = BindingMode.OneWayToSource, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });

            bsOpenBusyIndicator.Visibility = Visibility.Collapsed;
            lstDocuments.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Fills in the name and thumbnail of each template not yet marked ready, skipping the
        /// blank template. Items become ready one by one, and only ready items open on click. Any
        /// exception ends the pass without a message, and the items already done keep their data.
        /// </summary>
        private async Task UpdateTemplateListInfo(DocumentListCollection list)
        {
            try
            {
                var source = list.Source as List<DocumentInfo>;
                foreach (var item in source)
                {
                    if (item.Path != Constants.TemplateBlankName && !item.IsReady)
                    {
                        var d = await Task.Run(() => DocumentFileService.OpenInfo(item.Path)).ConfigureAwait(false);

                        item.Name = d.Name;
                        item.Thumbnail = d.Thumbnail;
                        item.IsReady = true;

                        Net.App.DoEvents();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applied to the table at the caret after an insert: left-to-right flow and automatic
        /// preferred width.
        /// </summary>
        private void InitializeNewTable()
        {
            var currentTable = ActiveDocument.CaretPosition.GetCurrentTableBox();
            if (currentTable != null)
            {
                currentTable.AssociatedTable.FlowDirection = FlowDirection.LeftToRight;
                currentTable.AssociatedTable.PreferredWidth = new TableWidthUnit(TableWidthUnitType.Auto);
            }
        }

        /// <summary>
        /// Moves the caret to the start of the last cell in the table's first row, then refreshes
        /// the editor layout.
        /// </summary>
        private void MoveCaretToFirstTableCell()
        {
            var currentTable = ActiveDocument.CaretPosition.GetCurrentTableBox();
            var table = currentTable == null ? null : currentTable.AssociatedTable;
            if (table != null)
            {
                ActiveDocument.CaretPosition.MoveToStartOfDocumentElement(table.Rows.First.Cells.Last);
                Editor.UpdateEditorLayout();
            }
        }

        /// <summary>
        /// Stops any preview generation first, then drops the data bindings and the document so no
        /// references are left held after close.
        /// </summary>
        private void Cleanup()
        {
            Commands.GeneratePreviewCommand.Cancel();

            // Remove bindings to avoid any reference that can leak memory.
            DataContext = null;

            // Cleanup editor data.
            Editor.Document = new RadDocument();

            // Cleanup all field list bindings
            fieldList.ItemsSource = null;
            fieldListSearch.ItemsSource = null;
        }
        #endregion

        #region event handlers

        /// <summary>
        /// Only editable configurations ask to save; a cancel in that prompt cancels the close.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            if (Configuration.CanEditDocument)
            {
                Commands.ConfirmSaveCommand.Execute();
                e.Cancel = Commands.ConfirmSaveCommand.IsCanceled;
            }
        }

        private void OnClosed(object sender, EventArgs e)
        {
            Cleanup();
        }

        /// <summary>
        /// Runs after the first frame so the splash and window are visible while
        /// Configuration.Initialize works on a thread pool thread.
        /// </summary>
        private async void OnContentRendered(object sender, EventArgs e)
        {
            try
            {
                // A failure here is reported with its message; Close() then runs neither OnClosing
                // nor OnClosed, which AttachEvents hooks only once Initialize() has made the editors.
                try
                {
                    await Task.Run(() => Configuration.Initialize(DataSource));
                }
                finally
                {
                    // The splash stays over the slow load; it is Topmost, so it closes before any
                    // error message box.
                    m_splash.Close();
                }
            }
            catch (Exception ex)
            {
                ValvovoMessageBox.ErrOk(ex.Message, null, Configuration.Title);
                Close();
                return;
            }

            // Back on the UI thread: building the editors and ribbon needs the loaded
            // configuration.
            Initialize();

            // An empty DocumentId means there is nothing to open at start-up, so the window only
            // hides its busy indicator.
            if (DocumentId != Guid.Empty)
            {
                SetBusyIndicatorText(Localizer.GetString("OpeningDocument"));

                // The command is read before the await, and the opened result is passed to it when
                // loading finishes.
                var cmd = Commands.OpenCommand;
                var result = await OpenDocument(DocumentId);
                cmd.Execute(result);
                cmd = null;

                HideBusyIndicator();
            }
            else
            {
                HideBusyIndicator();
            }
        }

        /// <summary>
        /// Recomputed on every layout pass; for example, a 1200 by 800 window gives a width of 930
        /// and a height of 580. The casts truncate fractional sizes.
        /// </summary>
        private void OnLayoutUpdated(object sender, EventArgs e)
        {
            DocumentListWidth = (int)ActualWidth - 270;
            DocumentListHeight = (int)ActualHeight - 220;
        }

        /// <summary>
        /// Contextual ribbon groups are hidden while the backstage is open. Closing the backstage
        /// while in Preview mode also closes the preview.
        /// </summary>
        private void OnBackstageOpenStateChanged(object sender, RadRoutedEventArgs e)
        {
            foreach (RadRibbonContextualGroup group in Ribbon.ContextualGroups)
            {
                group.Visibility = Converters.Convert.ToVisibility(!Ribbon.IsBackstageOpen);
            }

            if (!Ribbon.IsBackstageOpen && DesignerMode == DesignerMode.Preview)
            {
                Commands.ClosePreviewCommand.Execute();
            }
        }

        /// <summary>
        /// Ignored during drag and drop, so dragging over fields does not reset the field tool
        /// controls.
        /// </summary>
        private void OnEditingContextChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DragDropManager.IsDragInProgress)
                return;

            if (EditingContext.Type.HasFlag(EditingContextType.Field))
            {
                UpdateFieldToolsControls();
            }
        }

        /// <summary>
        /// The branches are checked in order and at most one applies. Text edits inside field
        /// markers are cancelled. Formatting inside a field widens the selection to the whole
        /// field, so it applies to the field as a unit. The stock table and watermark dialogs are
        /// replaced, and two other dialogs are adjusted when they load.
        /// </summary>
        private void OnEditorCommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            if (CommandHelper.IsTextEditingCommand(e.Command) && EditingContext.IsInsideFieldMarkers())
            {
                e.Cancel = true;
            }
            else if (!(e.Command is MoveCaretCommand) && CommandHelper.IsFormattingCommand(e.Command) && EditingContext.IsSelectionInsideField())
            {
                // Caret moves are excluded, so moving through a field is not turned into selecting
                // it.
                ActiveDocument.Selection.SelectAnnotationRange(this.EditingContext.Field.FieldStart);
            }
            else if (e.Command is ShowInsertTableDialogCommand)
            {
                e.Cancel = true;
                // The stock dialog is shown with a custom callback, so a new table gets the same
                // setup as one inserted through InsertTableCommand; the header settings argument
                // is ignored.
                Editor.InsertTableDialog.ShowDialog(new InsertTableDialogContext((rows, columns, useHeaderSettngs) =>
                {
                    Editor.InsertTable(rows, columns);
                    InitializeNewTable();
                    MoveCaretToFirstTableCell();
                }, Editor));
            }
            else if (e.Command is ShowTablePropertiesDialogCommand)
            {
                var dlg = Editor.TablePropertiesDialog as TablePropertiesDialog;

                e.Cancel = true;

                dlg.MinWidth = 450;
                dlg.MinHeight = 550;

                // A Loaded handler is added each time the command runs; it hides an option on the
                // General tab.
                dlg.Loaded += OnTablePropertiesDialogLoaded;
                dlg.ShowDialog(new TablePropertiesEditor(Editor), Editor);
            }
            else if (e.Command is ShowImageEditorCommand)
            {
                // Remove doc/print image edit tool
                (Editor.ImageEditorDialog as ImageEditorDialog).Loaded += OnImageEditorDialogLoaded;
            }
            else if (e.Command is ShowWatermarkSettingsDialogCommand)
            {
                e.Cancel = true;
                // The callback raises change notifications by hand, because both watermark
                // properties are computed and have no setter.
                Editor.WatermarkSettingsDialog.ShowDialog(Document.Sections.First.Headers.Default.WatermarkSettings, (settings) =>
                {
                    Editor.SetWatermark(settings);

                    OnPropertyChanged("HasWatermark");
                    OnPropertyChanged("HasImageWatermark");
                }, Editor);
            }
        }

        /// <summary>
        /// Covers tables inserted by the command directly, which do not go through the replaced
        /// dialog.
        /// </summary>
        private void OnEditorCommandExecuted(object sender, CommandExecutedEventArgs e)
        {
            if (e.Command is InsertTableCommand)
            {
                InitializeNewTable();
                MoveCaretToFirstTableCell();
            }
            else if (e.Command is RemoveWatermarkCommand)
            {
                OnPropertyChanged("HasWatermark");
                OnPropertyChanged("HasImageWatermark");
            }
        }

        private void OnTablePropertiesDialogLoaded(object sender, RoutedEventArgs e)
        {
            var dlg = sender as TablePropertiesDialog;
            var tabcontrol = dlg.FindChildByType<RadTabControl>();

            // When the General tab is selected, the StackPanel holding the "showTopBottomText"
            // check box is collapsed, so that option is never shown.
            tabcontrol.SelectionChanged += (s, args) =>
            {
                var item = args.AddedItems[0] as RadTabItem;
                if(item.Name == "GeneralProperties")
                {
                    var userCtrl = (UserControl)item.Content;
                    var texts = (CheckBox)userCtrl.FindName("showTopBottomText");
                    var parent = texts.ParentOfType<StackPanel>();

                    parent.Visibility = Visibility.Collapsed;
                }
            };
        }

        /// <summary>
        /// Keeps only the first ten tools of the first image tools section, removing from the end.
        /// </summary>
        private void OnImageEditorDialogLoaded(object sender, RoutedEventArgs e)
        {
            var dlg = sender as ImageEditorDialog;
            var imageEditor = dlg.FindChildByType<RadImageEditorUI>();
            var editorTab = imageEditor.ImageToolsSections[0];
            while (editorTab.Items.Count > 10)
            {
                editorTab.Items.RemoveAt(editorTab.Items.Count - 1);
            }
        }

        private void OnEditorCommandError(object sender, CommandErrorEventArgs e)
        {
            // Do not display any error message to the user
            // Mark as handled in order to prevent closing the document without prompting to save.
            e.Handled = true;
        }

        /// <summary>
        /// The first content change is taken as the load itself; only later changes set IsDirty.
        /// </summary>
        private void OnDocumentContentChanged(object sender, EventArgs e)
        {
            if (!IsDocumentLoaded)
            {
                IsDocumentLoaded = true;
            }
            else
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// In header/footer mode only the button for the other part is enabled; outside that mode
        /// the buttons are left as they are.
        /// </summary>
        private void OnActiveDocumentEditorChanged(object sender, ActiveDocumentEditorChangedEventArgs e)
        {
            if(DesignEditor.IsInHeaderFooterEditMode)
            {
                var isHeaderFocused = ((IDocumentEditorPresenterContainer)DesignEditor).HeaderFooterUIContext.IsHeaderFocused;

                btnGotoHeader.IsEnabled = !isHeaderFocused;
                btnGotoFooter.IsEnabled = isHeaderFocused;
            }
        }

        /// <summary>
        /// OriginalSource may be an element inside the menu item, so the visual parents are
        /// searched for the RadMenuItem.
        /// </summary>
        private void OnFieldMenuItemClick(object sender, RadRoutedEventArgs e)
        {
            var menu = e.OriginalSource as RadMenuItem ?? (e.OriginalSource as FrameworkElement).ParentOfType<RadMenuItem>();

            // Groups and the calculated-field commands carry no field name.
            if (menu?.Tag is string name)
                Commands.InsertFieldCommand.Execute(name);
        }

        /// <summary>
        /// The item under the pointer is used if found; otherwise the panel bar's selected item.
        /// Only fields without children are inserted, so double-clicking a group does nothing.
        /// </summary>
        private void OnFieldListItemDoubleClick(object sender, RadRoutedEventArgs e)
        {
            RadPanelBarItem item = e.OriginalSource as RadPanelBarItem ?? (e.OriginalSource as FrameworkElement).ParentOfType<RadPanelBarItem>();
            FieldDefinition field = (item != null ? item.Item : (sender as RadPanelBar).SelectedItem) as FieldDefinition;

            if (field.Fields.Count == 0)
            {
                Commands.InsertFieldCommand.Execute(field.Name);
            }
        }

        /// <summary>
        /// A match replaces the list with a one-group collection: a copy of the parent, expanded
        /// and holding only the match, which is then selected. Clearing the search restores the
        /// full flat view.
        /// </summary>
        private void OnFieldListSearchMatch(object sender, SelectionChangedEventArgs e)
        {
            if (fieldListSearch.SelectedItem != null)
            {
                var matchItem = fieldListSearch.SelectedItem as FieldDefinition;
                var parent = matchItem.Parent;
                var parentClone = new FieldDefinitionCollection();
                var parentInfo = new FieldDefinition
                {
                    Name = parent.Name,
                    Title = parent.Title,
                    IsExpanded = true
                };
                parentInfo.Fields.Add(matchItem);
                parentClone.Add(parentInfo);

                // Display the match in the field list.
                fieldList.ItemsSource = parentClone;

                fieldList.SelectedItem = matchItem;
            }
            else
            {
                // Reset the field list view.
                fieldList.ItemsSource = Configuration.Fields.GetFlatView();
            }
        }

        /// <summary>
        /// The Unknown size is the custom entry and opens page setup in "custom" mode; any other
        /// size is applied directly.
        /// </summary>
        private void OnPageSizeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (galPageSize.SelectedItem is RadGalleryItem item)
            {
                if (((PageSize)item.Tag).Name == System.Printing.PageMediaSizeName.Unknown)
                    Commands.ShowPageSetupDialogCommand.Execute("custom");
                else
                    Commands.ChangePageSizeCommand.Execute(item);

                // Cleared so the same size can be chosen again.
                galPageSize.SelectedItem = null;
            }
        }

        private void OnOptionsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The tag is null when nothing is selected; any sender other than the first two is
            // treated as the theme color combo.
            var tag = ((sender as RadComboBox).SelectedItem as RadComboBoxItem)?.Tag;

            if (sender == cboOptionsFieldMarker)
                Commands.ChangeOptionsFieldMarkerCommand.Execute(tag);
            else if (sender == cboOptionsMeasurementUnit)
                Commands.ChangeOptionsMeasurementUnitCommand.Execute(tag);
            else
                Commands.ChangeOptionsThemeColorCommand.Execute(tag);
        }

        /// <summary>
        /// Commands run only once a document has loaded, so selections made while building or
        /// syncing the combos at start-up do nothing.
        /// </summary>
        private void OnSubTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RadComboBoxItem item = (sender as RadComboBox).SelectedItem as RadComboBoxItem;
            if (IsDocumentLoaded)
            {
                Commands.ChangeFieldSubTypeCommand.Execute(item.Tag);
                Commands.UpdateFieldInfoCommand.Execute();
            }
        }

        /// <summary>
        /// Templates still loading their info are not ready and cannot be opened; the e argument is
        /// never read, so key handling can pass null.
        /// </summary>
        private void OnTemplateListItemClick(object sender, MouseButtonEventArgs e)
        {
            var item = lstTemplates.SelectedItem as DocumentInfo;
            if (item != null && item.IsReady)
            {
                Commands.NewCommand.Execute(item.Path);
            }
        }

        private void OnTemplateListItemKeyEnter(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                OnTemplateListItemClick(sender, null);
            }
        }

        /// <summary>
        /// Only ready documents open. The command is read before the await, and the opened result
        /// is then passed to it.
        /// </summary>
        private async void OnDocumentListItemClick(object sender, MouseButtonEventArgs e)
        {
            if (lstDocuments.SelectedItem is DocumentInfo item)
            {
                if (item.IsReady)
                {
                    // Asked before opening, which replaces the window's document settings; a
                    // cancel keeps the current document, as closing does.
                    Commands.ConfirmSaveCommand.Execute();
                    if (Commands.ConfirmSaveCommand.IsCanceled)
                        return;

                    var cmd = Commands.OpenCommand;

                    var result = await OpenDocument(item.Id);
                    cmd.Execute(result);
                    cmd = null;
                }
            }
        }

        private void OnDocumentListItemKeyEnter(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                OnDocumentListItemClick(sender, null);
            }
        }

        #endregion
        #endregion
    }
}
