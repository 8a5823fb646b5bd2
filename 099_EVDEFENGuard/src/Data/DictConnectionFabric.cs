using System.Data.Common;
using EVDEFEN.DictSync.DataAccess;

namespace EVDEFEN.Guard.Data
{
    /// <summary>
    /// The connections of the dictionary storages, to this host's database; the caller disposes each.
    /// </summary>
    public class DictConnectionFabric(DbDataSource dataSource) : IDbConnectionFabric
    {
        public DbConnection CreateConnection() => dataSource.CreateConnection();
    }
}
