/*
 * Builds a filled-in copy of a template RadDocument in two update passes. The first pass freezes
 * watermark images and, in data-only mode, hides everything but field output. It then composes
 * every table that holds table-inserted data fields and composes page fields. After that pass
 * ends, the recorded tables get repeated headers and a bottom gap. The second pass composes the
 * special fields, shrinks a trailing empty paragraph, may add a copy watermark and resets the
 * caret. The tables map links the table pass to the header pass, and any exception makes Compose
 * return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Layout;
using System.Windows.Media;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Extensions;
using Valvovo.Printing.Helpers;
using Valvovo.Printing.Model;
using System.Runtime.CompilerServices;

namespace Valvovo.Printing.Services
{
    internal sealed class DocumentComposer: ComposerBase
    {
        /// <summary>
        /// The template document, which composition never edits directly.
        /// </summary>
        RadDocument m_source;
        RadDocument m_doc;
        /// <summary>
        /// Filled by ComposeDataTables and read by RepeatDataTablesHeaders, keyed by the table
        /// found in the working copy.
        /// </summary>
        Dictionary<Table, TableStructure> m_tables;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentComposer(
            Dispatcher dispatcher,
            RadDocument doc,
            MasterDetailsDataSource ds,
            CompositionSettings settings
        )
            : base(ds, dispatcher, settings)
        {
            m_source = doc;
            m_tables = new Dictionary<Table, TableStructure>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RadDocument Compose(CancellationToken cancelToken)
        {
            m_cancelToken = cancelToken;
            // Each call works on a fresh deep copy, so the template stays unchanged between runs.
            m_doc = m_source.CreateDeepCopy() as RadDocument;
            m_doc.History.IsEnabled = false; // for performace
            m_editor = new RadDocumentEditor(m_doc);

            try // Telerik can throw on some corrupted documents
            {
                m_doc.BeginUpdate();

                FreezeWatermarks(); // this line must be the first line in BeginEndUpdate block
                HidePageNoneDataElements();
                ComposeDataTables();
                ComposePageFields(false);
                // The first pass ends here, before headers are repeated and the bottom margin is
                // measured from the tables' layout boxes.
                m_doc.EndUpdate();
                RepeatDataTablesHeaders();

                m_doc.BeginUpdate();
                ComposePageFields(true);
                RemoveLastEmptyPage();
                if (m_settings.ShowRepeatedCopyPhrase)
                {
                    SetRepeatedCopyWatermark();
                }
                // RemoveLastEmptyPage left the caret at the end, so it is moved back to the start
                // of the returned document.
                m_doc.Selection.Clear();
                m_doc.CaretPosition.MoveToFirstPositionInDocument();
                m_doc.EndUpdate();
            }
            catch
                { return null; }
            return m_doc;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void FreezeWatermark(Header header)
        {
            // The header may be null and it may have no image settings; only an image source that
            // is present gets frozen.
            if (header?.WatermarkSettings.ImageSettings?.ImageSource != null)
            {
                header.WatermarkSettings.ImageSettings.ImageSource.Freeze();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void FreezeWatermarks()
        {
            // Covers the default, even and first headers of every section; footers are not
            // touched.
            foreach (var section in m_doc.Sections)
            {
                FreezeWatermark(section.Headers.Default);
                FreezeWatermark(section.Headers.Even);
                FreezeWatermark(section.Headers.First);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<Table> GetDataTables()
        {
            // Keeps only field starts whose field is a DataField with the Table insertion site and
            // which sit inside a table. Distinct makes a table with several such fields appear
            // once, and ToList fixes the set before the tables are changed.
            return m_doc.EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new { range, field = range.Field as DataField })
                .Select(b => new { b.range, b.field, table = b.range.GetParentOfType<Table>() })
                .Where(b => b.table != null && b.field != null && b.field.Info.InsertionSite == FieldInsertionSite.Table)
                .Select(b => b.table)
                .Distinct().ToList();

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ComposeDataTables()
        {
            foreach (var table in GetDataTables())
            {
                // On cancellation the remaining tables are skipped, but Compose still runs its
                // later steps and returns the document.
                if (m_cancelToken.IsCancellationRequested) return;
                var ts = new TableStructure(table, m_settings.Fields);
                TableComposerFactory.Create(
                    ts, m_editor, m_ds, m_dispatcher, m_settings
                ).Compose(m_cancelToken);
                // The structure is stored after composition so the header pass works with the
                // state the table composer left.
                m_tables[table] = ts;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void RepeatDataTablesHeaders()
        {
            foreach (var item in m_tables)
            {
                var ts = item.Value;
                if (m_cancelToken.IsCancellationRequested) return;

                if (m_settings.RepeatTableHeader)
                    TableHeaderRepeaterFactory.Create(ts, m_editor).Repeat(m_cancelToken);
                // A LastPageBottomMargin of -1 means no bottom gap is added for that table.
                if (ts.Settings.LastPageBottomMargin != -1)
                    SetLastPageBottomMargin(ts);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ComposePageFields(bool specialOnly)
        {
            // for header/footer use specialOnly to compose few special fields to overcome telerik's bug.
            ComposeFieldRanges(
                m_doc.EnumerateChildrenOfType<FieldRangeStart>().ToList(),
                m_editor, specialOnly
            );

            // Only the first section's default header and footer are processed, each through its
            // own editor on that body document.
            if (m_doc.Sections.First.Headers.Default.Body != null) 
                ComposeFieldRanges(
                    m_doc.Sections.First.Headers.Default.Body.EnumerateChildrenOfType<FieldRangeStart>().ToList(),
                    new RadDocumentEditor(m_doc.Sections.First.Headers.Default.Body), specialOnly
                );
            if (m_doc.Sections.First.Footers.Default.Body != null)
                ComposeFieldRanges(
                    m_doc.Sections.First.Footers.Default.Body.EnumerateChildrenOfType<FieldRangeStart>().ToList(),
                    new RadDocumentEditor(m_doc.Sections.First.Footers.Default.Body), specialOnly
                );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void HidePageNoneDataElements()
        {
            // Without DataOnly the document keeps all its styling and images.
            if (m_settings.DataOnly)
            {
                HideDocumentNoneDataElements(m_doc);
                if (m_doc.Sections.First.Headers.Default.Body != null)
                    HideDocumentNoneDataElements(m_doc.Sections.First.Headers.Default.Body);
                if (m_doc.Sections.First.Footers.Default.Body != null)
                    HideDocumentNoneDataElements(m_doc.Sections.First.Footers.Default.Body);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void HideDocumentNoneDataElements(RadDocument doc)
        {
            // A span that directly follows a FieldRangeStart keeps its colors; every other span
            // becomes transparent, so it still takes space but shows nothing.
            foreach (var span in
                doc.EnumerateChildrenOfType<Span>().Where(sp => !(sp.PreviousSibling is FieldRangeStart)))
            {
                span.ForeColor = Colors.Transparent;
                span.HighlightColor = Colors.Transparent;
            }

            foreach (var table in doc.EnumerateChildrenOfType<Table>())
            {
                table.Background = Colors.Transparent;
                // Only the border colors change; thickness and style are kept so the layout does
                // not shift.
                table.Borders = table.Borders
                    .SetLeft(new Border(table.Borders.Left.Thickness, table.Borders.Left.Style, Colors.Transparent))
                    .SetRight(new Border(table.Borders.Right.Thickness, table.Borders.Right.Style, Colors.Transparent))
                    .SetTop(new Border(table.Borders.Top.Thickness, table.Borders.Top.Style, Colors.Transparent))
                    .SetBottom(new Border(table.Borders.Bottom.Thickness, table.Borders.Bottom.Style, Colors.Transparent))
                    .SetInsideHorizontal(new Border(table.Borders.InsideHorizontal.Thickness,
                        table.Borders.InsideHorizontal.Style, Colors.Transparent))
                    .SetInsideVertical(new Border(table.Borders.InsideVertical.Thickness,
                        table.Borders.InsideVertical.Style, Colors.Transparent));
                foreach (var cell in table.EnumerateChildrenOfType<TableCell>())
                {
                    cell.Background = Colors.Transparent;
                    // Cell borders take their thickness and style from the table's borders, not
                    // from the cell's own, and are made transparent.
                    cell.Borders = cell.Borders
                        .SetLeft(new Border(table.Borders.Left.Thickness, table.Borders.Left.Style, Colors.Transparent))
                        .SetRight(new Border(table.Borders.Right.Thickness, table.Borders.Right.Style,
                            Colors.Transparent))
                        .SetTop(new Border(table.Borders.Top.Thickness, table.Borders.Top.Style, Colors.Transparent))
                        .SetBottom(new Border(table.Borders.Bottom.Thickness, table.Borders.Bottom.Style,
                            Colors.Transparent))
                        .SetInsideHorizontal(new Border(table.Borders.InsideHorizontal.Thickness,
                            table.Borders.InsideHorizontal.Style, Colors.Transparent))
                        .SetInsideVertical(new Border(table.Borders.InsideVertical.Thickness,
                            table.Borders.InsideVertical.Style, Colors.Transparent));
                }
            }


            // Reverse buffers the whole sequence before any removal, and images are removed from
            // last to first.
            foreach (var inlineImage in doc.EnumerateChildrenOfType<ImageInline>().Reverse())
            {
                DocElementHelper.Remove(inlineImage);
            }
            foreach (var floatingImage in doc.EnumerateChildrenOfType<FloatingImageBlock>().Reverse())
            {
                DocElementHelper.Remove(floatingImage);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetLastPageBottomMargin(TableStructure ts)
        {
            // When the table has partitions, only the first partition gets the gap.
            var table = ts.Partitions.Count > 0 ? ts.Partitions.First() : ts.Table;
            var dh = new DocHelper(m_editor.Document);
            // Free space left below the table: page height minus footer height, minus the wanted
            // margin, minus the bottom of the table's last layout box. For example, 1000 - 80 -
            // 100 - 700 leaves a gap of 120.
            var b = dh.PageHeight - dh.FooterHeight - ts.Settings.LastPageBottomMargin
                - table.GetAssociatedLayoutBoxes().Last().LocalBoundingRectangle.Bottom;
            // Gaps of 2 or less are ignored.
            if (b > 2)
            {
                // With 10 rows and 2 footer rows this skips 7 and takes row index 7, the row just
                // above the footer rows. The blank row goes after it and pushes the footer rows
                // down by b.
                var firstFooterRow = table.Rows.Skip(table.Rows.Count - ts.FooterRows.Length - 1).First();
                var blankRow = DocElementHelper.CloneTableRowStructure(firstFooterRow);
                // Each cell gets a paragraph with font size 2, so its content stays below the row
                // height set from b.
                blankRow.Cells.ForEach(c => c.Blocks.Add(new Paragraph() { FontSize = 2 }));
                blankRow.Height = b;
                table.Rows.AddAfter(firstFooterRow, blankRow);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetRepeatedCopyWatermark()
        {
            // An opaque, light-gray text watermark with the localized "COPY" string, rotated -45
            // degrees.
            var settings = new DocumentWatermarkSettings()
            {
                Type = WatermarkType.Text,
                TextSettings = new WatermarkTextSettings()
                {
                    Text = Localization.Localizer.GetString("COPY"),
                    RotateAngle = -45,
                    Opacity = 1,
                    ForegroundColor = Color.FromRgb(224, 224, 224)
                }
            };
            m_editor.SetWatermark(settings);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void RemoveLastEmptyPage()
        {
            m_doc.CaretPosition.MoveToLastPositionInDocument();
            // Box is null when the caret's paragraph has no layout box; then nothing changes.
            var box = m_doc.CaretPosition.GetCurrentParagraphBox();
            if (box != null)
            {
                var lastp = box.AssociatedParagraph;
                // The paragraph is not removed but set to zero spacing and an exact line height of
                // 0, so it takes no height and cannot push a blank page.
                if (DocElementHelper.IsEmptyOrWhiteSpace(lastp))
                {
                    lastp.SpacingAfter = 0;
                    lastp.LineSpacingType = LineSpacingType.Exact;
                    lastp.LineSpacing = 0;
                }
            }
        }

    }
}
