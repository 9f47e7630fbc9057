/*
 * Creates a new document, either blank or from a template path passed as the parameter, after the
 * user has had the chance to save the current one. If a template's calculated fields do not all
 * exist in the configuration, it goes through an import wizard, and cancelling the wizard restores
 * the old dirty flag and leaves the editor unchanged. Otherwise the RadDocument is put into the
 * editor with fresh DocumentSettings whose changes mark the designer dirty. The initialise,
 * blank-initialise and naming commands then run in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Valvovo.Net.Interop;
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class NewCommand : DocumentCommandBase
    {
        public NewCommand(DesignerWindowBase window) : base(window) { }

        protected override void ExecuteOverride(object parameter)
        {
            // If the configuration forbids adding documents, the command does nothing.
            if (!Designer.Configuration.CanAddDocument)
            {
                return;
            }

            if (!ConfirmSave())
            {
                return;
            }

            // With no parameter, the blank template name is used as the path; if no such file
            // exists, the code falls through to an empty RadDocument.
            string path = (string)parameter ?? Constants.TemplateBlankName;
            RadDocument radDocument = null;
            // The dirty flag is cleared while loading, and its old value is kept so a cancelled
            // wizard can put it back.
            bool wasDirty = Designer.IsDirty;
            Designer.IsDirty = false;

            if (File.Exists(path))
            {
                var document = DocumentFileService.Open(path);
                if (document != null)
                {
                    var xfp = new XamlFormatProvider();
                    // The wizard is needed only when at least one incoming field fails the match
                    // in CheckCalculatedFields.
                    if (document.CalculatedFields.Count > 0 && !CheckCalculatedFields(document.CalculatedFields))
                    {
                        // Selection of calculated fields
                        var wiz = new ImportWizard(Designer, document);
                        var result = wiz.ShowDialog();
                        if (result == true)
                        {
                            radDocument = wiz.RadDocument;
                        }
                        else
                        {
                            Designer.IsDirty = wasDirty;
                            return;
                        }
                    }

                    if (radDocument == null)
                    {
                        radDocument = xfp.Import(document.Content);
                    }
                    // A document loaded from a template counts as having unsaved changes.
                    Designer.IsDirty = true;
                }
                else
                {
                    // An unreadable file is reported, and the command still ends with a new empty
                    // document below.
                    ValvovoMessageBox.ErrOk(Localizer.GetString("InvalidFile"), null, Window.ApplicationName);
                }
            }

            if (radDocument == null)
            {
                radDocument = new RadDocument();
            }

            Designer.ClearTemplateListSelection();
            Designer.CloseBackstage();

            Designer.Editor.Document = radDocument;
            Designer.DocumentSettings = new DocumentSettings(radDocument);
            Designer.DocumentSettings.PropertyChanged += DocumentSettingsPropertyChanged;

            Designer.Commands.InitializeDocumentCommand.Execute();

            // Blank initialisation runs for a null parameter or for the blank template name in any
            // casing, even when that file existed and was loaded.
            if (parameter == null || String.Equals(Constants.TemplateBlankName, (string)parameter, StringComparison.OrdinalIgnoreCase))
            {
                Designer.Commands.InitializeBlankDocumentCommand.Execute();
            }

            Designer.Commands.NewDocumentNameCommand.Execute();
            Designer.IsDocumentLoaded = false;
            Designer.IsSaved = false;
        }

        private bool CheckCalculatedFields(IEnumerable<CalculatedField> fields)
        {
            var repFields = new CalculatedFieldRepository().GetAll(Designer.Configuration.Id);
            // Returns true only when every incoming field has a stored field with the same Title
            // and Expression. With fields A and B and only A stored, the result is false.
            return fields.All(f => repFields.Any(rf => rf.Title == f.Title && rf.Expression == f.Expression));
        }

        private void DocumentSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Designer.IsDirty = true;
        }
    }
}
