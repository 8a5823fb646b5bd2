/*
 * Wraps a DbConnection and forwards every operation to RealConnection, while tracking instances in
 * two shared static lists. AliveConnections holds each instance from construction until disposal,
 * and OpenedConnections from a successful Open until Close or disposal. Each list is locked on
 * itself while it changes, so code reading them should take the same lock. The creation stack
 * trace kept in CreateTrace shows where a lingering entry was made.
 */
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace BelbeRix;

public class TracedDbConnection : DbConnection
{
	public static readonly List<TracedDbConnection> AliveConnections = new();
	public static readonly List<TracedDbConnection> OpenedConnections = new();

	private bool _disposed;

	public string CreateTrace { get; private set; }

    public TracedDbConnection(DbConnection conn)
    {
        RealConnection = conn;
		lock (AliveConnections)
		{
			AliveConnections.Add(this);
		}

		// Passing true captures file information, so frames include the source file and line when
		// symbols are available.
		CreateTrace = new StackTrace(true).ToString();
	}

    protected override void Dispose(bool disposing)
    {
		base.Dispose(disposing);

		// After the first Dispose, the flag makes repeated calls leave the real connection and
		// both lists alone.
		if (!_disposed)
		{
			RealConnection.Dispose();
			_disposed = true;

			lock (AliveConnections)
			{
				AliveConnections.Remove(this);
			}

			lock (OpenedConnections)
			{
				OpenedConnections.Remove(this);
			}
		}
	}

	public DbConnection RealConnection { get; private set; }

	protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
    {
        return RealConnection.BeginTransaction(isolationLevel);
    }

    public override void ChangeDatabase(string databaseName)
    {
        RealConnection.ChangeDatabase(databaseName);
    }

    public override void Close()
    {
        RealConnection.Close();
		lock (OpenedConnections)
		{
			OpenedConnections.Remove(this);
		}
	}

	public override void Open()
    {
        // The connection is listed only after the real Open returns, so a failed open is never
        // registered.
        RealConnection.Open();
		lock (OpenedConnections)
		{
			OpenedConnections.Add(this);
		}
	}

	protected override DbCommand CreateDbCommand()
    {
        return RealConnection.CreateCommand();
    }

    public override string ConnectionString {
        get => RealConnection.ConnectionString;
        [param: AllowNull]
        set => RealConnection.ConnectionString = value;
    }

    public override string Database => RealConnection.Database;

    public override string DataSource => RealConnection.DataSource;

    public override string ServerVersion => RealConnection.ServerVersion;

    public override ConnectionState State => RealConnection.State;

    public override DataTable GetSchema()
    {
        return RealConnection.GetSchema();
    }

    public override DataTable GetSchema(string collectionName)
    {
        return RealConnection.GetSchema(collectionName);
    }

    public override DataTable GetSchema(string collectionName, string[] restrictionValues)
    {
        return RealConnection.GetSchema(collectionName, restrictionValues);
    }
}
