/*
 * Holds a stored printing document's identity, owner, version, modification time, name, sharing
 * flag, calculated fields, content and thumbnail; the constructor starts Version at 1 and
 * ModifiedDate at the local current time.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Valvovo.Net.Component;

namespace Valvovo.Printing.Model
{
    public sealed class Document
    {
        public Document()
        {
            Version = 1;

            ModifiedDate = DateTime.Now;
        }

        public Guid Id { get; set; }
        public Guid ConfigurationId { get; set; }
        public Guid UserId { get; set; }
        public double Version { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string Name { get; set; }
        public bool IsShared { get; set; }
        public List<CalculatedField> CalculatedFields { get; set; }
        /// <summary>
        /// XmlIgnore keeps Content and Thumbnail out of XmlSerializer output.
        /// </summary>
        [XmlIgnore]
        public string Content { get; set; }
        [XmlIgnore]
        public byte[] Thumbnail { get; set; }
    }
}
