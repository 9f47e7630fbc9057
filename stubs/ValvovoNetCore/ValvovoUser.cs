// Stand-in for the host framework's user entity, mapped by the module's DocumentContext.
using System;

namespace Valvovo.Net.Model
{
    public class ValvovoUser
    {
        public Guid Id { get; set; }

        public string LoginName { get; set; }
    }
}
