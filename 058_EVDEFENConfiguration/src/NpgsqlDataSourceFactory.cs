/*
 * Caches Npgsql data sources so that each connection string is built only once and then shared
 * process-wide through the lazy singleton.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Npgsql;

namespace EVDEFEN.Configuration
{
	/// <summary>
	/// One NpgsqlDataSource per exact connection string text, built on first request.
	/// </summary>
	public class NpgsqlDataSourceFactory : INpgsqlDataSourceFactory, IAsyncDisposable
	{
		/// <summary>
		/// Keyed by the exact text, so the same settings written in another order or case get a
		/// separate data source.
		/// </summary>
		private readonly ConcurrentDictionary<string, NpgsqlDataSource> _dataSources = new();
		private bool _disposed;

		private static readonly Lazy<NpgsqlDataSourceFactory> _instance = new(() => new NpgsqlDataSourceFactory());

		public static NpgsqlDataSourceFactory Instance => _instance.Value;

		public static NpgsqlDataSource GetOrCreateStatic(string connectionString)
		{
			return Instance.GetOrCreate(connectionString);
		}

		public NpgsqlDataSource GetOrCreate(string connectionString)
		{
			if (_disposed) throw new ObjectDisposedException(nameof(NpgsqlDataSourceFactory));
			return _dataSources.GetOrAdd(connectionString, cs => new NpgsqlDataSourceBuilder(cs).Build());
		}

		public async ValueTask DisposeAsync()
		{
			// A second call returns at once. The first call disposes every source and empties the
			// cache, after which GetOrCreate throws.
			if (_disposed) return;
			_disposed = true;
			foreach (var dataSource in _dataSources.Values)
				await dataSource.DisposeAsync().ConfigureAwait(false);
			_dataSources.Clear();
		}
	}
}
