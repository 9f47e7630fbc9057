/*
 * Fills the default footer of the first section of the window's document with a one-row,
 * three-cell table. The first cell holds a small gray localized label, the second is a fixed-width
 * right-aligned cell that receives a data field, and the third is empty. The footer body is a
 * separate document, so it is edited through its own document editor.
 */
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using System;
using System.Windows;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace Valvovo.Printing.UI.Commands
{
    public class InitializeBlankDocumentCommand : WindowCommandBase
    {
        // Constructor.

        public InitializeBlankDocumentCommand(DesignerWindowBase window) : base(window)
        {
        }

        // Implementations.

        protected override void ExecuteOverride(object parameter)
        {
            RadDocument partDoc = Window.Document.Sections.First.Footers.Default.Body;
            // Nothing is added when the first section has no default footer body.
            if (partDoc != null)
            {
                RadDocumentEditor editor = new RadDocumentEditor(partDoc);
                Table table = new Table();
                FieldDefinition definition = Window.Configuration.Fields.Find("F_NAME");
                DataField field = new DataField() { Info = FieldInfo.CreateDefault(definition, Window.Configuration) };
                TableRow row = new TableRow();
                TableCell cell = new TableCell();
                Paragraph paragraph = new Paragraph();
                Span span = new Span();
                // The table uses the default normal table style, which InitializeDocumentCommand
                // sets up with small padding and Arial text in the documents it styles.
                table.StyleName = RadDocumentDefaultStyles.DefaultNormalTableStyleName;
                span.Text = Localizer.GetString("DEFAULT_BUILDER_LABEL");
                span.FontSize = 9d;
                span.ForeColor = System.Windows.Media.Colors.Gray;
                paragraph.Inlines.Add(span);
                cell.Blocks.Add(paragraph);
                row.Cells.Add(cell);
                cell = new TableCell();
                cell.PreferredWidth = new TableWidthUnit(TableWidthUnitType.Fixed, 100d);
                cell.TextAlignment = Telerik.Windows.Documents.Layout.RadTextAlignment.Right;
                row.Cells.Add(cell);
                row.Cells.Add(new TableCell());
                table.Rows.Add(row);
                editor.InsertTable(table);
                // After InsertTable the caret is inside the new table; the field goes at the start
                // of the cell that follows the caret's cell.
                cell = editor.Document.CaretPosition.GetCurrentTableCellBox().AssociatedTableCell.NextSibling as TableCell;
                editor.Document.CaretPosition.MoveToStartOfDocumentElement(cell);
                editor.InsertField(field, FieldDisplayMode.DisplayName);
            }
        }
    }
}
