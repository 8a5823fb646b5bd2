using System.Data.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using EVDEFEN.DictSync.DataAccess;

namespace EVDEFEN.Control.Data.Dictionary.Reference;

/// <summary>
/// Represents a factory that creates database connections for the reference dictionary database.
/// </summary>
public class DbConnectionFabric : IDbConnectionFabric
{
    /// <summary>
    /// Connections come from a keyed data source registered under DbDataSourceKey; this class only
    /// hands them out and does not dispose them.
    /// </summary>
    private readonly DbDataSource _dbDataSource;

    /// <summary>
    /// Key for the DbDataSource service.
    /// </summary>
    public const string DbDataSourceKey = "referrncedb";

    /// <summary>
    /// Initializes a new instance of the <see cref="DbConnectionFabric"/> class.
    /// </summary>
    /// <param name="dbDataSource">The database data source.</param>
    public DbConnectionFabric([FromKeyedServices(DbDataSourceKey)] DbDataSource dbDataSource)
    {
        _dbDataSource = dbDataSource;
    }

    /// <inheritdoc />
    public DbConnection CreateConnection()
    {
        // The caller owns the returned connection and must dispose it.
        return _dbDataSource.CreateConnection();
    }
}
