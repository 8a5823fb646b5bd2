using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Serilog;
using Tmds.DBus;

namespace EVDEFEN.Messaging.Systemd
{
    /// <summary>
    /// The process-wide shutdown signal. Work that must finish before the process ends holds a
    /// token: Token is cancelled when shutdown is signalled, and WaitAsync completes once shutdown
    /// is signalled and every token has been disposed. Tokens from GetTokenAsync also watch
    /// systemd-logind (a system shutdown signals ShutdownToken) and hold a shutdown delay
    /// inhibitor until disposed.
    /// </summary>
    public sealed class ShutdownToken : IDisposable
    {
        private static readonly CancellationTokenSource ShutdownSource = new();
        private static readonly object HoldersLock = new();
        private static int _holders;
        private static TaskCompletionSource _allReleased = NewReleased(completed: true);
        private static int _systemdWatcherStarted;
        private static IDisposable _systemdWatcher;

        private CloseSafeHandle _inhibitor;
        private int _disposed;

        /// <summary>
        /// When set (by the host), signalling shutdown also stops the host application.
        /// </summary>
        public static IHostApplicationLifetime HostApplicationLifetime { get; set; }

        /// <summary>
        /// True once shutdown has been signalled (and any delay has passed).
        /// </summary>
        public static bool IsSignalled => ShutdownSource.IsCancellationRequested;

        /// <summary>
        /// Cancelled when shutdown is signalled.
        /// </summary>
        public CancellationToken Token => ShutdownSource.Token;

        private ShutdownToken()
        {
            lock (HoldersLock)
            {
                if (_holders++ == 0) _allReleased = NewReleased(completed: false);
            }
        }

        private static TaskCompletionSource NewReleased(bool completed)
        {
            var tcs = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            if (completed) tcs.SetResult();
            return tcs;
        }

        /// <summary>
        /// A token that also takes part in systemd's shutdown: the first call starts watching
        /// logind's PrepareForShutdown, and the token holds a delay inhibitor until disposed. Where
        /// logind cannot be reached the token works without it.
        /// </summary>
        public static async Task<ShutdownToken> GetTokenAsync(CancellationToken ct)
        {
            var token = new ShutdownToken();
            try
            {
                if (Interlocked.Exchange(ref _systemdWatcherStarted, 1) == 0)
                {
                    _systemdWatcher = await FreedesktopLoginManager.SetShutdownWatcherAsync(
                        prepare => { if (prepare) Signal(0); },
                        ex => Log.ForContext<ShutdownToken>().Warning(ex, "Shutdown watcher"), ct).ConfigureAwait(false);
                }

                token._inhibitor = await FreedesktopLoginManager.SetShutdownDelayInhibitorAsync(
                    LoggingName(), "Finishing work before shutdown", ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                token.Dispose();
                throw;
            }
            catch (Exception ex)
            {
                // No system bus (container, tests, other OS): the token still follows Signal.
                Log.ForContext<ShutdownToken>().Debug(ex, "systemd-logind is not available");
            }

            return token;
        }

        /// <summary>
        /// A token that follows Signal only, without systemd-logind.
        /// </summary>
        public static ShutdownToken GetTokenWithSystemdIgnore() => new();

        /// <summary>
        /// Signals shutdown after millisecondsDelay (0: at once): cancels every token and stops the
        /// host application if one is set.
        /// </summary>
        public static void Signal(int millisecondsDelay = 0)
        {
            if (millisecondsDelay > 0)
            {
                _ = Task.Delay(millisecondsDelay).ContinueWith(_ => Signal(0), TaskScheduler.Default);
                return;
            }

            if (ShutdownSource.IsCancellationRequested) return;
            Log.ForContext<ShutdownToken>().Information("Shutdown signalled");
            try
            {
                ShutdownSource.Cancel();
            }
            catch (AggregateException ex)
            {
                Log.ForContext<ShutdownToken>().Error(ex, "Shutdown callbacks failed");
            }

            HostApplicationLifetime?.StopApplication();
        }

        /// <summary>
        /// Completes once shutdown has been signalled and every token is disposed.
        /// </summary>
        public static async Task WaitAsync()
        {
            try
            {
                await Task.Delay(Timeout.Infinite, ShutdownSource.Token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }

            Task released;
            lock (HoldersLock)
            {
                released = _allReleased.Task;
            }

            await released.ConfigureAwait(false);
        }

        public static Task SignalAndWaitAsync()
        {
            Signal(0);
            return WaitAsync();
        }

        private static string LoggingName()
        {
            var name = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name;
            return string.IsNullOrEmpty(name) ? "EVDEFEN" : name;
        }

        public void Dispose()
        {
            if (Interlocked.Exchange(ref _disposed, 1) != 0) return;
            _inhibitor?.Dispose();
            _inhibitor = null;
            lock (HoldersLock)
            {
                if (--_holders == 0) _allReleased.TrySetResult();
            }
        }
    }
}
