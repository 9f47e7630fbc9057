using System;
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.Printing.Data
{
    using Printing.Model;
    
    /// <summary>
    /// Encapsulates a database for calculated fields.
    /// </summary>
    internal sealed class CalculatedFieldRepository : IDisposable
    {
        #region Fields

        /// <summary>
        /// The database.
        /// </summary>
        private DocumentContext     m_db = new DocumentContext();

        #endregion

        #region Methods

        /// <summary>
        /// Adds a new field to the store.
        /// </summary>
        public void Add(CalculatedField field)
        {
            // An empty id is replaced so callers may add new fields without assigning a key.
            if (field.Id == Guid.Empty) field.Id = Guid.NewGuid();
            m_db.CalculatedFields.Add(field);
            m_db.SaveChanges();
        }

        /// <summary>
        /// Updates a field.
        /// </summary>
        public void Update(CalculatedField field)
        {
            // Marks every column modified, so the whole entity overwrites the stored row, not only
            // changed values.
            m_db.Entry(field).State = System.Data.Entity.EntityState.Modified;
            m_db.SaveChanges();
        }

        /// <summary>
        /// Deletes a field from the store.
        /// </summary>
        /// <param name="id">The id of the field</param>
        public void Delete(Guid id)
        {
            // A stub with only the key is enough for deletion and avoids loading the row first; a
            // missing id makes SaveChanges fail.
            var field = new CalculatedField
            {
                Id = id
            };

            m_db.Entry(field).State = System.Data.Entity.EntityState.Deleted;
            m_db.SaveChanges();
        }

        /// <summary>
        /// Finds a field with the specified id.
        /// </summary>
        /// <param name="id">The id to find</param>
        public CalculatedField Find(Guid id)
        {
            // Returns a tracked entity from the context if present, otherwise queries; null when
            // the id does not exist.
            return m_db.CalculatedFields.Find(id);
        }

        /// <summary>
        /// Finds a field with the specified name.
        /// </summary>
        public CalculatedField FindByName(Guid configId, string name)
        {
            // Returns the first match only; names are not shown to be unique within a
            // configuration.
            return m_db.CalculatedFields.Where(f => f.ConfigurationId == configId && f.Name == name).FirstOrDefault();
        }

        /// <summary>
        /// Finds a field with the specified title.
        /// </summary>
        public CalculatedField FindByTitle(Guid configId, string title)
        {
            return m_db.CalculatedFields.Where(f => f.ConfigurationId == configId && f.Title == title).FirstOrDefault();
        }

        public IEnumerable<CalculatedField> GetAll(Guid configId)
        {
            // Materialised with ToList so results stay usable after this repository is disposed.
            return m_db.CalculatedFields.Where(f => f.ConfigurationId == configId).ToList();
        }

        #region IDisposable Members

        public void Dispose()
        {
            m_db.Dispose();
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
}
