/*
 * Tmds.DBus proxy for systemd's Device interface. WatchPropertiesAsync returns an IDisposable that
 * ends the subscription.
 */
using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

[DBusInterface("org.freedesktop.systemd1.Device")]
interface IDevice : IDBusObject
{
    Task<T> GetAsync<T> (string prop);
    Task<DeviceProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
