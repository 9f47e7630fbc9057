/*
 * Runs a dialog for building a related-set template in a rich text editor, where the user types
 * text and inserts data fields, picks sub-type variants for the field at the caret, and chooses
 * how entries are separated. On load, the stored FormatString is parsed back into text and fields,
 * and the separator settings are shown from the public properties. While the user edits, the
 * editing context reports the current field, and the sub-type combo boxes both reflect and change
 * its values. The separator combo offers Custom only while more than one field is present. OK
 * checks that the editor holds text, then writes every public property and closes with a true
 * dialog result.
 */
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.UI.Extensions;
using Valvovo.Printing.UI.Helpers;
using Valvovo.Printing.UI.Layers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using Valvovo.Net.Interop;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI.Layers;
using Telerik.Windows.Documents.RichTextBoxCommands;
using DataField = Valvovo.Printing.Model.DataField;
using RelatedSetSeparatorType = Valvovo.Printing.Configuration.RelatedSetSeparatorType;
using Valvovo.Net;

namespace Valvovo.Printing.UI
{
	public sealed partial class RelatedSetTemplateBuilder : DesignerWindowBase
    {
        private DesignerWindow m_designer;
        /// <summary>
        /// Tracks the field at the editor caret over the related set's fields; its PropertyChanged
        /// drives the enabling and selection of the sub-type combos.
        /// </summary>
        private EditingContext m_editingContext;
        private RelatedSet m_relatedSet;

        /// <summary>
        /// Template text with each data field written as its data source key in braces, as produced
        /// by GetFormatString and parsed back by InsertFormatString.
        /// </summary>
        public string FormatString { get; set; }
        public string FormatDisplayString { get; set; }
        public string SeparatorString { get; set; }
        /// <summary>
        /// Read into the numeric box on load and written back on OK.
        /// </summary>
        public int BreakAfter { get; set; }
        public RelatedSetSeparatorType SeparatorType { get; set; }

        /// <summary>
        /// The related set must be found before the editing context and the sub-type controls are
        /// built, since both use its fields; events are attached last, once every control they
        /// touch exists.
        /// </summary>
        public RelatedSetTemplateBuilder(DesignerWindow designer, string relatedSetName)
            : base(designer.Configuration, designer.DataSource)
        {
            InitializeComponent();

            SetStartupLocation();
            m_designer = designer;
            m_relatedSet = Configuration.RelatedSets.Find(relatedSetName);
            m_editingContext = new EditingContext(editor, m_relatedSet.Fields);
            CreateSubTypeControls();
            AttachEvents();
        }

        /// <summary>
        /// Runs after the base settings so that the fixed 500 by 400 centered, resizable window
        /// overrides them.
        /// </summary>
        protected override void SetStartupLocation()
        {
            base.SetStartupLocation();
            WindowState = WindowState.Normal;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.CanResize;
            Width = 500;
            Height = 400;
        }

        private void AttachEvents()
        {
            Loaded += OnLoaded;

            m_editingContext.PropertyChanged += OnEditingContextChanged;
            editor.CommandExecuting += OnEditorCommandExecuting;
            editor.DocumentContentChanged += OnEditorDocumentContentChanged;

            cboSeparator.SelectionChanged += OnSeparatorSelectionChanged;
            txtSearch.SelectionChanged += OnFieldSearchMatch;
            lstFields.KeyDown += OnFieldListKeyDown;
            lstFields.MouseDoubleClick += OnFieldListDoubleClick;
            btnOk.Click += OnOkClick;
        }

        private void CreateSubTypeControls()
        {
            // Rows are counted from all sub-types, two per row, even though only some get controls
            // below; for 5 sub-types, rows is ceil(2.5) = 3.
            int rows = (int)Math.Ceiling((double)Configuration.SubTypes.Count / 2);
            int row = 0;
            int col = 0;
            int nItems = 0;

            fieldControlsGrid.RowDefinitions.Clear();

            // Each row is an auto-height row, followed by a 5-pixel spacer except after the last
            // one; with 3 rows the grid gets auto, 5px, auto, 5px, auto.
            for(int i = 0; i < rows; ++i)
            {
                fieldControlsGrid.RowDefinitions.Add(new RowDefinition()
                {
                    Height = new GridLength(0, GridUnitType.Auto)
                });
                if(i < rows-1)
                    fieldControlsGrid.RowDefinitions.Add(new RowDefinition()
                    {
                        Height = new GridLength(5, GridUnitType.Pixel)
                    });
            }

            // Only sub-types that have items and are used by at least one field of this related
            // set get a label and combo.
            foreach(var subType in Configuration.SubTypes.Where(s => s.Items.Count > 0 && m_relatedSet.Fields.Any(f=>f.SubTypes.Contains(s.Name))))
            {
                var lb = new TextBlock()
                {
                    Text = subType.Title,
                    VerticalAlignment = VerticalAlignment.Center
                };
                var cbo = new RadRibbonComboBox()
                {
                    Name = Constants.SubTypeComboBoxNamePrefix + subType.Name,
                    IsEditable = false,
                    Margin = new Thickness(5, 0, 0, 0),
                    IsEnabled = false
                };

                Grid.SetRow(lb, row);
                Grid.SetColumn(lb, col++);
                Grid.SetRow(cbo, row);
                Grid.SetColumn(cbo, col++);

                // Skips a column between the two pairs, so a row holds label 0, combo 1, then
                // label 3, combo 4.
                col++;

                foreach(var item in subType.Items)
                {
                    // The tag has the form "subType:suffix", which SelectByTag matches and
                    // OnSubTypeSelectionChanged splits.
                    cbo.Items.Add(new RadRibbonComboBoxItem()
                    {
                        Content = item.Title,
                        Tag = string.Format("{0}:{1}", subType.Name, item.Suffix),
                        IsSelected = item.IsDefault
                    });
                }

                // Selecting the fallback item below raises this handler too; it changes nothing
                // while the editing context has no current field.
                cbo.SelectionChanged += OnSubTypeSelectionChanged;
                // With no default item, the first item is chosen; Items[0] exists because only
                // sub-types with items reach here.
                if (cbo.SelectedIndex == -1)
                    cbo.SelectedItem = cbo.Items[0];

                // Registering the name lets FindName locate the combo by prefix and sub-type name
                // later.
                RegisterName(cbo.Name, cbo);
                fieldControlsGrid.Children.Add(lb);
                fieldControlsGrid.Children.Add(cbo);

                // After every second pair, the column resets and the row advances by 2, skipping
                // the spacer row.
                if ((++nItems) % 2 == 0)
                {
                    col = 0;
                    row += 2;
                }
            }
        }

        private void DisableFieldControls()
        {
            // Sub-types that got no combo return null from FindName and are skipped.
            foreach(var subType in Configuration.SubTypes)
            {
                var cbo = FindName(Constants.SubTypeComboBoxNamePrefix + subType.Name) as RadComboBox;
                if (cbo != null)
                    cbo.IsEnabled = false;
            }
        }

        /// <summary>
        /// All combos are disabled first, then only those for sub-types the current field has
        /// values for are enabled and set to its stored suffix; with no current field they all stay
        /// disabled.
        /// </summary>
        private void UpdateFieldControls()
        {
            var df = m_editingContext.DataField;

            DisableFieldControls();

            if(df != null)
            {
                var f = Configuration.Fields.Find(df.Info.Name);

                foreach(var subType in df.Info.SubTypesValues)
                {
                    var cbo = FindName(Constants.SubTypeComboBoxNamePrefix + subType.SubType) as RadComboBox;
                    if (cbo != null)
                    {
                        cbo.SelectByTag(string.Format("{0}:{1}", subType.SubType, subType.Suffix));
                        cbo.IsEnabled = true;
                    }
                }
            }
        }

        private void InitializeEditor()
        {
            // The flow direction is set on the editor and on the Normal style.
            var style = editor.Document.StyleRepository[RadDocumentDefaultStyles.NormalStyleName];
            var flowDir = App.Direction;

            editor.UILayersBuilder = new ExpressionEditorUILayersBuilder();
            editor.ChangeParagraphFlowDirection(flowDir);
            style.ParagraphProperties.FlowDirection = flowDir;

            // For right-to-left, text is inserted and then everything is selected and deleted, so
            // the document starts empty again.
            if(flowDir == FlowDirection.RightToLeft)
            {
                editor.Insert("​");
                editor.Document.Selection.SelectAll();
                editor.Delete(true);
            }
        }

        private void InsertField(FieldInfo info, bool spaceAfter = true)
        {
            // The user cannot insert a field while the caret is inside another field; rebuilding a
            // stored format (no space after) inserts each of its fields, adjacent ones too.
            if (spaceAfter && m_editingContext.IsInsideField)
                return;

            editor.Focus();
            editor.InsertField(new DataField() { Info = info }, FieldDisplayMode.DisplayName);
            editor.UpdateEditorLayout(false);
            editor.ChangeTextForeColor(Colors.Black); //reset color to black

            // Only user insertions get a trailing space; rebuilding from FormatString keeps the
            // stored text as it was.
            if(spaceAfter)
                editor.Insert(" ");
        }

        private void InsertFormatString()
        {
            if (string.IsNullOrEmpty(FormatString))
                return;

            // Text pieces and field matches are interleaved by index: piece i is inserted, then
            // field i, so text before the first field, between fields and after the last one keeps
            // its place.
            var items = Regex.Split(FormatString, Constants.FieldSplitRegexPattern);
            var fields = Regex.Matches(FormatString, Constants.FieldRegexPattern).Cast<Match>().Select(m => m.Groups[1].Value).ToList();

            for (int i = 0; i < items.Length; i++)
            {
                if(items[i].Length > 0)
                    editor.Insert(items[i]);

                if (i < fields.Count)
                {
                    // The first dotted part is the field name, looked up among this related set's
                    // fields.
                    var fn = fields[i].Split('.')[0];
                    var parts = fields[i].Split('.');
                    var def = m_relatedSet.Fields.Find(fn);
                    // Starts from the field's default values, which the dotted parts then
                    // override.
                    var info = FieldInfo.CreateDefault(def, Configuration);

                    // Each dotted part is matched to the field's sub-type by position: in
                    // "Name.a.b", "a" goes to SubTypes[0] and "b" goes to SubTypes[1].
                    for (int j=1;j<parts.Length;++j)
                        info.SubTypesValues.UpdateValue(def.SubTypes[j-1], parts[j]);

                    InsertField(info, false);
                }
            }
        }

        // https://try.telerik.com/doc/wpf/features/document-processing/working-with-fields/getting-a-list-of-all-fields/getting-a-list-of-data-items.html
        private string GetFormatString()
        {
            // Works on a deep copy so the visible document keeps its fields: each data field's
            // range is selected and replaced by its key in braces, and the copy's whole text is
            // returned.
            var copy = editor.Document.CreateDeepCopy() as RadDocument;
            var editor2 = new RadDocumentEditor(copy);

            // The field starts are copied to an array first, because replacing a field changes the
            // document being enumerated.
            foreach (var fieldRangeStart in copy.EnumerateChildrenOfType<FieldRangeStart>().ToArray())
            {
                var df = fieldRangeStart.Field as DataField;
                if (df!=null)
                {
                    copy.Selection.SelectAnnotationRange(fieldRangeStart);
                    editor2.Insert(string.Format("{{{0}}}", df.Info.GetDataSourceKey(Configuration.BindingType)));
                }
            }

            copy.Selection.SelectAll();
            // Trimming drops leading and trailing whitespace, such as the space added after a last
            // inserted field.
            return copy.Selection.GetSelectedText().Trim();
        }

        private string GetFormatDisplayString()
        {
            // Uses the live document's selection and clears it afterwards, so the caret selection
            // is not left covering everything.
            var sel = editor.Document.Selection;
            sel.SelectAll();
            var text = sel.GetSelectedText();
            sel.Clear();

            return text;
        }

        private int GetFieldCount()
        {
            // Counts every field range start, whatever the field type.
            return editor.Document.EnumerateChildrenOfType<FieldRangeStart>().Count();
        }

        /// <summary>
        /// Only checks that the editor holds at least one character; on failure it shows an error
        /// and returns focus to the editor.
        /// </summary>
        private bool Validate()
        {
            if (editor.GetStatisticsInfo().CharactersCount == 0)
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString(StringId.expression_editor_err_missing_format, Localizer.GetString(StringId.value_text)), null, Configuration.Title);
                editor.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called only after Validate succeeds; reads each control back into the public properties.
        /// </summary>
        private void WriteProperties()
        {
            FormatString = GetFormatString();
            FormatDisplayString = GetFormatDisplayString();
            SeparatorType = (RelatedSetSeparatorType)cboSeparator.SelectedIndex;
            SeparatorString = txtSeparator.Text;
            // An empty numeric box means no break, as 0 does.
            BreakAfter = (int)(nupBreakAfter.Value ?? 0);
        }

        #region Event handlers

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if(m_relatedSet!=null)
            {
                txtWindowTitle.Content = m_relatedSet.Title;
                txtSearch.ItemsSource = m_relatedSet.Fields;
                lstFields.ItemsSource = m_relatedSet.Fields;
            }

            // The fields go in first, so that the separator is not reset while they are counted.
            InitializeEditor();
            InsertFormatString();

            // The combo index is used directly as the enum value: the XAML items are NewLine,
            // Table and Custom, in the enum's order.
            cboSeparator.SelectedIndex = (int)SeparatorType;
            txtSeparator.Text = SeparatorString;
            nupBreakAfter.Value = BreakAfter;

            // Set here as well, because assigning SelectedIndex raises SelectionChanged only when
            // the index actually changes.
            panelCustomSeparator.Visibility = (SeparatorType == RelatedSetSeparatorType.Custom) ?
                Visibility.Visible :
                Visibility.Hidden;

            editor.Focus();
        }

        private void OnEditingContextChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateFieldControls();
        }

        /// <summary>
        /// Formatting and text-alignment commands are cancelled, so the user can only type text and
        /// insert fields.
        /// </summary>
        private void OnEditorCommandExecuting(object sender, CommandExecutingEventArgs e)
        {
            if (CommandHelper.IsFormattingCommand(e.Command) || e.Command == editor.Commands.ChangeTextAlignmentCommand)
                e.Cancel = true;
        }

        /// <summary>
        /// Runs on every content change, so the Custom item appears or disappears as fields are
        /// added or removed.
        /// </summary>
        private void OnEditorDocumentContentChanged(object sender, EventArgs e)
        {
            var count = GetFieldCount();
            var separatorCustom = (RadComboBoxItem)cboSeparator.Items[(int)RelatedSetSeparatorType.Custom];

            // A custom separator only applies between several fields. With one field or none, the
            // choice falls back to NewLine and the Custom item is hidden.
            if(count <= 1 && cboSeparator.SelectedIndex == (int)RelatedSetSeparatorType.Custom)
            {
                cboSeparator.SelectedIndex = 0;
            }
            // Collapsed removes the item from the dropdown entirely, where Hidden would leave a
            // blank slot.
            separatorCustom.Visibility = (count > 1) ? 
                Visibility.Visible : 
                Visibility.Collapsed;
        }

        private void OnSubTypeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = ((RadComboBox)sender).SelectedItem as RadComboBoxItem;
            var dataField = m_editingContext.DataField;
            if (dataField != null)
            {
                var info = dataField.Info;
                // A tag such as "Size:L" becomes UpdateValue("Size", "L"); a tag that does not
                // split into exactly two parts is ignored.
                var parts = ((string)item.Tag).Split(':');
                
                if (parts.Length == 2)
                {
                    info.SubTypesValues.UpdateValue(parts[0], parts[1]);
                    // The updated Info is assigned back to the field so the field holds the new
                    // sub-type value.
                    dataField.Info = info;
                }
            }
        }

        private void OnFieldSearchMatch(object sender, SelectionChangedEventArgs e)
        {
            if(txtSearch.SelectedItem != null)
            {
                // The match is found in the list by name, then scrolled to and focused; the search
                // text is cleared for the next search.
                var field = txtSearch.SelectedItem as FieldDefinition;

                lstFields.SelectedItem = lstFields.ItemsSource.Cast<FieldDefinition>().Where(i => i.Name == field.Name).FirstOrDefault();
                lstFields.ScrollIntoView(lstFields.SelectedItem);
                lstFields.Focus();
                txtSearch.SearchText = "";
            }
        }

        private void OnFieldListKeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a selected field inserts it with default sub-type values and a trailing
            // space; InsertField ignores it while the caret is inside a field.
            if (e.Key == Key.Return && lstFields.SelectedItem != null)
                InsertField(FieldInfo.CreateDefault(lstFields.SelectedItem as FieldDefinition, Configuration));
        }

        private void OnFieldListDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-click inserts the same way as Enter, with the same rule about the caret
            // inside a field.
            if (lstFields.SelectedItem != null)
                InsertField(FieldInfo.CreateDefault(lstFields.SelectedItem as FieldDefinition, Configuration));
        }

        private void OnSeparatorSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var type = (RelatedSetSeparatorType)cboSeparator.SelectedIndex;

            // Hidden keeps the panel's space in the layout, so the window does not shift when
            // Custom is toggled.
            panelCustomSeparator.Visibility = (type == RelatedSetSeparatorType.Custom) ?
                Visibility.Visible :
                Visibility.Hidden;
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            // The dialog stays open when validation fails; the properties are written before
            // DialogResult is set and the window closes.
            if(Validate())
            {
                WriteProperties();
                DialogResult = true;
                Close();
            }
        }

        #endregion
    }
}
