using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Tmds.DBus proxy for systemd service units, with property access by name.
/// </summary>
[DBusInterface("org.freedesktop.systemd1.Service")]
interface IService : IDBusObject
{
    Task<T> GetAsync<T> (string prop);
    Task<ServiceProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
