/*
 * Holds sub-type/suffix pairs; UpdateValue rewrites the suffix of the first matching entry or
 * appends a new pair.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.Printing.Model
{
	public sealed class FieldSubTypeValueCollection : List<FieldSubTypeValue>
	{
		public void Add(string subType, string suffix)
		{
			Add(new FieldSubTypeValue { SubType = subType, Suffix = suffix });
		}

		public void UpdateValue(string subType, string value)
		{
			// Ordinal, case-sensitive match; only the first of any duplicate sub-types is updated.
			var item = this.Where(t => t.SubType == subType).FirstOrDefault();
			if(item != null)
			{
				item.Suffix = value;
				return;
			}

			Add(subType, value);
		}
	}
}
