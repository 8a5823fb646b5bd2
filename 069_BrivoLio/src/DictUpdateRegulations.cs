/*
 * Derives a dictionary type's sync role from an optional source fabric name: master when none is
 * given, slave-ready only when a registered ObjectFabric has exactly that name.
 */
using System.Linq;
using BrivoLio.Settings;

namespace BrivoLio;

public class DictUpdateRegulations
{
    public DictUpdateRegulations(string? syncSource)
    {
        SyncSourceFabric = syncSource;
    }

    public bool IsMaster => string.IsNullOrWhiteSpace(SyncSourceFabric);

    public bool IsSlaveSyncReady =>
        !string.IsNullOrWhiteSpace(SyncSourceFabric) && ObjectFabric.ObjectFabrics.Any(x => x.Name == SyncSourceFabric);

    public string? SyncSourceFabric { get; }

    public bool RealDeleteIfNotFound => MaintenanceSettings.RealDeleteIfNotFound;
}
