using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Runtime.CompilerServices;

namespace Valvovo.Printing.Model
{
    /// <summary>
    /// Collection view over document information items, filtered by a case-insensitive substring
    /// match on the name. Only the constructor taking items attaches the filter, so the empty
    /// collection never filters.
    /// </summary>
    public sealed class DocumentListCollection : CollectionViewSource
    {
        /// <summary>
        /// Construct empty collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DocumentListCollection()
        {
            Source = Enumerable.Empty<DocumentInfo>();
        }

        /// <summary>
        /// Construct collection from the specified items.
        /// </summary>
        /// <param name="items">Specifies the information items to make up the collection.</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DocumentListCollection(IEnumerable<DocumentInfo> items)
        {
            // Must be set before filtering runs, since the filter lowercases it and a null text
            // would throw.
            m_filterText = string.Empty;
            Source = items;

            // Subscribe for the filter events.
            Filter += InfoFilter;
        }

        /// <summary>
        /// Starts null in the empty constructor; assigning FilterText there refreshes a view that
        /// has no filter attached.
        /// </summary>
        private string m_filterText;
        /// <summary>
        /// Filter used before the collection is shown.
        /// </summary>
        public string FilterText
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_filterText;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                // Assign and update the view.
                m_filterText = value;
                // The view caches accepted items, so a new text has no effect until the view is
                // refreshed.
                View.Refresh();
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InfoFilter(object sender, FilterEventArgs e)
        {
            // Filter the specified argument.
            e.Accepted = InfoFilter(e.Item);
        }

        /// <summary>
        /// Rejects anything that is not document information. A document with a null name throws
        /// here rather than being hidden.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private bool InfoFilter(object item)
        {
            // Create information reference.
            DocumentInfo info = item as DocumentInfo;

            // Check for reference and filter the name.
            return info != null && info.Name.ToLower().Contains(m_filterText.ToLower());
        }
    }
}
