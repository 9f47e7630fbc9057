using System;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using Valvovo.Net.Model;

namespace Valvovo.Printing.Example
{
    /// <summary>
    /// The example's SQLite file, beside the program, through SQLiteConfiguration.
    /// </summary>
    internal static class Database
    {
        private static readonly string DataSource = Path.Combine(AppContext.BaseDirectory, "Valvovo.Printing.db");

        /// <summary>
        /// Sets the configuration before the first DocumentContext is made; on the first run makes
        /// the file from src/Data/Schema.sql and adds the user to ValvovoUser.
        /// </summary>
        public static void Open(ValvovoUser user)
        {
            SQLiteConfiguration.DataSource = DataSource;
            DbConfiguration.SetConfiguration(new SQLiteConfiguration());
            if (File.Exists(DataSource))
                return;

            string schema;
            using (var reader = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream("Schema.sql")))
                schema = reader.ReadToEnd();
            using (var connection = new SQLiteConnection(SQLiteConfiguration.ConnectionString))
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
