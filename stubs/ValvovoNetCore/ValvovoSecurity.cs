// Stand-in for the host framework's rights: the rights granted to the current user are plain
// values the host sets. None is granted by default.
using System.Collections.Generic;

namespace Valvovo.Net.Interop
{
    public enum SecurityType
    {
        IDSC_BILLLAYOUT_DELETE
    }

    public static class ValvovoSecurity
    {
        /// <summary>The level granted for each right; a right not listed is not granted.</summary>
        public static Dictionary<SecurityType, int> Granted { get; } = new Dictionary<SecurityType, int>();

        public static int GetSec(SecurityType right)
        {
            return Granted.TryGetValue(right, out int level) ? level : 0;
        }
    }
}
