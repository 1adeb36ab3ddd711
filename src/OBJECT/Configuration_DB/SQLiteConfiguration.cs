/*
 * Registers System.Data.SQLite with Entity Framework 6 under two invariant names and takes EF's
 * provider services from the EF6 factory. It also installs a resolver that maps a live connection
 * back to its factory.
 */
using System.Data.Entity;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace WELTETOR.OBJECT.Configuration_DB
{
    class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            // The services come from the EF6 factory but are registered under the plain ADO.NET
            // name.
            SetProviderServices("System.Data.SQLite", (System.Data.Entity.Core.Common.DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(System.Data.Entity.Core.Common.DbProviderServices)));
            // This System.Data.SQLite build does not tell EF which factory made a connection.
            SetProviderFactoryResolver(new ProviderFactoryResolver());
        }

        class ProviderFactoryResolver : System.Data.Entity.Infrastructure.IDbProviderFactoryResolver
        {
            /// <summary>
            /// Only SQLite and EntityClient connections are recognised; any other connection type
            /// yields null.
            /// </summary>
            public System.Data.Common.DbProviderFactory ResolveProviderFactory(System.Data.Common.DbConnection connection)
            {
                if (connection is SQLiteConnection)
                    return SQLiteFactory.Instance;
                if (connection is System.Data.Entity.Core.EntityClient.EntityConnection)
                    return System.Data.Entity.Core.EntityClient.EntityProviderFactory.Instance;
                return null;
            }
        }
    }
}
