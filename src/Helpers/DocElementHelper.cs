/*
 * Builds, copies, measures and navigates document model elements for printing. CloneTable,
 * CloneTableRow and CloneParagraph call one another to rebuild a table tree, recursing into nested
 * tables, while the other row builders make rows with blank cells or with cells filled from
 * fragments. The measuring methods read layout boxes, so they reflect the current layout rather
 * than the model alone. Cell navigation finds neighbours by column index or by sibling order, the
 * latter swapped by App.Direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Valvovo.Net;
using Valvovo.Printing.Model;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.Helpers
{
    internal static class DocElementHelper
    {
        /// <summary>
        /// True only when the table holds a data field whose insertion site is Table. A null table
        /// gives false, and fields of other kinds are passed over.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDetailsTable(this Table table) =>
            table?.EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new { range, DataField = range.Field as DataField })
                .Where(b => b.DataField?.Info.InsertionSite == Configuration.FieldInsertionSite.Table)
                .Select(b => b.DataField)
                .FirstOrDefault() != null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Paragraph CloneParagraph(Paragraph para)
        {
            // Rebuilds the paragraph inline by inline: spans with text are recreated with their
            // properties, spans with empty text are dropped, image inlines go through
            // CreateDeepCopy, and inlines of any other kind are left out.
            Paragraph newPara = new Paragraph();

            foreach (var inline in para.Inlines)
            {
                if (inline is Span)
                {
                    Span newSpan = new Span((inline as Span).Text);

                    if (newSpan.Text.Length > 0)
                    {
                        newSpan.CopyPropertiesFrom(inline);
                        newPara.Inlines.Add(newSpan);
                    }
                }

                if (inline is ImageInline)
                {
                    newPara.Inlines.Add(inline.CreateDeepCopy() as ImageInline);
                }
            }

            newPara.CopyPropertiesFrom(para);

            return newPara;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Table CloneTable(Table table)
        {
            // Rows are rebuilt through CloneTableRow, which clones nested tables back through this
            // method, so a table tree of any depth is copied.
            Table newTable = new Table();

            foreach (var row in table.Rows)
            {
                newTable.Rows.Add(CloneTableRow(row));
            }

            newTable.CopyPropertiesFrom(table);

            return newTable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TableRow CloneTableRowStructure(TableRow row)
        {
            // Gives a row with the same cell count and properties but no content: each new cell
            // holds one empty paragraph formatted like the source cell's first paragraph, or with
            // default formatting when that cell has none.
            TableRow newRow = new TableRow();

            foreach (var cell in row.Cells)
            {
                var firstPara = cell.EnumerateChildrenOfType<Paragraph>().FirstOrDefault();

                TableCell newCell = new TableCell();

                Paragraph newPara = new Paragraph();

                if (firstPara != null)
                {
                    newPara.CopyPropertiesFrom(firstPara);
                    newPara.FlowDirection = firstPara.FlowDirection;
                }

                newCell.Blocks.Add(newPara);
                newCell.CopyPropertiesFrom(cell);
                newRow.Cells.Add(newCell);
            }

            newRow.CopyPropertiesFrom(row);

            return newRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TableRow CloneTableRow(TableRow row)
        {
            // Copies each cell's blocks in order; any block that is not a paragraph is handled as
            // a table and cloned through CloneTable.
            TableRow newRow = new TableRow();

            foreach (TableCell cell in row.Cells)
            {
                TableCell newCell = new TableCell();

                foreach (var block in cell.Blocks)
                {
                    if (block is Paragraph)
                        newCell.Blocks.Add(CloneParagraph(block as Paragraph));
                    else
                        newCell.Blocks.Add(CloneTable(block as Table));
                }

                newCell.CopyPropertiesFrom(cell);
                newRow.Cells.Add(newCell);
            }

            newRow.CopyPropertiesFrom(row);

            return newRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TableRow CloneTableRow(this TableRow row, DocumentFragment[] content)
        {
            // Keeps the row and cell properties but takes content from the fragments: cell i gets
            // CreateDeepCopy results for the blocks of content[i], so content needs at least as
            // many entries as the row has cells, and a three-cell row ignores content[3] onward.
            TableRow newRow = new TableRow();

            int i = 0;
            foreach (TableCell cell in row.Cells)
            {
                TableCell newCell = new TableCell();

                var frag = content[i++];
                var blocks = frag.EnumerateChildrenOfType<Block>().Select(b => b.CreateDeepCopy() as Block);
                newCell.Blocks.AddRange(blocks);

                newCell.CopyPropertiesFrom(cell);
                newRow.Cells.Add(newCell);
            }

            newRow.CopyPropertiesFrom(row);

            return newRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Table CreateSpacingTable(double height)
        {
            // A one-row, one-cell table with no content, whose height comes only from row.Height,
            // so it takes up vertical space and nothing else.
            Table table = new Table();
            TableRow row = new TableRow();
            TableCell cell = new TableCell();
            row.Cells.Add(cell);
            row.Height = height;
            table.Rows.Add(row);

            return table;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetTableRowTop(TableRow tr)
        {
            // Reads the top edge of the row's first layout box, which is where the row starts in
            // the current layout.
            return tr.FirstLayoutBox.BoundingRectangle.Top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetTableRowHeight(TableRow tr)
        {
            // Adds the heights of every layout box tied to the row and rounds up, so boxes of 12.3
            // and 8.4 give 21.
            return Math.Ceiling(tr.GetAssociatedLayoutBoxes().Sum(box => box.BoundingRectangle.Height));
        }

        /// <summary>
        /// A paragraph with no spans gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(this Paragraph paragraph)
        {
            return string.Concat(paragraph.Inlines.OfType<Span>().Select(s => s.Text));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(this TableCell cell)
        {
            // A cell with no paragraphs gives "" as well.
            return string.Concat(cell.Blocks.OfType<Paragraph>().Select(p => GetText(p)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEmptyOrWhiteSpace(this Paragraph paragraph)
        {
            // Span text that is empty or only whitespace counts as empty, so a paragraph holding
            // only images counts as empty too.
            return string.IsNullOrWhiteSpace(GetText(paragraph));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEmptyOrWhiteSpace(this TableCell cell)
        {
            // Every paragraph found by EnumerateChildrenOfType must be blank; a cell with no
            // paragraphs gives true, since All over an empty sequence is true.
            return cell.EnumerateChildrenOfType<Paragraph>().All(p => IsEmptyOrWhiteSpace(p));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPageNumber(DocumentElement element)
        {
            // Takes the page number of the section box holding the element's first layout box, so
            // an element spanning pages reports the page where it starts.
            return element.FirstLayoutBox.GetCurrentSectionBox().PageNumber;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Remove(this DocumentElement element)
        {
            if (element != null)
            {
                element.Parent.Children.Remove(element);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetPreviousSiblingOfType<T>(DocumentElement element) where T : DocumentElement
        {
            // Walks back through earlier siblings only and returns the nearest one of type T, or
            // null when there is none.
            var prevSibling = element.PreviousSibling;

            while (prevSibling != null)
            {
                T prevTyped = prevSibling as T;

                if (prevTyped != null)
                {
                    return prevTyped;
                }

                prevSibling = prevSibling.PreviousSibling;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TableCell GetAboveTableCell(this TableCell cell)
        {
            // Picks the cell at the same child index in the previous row, so the third cell of row
            // 2 maps to the third cell of row 1; the result stays null in the first row or when
            // the previous row has too few cells.
            var prevRow = (((cell.Parent as TableRow).PreviousSibling) as TableRow);

            TableCell aboveCell = null;

            if (prevRow != null)
            {
                //R: Ensure that column exists in prev row
                if (cell.ChildIndex < prevRow.Cells.Count)
                {
                    aboveCell = prevRow.Cells.ElementAt(cell.ChildIndex);
                }
            }

            return aboveCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TableCell GetBelowTableCell(TableCell cell)
        {
            // Mirrors GetAboveTableCell with the next row; the locals keep the names prevRow and
            // aboveCell but hold the row and cell below.
            var prevRow = ((cell.Parent as TableRow).NextSibling as TableRow);

            TableCell aboveCell = null;

            if (prevRow != null)
            {
                //R: Ensure that column exists in next row
                if (cell.ChildIndex < prevRow.Cells.Count)
                {
                    aboveCell = prevRow.Cells.ElementAt(cell.ChildIndex);
                }
            }

            return aboveCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TableCell GetPreviousTableCell(this TableCell cell)
        {
            // Under LeftToRight the previous cell is the earlier sibling; in any other direction
            // the later sibling is returned. Gives null when that sibling is missing or is not a
            // TableCell.
            return (App.Direction == System.Windows.FlowDirection.LeftToRight ? cell.PreviousSibling : cell.NextSibling) as TableCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TableCell GetNextTableCell(TableCell cell)
        {
            // Same swap as GetPreviousTableCell, the other way: the later sibling under
            // LeftToRight, the earlier one otherwise.
            return (App.Direction == System.Windows.FlowDirection.LeftToRight ? cell.NextSibling : cell.PreviousSibling) as TableCell;
        }
    }
}
