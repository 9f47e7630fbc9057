/*
 * Shows the current user's saved documents in a grid and previews the selected one in a rich text
 * editor. After the window first renders, configuration initializes on a worker thread, and only
 * then does the document list load into an observable collection bound to the grid. A selection
 * change reloads the preview from the repository. Grid edits, grid deletes and the ribbon actions
 * (edit, export, copy, rename, delete) each create a new DocumentRepository and write through it.
 * Grid edits, renames and deletes first check that the row's user name matches the login name of
 * the logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Valvovo.Net.Data;
using Valvovo.Net.Interop;
using Valvovo.Net.Model;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.FormatProviders.Xaml;

namespace Valvovo.Printing.UI
{
    public sealed partial class DocumentManager : DesignerWindowBase
    {
        /// <summary>
        /// Captured once in the constructor: its Id scopes the loaded list and becomes the owner of
        /// copies, and its LoginName is the ownership key in CanEditDocument.
        /// </summary>
        private ValvovoUser m_user;
        public override Telerik.Windows.Controls.RadRichTextBox Editor { get { return editor; } }

        public override RadDocument Document { get { return editor.Document; } }
        public override FrameworkElement BusyIndicator { get { return busyIndicator; } }

        /// <summary>
        /// Exposed for XAML binding through DataContext; true when the bill-layout delete security
        /// level is above zero.
        /// </summary>
        public bool CanDelete
        {
            get
            {
                return ValvovoSecurity.GetSec(Net.Interop.SecurityType.IDSC_BILLLAYOUT_DELETE) > 0;
            }
        }

        public DocumentManager(DesignerConfiguration config, MasterDetailsDataSource ds)
            : base(config, ds)
        {
            InitializeComponent();

            m_user = ValvovoDb.GetCurrentUser();

            // Lets XAML bindings such as CanDelete resolve against the window itself; OnClosed
            // clears it again.
            DataContext = this;
            SetStartupLocation();
            AttachEvents();
        }

        private void AttachEvents()
        {
            ContentRendered += OnContentRendered;
            Closed += OnClosed;
            SizeChanged += OnSizeChanged;
            grdDocuments.SelectionChanged += OnGridSelectionChanged;
            grdDocuments.BeginningEdit += OnGridBeginningEdit;
            grdDocuments.CellValidating += OnGridCellValidating;
            grdDocuments.RowEditEnded += OnGridRowEditEnded;
            grdDocuments.Deleting += OnGridDeleting;
            grdDocuments.PreparingCellForEdit += OnGridPreparingCellForEdit;
        }

        /// <summary>
        /// Fetches the full document by the selected row's Id, imports its XAML content into the
        /// editor and shows its name; with no selection the editor gets an empty document.
        /// </summary>
        private void LoadPreview()
        {
            var selectedDocInfo = grdDocuments.SelectedItem as DocumentInfo;
            if (selectedDocInfo != null)
            {
                var repo = new DocumentRepository();
                var doc  = repo.Find(selectedDocInfo.Id);

                var provider     = new XamlFormatProvider();
                editor.Document  = provider.Import(doc.Content);
                DocumentName     = doc.Name;
            }
            else
                editor.Document = new RadDocument();
        }

        /// <summary>
        /// Appends the smallest positive index not already used, compared case-insensitively.
        /// Example: for "Invoice" with "Invoice1" and "INVOICE2" present, index 1 and 2 match, so
        /// it returns "Invoice3". An index is always appended, so an unused "Invoice" still yields
        /// "Invoice1". ItemsSource must already be the ObservableCollection set in
        /// OnContentRendered.
        /// </summary>
        private string GetUniqueDocumentName(string name)
        {
            var documents = grdDocuments.ItemsSource as ObservableCollection<DocumentInfo>;
            int index     = 1;
            while (documents.FirstOrDefault(i => i.Name.Equals($"{name}{index}", StringComparison.InvariantCultureIgnoreCase)) != null)
                index++;

            return $"{name}{index}";
        }

        /// <summary>
        /// The copy keeps the source's configuration, content, sharing flag and thumbnail but is
        /// owned by the current user under a new unique name. Id and ModifiedDate in the returned
        /// row are read from duplicated after repo.Add, so they carry whatever Add set on it.
        /// </summary>
        private DocumentInfo CopyDocument(DocumentInfo docInfo)
        {
            var repo = new DocumentRepository();

            var doc                = repo.Find(docInfo.Id);
            var duplicated         = new Document
            {
                ConfigurationId    = doc.ConfigurationId,
                UserId             = m_user.Id,
                Name               = GetUniqueDocumentName(doc.Name),
                Content            = doc.Content,
                IsShared           = doc.IsShared,
                Thumbnail          = doc.Thumbnail
            };
            repo.Add(duplicated);

            return new DocumentInfo()
            {
                Id           = duplicated.Id,
                Name         = duplicated.Name,
                UserName     = m_user.LoginName,
                IsShared     = duplicated.IsShared,
                ModifiedDate = duplicated.ModifiedDate
            };
        }

        /// <summary>
        /// Removes the document only from the repository; callers handle the grid: OnDeleteClick
        /// removes the row itself, while the grid's Deleting path lets the grid drop it.
        /// </summary>
        private void DeleteCurrentDocument()
        {
            var selectedDocInfo = grdDocuments.SelectedItem as DocumentInfo;
            var repo            = new DocumentRepository();

            repo.Delete(selectedDocInfo.Id);
        }

        #region - Events -

        /// <summary>
        /// Runs once after the first render. If configuration initialization throws, the error is
        /// shown and the window closes before any documents load.
        /// </summary>
        private async void OnContentRendered(object sender, EventArgs e)
        {
            try
            {
                // Runs on a worker thread so the window stays responsive; the await returns to the
                // UI thread for the grid work below.
                await Task.Run(() => this.Configuration.Initialize(DataSource));
            }
            catch (Exception ex)
            {
                ValvovoMessageBox.ErrOk(ex.Message, null, this.Configuration.Title);
                this.Close();
                return;
            }

            var repo = new DocumentRepository();
            // Loads the list only after configuration has initialized.
            var docs = await repo.GetInfoListAsync(Guid.Empty, m_user.Id);
            // An ObservableCollection lets the later Add and Remove calls in copy and delete
            // update the grid directly; other methods cast ItemsSource back to this type.
            grdDocuments.ItemsSource = new ObservableCollection<DocumentInfo>(docs);

            if (docs.Any())
            {
                // Selecting the first row raises SelectionChanged, which loads its preview.
                grdDocuments.SelectedItem = docs.First();
                grdDocuments.Focus();
            }

            // Background priority queues this behind pending layout work, so the whole-page zoom
            // fits the editor once it is sized. The busy indicator is hidden only here, on the
            // success path.
            Dispatcher.Invoke(() =>
            {   // After grid filled with data, fit editor to the screen
                this.Commands.ZoomWholePageCommand.Execute();
                HideBusyIndicator();
            }, System.Windows.Threading.DispatcherPriority.Background);
        }

        private void OnClosed(object sender, EventArgs e)
        {
            DataContext = null;
        }

        /// <summary>
        /// Refits the page to the new window size, but only when a document is selected.
        /// </summary>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (grdDocuments.SelectedItem != null)
                this.Commands.ZoomWholePageCommand.Execute();
        }

        #endregion

        #region - Grid events -

        private void OnGridSelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
        {
            LoadPreview();
        }

        private void OnGridBeginningEdit(object sender, Telerik.Windows.Controls.GridViewBeginningEditRoutedEventArgs e)
        {
            // Blocks in-grid editing of rows the user does not own; CanEditDocument has already
            // told the user why.
            e.Cancel = !CanEditDocument();
        }

        /// <summary>
        /// Only the "Name" column is checked. An empty name is rejected, and so is a name matching
        /// any other row case-insensitively; the row being edited is excluded so it can keep its
        /// own name. Example: renaming a row to "REPORT" fails when another row is named "Report".
        /// </summary>
        private void OnGridCellValidating(object sender, Telerik.Windows.Controls.GridViewCellValidatingEventArgs e)
        {
            var name = e.NewValue.ToString();
            if (e.Cell.Column.UniqueName == "Name")
            {
                if (String.IsNullOrEmpty(name))
                {
                    e.IsValid = false;
                    e.ErrorMessage = Localizer.GetString("DOC_NAME_CANNOT_BE_EMPTY");
                }

                var dataSource = grdDocuments.ItemsSource as IEnumerable<DocumentInfo>;
                var item       = grdDocuments.SelectedItem as DocumentInfo;
                if (dataSource.Where(d => d != item).Any(d => d.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)))
                {
                    e.IsValid = false;
                    e.ErrorMessage = Localizer.GetString("DOC_WITH_SUCH_NAME_ALREADY_EXIST", name);                    
                }
            }
        }

        private void OnGridRowEditEnded(object sender, Telerik.Windows.Controls.GridViewRowEditEndedEventArgs e)
        {
            // Only committed edits are saved. The stored document is re-read and only Name and
            // IsShared are copied onto it, so its content and other fields stay unchanged.
            if (e.EditAction == Telerik.Windows.Controls.GridView.GridViewEditAction.Commit)
            {
                var repo     = new DocumentRepository();
                var edited   = e.EditedItem as DocumentInfo;

                var document      = repo.Find(edited.Id);
                document.IsShared = edited.IsShared;
                document.Name     = edited.Name;

                repo.Update(document);
            }
        }

        /// <summary>
        /// Handles deletes started from the grid itself. Both the ownership check and a Yes
        /// confirmation are needed; otherwise the delete is cancelled and the row stays.
        /// </summary>
        private void OnGridDeleting(object sender, Telerik.Windows.Controls.GridViewDeletingEventArgs e)
        {
            var docInfo = grdDocuments.SelectedItem as DocumentInfo;
            if (CanEditDocument() &&
                ValvovoMessageBox.WarnNoYes(Localizer.GetString("CONFIRM_DOC_DELETE", docInfo.Name),
                                        null, this.Configuration.Title) == MessageBoxResult.Yes)
            {
                DeleteCurrentDocument();
            }
            else
                e.Cancel = true;
        }

        private void OnGridPreparingCellForEdit(object sender, Telerik.Windows.Controls.GridViewPreparingCellForEditEventArgs e)
        {
            if (e.Column.UniqueName == "IsShared")
            {
                var checkbox = e.EditingElement as System.Windows.Controls.CheckBox;
                // Shifts the editing checkbox 14 units to the right.
                checkbox.Margin = new Thickness(14, 0, 0, 0);
            }
        }

#endregion

#region - Ribbon events -

        private void OnEditClick(object sender, RoutedEventArgs e)
        {
            // Opens the designer modally on the selected document, then reloads the preview so
            // changes saved in the designer appear.
            var wnd = new DesignerWindow(this.Configuration, this.DataSource) { Owner = this, DocumentId = (grdDocuments.SelectedItem as DocumentInfo).Id };
            wnd.ShowDialog();

            LoadPreview();
        }

        /// <summary>
        /// Exports using the selected document's configuration id; it does nothing when no row is
        /// selected or the repository returns no document.
        /// </summary>
        private void OnExportClick(object sender, RoutedEventArgs e)
        {
            var docInfo = grdDocuments.SelectedItem as DocumentInfo;
            if (docInfo != null)
            {
                var repo = new DocumentRepository();
                var doc  = repo.Find(docInfo.Id);
                if (doc != null)
                    this.Commands.ExportCommand.Execute(doc.ConfigurationId);
            }
        }

        /// <summary>
        /// Saves a copy, adds it to the bound collection, then at Background priority, after the
        /// grid has created the new row, selects it and starts editing its first column.
        /// </summary>
        private void OnCopyClick(object sender, RoutedEventArgs e)
        {
            var docInfo    = grdDocuments.SelectedItem as DocumentInfo;
            var dataSource = grdDocuments.ItemsSource as ObservableCollection<DocumentInfo>;

            var newItem    = CopyDocument(docInfo);
            dataSource.Add(newItem);

            Dispatcher.Invoke(() =>
            {
                grdDocuments.SelectedItem = newItem;
                grdDocuments.CurrentCellInfo = new Telerik.Windows.Controls.GridViewCellInfo(newItem, grdDocuments.Columns[0]);
                grdDocuments.BeginEdit();
            }, System.Windows.Threading.DispatcherPriority.Background);
        }

        private void OnRenameClick(object sender, RoutedEventArgs e)
        {
            if (CanEditDocument())
            {
                // Puts the selected row's first column into edit mode; OnGridBeginningEdit then
                // checks ownership again.
                grdDocuments.CurrentCellInfo = new Telerik.Windows.Controls.GridViewCellInfo(grdDocuments.SelectedItem, grdDocuments.Columns[0]);
                grdDocuments.BeginEdit();
            }
        }

        private void OnDeleteClick(object sender, RoutedEventArgs e)
        {
            var docInfo = grdDocuments.SelectedItem as DocumentInfo;
            if(CanEditDocument() &&
                ValvovoMessageBox.WarnNoYes(Localizer.GetString("CONFIRM_DOC_DELETE", docInfo.Name),
                                        null, this.Configuration.Title) == MessageBoxResult.Yes)
            {
                var dataSource = grdDocuments.ItemsSource as ObservableCollection<DocumentInfo>;
                DeleteCurrentDocument();
                // The repository delete comes first, then the row is removed from the bound
                // collection so the grid updates.
                dataSource.Remove(grdDocuments.SelectedItem as DocumentInfo);
            }
        }

#endregion

        /// <summary>
        /// Compares the selected row's UserName with the current login name, ignoring case. On a
        /// mismatch it shows an information message itself and returns false, so callers only need
        /// to stop.
        /// </summary>
        private bool CanEditDocument()
        {
            var docInfo = grdDocuments.SelectedItem as DocumentInfo;

            if (!docInfo.UserName.Equals(m_user.LoginName, StringComparison.InvariantCultureIgnoreCase))
            {
                ValvovoMessageBox.InfoBox(Localizer.GetString("DOC_CANNOT_BE_UPDATED_BY_NON_CREATOR"));
                return false;
            }
            else
                return true;
        }
    }
}
