/*
 * Tmds.DBus proxy for a systemd job. It can cancel the job, list the jobs ordered after or before
 * it as six-field tuples, and access properties.
 */
using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

[DBusInterface("org.freedesktop.systemd1.Job")]
interface IJob : IDBusObject
{
    Task CancelAsync ();
    Task<(uint, string, string, string, ObjectPath, ObjectPath)[]> GetAfterAsync ();
    Task<(uint, string, string, string, ObjectPath, ObjectPath)[]> GetBeforeAsync ();
    Task<T> GetAsync<T> (string prop);
    Task<JobProperties> GetAllAsync ();
    Task SetAsync (string prop, object val);
    Task<IDisposable> WatchPropertiesAsync (Action<PropertyChanges> handler);
}
