/*
 * A dialog where the user builds a numeric calculated-field expression in a rich text editor.
 * Arithmetic is typed directly, and data fields are inserted from a category tree, a field list or
 * a search box. The editing context tracks the field under the caret; when it changes, the
 * sub-type and aggregate combos are enabled for that field, and their selections write back into
 * it. Each content change checks a copy of the document in which every field is replaced by "0".
 * On OK, Validate runs its checks in order, and only when all pass does WriteProperties fill the
 * expression, template, data-set and insertion-site properties that the caller reads after
 * DialogResult is true.
 */
using Valvovo.Net.Interop;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Extensions;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Valvovo.Printing.UI.Extensions;
using Valvovo.Printing.UI.Helpers;
using Valvovo.Printing.UI.Layers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Telerik.Windows.Documents.UI.Layers;

namespace Valvovo.Printing.UI
{
    public sealed partial class ExpressionBuilder : DesignerWindowBase
    {
        /// <summary>
        /// The host designer; IsValidInsertionSite uses it to check the document currently open in
        /// that designer.
        /// </summary>
        private DesignerWindow m_designer;
        private EditingContext m_editingContext;
        /// <summary>
        /// A flat view of the configured fields, used both to look up a field by name and to
        /// enumerate the numeric fields offered for insertion.
        /// </summary>
        private FieldDefinitionCollection m_fields;
        private Brush m_errorBrush;
        /// <summary>
        /// Holds the editor's border brush as it was at construction, so a valid expression
        /// restores that border after an error showed it in m_errorBrush.
        /// </summary>
        private Brush m_validBrush;

        public bool IsEditMode { get; set; }
        public FieldInsertionSite InsertionSite { get; set; }
        public FieldExpressionFormat Format { get; set; }
        public string FieldName { get; set; }
        public string FieldTitle { get; set; }
        public string DataSetName { get; set; }
        public string Expression { get; set; }
        public string ExpressionTemplate { get; set; }

        public ExpressionBuilder(DesignerWindow designer)
            : base(designer.Configuration, designer.DataSource)
        {
            // This must run first because editor, the grids and the combos referenced below are
            // created by it.
            InitializeComponent();

            SetStartupLocation();
            m_designer = designer;
            m_fields = Configuration.Fields.GetFlatView();
            // The editing context watches the editor and raises PropertyChanged when the data
            // field under the caret changes, which drives UpdateFieldControls.
            m_editingContext = new EditingContext(editor, m_fields);
            m_errorBrush = Brushes.Red;
            m_validBrush = editor.BorderBrush;
            // The sub-type combos are built before any handler is attached, so the editing context
            // cannot reach UpdateFieldControls before those combos exist.
            CreateSubTypeControls();
            AttachEvents();
        }

        /// <summary>
        /// Opens the dialog centred on screen at 600 by 500 pixels in the normal state, and lets
        /// the user resize it.
        /// </summary>
        protected override void SetStartupLocation()
        {
            base.SetStartupLocation();
            WindowState = WindowState.Normal;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.CanResize;
            Width = 600;
            Height = 500;
        }

        private void AttachEvents()
        {
            Loaded += OnLoaded;
            m_editingContext.PropertyChanged += OnEditingContextChanged;
            editor.CommandExecuting += OnEditorCommandExecuting;
            editor.DocumentContentChanged += OnExpressionChanged;
            editor.PreviewTextInput += OnPreviewTextInput;
            cboAggregate.SelectionChanged += OnAggregateSelectionChanged;
            tvCategories.SelectedItemChanged += OnCategoriesSelectedItemChanged;
            lstCategoryItems.MouseDoubleClick += OnCategoryItemsDoubleClick;
            lstCategoryItems.KeyDown += OnCategoryItemsKeyDown;
            txtSearch.SelectionChanged += OnFieldSearchMatch;
            btnOk.Click += OnOkClick;
        }

        /// <summary>
        /// In edit mode the field being edited is removed from the search list, so its own name
        /// cannot be inserted into its expression. ReadProperties runs after InitializeEditor, so
        /// it replaces the document that was just prepared.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            var items = GetNumericFields();

            InitializeEditor();
            InitializeCategories();

            if (IsEditMode)
            {
                items = items.Where(f => f.Name != FieldName);
                ReadProperties();
            }

            txtSearch.ItemsSource = items;
            editor.Focus();
        }

        private void OnEditingContextChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateFieldControls();
        }

        /// <summary>
        /// Cancels every formatting command and the alignment command, so the user cannot style the
        /// expression text.
        /// </summary>
        private void OnEditorCommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            if (CommandHelper.IsFormattingCommand(e.Command) || e.Command == editor.Commands.ChangeTextAlignmentCommand)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The border turns red when the expression fails to compile or evaluate. Because fields
        /// are replaced by "0" first, this check covers only the form of the expression, not real
        /// data values.
        /// </summary>
        private void OnExpressionChanged(object sender, EventArgs e)
        {
            editor.BorderBrush = IsValidExpression(GetValidationExpression()) ? m_validBrush : m_errorBrush;
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Digits, the decimal point, spaces, operators, brackets, commas and letters (for if)
            // are typed directly. Other characters are swallowed here.
            if (!e.Text.All(c => char.IsLetterOrDigit(c) || " .+-*/()=<>,".Contains(c)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The combo's selected index is cast straight to AggregateType, so the order of the combo
        /// items must match the order of the enum values.
        /// </summary>
        private void OnAggregateSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var dataField = m_editingContext.DataField;

            if (dataField != null)
            {
                dataField.AggregateType = (AggregateType)(sender as RadComboBox).SelectedIndex;
                // After the field is re-rendered, its display span is recoloured and the caret is
                // stepped back one inline.
                editor.UpdateField(dataField.FieldStart);
                (dataField.FieldStart.NextSibling as Span).ForeColor = Color.FromRgb((byte)43, (byte)145, (byte)175);
                editor.Document.CaretPosition.MoveToPreviousInline();
            }
        }

        /// <summary>
        /// The tree item's Tag holds the category name. A null Tag makes FillCategoryItems list the
        /// numeric fields of every category.
        /// </summary>
        private void OnCategoriesSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var category = (tvCategories.SelectedItem as TreeViewItem).Tag as string;
            FillCategoryItems(category);
        }

        /// <summary>
        /// Only a double-click whose source is an item's text inserts the field; clicks on blank
        /// space or the scrollbar are ignored.
        /// </summary>
        private void OnCategoryItemsDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.OriginalSource is TextBlock && lstCategoryItems.SelectedItem != null)
            {
                InsertField(m_fields.Find((lstCategoryItems.SelectedItem as ListBoxItem).Tag as string));
            }
        }

        private void OnCategoryItemsKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && lstCategoryItems.SelectedItem != null)
            {
                InsertField(m_fields.Find((lstCategoryItems.SelectedItem as ListBoxItem).Tag as string));
            }
        }

        /// <summary>
        /// Selecting a search result selects the root tree item, which refills the list with all
        /// numeric fields through OnCategoriesSelectedItemChanged. The matching item is then
        /// selected by field name and the list is focused, so Enter inserts it. Clearing the search
        /// text makes the box ready for the next search.
        /// </summary>
        private void OnFieldSearchMatch(object sender, SelectionChangedEventArgs e)
        {
            if (txtSearch.SelectedItem != null)
            {
                var field = txtSearch.SelectedItem as FieldDefinition;
                (tvCategories.Items[0] as TreeViewItem).IsSelected = true;
                lstCategoryItems.SelectedItem = lstCategoryItems.Items.Cast<ListBoxItem>().Where(i => (string)i.Tag == field.Name).FirstOrDefault();
                lstCategoryItems.ScrollIntoView(lstCategoryItems.SelectedItem);
                lstCategoryItems.Focus();
                txtSearch.SearchText = "";
            }
        }

        /// <summary>
        /// Combo tags have the form "subtype:suffix", set in CreateSubTypeControls. For example,
        /// "A:b" splits into two parts and updates sub-type A to suffix b. A tag that splits into
        /// any other number of parts changes nothing.
        /// </summary>
        private void OnSubTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = (sender as RadComboBox).SelectedItem as RadComboBoxItem;
            var dataField = m_editingContext.DataField;

            if (dataField != null)
            {
                var fieldInfo = dataField.Info;
                var values = ((string)item.Tag).Split(':');

                if (values.Length == 2)
                {
                    fieldInfo.SubTypesValues.UpdateValue(values[0], values[1]);
                    // The updated info is assigned back to the field after its sub-type value has
                    // changed.
                    dataField.Info = fieldInfo;
                }
            }
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            if (Validate())
            {
                WriteProperties();
                DialogResult = true;
                Close();
            }
        }

        /// <summary>
        /// Places a label and combo pair for each sub-type, two pairs per row, starting at grid
        /// column 3. The first pair uses columns 3 and 4, column 5 is skipped, and the second pair
        /// uses columns 6 and 7. The row count includes every sub-type, even those with no items,
        /// so some rows can stay empty.
        /// </summary>
        private void CreateSubTypeControls()
        {
            var rowsCount = (int)(Math.Ceiling(Configuration.SubTypes.Count / 2.0));
            var rowIndex = 0;
            var columnIndex = 3;
            var columnsCount = 0;

            fieldControlsGrid.RowDefinitions.Clear();

            for (var i = 0; i < rowsCount; i++)
            {
                // Auto-height content rows are separated by 5-pixel rows, so content sits on rows
                // 0, 2, 4 and so on. For example, 5 sub-types give ceil(2.5) = 3 content rows and
                // 5 row definitions in all.
                fieldControlsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0, GridUnitType.Auto) });
                if (i < rowsCount - 1)
                {
                    fieldControlsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(5, GridUnitType.Pixel) });
                }
            }

            foreach (var subType in Configuration.SubTypes.Where(s => s.Items.Count > 0))
            {
                var label = new TextBlock { Text = subType.Title, VerticalAlignment = VerticalAlignment.Center };
                var combo = new RadRibbonComboBox
                {
                    Name = Constants.SubTypeComboBoxNamePrefix + subType.Name,
                    IsEnabled = false,
                    IsEditable = false,
                    Margin = new Thickness(5, 0, 0, 0)
                };

                Grid.SetRow(label, rowIndex);
                Grid.SetColumn(label, columnIndex++);
                Grid.SetRow(combo, rowIndex);
                Grid.SetColumn(combo, columnIndex++);
                columnIndex++;

                foreach (var item in subType.Items)
                {
                    combo.Items.Add(new RadRibbonComboBoxItem { Content = item.Title, Tag = string.Format("{0}:{1}", subType.Name, item.Suffix), IsSelected = item.IsDefault });
                }

                // The handler is attached before the default item is selected, so it runs here. At
                // that point it finds no data field in the editing context and does nothing.
                combo.SelectionChanged += new SelectionChangedEventHandler(OnSubTypeSelectionChanged);
                if (combo.SelectedIndex == -1)
                {
                    combo.SelectedItem = combo.Items[0];
                }

                // Registering the combo under its prefixed name lets DisableFieldControls and
                // UpdateFieldControls find it later with FindName.
                RegisterName(combo.Name, combo);
                fieldControlsGrid.Children.Add(label);
                fieldControlsGrid.Children.Add(combo);

                // After every second pair, the column resets to 3 and the row advances by 2, which
                // skips the spacer row.
                if (++columnsCount % 2 == 0)
                {
                    columnIndex = 3;
                    rowIndex += 2;
                }
            }
        }

        /// <summary>
        /// Sub-types without items have no combo, so FindName returns null for them and they are
        /// skipped.
        /// </summary>
        private void DisableFieldControls()
        {
            foreach (var subType in Configuration.SubTypes)
            {
                var combo = FindName(Constants.SubTypeComboBoxNamePrefix + subType.Name) as RadComboBox;
                if (combo != null)
                {
                    combo.IsEnabled = false;
                }
            }
            cboAggregate.IsEnabled = false;
        }

        /// <summary>
        /// Every combo is first disabled. Only the combos for sub-types present in the current
        /// field's info are then enabled and set to the field's values. The aggregate combo is
        /// enabled only for fields whose insertion site is Table.
        /// </summary>
        private void UpdateFieldControls()
        {
            var dataField = m_editingContext.DataField;

            DisableFieldControls();

            if (dataField != null)
            {
                Configuration.Fields.Find(dataField.Info.Name);

                foreach (var item in dataField.Info.SubTypesValues)
                {
                    var combo = FindName(Constants.SubTypeComboBoxNamePrefix + item.SubType) as RadComboBox;
                    if (combo != null)
                    {
                        combo.SelectByTag(string.Format("{0}:{1}", item.SubType, item.Suffix));
                        combo.IsEnabled = true;
                    }
                }

                if (dataField.Info.InsertionSite == FieldInsertionSite.Table)
                {
                    cboAggregate.SelectedIndex = (int)dataField.AggregateType;
                    cboAggregate.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// The flow direction comes from the application setting. It is applied to the current
        /// paragraph and to the Normal style, so new paragraphs follow it too.
        /// </summary>
        private void InitializeEditor()
        {
            var normalStyle = editor.Document.StyleRepository[RadDocumentDefaultStyles.NormalStyleName];
            var direction = Net.App.Direction;

            editor.UILayersBuilder = new ExpressionEditorUILayersBuilder();
            editor.ChangeParagraphFlowDirection(direction);
            normalStyle.ParagraphProperties.FlowDirection = direction;

            // For right-to-left, a short text is inserted, all content is selected and then
            // deleted, so the document ends up empty again.
            if (direction == FlowDirection.RightToLeft)
            {
                editor.Insert("(File Integrity)");
                editor.Document.Selection.SelectAll();
                editor.Delete(true);
            }
        }

        /// <summary>
        /// Adds a child under the root item for each category that has at least one numeric field.
        /// Selecting the root afterwards fires OnCategoriesSelectedItemChanged, which fills the
        /// field list.
        /// </summary>
        private void InitializeCategories()
        {
            var categoryItem = tvCategories.Items[0] as TreeViewItem;

            foreach (var category in Configuration.Fields)
            {
                if (category.Fields.Count(f => IsNumericField(f.Type)) > 0)
                {
                    categoryItem.Items.Add(new TreeViewItem 
                    {
                        Header = category.Title,
                        Tag = category.Name,
                        Padding = new Thickness(0, 2, 0, 2)
                    });
                }
            }

            categoryItem.IsExpanded = true;
            categoryItem.IsSelected = true;
        }

        /// <summary>
        /// Lists the numeric fields of the given category, or of every category when it is null. In
        /// edit mode the field being edited is always left out.
        /// </summary>
        private void FillCategoryItems(string category)
        {
            var fields = GetNumericFields();

            if (category != null)
            {
                fields = fields.Where(f => f.Parent.Name == category);
            }

            if (IsEditMode)
            {
                fields = fields.Where(f => f.Name != FieldName);
            }

            lstCategoryItems.Items.Clear();

            fields.ForEach(f =>
            {
                lstCategoryItems.Items.Add(new ListBoxItem
                {
                    Content = f.Title,
                    Tag = f.Name
                });
            });
        }

        /// <summary>
        /// Expression is included, so a calculated field can reference other calculated fields;
        /// IsCircularDependenciesExist guards against loops.
        /// </summary>
        private bool IsNumericField(FieldType type)
        {
            return type == FieldType.Integer || type == FieldType.Number || type == FieldType.Quantity ||
                type == FieldType.Price || type == FieldType.Percent || type == FieldType.Expression;
        }

        /// <summary>
        /// Flattens each category's fields into one sequence and keeps only the numeric ones.
        /// </summary>
        private IEnumerable<FieldDefinition> GetNumericFields()
        {
            return m_fields.SelectMany(root => root.Fields, (root, field) => new { root, field })
                .Where(b => IsNumericField(b.field.Type)).Select(b => b.field);
        }

        /// <summary>
        /// The data set is taken from the table fields already in the expression. A field from a
        /// different data set is refused with a message. When no table field is present yet, the
        /// name is empty and any field is allowed.
        /// </summary>
        private void InsertField(FieldDefinition field)
        {
            var dataSetName = GetDataSetName();
            if (!string.IsNullOrEmpty(dataSetName) && field.DataSetName != dataSetName)
            {
                ValvovoMessageBox.InfoBox(Localizer.GetString("CanNotUseFieldFromOtherDataset"), null, ApplicationName);
                return;
            }

            // A field is not inserted while the caret is inside another field. After insertion, a
            // space is added in black after the field.
            if (field != null && !m_editingContext.IsInsideField)
            {
                editor.Focus();
                editor.InsertField(new DataField
                {
                    Info = FieldInfo.CreateDefault(field, Configuration)
                }, FieldDisplayMode.DisplayName);
                editor.UpdateEditorLayout(false);
                editor.ChangeTextForeColor(Colors.Black);
                editor.Insert(" ");
            }
        }

        /// <summary>
        /// Works on a deep copy, so the user's document is left unchanged. The field starts are
        /// collected with ToArray before the loop, because each replacement changes the document
        /// tree. Ranges whose field is not a DataField stay as they are.
        /// </summary>
        private string GetExpression()
        {
            var doc = editor.Document.CreateDeepCopy() as RadDocument;
            var documentEditor = new RadDocumentEditor(doc);

            foreach (var range in doc.EnumerateChildrenOfType<FieldRangeStart>().ToArray())
            {
                var df = range.Field as DataField;
                string replace = "";

                if (df != null)
                {
                    doc.Selection.SelectAnnotationRange(range);

                    if (df.Info.AggregateType != AggregateType.None)
                    {
                        // An aggregated field becomes "<type>([<key>])", e.g. "Sum([Qty])", and a
                        // plain field becomes "[<key>]". Other text is kept as typed.
                        replace = string.Format("{0}([{1}])", df.Info.AggregateType, df.Info.GetDataSourceKey());
                    }
                    else
                    {
                        replace = string.Format("[{0}]", df.Info.GetDataSourceKey());
                    }

                    documentEditor.Insert(replace);
                }
            }
            doc.Selection.SelectAll();

            return doc.Selection.GetSelectedText();
        }

        /// <summary>
        /// Every field range, whatever its type, becomes "0". For example, a field followed by " *
        /// 2 + 1.5" becomes "0 * 2 + 1.5", which compiles and evaluates.
        /// </summary>
        private string GetValidationExpression()
        {
            var doc = editor.Document.CreateDeepCopy() as RadDocument;
            var documentEditor = new RadDocumentEditor(doc);

            foreach (var range in doc.EnumerateChildrenOfType<FieldRangeStart>().ToArray())
            {
                doc.Selection.SelectAnnotationRange(range);
                documentEditor.Insert("0");
            }
            doc.Selection.SelectAll();

            return doc.Selection.GetSelectedText();
        }

        /// <summary>
        /// Returns Table when at least one field has a Table insertion site and no aggregate. For
        /// example, an expression whose only table field uses Sum returns All.
        /// </summary>
        private FieldInsertionSite GetInsertionSite()
        {
            var fields = editor.Document.EnumerateChildrenOfType<FieldRangeStart>()
                .Select(r => new { r, info = (r.Field as DataField).Info })
                .Where(b => b.info.AggregateType == AggregateType.None && b.info.InsertionSite == FieldInsertionSite.Table)
                .Select(b => b.r);

            return fields.Any() ? FieldInsertionSite.Table : FieldInsertionSite.All;
        }

        /// <summary>
        /// Builds the expression text and asks the service for the field names it uses. It returns
        /// the data set of the first one whose insertion site is Table, or an empty string when
        /// there is none.
        /// </summary>
        private string GetDataSetName()
        {
            var service = new CalculatedFieldService(Configuration.Fields, Configuration.SubTypes);
            var expression = GetExpression();
            var query = service.GetExpressionFields(expression).Select(n => new { n, def = Configuration.Fields.Find(n) }).
                Where(b => b.def != null && b.def.InsertionSite == FieldInsertionSite.Table);
            var sheetField = query.Select(b => b.n).FirstOrDefault();

            if (!string.IsNullOrEmpty(sheetField))
            {
                return Configuration.Fields.Find(sheetField).DataSetName;
            }

            return string.Empty;
        }

        /// <summary>
        /// The format combo index maps straight to FieldExpressionFormat, so the order of the items
        /// must match the enum. The document is rebuilt from the XAML template that WriteProperties
        /// saved earlier.
        /// </summary>
        private void ReadProperties()
        {
            txtName.Text = FieldTitle;
            cboFormat.SelectedIndex = (int)Format;
            editor.Document = new Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider().Import(ExpressionTemplate);
            editor.Document.CaretPosition.MoveToFirstPositionInDocument();
        }

        /// <summary>
        /// Every value is derived from the current editor document. The XAML export lets
        /// ReadProperties restore the exact editor content the next time the field is edited.
        /// </summary>
        private void WriteProperties()
        {
            FieldTitle = txtName.Text.Trim();
            Format = (FieldExpressionFormat)cboFormat.SelectedIndex;
            DataSetName = GetDataSetName();
            InsertionSite = GetInsertionSite();
            Expression = GetExpression();
            ExpressionTemplate = new Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider().Export(editor.Document);
        }

        /// <summary>
        /// The expression is compiled and evaluated as a double. Any exception from either step
        /// counts as invalid.
        /// </summary>
        private bool IsValidExpression(string expression)
        {
            try
            {
                var exp = new ExpressionEvaluator.CompiledExpression<double>(expression);
                exp.Eval();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A new field gets a generated name that includes a Guid in "N" format, so it cannot match
        /// an existing field's name. Only CircularDependencyException is caught; any other
        /// exception from the service passes through.
        /// </summary>
        private bool IsCircularDependenciesExist()
        {
            var service = new CalculatedFieldService(Configuration.Fields, Configuration.SubTypes);
            var fieldName = IsEditMode ? FieldName : string.Format("01_{0:N}", Guid.NewGuid());

            try
            {
                service.DetectCircularDependencies(fieldName, GetExpression());
            }
            catch (CircularDependencyException)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The title must not match another calculated field in this configuration. In edit mode
        /// the unchanged title of the field being edited is accepted.
        /// </summary>
        private bool IsValidFieldName()
        {
            var name = txtName.Text.Trim();
            var repo = new CalculatedFieldRepository();

            return repo.FindByTitle(Configuration.Id, name) == null || (IsEditMode && name == FieldTitle);
        }

        /// <summary>
        /// This check runs only when an edited field changes from All to Table. It looks in the
        /// open designer document first, then in each stored document of the configuration, and
        /// stops once more than 3 using documents are found. Any document found makes the change
        /// invalid.
        /// </summary>
        private bool IsValidInsertionSite()
        {
            var names = new List<string>();

            if (IsEditMode && InsertionSite == FieldInsertionSite.All && GetInsertionSite() == FieldInsertionSite.Table)
            {
                var formatProvider = new Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider();
                var repo = new DocumentRepository();

                if (m_designer.Document.IsFieldUsedInPage(FieldName))
                {
                    names.Add(m_designer.DocumentName);
                }

                foreach (var document in repo.GetAll(Configuration.Id))
                {
                    if (!names.Contains(document.Name) && formatProvider.Import(document.Content).IsFieldUsedInPage(FieldName))
                    {
                        names.Add(document.Name);
                    }

                    if (names.Count > 3)
                    {
                        break;
                    }
                }
            }

            return names.Count == 0;
        }

        /// <summary>
        /// The checks run in order: blank name, duplicate name, empty expression, expression
        /// syntax, insertion-site change, then circular dependencies. The first check that fails
        /// shows its message, focuses the related control and returns false, so later checks do not
        /// run.
        /// </summary>
        private bool Validate()
        {
            if (txtName.Text.Trim().Length == 0)
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString("BlankError", Localizer.GetString("LblName")), null, Configuration.Title);
                txtName.Focus();
                return false;
            }

            if (!IsValidFieldName())
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString("NameDuplicateError", txtName.Text), null, Configuration.Title);
                txtName.Focus();
                return false;
            }

            if (editor.GetStatisticsInfo().CharactersCount == 0)
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString("BlankError", Localizer.GetString("CalculatedField")), null, Configuration.Title);
                editor.Focus();
                return false;
            }

            if (!IsValidExpression(GetValidationExpression()))
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString("ExpressionBuilder_NotValid"), null, Configuration.Title);
                editor.Focus();
                return false;
            }

            if (!IsValidInsertionSite())
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString("ExpressionBuilder_CanNotChange"), null, Configuration.Title);
                editor.Focus();
                return false;
            }

            if (IsCircularDependenciesExist())
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString("ExpressionBuilder_CircularDependencies"), null, Configuration.Title);
                editor.Focus();
                return false;
            }

            return true;
        }
    }
}
