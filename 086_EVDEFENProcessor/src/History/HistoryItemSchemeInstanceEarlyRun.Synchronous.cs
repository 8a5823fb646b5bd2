/*
 * Records and renders the history entry written when a scheme instance is checked before its
 * scheduled run time. Record stores the scheme's name, version and guid, the main item id, the
 * instance's next run time and the check time passed in. ShowTitle prints the scheduled time and
 * the check time side by side in UTC.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemSchemeInstanceEarlyRun : HistoryItemBase
{
    private const int Id = 1075;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.PassageControl;

    public HistoryItemSchemeInstanceEarlyRun() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, SchemeInstance instance, DateTime nowUtc)
    {
        Scheme? scheme = instance.GetScheme(context);
        FastRecord(context, Id, ItemClass, null, new Data
        {
            SchemeName = scheme?.Name,
            SchemeVersion = scheme != null ? scheme.VersionNumber : -1,
            SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
            MainItemId = instance.MainItemFullId,
            NextRun = instance.NextRun ?? DateTime.MinValue,
            CheckTime = nowUtc
        });
    }
    
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"The time to process '{data?.MainItemId}' according to the scheme \"{data?.SchemeName}\" has not yet come.\nScheduled time is {data?.NextRun:yyyy-MM-dd HH:mm:ss} UTC, and now only {data?.CheckTime:yyyy-MM-dd HH:mm:ss} UTC";
    }
    
    public class Data
    {
        public string? SchemeName { get; set; }

        public int SchemeVersion { get; set; }

        public Guid SchemeGuid { get; set; }

        public required string MainItemId { get; set; }

        public DateTime NextRun { get; set; }

        public DateTime CheckTime { get; set; }
    }
}
