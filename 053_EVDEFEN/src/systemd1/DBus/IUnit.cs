using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Tmds.DBus proxy for a systemd unit. Start, stop and restart take a job mode such as "replace"
/// and return the path of the queued job.
/// </summary>
[DBusInterface("org.freedesktop.systemd1.Unit")]
interface IUnit : IDBusObject
{
    Task<ObjectPath> StartAsync (string mode);
    Task<ObjectPath> StopAsync (string mode);
    Task<ObjectPath> RestartAsync (string mode);
    Task ResetFailedAsync ();
    Task<T> GetAsync<T> (string prop);
    Task<UnitProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
