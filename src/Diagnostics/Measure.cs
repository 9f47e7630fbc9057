/*
 * One named node in a tree of timings: child measures nest in its own collection, and its time is
 * filled in once the measured section ends.
 */
using System;
using System.Diagnostics.Contracts;

namespace Valvovo.Printing.Diagnostics
{
    public sealed class Measure
    {
        public string Name { get; private set; }
        public TimeSpan ElapsedTime { get; set; }
        public MeasureCollection Measures { get; private set; }

        public Measure(string name, TimeSpan elapsedTime)
        {
            Contract.Requires((name ?? "").Trim() != "");

            Name = name;
            ElapsedTime = elapsedTime;
            Measures = new MeasureCollection();
        }
    }
}
