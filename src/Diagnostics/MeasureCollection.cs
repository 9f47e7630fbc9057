/*
 * A list of measures that can search the whole nested tree by name.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Valvovo.Printing.Diagnostics
{
    public sealed class MeasureCollection : Collection<Measure>
    {
        public Measure Find(string name)
        {
            return FindImp(name, this);
        }

        private Measure FindImp(string name, IEnumerable<Measure> measures)
        {
            // Direct entries are checked first, then each entry's subtree depth-first; with
            // duplicate names the first match wins, and null means no match.
            var m = measures.Where(m1 => m1.Name == name).FirstOrDefault();

            if (m == null)
            {
                foreach (var m1 in measures)
                {
                    m = FindImp(name, m1.Measures);
                    if (m != null) return m;
                }
            }

            return m;
        }
    }
}
