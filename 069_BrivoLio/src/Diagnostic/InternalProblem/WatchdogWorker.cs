using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;

namespace EVDEFEN.Guard.Base.Watchdog;

/// <summary>
/// Starts watchdogs with the problem registrar, so that a freeze is also reported to the guard.
/// When the host stops, after the workers, the watchdogs still open are disposed, so a worker that
/// did not end within the host's shutdown time triggers no freeze while the process exits.
/// </summary>
public class WatchdogWorker : IHostedService, IWatchdogGuard
{
    private readonly IProblemRegistrar _registrar;
    /// <summary>
    /// Weak references: a disposed watchdog is collected once its worker drops it.
    /// </summary>
    private readonly List<WeakReference<Watchdog>> _watchdogs = new();

    public WatchdogWorker(IProblemRegistrar registrar)
    {
        _registrar = registrar;
    }

    public Watchdog AddWatchdog(string name, int freezeThresholdSeconds, Action<Watchdog> callback)
    {
        var watchdog = Watchdog.StartWatchdog(name, freezeThresholdSeconds, callback, _registrar);
        lock (_watchdogs)
        {
            _watchdogs.RemoveAll(x => !x.TryGetTarget(out _));
            _watchdogs.Add(new WeakReference<Watchdog>(watchdog));
        }
        return watchdog;
    }

    public Task StartAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    public Task StopAsync(CancellationToken cancellationToken)
    {
        lock (_watchdogs)
        {
            foreach (var reference in _watchdogs)
                if (reference.TryGetTarget(out var watchdog))
                    watchdog.Dispose();
            _watchdogs.Clear();
        }
        return Task.CompletedTask;
    }
}
