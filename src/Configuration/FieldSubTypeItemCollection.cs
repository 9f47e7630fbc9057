/*
 * An observable list of sub-type items with no added behavior.
 */
using System.Collections.ObjectModel;

namespace Valvovo.Printing.Configuration
{
    public sealed class FieldSubTypeItemCollection : ObservableCollection<FieldSubTypeItem>
    {
    }
}
