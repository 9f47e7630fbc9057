/*
 * Runs a wizard that brings calculated fields from a saved template into the current
 * configuration, either taking a whole template chosen as a file or, when a document is passed in,
 * only that document's calculated fields. Reading a document builds a resolve list that pairs each
 * of its fields with any stored field of the same title and proposes an action; the grid lets the
 * user change those actions, and each edit recounts conflicts to gate the Next or Finish button.
 * On Finish the list is applied to a parsed copy of the document's content: new fields are stored
 * and added to the designer, and replaced ones are repointed. In file mode the result also becomes
 * the designer's open document.
 */
using Valvovo.Net.Interop;
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Valvovo.Printing.UI.Converters;
using Valvovo.Printing.UI.Extensions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Wizard;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI
{
    /// <summary>
    /// Interaction logic for ImportWizard.xaml
    /// </summary>
    public sealed partial class ImportWizard : DesignerWindowBase
    {
        /// <summary>
        /// Host designer that receives the new fields and, in file mode, the imported document.
        /// </summary>
        private DesignerWindow m_designer;
        private Document m_doc;
        /// <summary>
        /// Stored calculated fields of the configuration, read once in the constructor; every title
        /// check in the wizard compares against this snapshot, so fields added on Finish are not in
        /// it.
        /// </summary>
        private IEnumerable<CalculatedField> m_calculatedFields;
        /// <summary>
        /// One row per pairing of a document field with a stored field, bound to the grid and
        /// applied on Finish.
        /// </summary>
        private List<CalculatedFieldResolve> m_resolveList;
        /// <summary>
        /// Set only when a document was passed to the constructor; it then switches the wizard to
        /// the resolve page alone and keeps Finish from replacing the designer's document.
        /// </summary>
        private bool m_importCalculatedFieldsOnly;

        public RadDocument RadDocument { get; private set; }

        /// <param name="doc">The template whose calculated fields are imported; null to pick a file.</param>
        public ImportWizard(DesignerWindow designer, Document doc)
            : base(designer.Configuration, designer.DataSource)
        {
            InitializeComponent();

            // The override below runs here, before the designer and fields are stored.
            SetStartupLocation();
            m_designer = designer;
            m_doc = doc;
            m_calculatedFields = new CalculatedFieldRepository().GetAll(Configuration.Id);
            AttachEvents();
        }

        protected override void SetStartupLocation()
        {
            // The base settings run first so that the fixed size and centred position below take
            // precedence.
            base.SetStartupLocation();
            WindowState = WindowState.Normal;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.CanResize;
            Width = 700;
            Height = 500;
        }

        private void AttachEvents()
        {
            Loaded += OnLoaded;
            wizard.Next += OnWizardNext;
            wizard.Previous += OnWizardPrevious;
            wizard.Finish += OnWizardFinish;
            wizard.Cancel += (sender, e) => Close();
            txtFileName.TextChanged += OnFileNameChanged;
            btnBrowse.Click += OnBrowseClick;
            grdFields.BeginningEdit += OnFieldsGridBeginningEdit;
            grdFields.CellEditEnded += OnFieldsGridCellEditEnded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The fourth grid column picks the resolve action; only Import, Rename and Replace are
            // offered, so None, which GetResolveList sets for identical expressions, cannot be
            // chosen again once it is changed.
            var actions = (grdFields.Columns[3] as GridViewComboBoxColumn);
            List<Tuple<CalculatedFieldResolveAction, string>> source = new List<Tuple<CalculatedFieldResolveAction, string>>();
            source.Add(Tuple.Create(CalculatedFieldResolveAction.Import, Localizer.GetString("OpenImportWizard_ActionImport")));
            source.Add(Tuple.Create(CalculatedFieldResolveAction.Rename, Localizer.GetString("OpenImportWizard_ActionRename")));
            source.Add(Tuple.Create(CalculatedFieldResolveAction.Replace, Localizer.GetString("OpenImportWizard_ActionReplace")));
            actions.ItemsSource = source;

            // With a document already supplied, the file page is skipped and the wizard opens on
            // the resolve page with Finish available.
            if (m_doc != null)
            {
                m_importCalculatedFieldsOnly = true;
                m_resolveList = GetResolveList();
                grdFields.ItemsSource = m_resolveList;
                wpResolve.ButtonsVisibilityMode = WizardPageButtonsDisplayMode.Next | WizardPageButtonsDisplayMode.Finish;
                wpResolve.AllowFinish = true;
                wizard.SelectedPage = wpResolve;
                ReportConflictCount();
            }
        }

        private void OnWizardNext(object sender, NavigationButtonsEventArgs e)
        {
            // Leaving the file page goes straight to page 2 when there is nothing to resolve or
            // the user accepts the automatic actions from GetResolveList. m_doc is read here
            // without a check; AllowNext on the file page is set true only in ReadFile, after a
            // document has been stored.
            if (e.SelectedPageIndex == 0)
            {
                if (m_doc.CalculatedFields.Count == 0 || chkResolveAutomatically.IsChecked == true)
                {
                    e.SelectedPageIndex = 2;
                }
            }
        }

        private void OnWizardPrevious(object sender, NavigationButtonsEventArgs e)
        {
            // Mirror of OnWizardNext so that Previous from page 2 skips the resolve page it was
            // skipped on the way forward.
            if (e.SelectedPageIndex == 2)
            {
                if (m_doc.CalculatedFields.Count == 0 || chkResolveAutomatically.IsChecked == true)
                {
                    e.SelectedPageIndex = 0;
                }
            }
        }

        private void OnWizardFinish(object sender, NavigationButtonsEventArgs e)
        {
            XamlFormatProvider provider = new XamlFormatProvider();
            // The document content is parsed anew here, so all title and field changes below act
            // on this copy, which is exposed as RadDocument.
            RadDocument doc = provider.Import(m_doc.Content);

            CalculatedFieldRepository calcRepo = new CalculatedFieldRepository();
            // Replace needs a stored field with the file field's title; without one the field is
            // imported instead.
            foreach (var item in m_resolveList.Where(r => r.Action == CalculatedFieldResolveAction.Replace && !m_calculatedFields.Any(f => f.Title == r.Field.Title)))
            {
                // This must run before the loop over Replace rows below, because that loop calls
                // First, which throws when no stored field has the title.
                item.Action = CalculatedFieldResolveAction.Import;
            }
            // Rows left at None, whose expression matches the stored one, are neither stored nor
            // changed in the document.
            foreach (var item in m_resolveList.Where(r => r.Action == CalculatedFieldResolveAction.Rename || r.Action == CalculatedFieldResolveAction.Import))
            {
                CalculatedField cfReplace = new CalculatedField
                {
                    ConfigurationId = Configuration.Id,
                    Name = item.Field.Name,
                    Title = item.Title,
                    InsertionSite = item.Field.InsertionSite,
                    DataSetName = item.Field.DataSetName,
                    Format = item.Field.Format,
                    Expression = item.Field.Expression,
                    ExpressionTemplate = item.Field.ExpressionTemplate
                };
                calcRepo.Add(cfReplace);
                m_designer.AddCalculatedField(cfReplace, false);
                doc.UpdateFieldTitle(cfReplace.Name, item.Title);
            }
            // Replace points the document's field at the existing configuration field with the
            // same title.
            foreach (var item in m_resolveList.Where(r => r.Action == CalculatedFieldResolveAction.Replace))
            {
                var calcField = m_calculatedFields.First(f => f.Title == item.Field.Title);
                doc.ReplaceField(item.Field.Name, calcField.Name);
            }

            // In calculated-fields-only mode the designer's current document is left alone and the
            // caller gets the parsed copy through RadDocument.
            if (!m_importCalculatedFieldsOnly)
            {
                m_designer.Editor.Document = doc;
                // The settings are read from the imported document, and a later change to them
                // marks it dirty, as for a new or opened document.
                m_designer.DocumentSettings = new DocumentSettings(doc);
                m_designer.DocumentSettings.PropertyChanged += (s, args) => m_designer.IsDirty = true;
                m_designer.Editor.UpdateAllFields(Telerik.Windows.Documents.Model.FieldDisplayMode.Result);
                m_designer.Commands.InitializeDocumentCommand.Execute();
                m_designer.IsDirty = true;
            }

            // The designer's field list is refreshed only when the document had calculated fields.
            if (m_resolveList.Count > 0)
            {
                m_designer.RefreshFieldList();
            }

            RadDocument = doc;
            DialogResult = true;
            Close();
        }

        private void OnFileNameChanged(object sender, TextChangedEventArgs e)
        {
            // Runs on every change to the text, so typing a path reads the file as soon as it
            // exists; until then the file info is hidden and Next disabled without a message.
            if (System.IO.File.Exists(txtFileName.Text))
            {
                ReadFile(txtFileName.Text);
            }
            else
            {
                ReportFileError(null);
            }
        }

        private void OnBrowseClick(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // When a file is chosen, setting the text box raises OnFileNameChanged, which reads
            // the file.
            ofd.Filter = Constants.TemplatesFileFilter;
            ofd.Multiselect = false;
            if (ofd.ShowDialog() == true)
            {
                txtFileName.Text = ofd.FileName;
            }
        }

        private void OnFieldsGridBeginningEdit(object sender, GridViewBeginningEditRoutedEventArgs e)
        {
            CalculatedFieldResolve item = e.Row.Item as CalculatedFieldResolve;
            // FieldName and FileExpression never accept edits; the definition can be edited only
            // on Rename or None rows, and the target field only on rows marked as conflicting.
            if (e.Cell.Column.UniqueName == "FieldName" ||
                e.Cell.Column.UniqueName == "FileExpression" ||
                (e.Cell.Column.UniqueName == "ImportFieldDefinition" && (item.Action == CalculatedFieldResolveAction.Import || item.Action == CalculatedFieldResolveAction.Replace)) ||
                (e.Cell.Column.UniqueName == "TargetCalculatedField" && !item.Conflict))
            {
                e.Cancel = true;
            }
        }

        private void OnFieldsGridCellEditEnded(object sender, GridViewCellEditEndedEventArgs e)
        {
            // A row counts as conflicting only while its action is Rename and its title still
            // matches a stored field; other actions clear the flag.
            CalculatedFieldResolve item = (e.Cell as FrameworkElement).DataContext as CalculatedFieldResolve;
            item.Conflict = item.Action == CalculatedFieldResolveAction.Rename &&
                m_calculatedFields.Any(f => f.Title == item.Title);
            ReportConflictCount();
        }

        private void ReadFile(string fileName)
        {
            // A null result means the file could not be opened as a template.
            Document doc = DocumentFileService.Open(fileName);
            if (doc == null)
            {                
                ReportFileError(Localizer.GetString("ImportWizard_FileOpenError", fileName));
            }
            else if (doc.ConfigurationId != Configuration.Id)
            {
                ReportFileError(Localizer.GetString("ImportWizard_FileConfigurationError", fileName));
            }
            else
            {
                // Stored only after both checks pass, so a rejected file leaves any earlier
                // document and resolve list as they were.
                m_doc = doc;
                m_resolveList = GetResolveList();
                grdFields.ItemsSource = m_resolveList;
                wpSelectFile.AllowNext = true;
                ReportFileInfo();
                ReportConflictCount();
            }
        }

        private void ReportFileError(string message)
        {
            // A null or empty message only hides the file info and disables Next, with no message
            // box.
            if (!string.IsNullOrEmpty(message))
            {
                message.ErrOk(null, ApplicationName);
            }
            grdFileInfo.Visibility = Visibility.Hidden;
            wpSelectFile.AllowNext = false;
        }

        private void ReportConflictCount()
        {
            // Only Rename rows flagged as conflicting count, since Import and Replace rows never
            // clash with a stored title.
            int conflicts = m_resolveList.Count(r => r.Conflict && r.Action == CalculatedFieldResolveAction.Rename);
            lblConflictCount.Text = conflicts > 0 ? Localizer.GetString("ImportWizard_ConflictCount", conflicts) :
                m_importCalculatedFieldsOnly ? "" : Localizer.GetString("ImportWizard_NoConflicts");
            lblConflictCount.Foreground = new SolidColorBrush(conflicts > 0 ? Colors.Red : Color.FromRgb(51, 51, 51));
            // Conflicts block Finish in calculated-fields-only mode, where the resolve page is the
            // last one, and block Next otherwise.
            if (m_importCalculatedFieldsOnly)
            {
                wpResolve.AllowFinish = conflicts == 0;
            }
            else
            {
                wpResolve.AllowNext = conflicts == 0;
            }
        }

        private void ReportFileInfo()
        {
            BinaryToImageSourceConverter conv = new BinaryToImageSourceConverter();
            imgThumbnail.Source = (BitmapImage)conv.Convert(m_doc.Thumbnail, null, null, null);
            lblDocName.Text = $"{Localizer.GetString("ImportWizard_DocumentNameCaption")} {m_doc.Name}";
            lblExportDate.Text = $"{Localizer.GetString("ImportWizard_DocumentExportDateCaption")} {m_doc.ModifiedDate.ToLongDateString()}";
            lblCFCount.Text = $"{Localizer.GetString("ImportWizard_DocumentCFCountCaption")} {m_doc.CalculatedFields.Count}";
            grdFileInfo.Visibility = Visibility.Visible;
        }

        private List<CalculatedFieldResolve> GetResolveList()
        {
            var provider = new Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider();
            // A left outer join on title: each document field yields one row per stored field with
            // the same title, or a single row with no stored field when there is none.
            List<CalculatedFieldResolve> conflicts = m_doc.CalculatedFields
                .GroupJoin(m_calculatedFields, fField => fField.Title, dField => dField.Title, 
                (fField, g) => new { fField, dFields = g.DefaultIfEmpty() })
                .SelectMany(b => b.dFields, (b, dField) => new { fField = b.fField, dField })
                .Select(b => new 
                { 
                    fField = b.fField, 
                    dField = b.dField, 
                    fDoc = provider.Import(b.fField.ExpressionTemplate), 
                    dDoc = b.dField != null ? provider.Import(b.dField.ExpressionTemplate) : null
                })
                .Select(b => new CalculatedFieldResolve
                {
                    Field = b.fField,
                    Title = b.fField.Title,
                    FileExpression = b.fDoc.GetContent().Trim(),
                    DbExpression = b.dDoc != null ? b.dDoc.GetContent().Trim() : ""
                })
                .ToList();
            foreach (var item in conflicts)
            {
                // Same text gives None; a different expression under a title already in use gives
                // Rename with a new title; a title not in use gives Import.
                item.Action = item.DbExpression == item.FileExpression ? CalculatedFieldResolveAction.None :
                    (m_calculatedFields.Any(f => f.Title == item.Title) ? CalculatedFieldResolveAction.Rename :
                    CalculatedFieldResolveAction.Import);
                if (item.Action == CalculatedFieldResolveAction.Rename)
                {
                    item.Title = GenerateUniqueTitle(item.Title);
                }
            }
            return conflicts;
        }

        private string GenerateUniqueTitle(string title)
        {
            // Numbers are appended to the original title rather than to the previous attempt: if
            // "Total" and "Total1" are stored, the loop tries "Total1" and then returns "Total2".
            // Only stored titles are checked, not titles given to other rows.
            string uniqueTitle = title;
            int i = 1;
            while (m_calculatedFields.Any(f => f.Title == uniqueTitle))
            {
                uniqueTitle = title + i.ToString();
                i++;
            }
            return uniqueTitle;
        }
    }
}
