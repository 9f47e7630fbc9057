using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using Xunit;

namespace Valvovo.Printing.Tests
{
    /// <summary>
    /// Points EF6 at a SQLite file by code-based configuration: the SQLite provider, and a
    /// connection factory that gives DocumentContext's name-based default a connection to the file.
    /// Guids are stored as text (BinaryGUID=False): the SQLite EF6 provider passes Guids in queries
    /// as text, so blob-stored ones would never match.
    /// </summary>
    internal sealed class SQLiteConfiguration : DbConfiguration, IDbConnectionFactory
    {
        /// <summary>The database file the next connections open.</summary>
        public static string DataSource { get; set; }

        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDefaultConnectionFactory(this);
        }

        public static string ConnectionString => "Data Source=" + DataSource + ";BinaryGUID=False";

        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            return new SQLiteConnection(ConnectionString);
        }
    }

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
