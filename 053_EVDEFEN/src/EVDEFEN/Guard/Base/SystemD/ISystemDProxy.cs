/*
 * Wraps systemd for the guard. It lists units and services, reads one service, and can start,
 * stop, restart or reset a failed service. It also offers per-service state subscription and a
 * ServiceStateChanged event.
 */
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base.SystemD;

public interface ISystemDProxy
{
    Task<string[]> GetUnitListAsync();

    /// <summary>
    /// The filter defaults to null and reload to false. The control methods below return their
    /// result as a string.
    /// </summary>
    Task<ServiceData[]> GetServiceListAsync(string filter = null, bool reload = false);

    Task<ServiceData> GetServiceDataAsync(string serviceName);
    
    Task<bool> SubscribeToServiceStateChanges(string serviceName, CancellationToken ct = default);
    
    Task<string> ServiceStartAsync(string serviceName, CancellationToken ct = default);
    
    Task<string> ServiceStopAsync(string serviceName, CancellationToken ct = default);
    
    Task<string> ServiceRestartAsync(string serviceName, CancellationToken ct = default);
    
    Task<string> ServiceResetFailedAsync(string serviceName, CancellationToken ct = default);
    
    event ServiceStateChangedDelegate ServiceStateChanged;
}
