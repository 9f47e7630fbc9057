using System;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using Valvovo.Printing.Example;
using Xunit;

namespace Valvovo.Printing.Tests
{
    /// <summary>
    /// A fresh database file made from src/Data/Schema.sql for each test class that uses it.
    /// The EF configuration is process-wide, so the classes share the "Database" collection and
    /// run one after another.
    /// </summary>
    public sealed class DatabaseFixture : IDisposable
    {
        static DatabaseFixture()
        {
            DbConfiguration.SetConfiguration(new SQLiteConfiguration());
        }

        public DatabaseFixture()
        {
            SQLiteConfiguration.DataSource = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            string schema;
            using (var reader = new StreamReader(typeof(DatabaseFixture).Assembly.GetManifestResourceStream("Schema.sql")))
                schema = reader.ReadToEnd();
            using (var connection = new SQLiteConnection(SQLiteConfiguration.ConnectionString))
            using (var command = new SQLiteCommand(schema, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            File.Delete(SQLiteConfiguration.DataSource);
        }
    }

    [CollectionDefinition("Database")]
    public sealed class DatabaseCollection
    {
    }
}
