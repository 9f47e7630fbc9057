/*
 * Holds one record as a string-keyed map of values plus named lists of child rows. Callers fill
 * values through the dictionary, attach child rows with AddRelatedDataRow, and read numbers with
 * GetValue, which treats a missing key as zero.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace Valvovo.Printing.Data
{
	/// <summary>
	/// Data row for object instances.
	/// </summary>
	[Obfuscation(Exclude=true, ApplyToMembers=true)]
	public class DataRow : Dictionary<string, object>
	{
        #region Fields

        /// <summary>
        /// Related rows are left out of serialization; after deserialization the set is empty.
        /// </summary>
        [System.NonSerialized]
        private Dictionary<string, List<DataRow>>   m_relatedData;

        #endregion

        #region Initialization

        public DataRow()
        {
            m_relatedData = new Dictionary<string, List<DataRow>>();
        }

        /// <summary>
        /// Serialization restores only the dictionary entries, so the related sets start empty here
        /// rather than null.
        /// </summary>
        protected DataRow(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_relatedData = new Dictionary<string, List<DataRow>>();
        }

        #endregion

        #region Properties

        public System.Guid Currency { get; set; }

        public Dictionary<string, List<DataRow>> RelatedData => m_relatedData;

        #endregion

        #region Methods

        public void AddRelatedDataRow(string setName, DataRow dr)
        {
            List<DataRow> relatedSet;
            // The first row for a set name creates its list; later rows with that name are
            // appended, and duplicate rows are kept.
            if (RelatedData.TryGetValue(setName, out relatedSet) == false)
            {
                relatedSet = new List<DataRow>();
                RelatedData.Add(setName, relatedSet);
            }
            relatedSet.Add(dr);
        }

        public double GetValue(string key)
        {
            object value;
            if (TryGetValue(key, out value) == false)
            {
                return 0;
            }
            // Unboxing needs a stored double: a boxed int or a null value throws here instead of
            // converting.
            return (double)value;
        }

        #endregion
    }
}
