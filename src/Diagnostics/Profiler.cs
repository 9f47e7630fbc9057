/*
 * Builds a tree of named timings and renders it as text. Measure returns a scope that calls
 * BeginMeasure on creation and EndMeasure on disposal; a stack of open names tracks nesting, so
 * scopes must close in reverse order of opening. Report stops the overall stopwatch and lists each
 * measure with its time and share.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Valvovo.Printing.Diagnostics
{
    public sealed class Profiler
    {
        private MeasureCollection       m_measures = new MeasureCollection();
        private Stack<string>           m_scopes = new Stack<string>();
        private System.Diagnostics.Stopwatch    m_sw = new System.Diagnostics.Stopwatch();

        public void Start()
        {
            m_sw.Start();
        }

        public void Stop()
        {
            m_sw.Stop();
        }

        public void Reset()
        {
            m_sw.Reset();
            m_measures.Clear();
            m_scopes.Clear();
        }

        public void Restart()
        {
            Reset();
            m_sw.Restart();
        }

        public MeasureScope Measure(string name)
        {
            // The overall stopwatch starts on first measure, so Report has a total even without
            // Start.
            if (m_sw.IsRunning != true) m_sw.Start();
            return new MeasureScope(this, name);
        }

        public void BeginMeasure(string name)
        {
            // New measure
            var newMeasure = new Measure(name, TimeSpan.Zero);

            // If there is atleast one measure in the stack, add this measure to it
            if (m_scopes.Count > 0)
            {
                // The parent is found by name, so a repeated name attaches the child to the first
                // match in the tree.
                var parentMeasure = m_measures.Find(m_scopes.Peek());
                parentMeasure.Measures.Add(newMeasure);
            }
            else
            {
                m_measures.Add(newMeasure);
            }

            m_scopes.Push(name);
        }

        public void EndMeasure(string name, TimeSpan elapsedTime)
        {
            // The top of the stack is popped whatever name is passed.
            m_scopes.Pop();
            m_measures.Find(name).ElapsedTime = elapsedTime;
        }

        public string Report()
        {
            var lines = new List<string>();

            // Stop the stopwatch first
            if (m_sw.IsRunning == true) m_sw.Stop();

            foreach (var m in m_measures)
            {
                // Top-level share is of total run time: 250 ms of a 1000 ms run prints 0.25; a
                // zero total gives Infinity or NaN.
                lines.Add($"{m.Name}\t\t{FormatTime(m.ElapsedTime)}          {m.ElapsedTime.TotalMilliseconds / (double)m_sw.ElapsedMilliseconds}");
                if (m.Measures.Count > 0) AddSubMeasures(m, lines, 1);
            }

            lines.Add($"\nTotal time: {FormatTime(m_sw.Elapsed)}");

            // The Total line keeps the list non-empty, so Aggregate cannot throw.
            return lines.Aggregate((s1, s2) => s1 + Environment.NewLine + s2);
        }

        private void AddSubMeasures(Measure measure, List<string> lines, int level)
        {
            foreach (var m in measure.Measures)
            {
                // Children indent eight spaces per level, and their share is of the parent's time.
                lines.Add($"{new string(' ', level * 8)}{m.Name}\t\t{FormatTime(m.ElapsedTime)}          {m.ElapsedTime.TotalMilliseconds / (double)measure.ElapsedTime.TotalMilliseconds}");
                if (m.Measures.Count > 0) AddSubMeasures(m, lines, level + 1);
            }
        }

        private string FormatTime(TimeSpan ts)
        {
            // Whole days are not shown: a 25-hour span prints 1 Hrs.
            return $"{ts.Hours} Hrs. {ts.Minutes} Mins. {ts.Seconds} Secs. {ts.Milliseconds} MSecs.";
        }
    }
}
