using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Tmds.DBus proxy for systemd timer units, with property access by name.
/// </summary>
[DBusInterface("org.freedesktop.systemd1.Timer")]
interface ITimer : IDBusObject
{
    Task<T> GetAsync<T> (string prop);
    Task<TimerProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
