using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Tmds.DBus proxy for systemd scope units, with property access by name.
/// </summary>
[DBusInterface("org.freedesktop.systemd1.Scope")]
interface IScope : IDBusObject
{
    Task<T> GetAsync<T> (string prop);
    Task<ScopeProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
