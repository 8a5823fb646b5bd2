/*
 * Talks to systemd-logind over the D-Bus system bus to take shutdown inhibitor locks, watch for an
 * imminent shutdown and list current inhibitors. The four public calls share one lazily created
 * IManager proxy and one SemaphoreSlim, so their D-Bus calls run one at a time. Each call has its
 * own disabled flag: the first DBusException is written to standard error and sets the flag, after
 * which that call returns null or an empty array at once. Other exceptions, including cancellation
 * while waiting for the semaphore, propagate to the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using login1.DBus;
using Tmds.DBus;

// ReSharper disable AssignmentIsFullyDiscarded

namespace EVDEFEN.Messaging.Systemd
{
    public class FreedesktopLoginManager
    {
        private static IManager? _manager;
        private static bool _isShutdownDelayInhibitorDisabled;
        private static bool _isShutdownBlockInhibitorDisabled;
        private static bool _isShutdownWatcherDisabled;
        private static bool _isListInhibitorsDisabled;

        private static readonly SemaphoreSlim ManagerLock = new SemaphoreSlim(1, 1);

        private static async Task<IManager> GetManagerAsync(CancellationToken ct)
        {
            // This fast path skips the semaphore. The semaphore is released before returning so
            // callers can take it again, since SemaphoreSlim is not reentrant.
            if (_manager != null) return _manager;

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                _manager = Connection.System.CreateProxy<IManager>("org.freedesktop.login1",
                    new ObjectPath("/org/freedesktop/login1"));
            }
            finally
            {
                ManagerLock.Release();
            }

            return _manager;
        }


        /// <param name="who">Who take delay</param>
        /// <param name="why">Why not shutdown now</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public static async Task<CloseSafeHandle?> SetShutdownDelayInhibitorAsync(string who, string why, CancellationToken ct)
        {
            // Delay mode asks logind to postpone sleep and shutdown until the returned handle is
            // closed or logind's delay limit runs out; the caller owns the handle, and disposing
            // it releases the lock.
            if (_isShutdownDelayInhibitorDisabled) return null;
            var manager = await GetManagerAsync(ct).ConfigureAwait(false);

            // The semaphore is taken after GetManagerAsync has released it; WaitAsync sits outside
            // the try, so a cancelled wait never reaches the Release in finally.
            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);

            try
            {
                try
                {
                    return await manager.InhibitAsync(
                            "sleep:shutdown",
                            who,
                            why,
                            "delay")
                        .ConfigureAwait(false);
                }
                catch (DBusException ex)
                {
                    await System.Console.Error.WriteLineAsync("Disable ShutdownDelayInhibitor use after: " + ex.ToString()).ConfigureAwait(false);
                    _isShutdownDelayInhibitorDisabled = true;
                }
            }
            finally
            {
                ManagerLock.Release();
            }

            // This line is reached only after a DBusException, with the flag now set.
            return null;
        }

        public static async Task<CloseSafeHandle?> SetShutdownBlockInhibitorAsync(string who, string why, CancellationToken ct)
        {
            // Block mode on sleep, shutdown and idle prevents those actions outright while the
            // handle is open, rather than delaying them.
            if (_isShutdownBlockInhibitorDisabled) return null;

            var manager = await GetManagerAsync(ct).ConfigureAwait(false);

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);

            try
            {
                try
                {
                    return await manager.InhibitAsync(
                            "sleep:shutdown:idle",
                            who,
                            why,
                            "block")
                        .ConfigureAwait(false);
                }
                catch (DBusException ex)
                {
                    await System.Console.Error.WriteLineAsync("Disable ShutdownBlockInhibitor use after: " + ex.ToString()).ConfigureAwait(false);
                    _isShutdownBlockInhibitorDisabled = true;
                }
            }
            finally
            {
                ManagerLock.Release();
            }

            return null;
        }

        public static async Task<IDisposable?> SetShutdownWatcherAsync(
            System.Action<bool> watcher,
            System.Action<System.Exception>? exceptionCatcher,
            CancellationToken ct)
        {
            // The watcher receives logind's PrepareForShutdown value, true as shutdown begins and
            // false if it is cancelled; exceptionCatcher may be null, and disposing the returned
            // object ends the subscription.
            if (_isShutdownWatcherDisabled) return null;

            var manager = await GetManagerAsync(ct).ConfigureAwait(false);

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                try
                {
                    return await manager.WatchPrepareForShutdownAsync(
                            watcher,
                            exceptionCatcher)
                        .ConfigureAwait(false);
                }
                catch (DBusException ex)
                {
                    await System.Console.Error.WriteLineAsync("Disable ShutdownWatcher use after: " + ex.ToString()).ConfigureAwait(false);
                    _isShutdownWatcherDisabled = true;
                }
            }
            finally
            {
                ManagerLock.Release();
            }

            return null;
        }

        public static async Task<(string what, string who, string why, string mode, uint uid, uint pid)[]> ListInhibitorsAsync(CancellationToken ct)
        {
            // Each tuple mirrors logind's inhibitor record: what, who, why, mode, user id and
            // process id. An empty array can mean disabled or failed as well as none held.
            if (_isListInhibitorsDisabled) return System.Array.Empty<(string what, string who, string why, string mode, uint uid, uint pid)>();
            var manager = await GetManagerAsync(ct).ConfigureAwait(false);

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                try
                {
                    return await manager.ListInhibitorsAsync().ConfigureAwait(false);
                }
                catch (DBusException ex)
                {
                    await System.Console.Error.WriteLineAsync("Disable ListInhibitors use after: " + ex.ToString()).ConfigureAwait(false);
                    _isListInhibitorsDisabled = true;
                }
            }
            finally
            {
                ManagerLock.Release();
            }

            return System.Array.Empty<(string what, string who, string why, string mode, uint uid, uint pid)>();
        }
    }
}
