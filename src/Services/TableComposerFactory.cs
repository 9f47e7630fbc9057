using System.Windows.Threading;
using Telerik.Windows.Documents.Model;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.Services
{
    /// <summary>
    /// Hands out the table composer that fills a detail table with its data rows.
    /// </summary>
    internal static class TableComposerFactory
    {
        public static ITableComposer Create(TableStructure ts, RadDocumentEditor editor, MasterDetailsDataSource ds, Dispatcher dispatcher, CompositionSettings settings)
        {
            return new FragmentTableComposer(ts, editor, ds, dispatcher, settings);
        }
    }

    /// <summary>
    /// Hands out the repeater that splits a long table at page ends and repeats its header rows.
    /// </summary>
    internal static class TableHeaderRepeaterFactory
    {
        public static ITableHeaderRepeater Create(TableStructure ts, RadDocumentEditor editor)
        {
            return new PartitionTableHeaderRepeater(ts, editor);
        }
    }
}
