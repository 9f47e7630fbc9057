namespace Valvovo.Printing.Services
{
    using System;
    using System.Linq;
    using System.Windows.Threading;
    using Model;
    using Telerik.Windows.Documents.Model;
    using System.Collections.Generic;
    using System.Threading;
    using Extensions;
    using Helpers;

    // a lot work for such a little functionality but it is probably the real onename that's worth overriding
    internal sealed class PartitionTableHeaderRepeater : ITableHeaderRepeater
    {
        private TableStructure m_ts;
        private RadDocumentEditor m_editor;
        private CancellationToken m_cancelToken;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PartitionTableHeaderRepeater(TableStructure ts, RadDocumentEditor editor)
        {
            m_ts = ts;
            m_editor = editor;
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Repeat(CancellationToken cancelToken)
        {
            m_cancelToken = cancelToken;
            Repeat(m_ts);
        }

        // this creates an empty paragraph that breaks the page with non-printing fontsize - and makes the row partitioning a lot easier
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private Paragraph CreatePageBreak()
        {
            Paragraph para = new Paragraph() { SpacingAfter = 0, SpacingBefore = 0, FontSize = (double)2 };
            para.Inlines.Add(new Break(BreakType.PageBreak));
            return para;
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Repeat(TableStructure ts)
        {
            if (ts.HeaderRows.Length == 0) // no headers - no repeats
                return;

            m_editor.Document.BeginUpdate();
            IEnumerable<IEnumerable<TableRow>> partitions = PartitionTable(ts).Reverse();  // need to create backward so they get inserted in the right order
            Section section = ts.Table.GetParentOfType<Section>();

            // Partitions are reversed, so the first one is the table's final page and is the only
            // one that may get the last-row look.
            IEnumerable<TableRow> lastRow = partitions.FirstOrDefault();
            if (partitions.Any())  // last/bottem margin should only be applied to last table
                ts.Table.TableLook.ApplyLastRow = false;
            foreach (IEnumerable<TableRow> row in partitions)
            {
                if ( m_cancelToken.IsCancellationRequested )
                    break;

                Paragraph pb = CreatePageBreak();
                Table tbl = CreateTable(ts, row, (ts.ApplyLastRow && object.ReferenceEquals(row, lastRow)));

                if ( ts.Settings.OtherPageTopMargin > 0 )
                {
                    Table spacingTable = DocElementHelper.CreateSpacingTable(ts.Settings.OtherPageTopMargin);
                    // Each piece goes directly after the original table; building in reverse order
                    // leaves them in page order after all insertions.
                    section.Blocks.AddAfter(ts.Table, pb);
                    section.Blocks.AddAfter(pb, spacingTable);
                    section.Blocks.AddAfter(spacingTable, tbl);
                }
                else
                {
                    section.Blocks.AddAfter(ts.Table, pb);
                    section.Blocks.AddAfter(pb, tbl);
                }
                // Rows are deleted from the original table bottom-up after being copied into the
                // new piece, which keeps indices of the remaining rows stable.
                row.Reverse().ForEach(r => { m_editor.DeleteTableRow(r); });  // row should be a real table row for DeleteTableRow to succeed/work ok
                ts.Partitions.Add(tbl);
            }
            m_editor.Document.EndUpdate();
        }

		// YAGNI? we don't want to nest this function - so we opt for a ridiculous dependency
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private IEnumerable<IEnumerable<TableRow>> PartitionTable(TableStructure ts)
        {
            var partition = new List<List<TableRow>>();
            var currentPage = new List<TableRow>();
            // WARNING: EnumerableExtensions.Ceiling doesn't work because it creates an unnecessary extra page by ceiling it, it is ok to FLOOR fhe value
            var helper = new DocHelper(m_editor.Document);
            // Bottom of the usable area on the first page; the first row ending below it begins
            // the overflow.
            var bottom = Math.Floor(helper.PageHeight - helper.FooterHeight) - ((ts.Settings.OtherPageBottomMargin > 0) ? ts.Settings.OtherPageBottomMargin : 0);
            var firstBodyRow = ts.Table.Rows.FirstOrDefault(r => (DocElementHelper.GetTableRowTop(r) + DocElementHelper.GetTableRowHeight(r)) > bottom);

            // Nothing overflows, so no pieces are made and the table is left whole.
            if ( firstBodyRow == null )
                return Enumerable.Empty<IEnumerable<TableRow>>();

            // WARNING: DocumentElement.GetBoundingRectangle() doesn't work for painted pages ...
            var threshold = Math.Ceiling(ts.HeaderRows.Sum(r => r.FirstLayoutBox.BoundingRectangle.Height)) + ((ts.Settings.OtherPageTopMargin > 0) ? ts.Settings.OtherPageTopMargin : 0) + ((ts.Settings.OtherPageBottomMargin > 0) ? ts.Settings.OtherPageBottomMargin : 0);
            var rows = ts.Table.Rows.Skip(firstBodyRow.ChildIndex).ToArray();
            double h = threshold;
            var H = Math.Floor(helper.PageHeight - helper.HeaderHeight - helper.FooterHeight);  // we have to floor it - since ceiling the value will cause and unnecessary extra page
            // The first list stays empty if the first overflowing row alone exceeds the page,
            // which still yields a piece with headers only.
            partition.Add(currentPage);
            foreach (TableRow r in rows)
            {
                if (m_cancelToken.IsCancellationRequested)
                    break;

                double rH = DocElementHelper.GetTableRowHeight(r);
                // A row that would pass the page height opens a new page. For example, with
                // threshold 40, H 700 and a used height of 680, a 30-tall row starts a page at
                // height 70.
                if (h + rH > H)
                {
                    currentPage = new List<TableRow>();
                    currentPage.Add(r);
                    partition.Add(currentPage);
                    h = threshold + rH;
                }
                else
                {
                    currentPage.Add(r);
                    h += rH;
                }
            }
            return partition;
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private Table CreateTable(TableStructure ts, IEnumerable<TableRow> rows, bool applyLastRow)
        {
            var tbl = new Table();

            // Headers are deep copies so the original table keeps its own header rows.
            ts.HeaderRows.Reverse().ForEach(th => { tbl.Rows.Add(th.CreateDeepCopy() as TableRow); });  // repeat headers
            rows.ForEach(r => { tbl.Rows.Add(DocElementHelper.CloneTableRow(r)); });  // repeat rows
            tbl.CopyPropertiesFrom(ts.Table);  // get the styling and mere styling?
            tbl.TableLook = new TableLook(ts.Table.TableLook);
            tbl.TableLook.ApplyLastRow = applyLastRow;  // we only need last row if we are partitioning one giant single table, not when we are partitioning repeated multi-tables
            return tbl;
        }
    }
}
