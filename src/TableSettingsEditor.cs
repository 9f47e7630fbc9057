namespace Valvovo.Printing
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.RichTextBoxUI;
    using Telerik.Windows.Documents;
    using Telerik.Windows.Documents.UI;
    using Telerik.Windows.Documents.Model;
    using Telerik.Windows.Documents.Model.Styles;
    using Valvovo.Printing.Model;
    using Valvovo.Printing.Helpers;
    using Valvovo.Printing.Localization;

    /// <summary>
    /// An editor designed exclusively for the table settings.
    /// </summary>
    public sealed class TableSettingsEditor
    {
        /// <summary>
        /// Shared across all editor instances, so each newly created unnamed style gets a distinct
        /// display number within the session, such as "1", "2", "3".
        /// </summary>
        private static int s_counter;// Used in naming unnamed custom style definitions

        private RadRichTextBox m_editor;
        private UI.DesignerWindow m_designer;
        private Table m_table;
        private TableRow m_row;
        private TableCell m_cell;
        private StyleDefinition m_style;

        private TableSettings m_settings;
        /// <summary>
        /// Margins are stored as -1 when unset. The getter maps any negative stored value back to
        /// null, so -1 and null mean the same thing to callers.
        /// </summary>
        public double? FirstPageTopMargin
        {
            get => m_settings?.FirstPageTopMargin >= 0 ? m_settings.FirstPageTopMargin : (double?)null;
            // Null and negative input are both stored as -1. For example, setting -5 reads back as
            // null, not -5.
            set => m_settings.FirstPageTopMargin = value != null && value >= 0 ? value.Value : -1;
        }
        public double? LastPageBottomMargin
        {
            get => m_settings?.LastPageBottomMargin >= 0 ? m_settings.LastPageBottomMargin : (double?)null;
            set => m_settings.LastPageBottomMargin = value != null && value >= 0 ? value.Value : -1;
        }
        public double? OtherPageTopMargin
        {
            get => m_settings?.OtherPageTopMargin >= 0 ? m_settings.OtherPageTopMargin : (double?)null;
            set => m_settings.OtherPageTopMargin = value != null && value >= 0 ? value.Value : -1;
        }
        public double? OtherPageBottomMargin
        {
            get => m_settings?.OtherPageBottomMargin >= 0 ? m_settings.OtherPageBottomMargin : (double?)null;
            set => m_settings.OtherPageBottomMargin = value != null && value >= 0 ? value.Value : -1;// values less than 0 are not valid (null could potentially means something different)
        }

        /// <summary>
        /// A preferred width typed Auto is reported as null, so only explicit widths come back as
        /// numbers.
        /// </summary>
        public double? CellWidth
        {
            get
            {
                var col = m_table?.Grid?.Columns[m_cell.GridColumnIndex];
                if (col?.PreferredWidth != null && col?.PreferredWidth?.Type != TableWidthUnitType.Auto)
                {
                    return col.PreferredWidth.Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Zero, negative and null all select Auto width. Only a strictly positive value
                // becomes a fixed width.
                var unit = value > 0 ? new TableWidthUnit((double)value) : new TableWidthUnit(TableWidthUnitType.Auto);
                m_editor.ActiveDocumentEditor.ChangeTableGridColumnWidth(m_table, m_cell.GridColumnIndex, unit);
            }
        }
        public double? CellHeight
        {
            // Heights of 0 or less read as null, matching the setter, which writes 0 for null.
            get => m_row?.Height > 0 ? m_row.Height : (double?)null;
            set => m_editor.ActiveDocumentEditor.ChangeTableRowHeight(m_row, value != null ? value.Value : 0);
        }
        public int ColumnBandSize
        {
            // With no style, or a stored band size below 1, this reports 1. For example, a stored
            // 0 shows as 1, because a band covers at least one row or column.
            get => m_style == null ? 1 : Math.Max(m_style.TableProperties.ColumnBandSize, 1);// min value for number of consecutive columns is 1
            // No style is created here, so m_style must already exist. Setting marks the designer
            // dirty so the change is saved.
            set { m_style.TableProperties.ColumnBandSize = value; m_designer.IsDirty = true; }
        }
        public int RowBandSize
        {
            get => m_style == null ? 1 : Math.Max(m_style.TableProperties.RowBandSize, 1);// min value for number of consecutive rows is 1
            set { m_style.TableProperties.RowBandSize = value; m_designer.IsDirty = true; }
        }
        public Color EvenRowBackgroundColor
        {
            // Banding colours come from the table style's conditional styles, not from individual
            // cells, so they apply to every table using that style.
            get => GetTableColor(ConditionalTableStyleTypes.EvenRowBanding);
            set => SetTableColor(ConditionalTableStyleTypes.EvenRowBanding, value);
        }
        public Color OddRowBackgroundColor
        {
            get => GetTableColor(ConditionalTableStyleTypes.OddRowBanding);
            set => SetTableColor(ConditionalTableStyleTypes.OddRowBanding, value);
        }
        public Color EvenColumnBackgroundColor
        {
            get => GetTableColor(ConditionalTableStyleTypes.EvenColumnBanding);
            set => SetTableColor(ConditionalTableStyleTypes.EvenColumnBanding, value);
        }
        public Color OddColumnBackgroundColor
        {
            get => GetTableColor(ConditionalTableStyleTypes.OddColumnBanding);
            set => SetTableColor(ConditionalTableStyleTypes.OddColumnBanding, value);
        }
        public Color BackgroundColor
        {
            get => m_cell.Background;
            // Unlike the banding colours, this goes through the document editor and applies to the
            // current cell selection, not to the style.
            set => m_editor.ActiveDocumentEditor.ChangeTableCellBackground(value);
        }

        /// <summary>
        /// Whether the banding colours above apply to rows (columns). Outside a table nothing is
        /// banded, so both read false.
        /// </summary>
        public bool ApplyBandedRows
        {
            get => m_table?.TableLook.ApplyBandedRows ?? false;
            set { m_table.TableLook = new TableLook(m_table.TableLook) { ApplyBandedRows = value }; m_designer.IsDirty = true; }
        }
        public bool ApplyBandedColumns
        {
            get => m_table?.TableLook.ApplyBandedColumns ?? false;
            set { m_table.TableLook = new TableLook(m_table.TableLook) { ApplyBandedColumns = value }; m_designer.IsDirty = true; }
        }

        public bool IsDetailsTable
        {
            get => m_table.IsDetailsTable();
        }



        /// <summary>
        /// Captures the table, row, cell and style under the caret once. If the caret position is
        /// null, all of them stay null, and so do the settings.
        /// </summary>
        public TableSettingsEditor(RadRichTextBox editor)
        {
            var pos = editor.ActiveDocumentEditor.Document.CaretPosition;

            m_editor = editor;
            m_designer = editor.ParentOfType<UI.DesignerWindow>();

            // View position can be null, has to be checked
            if (pos != null)
            {
                m_table = pos.GetCurrentTableBox()?.AssociatedTable;
                m_row = pos.GetCurrentTableRowBox()?.AssociatedTableRow;
                m_cell = pos.GetCurrentTableCellBox()?.AssociatedTableCell;

                if (!string.IsNullOrEmpty(m_table?.StyleName))
                {
                    // Only looked up when the table names a style. Otherwise m_style stays null
                    // and band sizes read as 1.
                    m_style = editor.ActiveDocumentEditor.Document.StyleRepository.GetValueOrNull(m_table?.StyleName, true);
                }

                m_settings = new TableSettings(m_table);
            }
        }


        /// <summary>
        /// White is the fallback when no style or no conditional style of this type exists.
        /// </summary>
        private Color GetTableColor(ConditionalTableStyleTypes type)
        {
            var style = m_style?.ConditionalTableStylesCollection.GetValueOrNull(type);
            if (style == null)
            {
                return System.Windows.Media.Colors.White;
            }

            return style.TableCellProperties.Background;
        }
        /// <summary>
        /// Changes the RTB table's color
        /// </summary>
        /// <param name="type">OddRow, EvenRow, OddColumn, EvenColumn</param>
        /// <param name="color">New color</param>
        private void SetTableColor(ConditionalTableStyleTypes type, Color color)
        {
            // Get/Make a style. Tables may share styles!
            m_style = GetCustomStyle();
            // The indexer is safe to use here because GetCustomStyle has just created every
            // banding conditional style that was missing.
            var bdClone = m_style.ConditionalTableStylesCollection[type];
            bdClone.TableCellProperties.Background = color;

            // Change editor IsDirty so it would be saved in case the user hits SAVE button
            m_editor.UpdateEditorLayout(false);
            m_designer.IsDirty = true;
        }




        /// <summary>
        /// Returns <see cref="RadDocument"/> that is in focus
        /// </summary>
        private RadDocument GetActiveDocument()
        {
            // Active document can be set to header/footer if in IsInHeaderFooterEditMode
            var doc = m_editor.ActiveDocumentEditor.Document;
            // In header/footer edit mode, only the first section's default header or footer is
            // returned, not the one for the current page.
            if (m_editor.IsInHeaderFooterEditMode)
            {
                if (((IDocumentEditorPresenterContainer)m_editor).HeaderFooterUIContext.IsHeaderFocused)
                {
                    return doc.Sections.First.Headers.Default.Body;
                }
                else
                {
                    return doc.Sections.First.Footers.Default.Body;
                }
            }

            return doc;
        }
        /// <summary>
        /// Returns a custom style definition that is being used by the current table (makes one if does not exist)
        /// </summary>
        private StyleDefinition GetCustomStyle()
        {
            var doc = GetActiveDocument();
            var style = doc.StyleRepository.GetValueOrNull(m_table.StyleName, true);
            var existingName = m_table.StyleName;
            // The band sizes have to be saved to apply them to the new custom style
            var saveValueRow = Math.Max(style?.TableProperties.RowBandSize ?? 1, 1);
            var saveValueColumn = Math.Max(style?.TableProperties.ColumnBandSize ?? 1, 1);

            // Custom style may not exist and a new style may need to be created
            if (style == null || !style.IsCustom)
            {
                // A GUID keeps the internal name unique. The localized display name carries the
                // human-readable counter.
                var name = $"Style{Guid.NewGuid()}";

                // Make a clone and edit it
                var clone = new StyleDefinition(StyleType.Table)
                {
                    Name = name,
                    DisplayName = Localizer.GetString("TableUnnamed", ++s_counter),
                    BasedOnName = existingName,// based on what the style was used for the table
                    IsCustom = true,
                    IsDefault = false,
                    IsPrimary = false,
                };
                style = clone;

                var galleryStyles = m_designer.FindName("galTableStyles") as TableStylesGallery;

                // Save old property values 
                style.TableProperties.RowBandSize = saveValueRow;
                style.TableProperties.ColumnBandSize = saveValueColumn;

                // Add new style to repository
                doc.StyleRepository.Add(style);
                // Update docElement, so it would start using the new table style
                m_table.StyleName = name;

                // Keeps the gallery selection in step with the style the table now uses.
                galleryStyles.TableStylesGalleryViewModel.CurrentSelectedStyle = style;
            }

            // Get table sub-styles and if not defined, create one.
            // Conditional styles to use for each type of change
            var bdFirst = style.ConditionalTableStylesCollection.GetValueOrNull(ConditionalTableStyleTypes.FirstRow);
            var bdLast = style.ConditionalTableStylesCollection.GetValueOrNull(ConditionalTableStyleTypes.LastRow);
            var bdOddRow = style.ConditionalTableStylesCollection.GetValueOrNull(ConditionalTableStyleTypes.OddRowBanding);
            var bdEvenRow = style.ConditionalTableStylesCollection.GetValueOrNull(ConditionalTableStyleTypes.EvenRowBanding);
            var bdOddColumn = style.ConditionalTableStylesCollection.GetValueOrNull(ConditionalTableStyleTypes.OddColumnBanding);
            var bdEvenColumn = style.ConditionalTableStylesCollection.GetValueOrNull(ConditionalTableStyleTypes.EvenColumnBanding);

            // Create new conditional table styles that are based on the previous and store them in the style
            if (bdFirst == null)
            {
                style.ConditionalTableStylesCollection.Add(ConditionalTableStyleTypes.FirstRow, new StyleDefinition(StyleType.Table) { BasedOnName = existingName });
            }
            if (bdLast == null)
            {
                style.ConditionalTableStylesCollection.Add(ConditionalTableStyleTypes.LastRow, new StyleDefinition(StyleType.Table) { BasedOnName = existingName });
            }
            if (bdOddRow == null)
            {
                style.ConditionalTableStylesCollection.Add(ConditionalTableStyleTypes.OddRowBanding, new StyleDefinition(StyleType.Table) { BasedOnName = existingName });
            }
            if (bdEvenRow == null)
            {
                style.ConditionalTableStylesCollection.Add(ConditionalTableStyleTypes.EvenRowBanding, new StyleDefinition(StyleType.Table) { BasedOnName = existingName });
            }
            if (bdOddColumn == null)
            {
                style.ConditionalTableStylesCollection.Add(ConditionalTableStyleTypes.OddColumnBanding, new StyleDefinition(StyleType.Table) { BasedOnName = existingName });
            }
            if (bdEvenColumn == null)
            {
                style.ConditionalTableStylesCollection.Add(ConditionalTableStyleTypes.EvenColumnBanding, new StyleDefinition(StyleType.Table) { BasedOnName = existingName });
            }
            return style;
        }
    }
}
