// Stand-in for the host framework's database access: the current user is a plain value the host sets.
using Valvovo.Net.Model;

namespace Valvovo.Net.Data
{
    public static class ValvovoDb
    {
        public static ValvovoUser CurrentUser { get; set; }

        public static ValvovoUser GetCurrentUser()
        {
            return CurrentUser;
        }
    }
}
