/*
 * Keeps one NpgsqlDataSource per distinct connection string in a process-wide singleton, building
 * each on first request through GetOrAdd. DisposeAsync marks the factory closed, disposes each
 * cached source and then empties the cache, so any later GetOrCreate throws
 * ObjectDisposedException.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Npgsql;
using Serilog;

namespace BelbeRix
{
    public class NpgsqlDataSourceFactory : INpgsqlDataSourceFactory, IAsyncDisposable
    {
        /// <summary>
        /// Keyed by the exact connection string, so strings that differ only in spacing or key
        /// order each get their own data source.
        /// </summary>
        private readonly ConcurrentDictionary<string, NpgsqlDataSource> _dataSources = new();
        private bool _disposed;

        // 使用Lazy延迟初始化单例
        private static readonly Lazy<NpgsqlDataSourceFactory> _instance =
            new(() => new NpgsqlDataSourceFactory());

        public static NpgsqlDataSourceFactory Instance => _instance.Value;

        // 静态便捷方法
        public static NpgsqlDataSource GetOrCreateStatic(string connectionString)
        {
            return Instance.GetOrCreate(connectionString);
        }

        public NpgsqlDataSource GetOrCreate(string connectionString)
        {
            if (_disposed) throw new ObjectDisposedException(nameof(NpgsqlDataSourceFactory));

            return _dataSources.GetOrAdd(connectionString, cs =>
            {
                var builder = new NpgsqlDataSourceBuilder(cs);
                return builder.Build();
            });
        }

        public async ValueTask DisposeAsync()
        {
            if (_disposed) return;
            _disposed = true;

            foreach (var dataSource in _dataSources.Values)
            {
                try
                {
                    // A failure here is logged and the loop moves on, so the remaining sources are
                    // still disposed.
                    await dataSource.DisposeAsync();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "DisposeAsync");
                }
            }

            _dataSources.Clear();
        }
    }
}
