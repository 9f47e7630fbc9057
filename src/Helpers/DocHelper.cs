/*
 * Reads page measurements of a RadDocument, taking every value from its first section and treating
 * all sections as the same size.
 */
using System;
using System.Runtime.CompilerServices;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.Helpers
{
    internal sealed class DocHelper
    {
        RadDocument m_doc;

        /// <summary>
        /// Height of the first section's first layout box, so it depends on the document's current
        /// layout.
        /// </summary>
        public double PageHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                //R: Assume all uniform
                return m_doc.Sections.First.FirstLayoutBox.BoundingRectangle.Height;
            }
        }

        /// <summary>
        /// Page height less the first section's vertical margin; 1056 with a vertical margin of 96
        /// gives 960.
        /// </summary>
        public double PageInnerHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return PageHeight - m_doc.Sections.First.PageMargin.Vertical; }
        }

        public double TopMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_doc.Sections.First.PageMargin.Top; }
        }

        public double BottomMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_doc.Sections.First.PageMargin.Bottom; }
        }

        /// <summary>
        /// At least the top margin; the first-page header height wins when larger, so a margin of
        /// 48 and a header of 70 give 70. FooterHeight does the same with the bottom margin.
        /// </summary>
        public double HeaderHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Math.Max(TopMargin, m_doc.Sections.First.GetHeaderHeight(1)); }
        }

        public double FooterHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Math.Max(BottomMargin, m_doc.Sections.First.GetFooterHeight(1)); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocHelper(RadDocument doc)
        {
            m_doc = doc;
        }
    }
}
