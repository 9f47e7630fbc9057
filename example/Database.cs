using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using Valvovo.Net.Model;

namespace Valvovo.Printing.Example
{
    /// <summary>
    /// Points EF6 at the example's SQLite file by code-based configuration: the SQLite provider, and
    /// a connection factory that gives DocumentContext's name-based default a connection to the
    /// file. Guids are stored as text (BinaryGUID=False), as the SQLite EF6 provider passes them in
    /// queries.
    /// </summary>
    internal sealed class Database : DbConfiguration, IDbConnectionFactory
    {
        /// <summary>The database file, beside the program.</summary>
        public static readonly string DataSource = Path.Combine(AppContext.BaseDirectory, "Valvovo.Printing.db");

        public static string ConnectionString => "Data Source=" + DataSource + ";BinaryGUID=False";

        public Database()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDefaultConnectionFactory(this);
        }

        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            return new SQLiteConnection(ConnectionString);
        }

        /// <summary>
        /// Sets the configuration before the first DocumentContext is made; on the first run makes
        /// the file from src/Data/Schema.sql and adds the user to ValvovoUser.
        /// </summary>
        public static void Open(ValvovoUser user)
        {
            DbConfiguration.SetConfiguration(new Database());
            if (File.Exists(DataSource))
                return;

            string schema;
            using (var reader = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream("Schema.sql")))
                schema = reader.ReadToEnd();
            using (var connection = new SQLiteConnection(ConnectionString))
            {
                connection.Open();
                using (var command = new SQLiteCommand(schema, connection))
                    command.ExecuteNonQuery();
                using (var command = new SQLiteCommand("INSERT INTO ValvovoUser (ValvovoUserId, LoginName) VALUES (@id, @loginName)", connection))
                {
                    command.Parameters.AddWithValue("@id", user.Id);
                    command.Parameters.AddWithValue("@loginName", user.LoginName);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
