using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace login1.DBus
{
    /// <summary>
    /// D-Bus proxy interface of systemd-logind's org.freedesktop.login1.Manager (the members used
    /// here), in the form the Tmds.DBus code generator writes.
    /// </summary>
    [DBusInterface("org.freedesktop.login1.Manager")]
    public interface IManager : IDBusObject
    {
        Task<CloseSafeHandle> InhibitAsync(string What, string Who, string Why, string Mode);
        Task<(string, string, string, string, uint, uint)[]> ListInhibitorsAsync();
        Task<IDisposable> WatchPrepareForShutdownAsync(Action<bool> handler, Action<Exception> onError = null);
    }
}
