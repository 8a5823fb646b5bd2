using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Tmds.DBus proxy for systemd path units, with property access by name.
/// </summary>
[DBusInterface("org.freedesktop.systemd1.Path")]
interface IPath : IDBusObject
{
    Task<T> GetAsync<T> (string prop);
    Task<PathProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
