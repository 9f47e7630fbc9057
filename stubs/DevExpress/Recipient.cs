// Stand-in for DevExpress.XtraPrinting's mail recipients: a recipient keeps its address, the
// collection holds its items.
using System.Collections.ObjectModel;

namespace DevExpress.XtraPrinting
{
    public class Recipient
    {
        public Recipient(string address)
        {
            Address = address;
        }

        public string Address { get; }
    }

    public class RecipientCollection : Collection<Recipient>
    {
    }
}
