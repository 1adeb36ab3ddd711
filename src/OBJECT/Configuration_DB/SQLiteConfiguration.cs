using System.Data.Entity;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace WELTETOR.OBJECT.Configuration_DB
{
    /// <summary>
    /// Registers the SQLite providers with Entity Framework in code rather than in the config file.
    /// </summary>
    class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            // Entity Framework services come from the EF6 factory but are keyed to the plain
            // provider name.
            SetProviderServices("System.Data.SQLite", (System.Data.Entity.Core.Common.DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(System.Data.Entity.Core.Common.DbProviderServices)));
        }
    }
}
