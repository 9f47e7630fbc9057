/*
 * Stores, looks up and lists Document records through one DocumentContext that the repository
 * creates and owns. Add and Update save at once, while Delete runs SQL directly against the
 * documents table. The lookups return one document by key, by configuration and name, or by
 * configuration, user and name. The info list joins documents to users to build summaries. Dispose
 * releases the context.
 */
using Valvovo.Net.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;
using Valvovo.Printing.Model;


namespace Valvovo.Printing.Data
{
    [Obfuscation(Exclude =true, ApplyToMembers =true)]
    internal sealed class DocumentRepository : IDisposable
    {
        /// <summary>
        /// Every method shares this one context for the repository's lifetime, so entities it
        /// returns stay tracked until Dispose.
        /// </summary>
        private DocumentContext m_db;

        public DocumentRepository()
        {
            m_db = new DocumentContext();
        }

        public void Add(Document doc)
        {
            // Only an empty Id is replaced with a new Guid, and an Id set by the caller is kept.
            if (doc.Id == Guid.Empty)
                doc.Id = Guid.NewGuid();

            m_db.Documents.Add(doc);
            m_db.SaveChanges();
        }

        public void Update(Document doc)
        {
            doc.ModifiedDate = DateTime.Now;
            // Marking the entry Modified attaches a detached document, so SaveChanges writes all
            // its columns, including the local-time ModifiedDate stamped just before.
            m_db.Entry(doc).State = EntityState.Modified;
            m_db.SaveChanges();
        }

        public void Delete(Guid id)
        {
            // The Id goes in as a SQL parameter, and the delete bypasses tracking, so a document
            // this context already loaded stays in memory.
            m_db.Database.ExecuteSqlCommand("delete from documents where Id={0}", id);
        }

        public Document Find(Guid docId)
        {
            return m_db.Documents.Find(docId);
           
        }

        public Document Find(Guid configurationId, string name)
        {
            // When several documents match, FirstOrDefault picks one in no set order, and it
            // returns null when none match.
            return m_db.Documents.Where(d => d.ConfigurationId == configurationId && d.Name == name)
                .FirstOrDefault();
        }

        public Document Find(Guid configurationId, Guid userId, string name)
        {
            return m_db.Documents.Where(d => d.ConfigurationId == configurationId
                && d.UserId == userId && d.Name == name)
                .FirstOrDefault();
        }

        public async Task<Document> FindAsync(Guid docId)
        {
            return await m_db.Documents.FindAsync(docId);
        }

        public IEnumerable<Document> GetAll(Guid configurationId)
        {
            return m_db.Documents.Where(d => d.ConfigurationId == configurationId).ToList();
        }

        public async Task<IEnumerable<DocumentInfo>> GetInfoListAsync(Guid configurationId, Guid userId)
        {
            var query = from d in m_db.Documents
                        join u in m_db.Users
                           on d.UserId equals u.Id
                        select new { doc = d, u };

            // An empty configurationId matches every configuration. The inner join drops documents
            // whose UserId has no user, and results come newest first.
            var docs = await query.Where(
                r => (configurationId == Guid.Empty || r.doc.ConfigurationId == configurationId)
                && (r.doc.UserId == userId || r.doc.IsShared))
                .OrderByDescending(r => r.doc.ModifiedDate)
                .Select(r => new DocumentInfo
                {
                    Id = r.doc.Id,
                    ModifiedDate = r.doc.ModifiedDate,
                    Name = r.doc.Name,
                    UserName = r.u.LoginName,
                    IsShared = r.doc.IsShared,                    
                    IsReady = true,
                    Thumbnail = r.doc.Thumbnail
                })
                .ToListAsync();

            return docs;
        }

        public void Dispose()
        {
            m_db.Dispose();
            GC.SuppressFinalize(this);
        }
    }

}
