/*
 * Describes a document entry for listing: id, modification time, path, owner name, sharing and
 * readiness flags, name and thumbnail.
 */
using Valvovo.Net.Component;
using System;

namespace Valvovo.Printing.Model
{
    public sealed class DocumentInfo : Bindable
    {
        string m_name;
        public Guid Id { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string Path { get; set; }
        public string UserName { get; set; }
        public bool IsShared { get; set; }
        public bool IsReady { get; set; }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                // Only Name and Thumbnail go through the base Set helper with their property
                // names; the other properties are plain auto-properties.
                Set(ref m_name, value, nameof(Name));
            }
        }

        byte[] m_thumnail;

        public byte[] Thumbnail
        {
            get
            {
                return m_thumnail;
            }

            set
            {
                Set(ref m_thumnail, value, nameof(Thumbnail));
            }
        }
    }
}
