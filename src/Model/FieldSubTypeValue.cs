/*
 * Holds one sub-type choice as two plain strings, the sub-type's name and the suffix chosen for
 * it, stored as given with no checks.
 */
using System.Runtime.CompilerServices;

namespace Valvovo.Printing.Model
{
    public sealed class FieldSubTypeValue
    {
        private string m_subType;
        private string m_suffix;

        /// <summary>
        /// No constructor sets this, so it is null until assigned.
        /// </summary>
        public string SubType
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_subType;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_subType = value;
            }
        }

        /// <summary>
        /// Also null until assigned, since only the setter writes it.
        /// </summary>
        public string Suffix
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return m_suffix;
            }

            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                m_suffix = value;
            }
        }
    }
}
