/*
 * Decorates a provider command so that every execution runs under the owning
 * DbReliableConnection's Polly policy, while all other members forward to RealCommand. The
 * Connection and Transaction setters unwrap reliable wrappers, so the inner command only ever
 * holds the provider's own objects. The Connection getter still returns the wrapper. The policy is
 * read on each execution, so it follows whichever reliable connection is assigned at that moment.
 */
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Polly;

namespace BelbeRix.Reliable
{
	/// <summary>
	/// A command of a DbReliableConnection: runs the wrapped command under the connection's retry
	/// policy, and hands the wrapped connection and transaction to it.
	/// </summary>
	public class DbReliableCommand : DbCommand
	{
		/// <summary>
		/// Null when no connection is given or when a connection that is not a DbReliableConnection
		/// is assigned.
		/// </summary>
		private DbReliableConnection _conn;

		public DbReliableCommand(DbReliableConnection conn, DbCommand command)
		{
			_conn = conn;
			RealCommand = command;
		}

		public DbCommand RealCommand { get; }

		// Without a reliable connection the command runs once, unwrapped.
		private Policy SyncPolicy => _conn?.Policy ?? Policy.NoOp();
		private AsyncPolicy AsyncPolicy => _conn?.AsyncPolicy ?? Policy.NoOpAsync();

		[AllowNull]
		public override string CommandText { get => RealCommand.CommandText; set => RealCommand.CommandText = value; }
		public override int CommandTimeout { get => RealCommand.CommandTimeout; set => RealCommand.CommandTimeout = value; }
		public override CommandType CommandType { get => RealCommand.CommandType; set => RealCommand.CommandType = value; }
		public override bool DesignTimeVisible { get => RealCommand.DesignTimeVisible; set => RealCommand.DesignTimeVisible = value; }
		public override UpdateRowSource UpdatedRowSource { get => RealCommand.UpdatedRowSource; set => RealCommand.UpdatedRowSource = value; }

		/// <summary>
		/// Assigning a plain connection clears _conn. After that, executions fall back to no-op
		/// policies, and the getter returns null even though RealCommand holds that connection.
		/// </summary>
		protected override DbConnection? DbConnection
		{
			get => _conn;
			set
			{
				_conn = value as DbReliableConnection;
				RealCommand.Connection = value is DbReliableConnection rc ? rc.RealConnection : value;
			}
		}

		protected override DbParameterCollection DbParameterCollection => RealCommand.Parameters;

		/// <summary>
		/// The getter returns the inner transaction, not the reliable wrapper that was assigned.
		/// </summary>
		protected override DbTransaction? DbTransaction
		{
			get => RealCommand.Transaction;
			set => RealCommand.Transaction = value is DbReliableTransaction rt ? rt.RealTransaction : value;
		}

		public override void Cancel() => RealCommand.Cancel();

		protected override DbParameter CreateDbParameter() => RealCommand.CreateParameter();

		public override void Prepare() => RealCommand.Prepare();

		/// <summary>
		/// A retry reruns the same inner command with its current text and parameters.
		/// </summary>
		public override int ExecuteNonQuery() => SyncPolicy.Execute(() => RealCommand.ExecuteNonQuery());

		public override object? ExecuteScalar() => SyncPolicy.Execute(() => RealCommand.ExecuteScalar());

		/// <summary>
		/// Only opening the reader runs under the policy; failures while rows are read happen
		/// outside it.
		/// </summary>
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) =>
			SyncPolicy.Execute(() => RealCommand.ExecuteReader(behavior));

		/// <summary>
		/// The token is passed to the policy, which hands it to each attempt, so cancelling stops
		/// both the retries and the running call.
		/// </summary>
		public override Task<int> ExecuteNonQueryAsync(CancellationToken cancellationToken) =>
			AsyncPolicy.ExecuteAsync(ct => RealCommand.ExecuteNonQueryAsync(ct), cancellationToken);

		public override Task<object?> ExecuteScalarAsync(CancellationToken cancellationToken) =>
			AsyncPolicy.ExecuteAsync(ct => RealCommand.ExecuteScalarAsync(ct), cancellationToken);

		protected override Task<DbDataReader> ExecuteDbDataReaderAsync(CommandBehavior behavior, CancellationToken cancellationToken) =>
			AsyncPolicy.ExecuteAsync(ct => RealCommand.ExecuteReaderAsync(behavior, ct), cancellationToken);

		/// <summary>
		/// RealCommand belongs to this wrapper and is disposed with it; _conn is left untouched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) RealCommand.Dispose();
			base.Dispose(disposing);
		}
	}
}
