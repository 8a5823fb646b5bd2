/*
 * Wraps a DbConnection and forwards its work to it. The wrapper also records itself in static
 * lists of live and open wrappers and keeps the stack trace from its construction as CreateTrace.
 * Both lists are guarded by locking the list itself; Open and Close update the open list, and
 * Dispose removes the wrapper from both lists.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace BelbeRix
{
    public class TracedDbConnection : DbConnection
    {
        bool _disposed = false;
        public string CreateTrace { get; private set; }
        /// <summary>
        /// The wrapper is registered as alive before the trace is captured. StackTrace(true)
        /// includes file and line details when symbols are available.
        /// </summary>
        public TracedDbConnection(DbConnection conn)
        {
            RealConnection = conn;
            lock (AliveConnections)
            {
                AliveConnections.Add(this);
            }
            CreateTrace = new StackTrace(true).ToString();
        }

        /// <summary>
        /// The base call runs first. The _disposed flag makes sure a second Dispose does not
        /// dispose the inner connection again or touch the lists again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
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

        /// <summary>
        /// List&lt;T&gt; is not thread-safe, so code that reads these lists should lock them as
        /// this class does.
        /// </summary>
        public static readonly List<TracedDbConnection> AliveConnections = new();
        public static readonly List<TracedDbConnection> OpenedConnections = new();
        public DbConnection RealConnection { get; private set; }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return RealConnection.BeginTransaction(isolationLevel);
        }

        public override void ChangeDatabase(string databaseName)
        {
            RealConnection.ChangeDatabase(databaseName);
        }

        /// <summary>
        /// List.Remove removes only the first match and does nothing when the item is absent, so
        /// calling Close again is harmless. After two Open calls, however, one Close leaves one
        /// entry.
        /// </summary>
        public override void Close()
        {
            RealConnection.Close();
            lock (OpenedConnections)
            {
                OpenedConnections.Remove(this);
            }
        }

        /// <summary>
        /// The wrapper is recorded only after the inner Open succeeds, so a failed open leaves the
        /// list unchanged.
        /// </summary>
        public override void Open()
        {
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

        [AllowNull]
        public override string ConnectionString { get => RealConnection.ConnectionString; set => RealConnection.ConnectionString = value; }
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
}
