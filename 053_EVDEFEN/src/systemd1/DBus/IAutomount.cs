/*
 * Tmds.DBus proxy for systemd's Automount interface that exposes only property get, get-all, set
 * and change watching.
 */
using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

[DBusInterface("org.freedesktop.systemd1.Automount")]
interface IAutomount : IDBusObject
{
    Task<T> GetAsync<T> (string prop);
    Task<AutomountProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
