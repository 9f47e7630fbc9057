/*
 * Entity Framework context for users, documents and calculated fields, with table and column names
 * set explicitly when the model is built.
 */
using System.Data.Entity;
using System.Reflection;
using System.Xml.Serialization;

namespace Valvovo.Printing.Data
{
    using Net.Model;
    using Printing.Model;
    
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
	internal class DocumentContext : DbContext
	{
		#region Methods

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			// The user's Id property is stored in the ValvovoUserId column.
			modelBuilder.Entity<ValvovoUser>().ToTable("ValvovoUser").Property(u => u.Id).HasColumnName("ValvovoUserId");

            // A document's calculated fields are not mapped through it; they live in their own
            // table.
            modelBuilder.Entity<Document>().ToTable("Documents").Ignore(d => d.CalculatedFields);
            modelBuilder.Entity<CalculatedField>().ToTable("CalculatedFields");
		}

        #endregion

        #region Properties

        public DbSet<ValvovoUser> Users { get; set; }
        public DbSet<Document> Documents { get; set; }
        public DbSet<CalculatedField> CalculatedFields { get; set; }

        #endregion

        #region Initialization

        static DocumentContext()
        {
            // A null initializer keeps Entity Framework from creating or changing the database, so
            // the schema must already exist.
            Database.SetInitializer<DocumentContext>(null);
        }

        #endregion
    }
}
