using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Tmds.DBus proxy for systemd slice units, with property access by name.
/// </summary>
[DBusInterface("org.freedesktop.systemd1.Slice")]
interface ISlice : IDBusObject
{
    Task<T> GetAsync<T> (string prop);
    Task<SliceProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
