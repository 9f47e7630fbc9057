/*
 * Event data naming, by Guid, the document and configuration for opening the designer.
 */
using System;

namespace Valvovo.Printing.UI
{
    public sealed class OpenDesignerEventArgs : EventArgs
    {
        public Guid DocumentId { get; set; }
        public Guid ConfigurationId { get; set; }
    }
}
