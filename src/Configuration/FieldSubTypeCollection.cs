/*
 * An observable list of sub-types whose Find returns the first with a matching Name, or null.
 */
using System.Collections.ObjectModel;
using System.Linq;
namespace Valvovo.Printing.Configuration
{
	public sealed class FieldSubTypeCollection : ObservableCollection<FieldSubType>
	{
		public FieldSubType Find(string name)
		{
			return (from subType in this
			where subType.Name == name
			select subType).FirstOrDefault<FieldSubType>();
		}
	}
}
