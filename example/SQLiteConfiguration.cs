using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Valvovo.Printing.Example
{
    /// <summary>
    /// Points EF6 at a SQLite file by code-based configuration: the SQLite provider, and a
    /// connection factory that gives DocumentContext's name-based default a connection to the file.
    /// Guids are stored as text (BinaryGUID=False): the SQLite EF6 provider passes Guids in queries
    /// as text, so blob-stored ones would never match. The tests link this file.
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
}
