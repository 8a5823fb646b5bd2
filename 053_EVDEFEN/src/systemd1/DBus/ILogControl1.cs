/*
 * Tmds.DBus proxy for the org.freedesktop.LogControl1 interface, limited to property get, get-all,
 * set and change watching.
 */
using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

[DBusInterface("org.freedesktop.LogControl1")]
interface ILogControl1 : IDBusObject
{
    Task<T> GetAsync<T> (string prop);
    Task<LogControl1Properties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
