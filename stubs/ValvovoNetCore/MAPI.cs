// Stand-in for the host framework's MAPI mail: the host's mail service is not rebuilt. SendMail
// opens a new message in the user's mail program through a mailto: link; files cannot be attached
// that way, so their paths are put in the body.
using System;
using System.Diagnostics;
using System.Linq;
using DevExpress.XtraPrinting;

namespace Valvovo.Net.MAPI
{
    public static class MAPI
    {
        public static void SendMail(string subject, string body, RecipientCollection recipients, string[] files)
        {
            string text = string.Join(Environment.NewLine, new[] { body }.Concat(files));
            string uri = "mailto:" + string.Join(",", recipients.Select(r => r.Address))
                + "?subject=" + Uri.EscapeDataString(subject ?? "") + "&body=" + Uri.EscapeDataString(text);
            Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true });
        }
    }
}
