/*
 * Caches incident type instances collected by reflection and looks one up by enum id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BelbeRix;

namespace EVDEFEN.Incidents;

public static class IncidentTypeHelper
{
    private static IIncidentTypeBase[]? _all;

    public static IEnumerable<IIncidentTypeBase> GetAllIncidentTypes()
    {
        // Concurrent first callers may each collect, but CompareExchange keeps only the first
        // array, so every caller returns the same one.
        if (_all != null) return _all;
        var collected = ReflectionFinder.CollectAllSubclasses<IIncidentTypeBase>("EVDEFEN.");
        Interlocked.CompareExchange(ref _all, collected, null);
        return _all;
    }

    public static IIncidentTypeBase GetIncidentType(IncidentTypeEnum incidentType)
    {
        // First throws when no collected type has this id.
        return GetAllIncidentTypes().First(x => x.IncidentTypeId == incidentType);
    }
}
