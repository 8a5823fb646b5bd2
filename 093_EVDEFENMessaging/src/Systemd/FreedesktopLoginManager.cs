using System;
using System.Threading;
using System.Threading.Tasks;
using login1.DBus;
using Serilog;
using Tmds.DBus;

namespace EVDEFEN.Messaging.Systemd
{
    /// <summary>
    /// Talks to systemd-logind over the system D-Bus. ManagerLock serialises every call. A
    /// DBusException from an operation disables that operation for the rest of the process, and
    /// later calls return null or an empty array without trying again.
    /// </summary>
    public class FreedesktopLoginManager
    {
        private static IManager _manager;
        private static readonly SemaphoreSlim ManagerLock = new SemaphoreSlim(1, 1);
        private static bool _isShutdownDelayInhibitorDisabled;
        private static bool _isShutdownBlockInhibitorDisabled;
        private static bool _isShutdownWatcherDisabled;
        private static bool _isListInhibitorsDisabled;

        private static async Task<IManager> GetManagerAsync(CancellationToken ct)
        {
            // The proxy is shared by all operations and created on first use.
            if (_manager != null) return _manager;

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                _manager = Connection.System.CreateProxy<IManager>("org.freedesktop.login1",
                    "/org/freedesktop/login1");
            }
            finally
            {
                ManagerLock.Release();
            }

            return _manager;
        }

        public static async Task<CloseSafeHandle> SetShutdownDelayInhibitorAsync(string who, string why,
            CancellationToken ct)
        {
            // Returns null once disabled or after a D-Bus failure. Callers must treat null as
            // holding no inhibitor.
            if (_isShutdownDelayInhibitorDisabled) return null;

            var mgr = await GetManagerAsync(ct).ConfigureAwait(false);

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                // Delay mode: shutdown and sleep wait until the returned handle is disposed or
                // logind's maximum inhibit delay runs out.
                return await mgr.InhibitAsync("sleep:shutdown", who, why, "delay").ConfigureAwait(false);
            }
            catch (DBusException exception)
            {
                Log.ForContext<FreedesktopLoginManager>().Warning(exception, "Disable ShutdownDelayInhibitor usage");
                _isShutdownDelayInhibitorDisabled = true;
            }
            finally
            {
                ManagerLock.Release();
            }

            return null;
        }

        public static async Task<CloseSafeHandle> SetShutdownBlockInhibitorAsync(string who, string why,
            CancellationToken ct)
        {
            if (_isShutdownBlockInhibitorDisabled) return null;

            var mgr = await GetManagerAsync(ct).ConfigureAwait(false);

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                // Block mode: shutdown, sleep and idle actions are refused while the returned
                // handle stays open.
                return await mgr.InhibitAsync("sleep:shutdown:idle", who, why, "block").ConfigureAwait(false);
            }
            catch (Exception exception) when (exception is DBusException or ConnectException) // no system bus (a container) is a D-Bus failure too
            {
                Log.ForContext<FreedesktopLoginManager>().Warning(exception, "Disable ShutdownBlockInhibitor usage");
                _isShutdownBlockInhibitorDisabled = true;
            }
            finally
            {
                ManagerLock.Release();
            }

            return null;
        }

        public static async Task<IDisposable> SetShutdownWatcherAsync(Action<bool> watcher,
            Action<Exception> exceptionCatcher, CancellationToken ct)
        {
            if (_isShutdownWatcherDisabled) return null;

            var mgr = await GetManagerAsync(ct).ConfigureAwait(false);

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                // The watcher gets true when shutdown is about to start and false when it is
                // cancelled. Disposing the result stops watching.
                return await mgr.WatchPrepareForShutdownAsync(watcher, exceptionCatcher).ConfigureAwait(false);
            }
            catch (DBusException exception)
            {
                Log.ForContext<FreedesktopLoginManager>().Warning(exception, "Disable ShutdownWatcher usage");
                _isShutdownWatcherDisabled = true;
            }
            finally
            {
                ManagerLock.Release();
            }

            return null;
        }

        public static async Task<(string what, string who, string why, string mode, uint uid, uint pid)[]>
            ListInhibitorsAsync(CancellationToken ct)
        {
            // Returns an empty array rather than null when the call is disabled or fails.
            if (_isListInhibitorsDisabled) return Array.Empty<(string what, string who, string why, string mode, uint uid, uint pid)>();

            var mgr = await GetManagerAsync(ct).ConfigureAwait(false);

            await ManagerLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                return await mgr.ListInhibitorsAsync().ConfigureAwait(false);
            }
            catch (DBusException exception)
            {
                Log.ForContext<FreedesktopLoginManager>().Warning(exception, "Disable ListInhibitors usage");
                _isListInhibitorsDisabled = true;
            }
            finally
            {
                ManagerLock.Release();
            }

            return Array.Empty<(string what, string who, string why, string mode, uint uid, uint pid)>();
        }

        public FreedesktopLoginManager()
        {
        }
    }
}
