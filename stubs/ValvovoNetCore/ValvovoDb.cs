// Stand-in for the host framework's database access: the current user is a plain value the host
// sets, and the user's options are kept in memory.
using System.Collections.Generic;
using Valvovo.Net.Model;

namespace Valvovo.Net.Data
{
    public static class ValvovoDb
    {
        public static ValvovoUser CurrentUser { get; set; }

        /// <summary>The options kept for the current user, by key.</summary>
        private static Dictionary<string, string> Options { get; } = new Dictionary<string, string>();

        public static ValvovoUser GetCurrentUser()
        {
            return CurrentUser;
        }

        public static void AddOption(string key, string value)
        {
            Options[key] = value;
        }
    }
}
