using System;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Valvovo.Printing.Services;
using Microsoft.Win32;
using Valvovo.Printing.Model;
using System.Windows.Controls;
using Valvovo.Net.Interop;
using Valvovo.Printing.Localization;
using System.Collections.Generic;
using Valvovo.Printing.Data;
using System.Linq;
using Valvovo.Printing.UI.Extensions;
using Valvovo.Printing.Configuration;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Saves the current document as a template.
    /// </summary>
    public sealed class ExportCommand : WindowCommandBase
    {
        public ExportCommand(DesignerWindowBase window) : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            var dlg = new SaveFileDialog();
            // documents with calculated fields cannot be exported from the document manager.
            if (Window is DocumentManager && Window.Document.GetCalculatedFields().Any())
            {
                ValvovoMessageBox.InfoBox(
                    Localizer.GetString(3044), //"Unable to Export -\r\n\r\nCalculated Fields Not Supported"
                    Localizer.GetString(3088), //"Export Unavailable"
                    Localizer.GetString(3140)); //"Information"
                return;
            }
            dlg.AddExtension = true;
            dlg.DefaultExt = Constants.TemplatesExtension;
            dlg.Filter = Constants.TemplatesFileFilter;
            if (dlg.ShowDialog(Window) == true)
            {
                // A Guid passed as the parameter selects the target configuration; without one the
                // window's own configuration is used.
                var id = parameter != null ? (Guid)parameter : Window.Configuration.Id;
                var provider = new XamlFormatProvider();
                // The thumbnail comes from the design editor when a designer is present, otherwise
                // from the window's editor.
                var editor = (Designer != null) ? Designer.DesignEditor : Window.Editor;
                // Each export gets a fresh Id, so saving twice produces two separate templates.
                DocumentFileService.Save(new Document
                {
                    Id = Guid.NewGuid(),
                    ConfigurationId = id,
                    Name = Window.DocumentName,
                    CalculatedFields = GetCalculatedFields(Window.Document, id),
                    Content = provider.Export(Window.Document),
                    Thumbnail = Helpers.EditorHelper.CreateDocumentThumbnail(editor)
                }, dlg.FileName);
                // Raised only after the file has been saved.
                Window.RaiseExportedEvent();
            }
        }

        /// <summary>
        /// Gets the calculated fields in the specified document.
        /// </summary>
        /// <param name="doc">The document to search in.</param>
        /// <param name="configurationId">The configuration the fields are stored for.</param>
        /// <returns></returns>
        private List<CalculatedField> GetCalculatedFields(Telerik.Windows.Documents.Model.RadDocument doc, Guid configurationId)
        {
            CalculatedFieldService service = new CalculatedFieldService(Window.Configuration.Fields, Window.Configuration.SubTypes);
            CalculatedFieldRepository repository = new CalculatedFieldRepository();
            var names = doc.GetCalculatedFields();
            // Expands each calculated field used in the document into its expression dependencies,
            // skipping system and unknown fields; a dotted reference stands for its bare field name.
            // Distinct keeps a field shared by several expressions from being stored twice. Each
            // name is then looked up in the repository for the target configuration.
            var fields = names.Select(s => Window.Configuration.Fields.Find(s)).Where(f => f != null && !f.IsSystem).SelectMany(
                field => service.GetExpressionDependencies(field.Name, field.Expression),
                (field, d) => d.Split('.')[0]).Distinct().Select(n => new 
                {
                    Name = n,
                    Field = Window.Configuration.Fields.Find(n)
                }).Select(f => repository.FindByName(configurationId, f.Field.Name));
            return fields.ToList();
        }
    }
}
