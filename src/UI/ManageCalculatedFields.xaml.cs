/*
 * Lists the configuration's calculated fields in a resizable dialog and previews the selected
 * field's expression template in an editor. Editing opens an ExpressionBuilder filled from the
 * field, then writes the results to the repository and the designer and refreshes the list. New
 * runs the designer's command and reloads the list from the repository. Delete asks for
 * confirmation, then refuses if the field name appears in the designer's open document or in any
 * other stored document of the configuration, naming up to three of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.UI.Extensions;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Valvovo.Net.Interop;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI
{
    public sealed partial class ManageCalculatedFields : DesignerWindowBase
    {
        /// <summary>
        /// Designer that owns this dialog; its document, document id and commands are used for
        /// usage checks, and edits and deletions are passed on to it.
        /// </summary>
        DesignerWindow m_designer;

        public ManageCalculatedFields(DesignerWindow designer)
            : base(designer.Configuration, designer.DataSource)
        {
            InitializeComponent();

            // Runs before m_designer is assigned, so the override must only touch window
            // properties.
            SetStartupLocation();
            m_designer = designer;
            AttachEvents();
        }

        protected override void SetStartupLocation()
        {
            base.SetStartupLocation();

            WindowState = WindowState.Normal;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.CanResize;

            // Set after the base call, so this initial size replaces whatever the base applied.
            Width = 400;
            Height = 500;
        }

        private void AttachEvents()
        {
            Loaded += (sender, e) =>
            {
                // Handlers are attached by this point, so selecting index 0 raises
                // SelectionChanged, which fills the preview and enables Edit and Delete.
                InitializeFieldList();
            };
            lstFields.SelectionChanged += OnFieldListSelectionChanged;
            lstFields.MouseDoubleClick += OnFieldListDoubleClick;

            btnNew.Click += OnNewClick;
            btnEdit.Click += OnEditClick;
            btnDelete.Click += OnDeleteClick;
        }

        private void InitializeFieldList()
        {
            var repo = new CalculatedFieldRepository();

            lstFields.ItemsSource = repo.GetAll(Configuration.Id);
            
            if (lstFields.Items.Count > 0)
            {
                lstFields.SelectedIndex = 0;
                lstFields.Focus();
            }
        }

        /// <summary>
        /// Collects names of documents that use the field. The open document is checked in memory,
        /// so unsaved changes count; the others are imported from their stored XAML. It stops after
        /// four names, enough for the caller to tell whether there are more than three.
        /// </summary>
        IEnumerable<string> IsFieldUsed(string name)
        {
            var provider = new XamlFormatProvider();
            var repo = new DocumentRepository();
            var list = new List<string>();

            // Check this document
            if (m_designer.Document.IsFieldUsed(name))
                list.Add(m_designer.DocumentName);

            // Check other documents
            foreach (var d in repo.GetAll(Configuration.Id).Where(d => d.Id != m_designer.DocumentId))
            {
                // Skips a stored document whose name is already listed, such as one sharing the
                // open document's name.
                if (!list.Contains(d.Name) && provider.Import(d.Content).IsFieldUsed(name))
                    list.Add(d.Name);

                // Reaching four names breaks the loop; the caller shows three and marks the rest
                // with an ellipsis.
                if (list.Count > 3)
                    break;
            }

            return list;
        }

        private void RefreshFieldList()
        {
            // Makes the view re-read its items after edits or a removal from the backing list.
            CollectionViewSource.GetDefaultView(lstFields.ItemsSource).Refresh();
        }

        private void EditField()
        {
            // Null when nothing is selected, for example after a double-click with no selection.
            var field = lstFields.SelectedItem as CalculatedField;
            if (field == null)
                return;

            // The name is passed in but never read back, so editing cannot rename a field.
            var dlg = new ExpressionBuilder(m_designer)
            {
                IsEditMode = true,
                FieldName = field.Name,
                FieldTitle = field.Title,
                InsertionSite = field.InsertionSite,
                Format = field.Format,
                ExpressionTemplate = field.ExpressionTemplate
            };

            if (dlg.ShowDialog() == true)
            {
                var repo = new CalculatedFieldRepository();

                field.Title = dlg.FieldTitle;
                field.DataSetName = dlg.DataSetName;
                field.InsertionSite = dlg.InsertionSite;
                field.Format = dlg.Format;
                field.Expression = dlg.Expression;
                field.ExpressionTemplate = dlg.ExpressionTemplate;
                repo.Update(field);

                // Keeps the designer's copy of the field in step with the stored one.
                m_designer.UpdateCalculatedField(field);

                RefreshFieldList();
                // Called directly with null args so the preview is rebuilt from the updated
                // template and the buttons are re-evaluated.
                OnFieldListSelectionChanged(lstFields, null);
            }
        }

        private void OnFieldListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var field = lstFields.SelectedItem as CalculatedField;

            if (field != null)
            {
                var provider = new XamlFormatProvider();
                editor.Document = provider.Import(field.ExpressionTemplate);
            }
            else
            {
                // An empty flow-layout document clears the preview when no field is selected.
                editor.Document = new RadDocument { LayoutMode = DocumentLayoutMode.Flow };
            }

            btnEdit.IsEnabled = lstFields.SelectedIndex != -1;
            btnDelete.IsEnabled = lstFields.SelectedIndex != -1;
        }

        private void OnFieldListDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            EditField();
        }

        private void OnNewClick(object sender, RoutedEventArgs e)
        {
            m_designer.Commands.NewCalculatedFieldCommand.Execute();
            // Reloads from the repository so a field added by the command shows up in the list.
            lstFields.ItemsSource = new CalculatedFieldRepository().GetAll(Configuration.Id);
        }

        private void OnEditClick(object sender, RoutedEventArgs e)
        {
            EditField();
        }

        private void OnDeleteClick(object sender, RoutedEventArgs e)
        {
            var field = lstFields.SelectedItem as CalculatedField;

            // Assumes a selected field; the Delete button is only enabled while the selection
            // index is not -1.
            var result = ValvovoMessageBox.WarnYesNo(Localizer.GetString("ManageCalculatedFields_ConfirmFieldDelete", field.Title), null, Configuration.Title);
            if (result == MessageBoxResult.Yes)
            {
                var used = IsFieldUsed(field.Name);
                if (used.Any())
                {
                    // With four names returned, the first three are joined with line breaks and
                    // the next step appends an ellipsis line.
                    var message = Localizer.GetString("ManageCalculatedFields_FieldIsUsed", used.Take(3).Aggregate((s1, s2) => s1 + Environment.NewLine + s2));
                    if (used.Count() > 3)
                    {
                        message += (Environment.NewLine + "  ...");
                    }

                    ValvovoMessageBox.WarnOk(Localizer.GetString("ManageCalculatedFields_CannotDeleteUsedField", message), null, Configuration.Title);
                    return;
                }

                var repo = new CalculatedFieldRepository();

                // Deletes from storage and the designer first, then removes the same item from the
                // backing list at the selected index and refreshes the view.
                repo.Delete(field.Id);
                m_designer.RemoveCalculatedField(field);

                (lstFields.ItemsSource as List<CalculatedField>).RemoveAt(lstFields.SelectedIndex);
                RefreshFieldList();
            }
        }
    }
}
