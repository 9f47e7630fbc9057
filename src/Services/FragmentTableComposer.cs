namespace Valvovo.Printing.Services
{
    using Model;
    using Telerik.Windows.Documents.Model;
    using Data;
    using System.Linq;
    using System.Collections.Generic;
    using System.Windows.Threading;
    using System.Threading;
    using Extensions;
    using Valvovo.Printing.Helpers;

    internal sealed class FragmentTableComposer : ComposerBase, ITableComposer
    {
        private TableStructure m_ts;
        // since fragment insertion changes TableRow objects (doesn't change their contents though), so we need a mapping to determine actual value
        private Dictionary<int, FieldInfo> m_fieldsInfo;
        // *DO NOT* compose in parallel since fragments will not be properly injected - Instead use RadDocumentFragment since that object has no binding to a UI
        private DocumentFragment[][] m_cellsContent;
        private TableRow[] m_insertedRows;
        private int m_nextId;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FragmentTableComposer(TableStructure ts, RadDocumentEditor editor, MasterDetailsDataSource ds, Dispatcher dispatcher, CompositionSettings settings) : base(ds, dispatcher, settings)
        {
            // A missing or unknown data set counts as zero rows, so no rows get inserted and the
            // template body rows are still deleted.
            int dataSetRowCount = ts.DataSetName != null && ds.DataSets.ContainsKey(ts.DataSetName) ? ds.DataSets[ts.DataSetName].Count : 0;


			m_ts = ts;
            m_editor = editor;
            m_fieldsInfo = new Dictionary<int, FieldInfo>();
            m_cellsContent = new DocumentFragment[ts.BodyRows.Length][];
            // Holds one slot per body template row per data row, filled in data-row-major order;
            // ReplaceSpansWithActualValues relies on index i mapping to data row i /
            // BodyRows.Length.
            m_insertedRows = new TableRow[ts.BodyRows.Length * dataSetRowCount];
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Compose(CancellationToken cancelToken)
        {
            m_cancelToken = cancelToken;
            // The style is cleared while rows are rebuilt and restored as the last step;
            // UpdateLayout runs before the value pass and SetTopMargin so layout boxes and row
            // tops exist.
            m_ts.Table.StyleName = "";
            m_ds.ActiveDataSet = m_ts.DataSetName;
            ComposeTableRows(m_ts.HeaderRows);
            ComposeTableRows(m_ts.FooterRows);
            ReplaceFieldsWithSpans();
            CreateCellsContentFragments();
            InsertDataRows();
            DeleteOriginalDataRows();
            m_editor.Document.UpdateLayout();
            ReplaceSpansWithActualValues();
            SetTopMargin();
            m_ts.Table.StyleName = m_ts.StyleName;
        }

		// each header/footer row may have fields from the current DataRow(for the current DataSet) so substitute those fields with actual values
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ComposeTableRows(IEnumerable<TableRow> rows)
        {
            rows.ForEach(r => ComposeFieldRanges(r.EnumerateChildrenOfType<FieldRangeStart>().ToArray(), m_editor, false));
        }

		// we have to replace fields of only ts.BodyRows since that template is cloned to create full table
		// we have to replace fields with a Span since TableRow objects are transient (they are removed/copied several times during processing)
		// tag value is an int id used for recoveing the corresponding target FieldInfo
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ReplaceFieldsWithSpans()
        {
            foreach (var row in m_ts.BodyRows)
            {
                // data fields have been converted into DataField objects and contain an info;
                // other fields stay as they are
                foreach (FieldRangeStart frs in row.EnumerateChildrenOfType<FieldRangeStart>().ToArray())
                {
                    if (m_cancelToken.IsCancellationRequested)
                        return;

                    FieldInfo fi = (frs.Field as DataField)?.Info;
                    if (fi == null)
                        continue;
                    Span resultSpan = frs.NextSibling as Span;
                    // Ids start at 1 and are never reused, so each field in every body row gets
                    // its own key even when two fields share a FieldInfo.
                    m_fieldsInfo[++m_nextId] = fi;
                    // The tag survives CopySelectedDocumentElements and row cloning, while the
                    // field range itself is removed on the next line.
                    resultSpan.Tag = m_nextId.ToString();  // poor man's key mapping
                    m_editor.DeleteAnnotationRange(frs);
                }
            }
        }

		// take copy of cell content
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CreateCellsContentFragments()
        {
            for (int i = 0, ubound = m_ts.BodyRows.Length; i < ubound; ++i)
            {
                TableRow tr = m_ts.BodyRows[i];
                m_cellsContent[i] = new DocumentFragment[tr.Cells.Count];

                for (int j = 0, cubound = tr.Cells.Count; j < cubound; ++j)
                {
                    if (m_cancelToken.IsCancellationRequested)
                        return;
                    TableCell tc = tr.Cells.ElementAt(j);
                    m_editor.Document.Selection.Clear();
                    m_editor.Document.Selection.AddTableCellToSelection(tc);
                    // Cell contents are captured once after field replacement, so every clone
                    // starts from the tagged spans rather than from live fields.
                    m_cellsContent[i][j] = m_editor.Document.Selection.CopySelectedDocumentElements(false);
                }
            }
        }

		// we don't know the first rows to be copied will be longer than the last - so we have take conservative approach and handle all the fields
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ReplaceSpansWithActualValues()
        {
            for (int i = 0, ubound = m_insertedRows.Length; i < ubound; ++i)
            {
                if (m_cancelToken.IsCancellationRequested)
                    return;

                TableRow tr = m_insertedRows[i];
                // With two template rows, inserted rows 0 and 1 take data row 0, rows 2 and 3 take
                // data row 1. A cancelled insert leaves trailing null slots.
                DataRow dataRow = m_ds.DataSets[m_ts.DataSetName][i / m_ts.BodyRows.Length];

                foreach (Span span in tr.EnumerateChildrenOfType<Span>().ToArray())
                {
                    if (m_cancelToken.IsCancellationRequested)
                        return;

                    // Only spans tagged by ReplaceFieldsWithSpans carry an id; untagged spans are
                    // plain text copied from the template.
                    if (span.Tag != null)
                        SubstituteFieldValue(m_fieldsInfo[int.Parse(span.Tag)], span, dataRow);
                    // normal text span should match parent's flow
                    else if (span.Parent != null)
                        span.FlowDirection = (span.Parent as Paragraph).FlowDirection;
                }
            }
        }

		// create full table
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InsertDataRows()
        {
            int k = 0;
            if (m_ts.DataSetName != null && m_ds.DataSets.ContainsKey(m_ts.DataSetName))
            {
                for (int i = 0, iubound = m_ds.DataSets[m_ts.DataSetName].Count; i < iubound; ++i)
                {
                    for (int j = 0, jubound = m_ts.BodyRows.Length; j < jubound; ++j)
                    {
                        if (m_cancelToken.IsCancellationRequested)
                            return;
                        // Each data row gets a fresh clone of every template row, in template
                        // order, built from the captured cell fragments.
                        TableRow tr = m_ts.BodyRows[j].CloneTableRow(m_cellsContent[j]);
                        m_ts.InsertRow(tr);
                        m_insertedRows[k++] = tr;
                    }
                }
            }
        }

		// after cloning we should get rid of template data body rows
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DeleteOriginalDataRows()
        {
            // Runs after insertion because cloning reads the template rows and their captured
            // fragments.
            m_ts.BodyRows.ForEach(tr => { tr.Table.Rows.Remove(tr); });
        }

        // FIRST_PAGE_TOP value specified? We have to insert an empty table with appropriate height
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetTopMargin()
        {
            float tableTop = m_ts.Table.FirstLayoutBox.BoundingRectangle.Top;
            float pageMarginTop = m_editor.Document.Sections.First.PageMargin.Top;
            // Distance of the table from the top page margin; a spacing table is added only when
            // the configured first-page top exceeds it, and -1 means not set.
            float firstBodyRowTop = tableTop - pageMarginTop;
            Section section = m_ts.Table.GetParentOfType<Section>();
            if (m_ts.Settings.FirstPageTopMargin != -1 && m_ts.Settings.FirstPageTopMargin > firstBodyRowTop)
            {
                section.Blocks.AddBefore(m_ts.Table, DocElementHelper.CreateSpacingTable(m_ts.Settings.FirstPageTopMargin));
            }
        }
    }
}
