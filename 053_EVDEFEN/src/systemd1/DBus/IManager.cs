using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Tmds.DBus proxy for the systemd manager object. ListUnits returns one tuple per loaded unit, in
/// the order systemd reports them.
/// </summary>
[DBusInterface("org.freedesktop.systemd1.Manager")]
interface IManager : IDBusObject
{
    Task<(string id, string description, string load_state, string active_state, string sub_state, string following, ObjectPath unit_path, uint job_id, string job_type, ObjectPath job_path)[]> ListUnitsAsync ();
    Task ReloadAsync ();
}
