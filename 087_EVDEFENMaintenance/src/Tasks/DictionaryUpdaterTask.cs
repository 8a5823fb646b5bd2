/*
 * Schedules DictionaryUpdaterAction. It runs only when at least one dictionary type reports that
 * its slave sync is ready, and otherwise it defers to a daily cron schedule. The dictionary types
 * are found once by reflection and cached in a static list, and double-checked locking ensures the
 * scan runs at most once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Tasks;

namespace EVDEFEN.Maintenance.Tasks;

public class DictionaryUpdaterTask : AutoRunTaskBase
{
    public DictionaryUpdaterTask() : base(typeof(DictionaryUpdaterAction))
    {
    }

    public override string Description => "Dictionary updater task";

    public override async Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
    {
        // Despite its name, isAnyReady is true when no type is ready, types with null regulations
        // included. For example, if every type reports IsSlaveSyncReady false, All returns true
        // and the task does not run. An empty type list also makes All true.
        var isAnyReady = DictionaryTypes
            .All(x => DictionaryPersistentObject.GetUpdateRegulations(x)?.IsSlaveSyncReady != true);
        if(isAnyReady)
            return false;
        
        
        // In five-field cron form this schedule is minute 0, hour 6, every day.
        return await ReadyToRunByScheduleAsync(context, typeof(DictionaryUpdaterTask), "0 6 */1 * *", ct);
    }

    private static List<TypeInfo> _dictionaryTypes = null;
    private static readonly object DictionaryTypesLockObject = new object();

    public static List<TypeInfo> DictionaryTypes
    {
        get
        {
            if (_dictionaryTypes == null)
            {
                // The second null check inside the lock stops two threads that both saw null from
                // scanning twice.
                lock (DictionaryTypesLockObject)
                {
                    if (_dictionaryTypes == null)
                    {
                        // Scans only types under the "EVDEFEN." prefix that subclass
                        // DictionaryPersistentObject.
                        _dictionaryTypes = ReflectionFinder
                            .CollectAllSubclassTypeInfo(new[] { "EVDEFEN." }, typeof(DictionaryPersistentObject))
                            .ToList();
                    }
                }
            }

            return _dictionaryTypes;
        }
    }
}
