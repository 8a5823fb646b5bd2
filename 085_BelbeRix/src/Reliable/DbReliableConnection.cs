using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Polly;

namespace BelbeRix.Reliable
{
	/// <summary>
	/// Wraps a connection so that opening it, starting transactions and running its commands are
	/// retried on transient errors, with exponential backoff between attempts.
	/// </summary>
	public class DbReliableConnection : DbConnection
	{
		private readonly Policy _policy;
		private readonly AsyncPolicy _asyncPolicy;

		/// <param name="maxRetry">retries after the first attempt</param>
		/// <param name="useFastFirstRetry">the first retry follows at once, without delay</param>
		/// <param name="minDelayMilliseconds">smallest delay between attempts</param>
		/// <param name="maxDelayMilliseconds">largest delay between attempts</param>
		/// <param name="deltaBackoffMilliseconds">growth step of the delay (doubling per attempt, +-20% random)</param>
		public DbReliableConnection(DbConnection conn, int maxRetry, bool useFastFirstRetry, int minDelayMilliseconds,
			int maxDelayMilliseconds, int deltaBackoffMilliseconds)
		{
			RealConnection = conn;
			TimeSpan Delay(int attempt) => GetRetryDelay(attempt, useFastFirstRetry, minDelayMilliseconds, maxDelayMilliseconds, deltaBackoffMilliseconds);
			_policy = Policy.Handle<Exception>(IsTransient).WaitAndRetry(Math.Max(0, maxRetry), Delay);
			_asyncPolicy = Policy.Handle<Exception>(IsTransient).WaitAndRetryAsync(Math.Max(0, maxRetry), Delay);
		}

		public DbConnection RealConnection { get; }

		/// <summary>
		/// The dialect of the wrapped connection.
		/// </summary>
		public SqlDialectEnum SqlDialect => RealConnection.SqlDialect();

		internal Policy Policy => _policy;
		internal AsyncPolicy AsyncPolicy => _asyncPolicy;

		/// <summary>
		/// Delay before retry number <paramref name="attempt"/> (1-based): none for the first retry
		/// when fast first retry is on, else min + (2^(attempt-1) - 1) * delta (+-20%), at most max.
		/// </summary>
		public static TimeSpan GetRetryDelay(int attempt, bool useFastFirstRetry, int minDelayMilliseconds,
			int maxDelayMilliseconds, int deltaBackoffMilliseconds)
		{
			if (useFastFirstRetry && attempt == 1) return TimeSpan.Zero;
			var n = useFastFirstRetry ? attempt - 1 : attempt;
			var delta = (Math.Pow(2.0, n - 1) - 1.0) * deltaBackoffMilliseconds * (0.8 + Random.Shared.NextDouble() * 0.4);
			var ms = Math.Min(minDelayMilliseconds + delta, Math.Max(minDelayMilliseconds, maxDelayMilliseconds));
			return TimeSpan.FromMilliseconds(Math.Max(0, ms));
		}

		public static bool IsTransient(Exception ex) =>
			ex is DbException { IsTransient: true } or TimeoutException;

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			var tran = _policy.Execute(() => RealConnection.BeginTransaction(isolationLevel));
			return new DbReliableTransaction(_policy, this, tran);
		}

		public override void ChangeDatabase(string databaseName) => RealConnection.ChangeDatabase(databaseName);

		public override void Close() => RealConnection.Close();

		public override void Open() => _policy.Execute(() => RealConnection.Open());

		public override Task OpenAsync(CancellationToken cancellationToken) =>
			_asyncPolicy.ExecuteAsync(ct => RealConnection.OpenAsync(ct), cancellationToken);

		protected override DbCommand CreateDbCommand() => new DbReliableCommand(this, RealConnection.CreateCommand());

		[AllowNull]
		public override string ConnectionString { get => RealConnection.ConnectionString; set => RealConnection.ConnectionString = value; }

		public override string Database => RealConnection.Database;

		public override string DataSource => RealConnection.DataSource;

		public override string ServerVersion => RealConnection.ServerVersion;

		public override ConnectionState State => RealConnection.State;

		protected override void Dispose(bool disposing)
		{
			if (disposing) RealConnection.Dispose();
			base.Dispose(disposing);
		}
	}
}
