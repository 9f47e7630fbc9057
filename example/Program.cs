using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Valvovo.Net.Data;
using Valvovo.Net.Interop;
using Valvovo.Net.Model;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.UI;

namespace Valvovo.Printing.Example
{
    /// <summary>
    /// The shortest host of the module. With no argument it opens DocumentManager; with "design",
    /// DesignerWindow on a new document; with a document id, PreviewWindow; with "print" and an id,
    /// PrintingWindow.
    /// </summary>
    internal static class Program
    {
        // Fixed, so that the documents saved in one run belong to this configuration and user in
        // the next.
        private static readonly Guid ConfigurationId = new Guid("6f1c2b7e-3d4a-4c1e-9a53-2b8e0f6d4a10");
        private static readonly ValvovoUser User = new ValvovoUser { Id = new Guid("0c9e5d3a-8b27-4f61-a4d2-7e1f3c5b9a20"), LoginName = Environment.UserName };

        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "print")
            {
                MessageBox.Show("Usage: Valvovo.Printing.Example [design | <document id> | print <document id>]", "Valvovo.Printing.Example");
                return;
            }

            Database.Open(User);
            ValvovoDb.CurrentUser = User;
            // The host grants its user's rights; this user may delete the documents they made.
            ValvovoSecurity.Granted[SecurityType.IDSC_BILLLAYOUT_DELETE] = 1;

            Net.App.Language = "en";
            Bootstrapper.Initialize();

            // The resources the windows read through App.GetResource.
            var app = new Application();
            app.Resources["ArabicFonts"] = new FontFamily("Segoe UI");
            app.Resources["Direction"] = Net.App.Direction;
            app.Resources["FontSize"] = 12.5;
            app.Resources["WordiPTextStyle"] = new Style(typeof(TextBlock));

            DesignerConfiguration config = CreateConfiguration();
            MasterDetailsDataSource data = CreateDataSource();

            DesignerWindowBase window;
            if (args.Length == 0)
            {
                window = new DocumentManager(config, data);
            }
            else if (args[0] == "design")
            {
                window = new DesignerWindow(config, data);
            }
            else if (args[0] == "print")
            {
                window = new PrintingWindow(config, data) { DocumentId = Guid.Parse(args[1]) };
            }
            else
            {
                var preview = new PreviewWindow(config, data) { DocumentId = Guid.Parse(args[0]) };
                preview.OpenDesignerClick += (sender, e) =>
                {
                    var designer = new DesignerWindow(config, data) { Owner = preview, DocumentId = e.DocumentId };
                    designer.RequestData += (s, r) => r.DataSource = data;
                    designer.ShowDialog();
                };
                window = preview;
            }
            window.RequestData += (sender, e) => e.DataSource = data;
            app.Run(window);
        }

        /// <summary>
        /// Master fields (text, number, a price with sub-types, the F_NAME field the blank document's
        /// footer holds, a page number), a detail data set, and a detail field listing a related
        /// set; templates are read from the Templates folder beside the program.
        /// </summary>
        private static DesignerConfiguration CreateConfiguration()
        {
            var config = new DesignerConfiguration
            {
                Id = ConfigurationId,
                Title = "Invoice",
                CanAddDocument = true,
                CanEditDocument = true,
                PricePrecision = 2,
                TemplatesPath = Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "Templates")).FullName
            };

            config.SubTypes.Add(new FieldSubType
            {
                Name = "Amount",
                Title = "Amount",
                Items =
                {
                    new FieldSubTypeItem { Suffix = "Net", Title = "Net", IsDefault = true },
                    new FieldSubTypeItem { Suffix = "Gross", Title = "Gross" }
                }
            });

            var serials = new RelatedSet { Name = "Serials", Title = "Serial numbers" };
            serials.Fields.Add(new FieldDefinition { Name = "Serial", Title = "Serial number" });
            config.RelatedSets.Add(serials);

            // Children added with the site Inherited take their group's site.
            var master = new FieldDefinition { Name = "Invoice", Title = "Invoice", InsertionSite = FieldInsertionSite.All };
            master.Fields.Add(new FieldDefinition { Name = "Customer", Title = "Customer", InsertionSite = FieldInsertionSite.Inherited });
            master.Fields.Add(new FieldDefinition { Name = "InvoiceNumber", Title = "Invoice number", Type = FieldType.Number, InsertionSite = FieldInsertionSite.Inherited });
            var total = new FieldDefinition { Name = "Total", Title = "Total", Type = FieldType.Price, InsertionSite = FieldInsertionSite.Inherited };
            total.SubTypes.Add("Amount");
            master.Fields.Add(total);
            master.Fields.Add(new FieldDefinition { Name = "F_NAME", Title = "Company name", InsertionSite = FieldInsertionSite.Inherited });
            master.Fields.Add(new FieldDefinition { Name = "PageNumber", Title = "Page number", Type = FieldType.PageNumber, InsertionSite = FieldInsertionSite.Inherited });
            config.Fields.Add(master);

            var lines = new FieldDefinition { Name = "Lines", Title = "Lines", DataSetName = "Lines", InsertionSite = FieldInsertionSite.Table };
            lines.Fields.Add(new FieldDefinition { Name = "Item", Title = "Item", InsertionSite = FieldInsertionSite.Inherited });
            lines.Fields.Add(new FieldDefinition { Name = "Quantity", Title = "Quantity", Type = FieldType.Quantity, InsertionSite = FieldInsertionSite.Inherited });
            lines.Fields.Add(new FieldDefinition { Name = "Price", Title = "Price", Type = FieldType.Price, InsertionSite = FieldInsertionSite.Inherited });
            lines.Fields.Add(new FieldDefinition { Name = "SerialNumbers", Title = "Serial numbers", InsertionSite = FieldInsertionSite.Inherited, RelatedSetName = "Serials", RelatedSetFormatString = "{Serial}" });
            config.Fields.Add(lines);

            return config;
        }

        /// <summary>
        /// The master values (a field with sub-types under each name.suffix key) and the detail rows,
        /// one with related rows.
        /// </summary>
        private static MasterDetailsDataSource CreateDataSource()
        {
            var data = new MasterDetailsDataSource { Title = "Invoice 1001" };
            data["Customer"] = "Example Ltd";
            data["InvoiceNumber"] = 1001d;
            data["Total.Net"] = 150d;
            data["Total.Gross"] = 180d;
            data["F_NAME"] = "Example Trading";

            var paper = new DataRow { ["Item"] = "Paper", ["Quantity"] = 10d, ["Price"] = 5d };
            paper.AddRelatedDataRow("Serials", new DataRow { ["Serial"] = "P-001" });
            paper.AddRelatedDataRow("Serials", new DataRow { ["Serial"] = "P-002" });
            data.AddDataRow("Lines", paper);
            data.AddDataRow("Lines", new DataRow { ["Item"] = "Ink", ["Quantity"] = 2d, ["Price"] = 50d });

            return data;
        }
    }
}
