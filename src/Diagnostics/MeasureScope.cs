/*
 * Times one named section from construction to Dispose, reporting both ends to the profiler, so a
 * using block brackets the measured code.
 */
using System;
using System.Diagnostics.Contracts;

namespace Valvovo.Printing.Diagnostics
{
    public sealed class MeasureScope : IDisposable
    {
        private Profiler    m_profiler;
        private System.Diagnostics.Stopwatch m_sw = new System.Diagnostics.Stopwatch();
        private string      m_name;

        public MeasureScope(Profiler profiler, string name)
        {
            Contract.Requires(profiler != null);
            Contract.Requires((name ?? "").Trim() != "");

            m_profiler  = profiler;
            m_name      = name;

            m_sw.Start();
            // The stopwatch starts before the profiler registers the measure, so registration cost
            // counts toward the section.
            m_profiler.BeginMeasure(name);
        }

        public void Dispose()
        {
            m_sw.Stop();
            m_profiler.EndMeasure(m_name, m_sw.Elapsed);
        }
    }
}
